/*
 * Carries integer machine ids, an int time and a 64-bit serverTime as protobuf fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushVendingMachineWarring")]
  public class GCPushVendingMachineWarring : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Ids are written unpacked, one tag each, and duplicates are kept.
    /// </summary>
    private readonly List<int> _machineId = new List<int>();
    [ProtoMember(1, Name=@"machineId", DataFormat = DataFormat.TwosComplement)]
    public List<int> machineId { get { return _machineId; } }

    private int _time = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time { get { return _time; } set { _time = value; } }

    /// <summary>
    /// serverTime uses tag 3 here but tag 2 in GCPushVendingMachineInfo, so reading one message
    /// with the other's type would put the value in the wrong member.
    /// </summary>
    private long _serverTime = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long serverTime { get { return _serverTime; } set { _serverTime = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
