/*
 * Answers a floor choice with two optional int varints, a result code and a floor number, each
 * omitted on the wire when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushChooseFloorResult")]
  public class GCPushChooseFloorResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// Because zero is never written, a reader cannot tell floor 0 from a missing field; both
    /// decode as 0.
    /// </summary>
    private int _floor = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int floor { get { return _floor; } set { _floor = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
