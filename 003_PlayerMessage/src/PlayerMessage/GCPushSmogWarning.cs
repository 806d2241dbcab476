/*
 * Carries a 32-bit time, a list of SmogInfo entries and a 64-bit serverTime under protobuf tags 1
 * to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushSmogWarning")]
  public class GCPushSmogWarning : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// time is an int while serverTime is a long; both are varints, and each is left off the wire
    /// when zero.
    /// </summary>
    private int _time = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time { get { return _time; } set { _time = value; } }

    /// <summary>
    /// Has no setter, so populate it with Add; the list cannot be reassigned and is never null.
    /// </summary>
    private readonly List<global::InnerMessage.SmogInfo> _smogInfo = new List<global::InnerMessage.SmogInfo>();
    [ProtoMember(2, Name=@"smogInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.SmogInfo> smogInfo { get { return _smogInfo; } }

    private long _serverTime = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long serverTime { get { return _serverTime; } set { _serverTime = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
