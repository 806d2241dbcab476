/*
 * Carries a 64-bit guid and a repeated list of BagInfo records as protobuf fields 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushDeadItems")]
  public class GCPushDeadItems : IExtensible
  {
    private IExtension extensionObject;

    private long _guid = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long guid { get { return _guid; } set { _guid = value; } }

    /// <summary>
    /// The reference is read-only, so callers add BagInfo items rather than assigning a list, and
    /// each element is written as its own field-2 entry.
    /// </summary>
    private readonly List<global::PlayerMessage.BagInfo> _bagInfos = new List<global::PlayerMessage.BagInfo>();
    [ProtoMember(2, Name=@"bagInfos", DataFormat = DataFormat.Default)]
    public List<global::PlayerMessage.BagInfo> bagInfos { get { return _bagInfos; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
