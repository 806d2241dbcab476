/*
 * Element type for the reward lists, pairing an int id with a gained flag. Both fields are
 * optional and are written only when not at their defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AdvertisementMessage
{
  [Serializable, ProtoContract(Name=@"RewardItem")]
  public class RewardItem : IExtensible
  {
    private IExtension extensionObject;

    private int _id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id { get { return _id; } set { _id = value; } }

    private bool _gained = default(bool);
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. False equals the DefaultValue, so only true is ever
    /// written.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"gained", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool gained { get { return _gained; } set { _gained = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
