/*
 * Declares a protobuf message whose only content is a repeated list of TrapInfo entries in field
 * 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace TrapMessage
{
  [Serializable, ProtoContract(Name=@"GCPushTrapInfos")]
  public class GCPushTrapInfos : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Readonly and created up front, so the getter never returns null; deserializing appends
    /// entries to it rather than replacing it.
    /// </summary>
    private readonly List<global::TrapMessage.TrapInfo> _trapInfos = new List<global::TrapMessage.TrapInfo>();
    [ProtoMember(1, Name=@"trapInfos", DataFormat = DataFormat.Default)]
    public List<global::TrapMessage.TrapInfo> trapInfos { get { return _trapInfos; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
