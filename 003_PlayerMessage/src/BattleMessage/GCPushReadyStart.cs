/*
 * Holds one 64-bit beginTime as an optional varint under tag 1; large positive long values take up
 * to nine bytes, and zero is left off entirely.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushReadyStart")]
  public class GCPushReadyStart : IExtensible
  {
    private IExtension extensionObject;

    private long _beginTime = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long beginTime { get { return _beginTime; } set { _beginTime = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
