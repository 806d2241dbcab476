/*
 * Wraps a repeated list of ShopConfig entries under protobuf tag 1, with ShopConfig defined in the
 * same namespace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"GCPushShopConfig")]
  public class GCPushShopConfig : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Each ShopConfig is nested length-delimited; readers append them in order, so the list is
    /// empty, never null, when none arrive.
    /// </summary>
    private readonly List<global::ShopMessage.ShopConfig> _shopConfig = new List<global::ShopMessage.ShopConfig>();
    [ProtoMember(1, Name=@"shopConfig", DataFormat = DataFormat.Default)]
    public List<global::ShopMessage.ShopConfig> shopConfig { get { return _shopConfig; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
