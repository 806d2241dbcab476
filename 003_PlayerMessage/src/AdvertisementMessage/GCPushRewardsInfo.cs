/*
 * Protobuf-net message holding a list of RewardItem entries and an optional level. Each item goes
 * out as its own length-delimited entry under tag 1, in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AdvertisementMessage
{
  [Serializable, ProtoContract(Name=@"GCPushRewardsInfo")]
  public class GCPushRewardsInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Get-only, so callers fill it with Add instead of assigning a new list. An empty list writes
    /// nothing at all.
    /// </summary>
    private readonly List<global::AdvertisementMessage.RewardItem> _items = new List<global::AdvertisementMessage.RewardItem>();
    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<global::AdvertisementMessage.RewardItem> items { get { return _items; } }

    private int _level = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level { get { return _level; } set { _level = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
