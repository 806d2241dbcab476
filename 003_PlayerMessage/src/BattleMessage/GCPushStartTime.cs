/*
 * Pairs a 64-bit beginTime with an int num under tags 1 and 2, both optional varints that are
 * skipped at zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushStartTime")]
  public class GCPushStartTime : IExtensible
  {
    private IExtension extensionObject;

    private long _beginTime = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long beginTime { get { return _beginTime; } set { _beginTime = value; } }

    /// <summary>
    /// num is decoded independently of beginTime, so a message carrying only num still yields
    /// beginTime 0.
    /// </summary>
    private int _num = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int num { get { return _num; } set { _num = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
