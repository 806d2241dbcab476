/*
 * Protobuf-net message naming a door by doorId, with its curState and the toState to change it to.
 * All three are optional ints carried under tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGChangeDoorState")]
  public class CGChangeDoorState : IExtensible
  {
    private IExtension extensionObject;

    private int _doorId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"doorId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int doorId { get { return _doorId; } set { _doorId = value; } }

    private int _curState = default(int);
    /// <summary>
    /// A state of 0 equals the default and is omitted, so 0 and a missing field both decode to 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"curState", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int curState { get { return _curState; } set { _curState = value; } }

    private int _toState = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"toState", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int toState { get { return _toState; } set { _toState = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
