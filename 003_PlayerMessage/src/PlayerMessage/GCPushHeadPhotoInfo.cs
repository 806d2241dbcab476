/*
 * Wraps one repeated field, a list of HeadPhotoModelInfo entries under tag 1, in a protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushHeadPhotoInfo")]
  public class GCPushHeadPhotoInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Never null; an empty list serializes to zero bytes and comes back empty.
    /// </summary>
    private readonly List<global::InnerMessage.HeadPhotoModelInfo> _headPhotoInfo = new List<global::InnerMessage.HeadPhotoModelInfo>();
    [ProtoMember(1, Name=@"headPhotoInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.HeadPhotoModelInfo> headPhotoInfo { get { return _headPhotoInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
