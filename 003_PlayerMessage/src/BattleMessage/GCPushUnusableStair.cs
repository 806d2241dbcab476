/*
 * Sends one int index under tag 1 as an optional varint; index 0 is not written, so the receiver
 * gets 0 from the default rather than from the bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushUnusableStair")]
  public class GCPushUnusableStair : IExtensible
  {
    private IExtension extensionObject;

    private int _index = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int index { get { return _index; } set { _index = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
