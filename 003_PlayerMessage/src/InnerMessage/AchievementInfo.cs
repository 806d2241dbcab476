/*
 * Protobuf-net contract with three optional ints: achievementId, state and schedule. Zero is the
 * default for all three, so zero fields are skipped on write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace InnerMessage
{
  [Serializable, ProtoContract(Name=@"AchievementInfo")]
  public class AchievementInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// After deserialization, an id of 0 cannot be told apart from an absent id.
    /// </summary>
    private int _achievementId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"achievementId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int achievementId { get { return _achievementId; } set { _achievementId = value; } }

    private int _state = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int state { get { return _state; } set { _state = value; } }

    /// <summary>
    /// A plain int with no range check here. A negative value is allowed but takes a ten-byte
    /// varint.
    /// </summary>
    private int _schedule = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"schedule", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int schedule { get { return _schedule; } set { _schedule = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
