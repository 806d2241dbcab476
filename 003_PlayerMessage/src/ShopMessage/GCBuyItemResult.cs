/*
 * Returns result and errorCode codes, an id, a gold value and a list of BoxGoodsInfo entries as
 * protobuf fields 1 to 5. The four integers are omitted when zero; the list is repeated and filled
 * in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"GCBuyItemResult")]
  public class GCBuyItemResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    private int _errorCode = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

    private int _id = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id { get { return _id; } set { _id = value; } }

    /// <summary>
    /// gold is a 32-bit int, so values above int.MaxValue cannot be carried, and a negative value
    /// still round-trips as a ten-byte varint.
    /// </summary>
    private int _gold = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gold { get { return _gold; } set { _gold = value; } }

    /// <summary>
    /// Read-only list with no setter; add entries to it, and expect it to be empty rather than null
    /// when field 5 is absent.
    /// </summary>
    private readonly List<global::InnerMessage.BoxGoodsInfo> _boxGoodsInfo = new List<global::InnerMessage.BoxGoodsInfo>();
    [ProtoMember(5, Name=@"boxGoodsInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.BoxGoodsInfo> boxGoodsInfo { get { return _boxGoodsInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
