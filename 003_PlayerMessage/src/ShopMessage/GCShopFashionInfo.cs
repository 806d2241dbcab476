/*
 * Sends three repeated integer lists, fashionId, gold and num, plus a 64-bit refreshTime, as
 * protobuf fields 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"GCShopFashionInfo")]
  public class GCShopFashionInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Nothing here keeps the three lists the same length, so pairing fashionId, gold and num by
    /// index depends on the code that fills and reads them; each list is unpacked and keeps its
    /// order.
    /// </summary>
    private readonly List<int> _fashionId = new List<int>();
    [ProtoMember(1, Name=@"fashionId", DataFormat = DataFormat.TwosComplement)]
    public List<int> fashionId { get { return _fashionId; } }

    private readonly List<int> _gold = new List<int>();
    [ProtoMember(2, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public List<int> gold { get { return _gold; } }

    private readonly List<int> _num = new List<int>();
    [ProtoMember(3, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public List<int> num { get { return _num; } }

    private long _refreshTime = default(long);
    [ProtoMember(4, IsRequired = false, Name=@"refreshTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long refreshTime { get { return _refreshTime; } set { _refreshTime = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
