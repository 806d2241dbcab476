/*
 * Lists integer machine ids under tag 1 and a 64-bit serverTime under tag 2 in a protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushVendingMachineInfo")]
  public class GCPushVendingMachineInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Not marked packed, so each id is written with its own tag; readers append every id they
    /// meet, keeping order and duplicates.
    /// </summary>
    private readonly List<int> _machineId = new List<int>();
    [ProtoMember(1, Name=@"machineId", DataFormat = DataFormat.TwosComplement)]
    public List<int> machineId { get { return _machineId; } }

    private long _serverTime = default(long);
    [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long serverTime { get { return _serverTime; } set { _serverTime = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
