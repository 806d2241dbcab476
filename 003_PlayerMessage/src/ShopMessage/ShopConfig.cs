/*
 * Defines a protobuf-net record of thirteen optional fields: the integers id, type, page, sid,
 * number, gold, diamond, skull, percent and describe, plus the strings icon, beginTime and
 * endTime. GCPushShopConfig carries a list of these records. Every field is skipped on write when
 * it equals its default, zero or the empty string, and an absent field reads back as that default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"ShopConfig")]
  public class ShopConfig : IExtensible
  {
    private IExtension extensionObject;

    private int _id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id { get { return _id; } set { _id = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    private int _page = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"page", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int page { get { return _page; } set { _page = value; } }

    private int _sid = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"sid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sid { get { return _sid; } set { _sid = value; } }

    private int _number = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int number { get { return _number; } set { _number = value; } }

    /// <summary>
    /// icon starts as the empty string; a null value is skipped when serialized, so after a round
    /// trip the reader sees the empty string again.
    /// </summary>
    private string _icon = "";
    [ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string icon { get { return _icon; } set { _icon = value; } }

    private int _gold = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gold { get { return _gold; } set { _gold = value; } }

    private int _diamond = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int diamond { get { return _diamond; } set { _diamond = value; } }

    private int _skull = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"skull", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int skull { get { return _skull; } set { _skull = value; } }

    /// <summary>
    /// beginTime and endTime are plain strings; nothing here parses or checks them, so their format
    /// and ordering are left to the code that builds and reads a ShopConfig.
    /// </summary>
    private string _beginTime = "";
    [ProtoMember(10, IsRequired = false, Name=@"beginTime", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string beginTime { get { return _beginTime; } set { _beginTime = value; } }

    private string _endTime = "";
    [ProtoMember(11, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string endTime { get { return _endTime; } set { _endTime = value; } }

    /// <summary>
    /// percent is an int with no range check, so values outside 0 to 100 pass through as sent, and
    /// negative ones take ten bytes as plain varints.
    /// </summary>
    private int _percent = default(int);
    [ProtoMember(12, IsRequired = false, Name=@"percent", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int percent { get { return _percent; } set { _percent = value; } }

    /// <summary>
    /// describe is an integer, not text, and is sent as a varint under tag 13.
    /// </summary>
    private int _describe = default(int);
    [ProtoMember(13, IsRequired = false, Name=@"describe", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int describe { get { return _describe; } set { _describe = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
