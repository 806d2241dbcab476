/*
 * Declares a protobuf message pairing an integer operate code in field 1 with one nested TrapInfo
 * in field 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace TrapMessage
{
  [Serializable, ProtoContract(Name=@"GCUpdateTrap")]
  public class GCUpdateTrap : IExtensible
  {
    private IExtension extensionObject;

    private int _operate = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int operate { get { return _operate; } set { _operate = value; } }

    /// <summary>
    /// Null by default and then absent from the wire, so a received message can carry operate with
    /// no trapInfo, and readers must check for that.
    /// </summary>
    private global::TrapMessage.TrapInfo _trapInfo = null;
    [ProtoMember(2, IsRequired = false, Name=@"trapInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::TrapMessage.TrapInfo trapInfo { get { return _trapInfo; } set { _trapInfo = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
