/*
 * Declares a protobuf-net message with no fields, so it serializes to an empty payload plus any
 * retained extension data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCChangeHeadPhotoResult")]
  public class GCChangeHeadPhotoResult : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
