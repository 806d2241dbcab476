/*
 * Holds one equipment entry as a protobuf-net message with forty-four tagged members: mostly
 * integers, plus four floats, six strings and two integer lists. Scalar numbers use
 * auto-properties whose implicit zero matches their DefaultValue. Each string sits behind a
 * private field preset to the empty string for the same reason. So a member left at its default is
 * not written, and a missing member reads back as that default. The two lists are created once,
 * exposed without setters, and filled by the serializer in place. Unrecognised tags go to the
 * extension object.
 */
using System;
using ProtoBuf;
namespace config
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment")]
  public partial class Equipment : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both lists are readonly and built here because their properties at tags 31 and 34 have no
    /// setter. protobuf-net adds decoded elements to these same instances, so merging data into an
    /// object that already holds values appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _decelerate = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _autoaimarea = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 1 is encoded as a varint. Like every int member here, a negative value costs ten bytes
    /// on the wire and zero is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ID { get; set; }

    /// <summary>
    /// Starts as the empty string rather than null so the field agrees with DefaultValue(""). An
    /// empty name is then omitted on write and restored by the initializer on read.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _icon = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _tips = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tips
    {
      get { return _tips; }
      set { _tips = value; }
    }

    /// <summary>
    /// An auto-property whose implicit 0 is also its declared default, so no backing field is
    /// needed to keep the two in step.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quality { get; set; }

    /// <summary>
    /// The member name and wire Name are both modle; keep tag 6 when touching it, since readers
    /// match on the number.
    /// </summary>
    private string _modle = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"modle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modle
    {
      get { return _modle; }
      set { _modle = value; }
    }

    /// <summary>
    /// type1 and type3 are plain integers on tags 7 and 8; tag numbers, not names, tie them to
    /// stored data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type1 { get; set; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type3 { get; set; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage { get; set; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sector", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sector { get; set; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bullet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bullet { get; set; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weight { get; set; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int capacity { get; set; }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int distance { get; set; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"reload", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reload { get; set; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quantity { get; set; }

    /// <summary>
    /// interval1, interval2 and, at tag 28, interval3 are separate int members rather than a list,
    /// each omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"interval1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int interval1 { get; set; }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"interval2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int interval2 { get; set; }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int effect { get; set; }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int effectid { get; set; }

    /// <summary>
    /// weapontype is a float, not an int, and FixedSize gives it four data bytes after its tag
    /// whatever the value; 0 is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"weapontype", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float weapontype { get; set; }

    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"weaponproficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weaponproficiency { get; set; }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"shootgunspread", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shootgunspread { get; set; }

    /// <summary>
    /// Like the other strings, written length-prefixed in UTF-8 and skipped when empty.
    /// </summary>
    private string _weaponshadow = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"weaponshadow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string weaponshadow
    {
      get { return _weaponshadow; }
      set { _weaponshadow = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rate { get; set; }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"recoil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recoil { get; set; }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"minrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minrate { get; set; }

    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"interval3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int interval3 { get; set; }

    /// <summary>
    /// Another float with fixed four-byte encoding; like the others it is not written while it
    /// holds 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"headshoot", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float headshoot { get; set; }

    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"headshooteffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headshooteffect { get; set; }

    /// <summary>
    /// This repeated member has no IsPacked option, so each element goes out as its own tagged
    /// varint; decelerate = [5, 10] puts tag 31 in the stream twice. No DefaultValue applies, and
    /// an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, Name=@"decelerate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> decelerate
    {
      // Returns the one readonly instance; callers edit its contents instead of assigning a new
      // list.
      get { return _decelerate; }
    }

    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"armorbreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int armorbreak { get; set; }

    /// <summary>
    /// sensitivevalue is a float with fixed four-byte encoding, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"sensitivevalue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float sensitivevalue { get; set; }

    /// <summary>
    /// Same repeated encoding as decelerate, under tag 34; elements are written in list order and
    /// read back in stream order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, Name=@"autoaimarea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> autoaimarea
    {
      get { return _autoaimarea; }
    }

    /// <summary>
    /// The five music members on tags 35 to 39 are ints, each skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"firemusic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firemusic { get; set; }

    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"reloadmusic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reloadmusic { get; set; }

    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"changemusic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int changemusic { get; set; }

    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"hitratingmusic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitratingmusic { get; set; }

    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"missmusic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missmusic { get; set; }

    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"attackShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackShow { get; set; }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"hitShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitShow { get; set; }

    /// <summary>
    /// Another string preset to empty to match its DefaultValue.
    /// </summary>
    private string _bulletType = "";
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"bulletType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bulletType
    {
      get { return _bulletType; }
      set { _bulletType = value; }
    }

    /// <summary>
    /// Declared as int rather than bool, so any integer value round-trips unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"isMecSightOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isMecSightOpen { get; set; }

    /// <summary>
    /// Last tag, 44; a new member needs a number not already taken here, such as 45.
    /// </summary>
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"mecSightNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float mecSightNum { get; set; }

    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member; the extension store is created in extensionObject only when
    /// createIfMissing is true, and it holds tags no property maps so they can be written back.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
