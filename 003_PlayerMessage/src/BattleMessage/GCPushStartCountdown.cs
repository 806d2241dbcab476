/*
 * Sends one int time value under tag 1 as a varint; a negative value would take ten bytes on the
 * wire, and zero is not written at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushStartCountdown")]
  public class GCPushStartCountdown : IExtensible
  {
    private IExtension extensionObject;

    private int _time = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time { get { return _time; } set { _time = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
