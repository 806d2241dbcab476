/*
 * Holds one action record as a protobuf-net contract: an int ID, a string Desc, four float speeds
 * and fifty-three more strings, plus a store for unknown tags. Tags run 1 through 59 without gaps
 * in declaration order, and each property is a plain get/set over a private field. Every field's
 * initializer equals its DefaultValue, so default-valued members are omitted on write and restored
 * by the initializer on read. Nothing here validates or interprets the strings; they are carried
 * through unchanged.
 */
namespace config {
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Data;
  using global::System.Linq;
  using global::System.Text;
  using global::System.Threading.Tasks;
  using global::ProtoBuf;
  using global::System.ComponentModel;
  
  /// <summary>
  /// [Serializable] lets .NET serializers that require that attribute handle the type; protobuf-net
  /// itself works from the ProtoContract and ProtoMember attributes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActionConfig")]
  public class ActionConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and is filled only when protobuf-net meets a tag this contract lacks, such as
    /// one above 59. Those bytes are kept and written back out, so a record survives a round trip
    /// through code that knows fewer tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _ID = 0;
    /// <summary>
    /// Tag 1 uses a varint: IDs 1 to 127 take one byte after the key and larger ones more, while 0
    /// itself is skipped because it equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _Desc = "";
    /// <summary>
    /// Strings go out as key, varint length and UTF-8 bytes. A null Desc is skipped on write like
    /// an empty one, so after a round trip into a new instance it reads back as the empty
    /// initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    /// <summary>
    /// default(float) is 0f. The initializer and DefaultValue(default(float)) must stay equal,
    /// because a 0f speed is omitted on write and the reader relies on this initializer to restore
    /// it.
    /// </summary>
    private float _CombatStdSpeed = default(float);
    /// <summary>
    /// FixedSize writes the float as four bytes with wire type 5. The key for tag 3 is 3 shifted
    /// left 3, which is 24, plus 5, giving 29 in one byte, so a nonzero CombatStdSpeed costs five
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CombatStdSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float CombatStdSpeed
    {
      get { return _CombatStdSpeed; }
      // The setter stores any float, negative or not, without range checks.
      set { _CombatStdSpeed = value; }
    }
    private float _ForwardStdSpeed = default(float);
    /// <summary>
    /// ForwardStdSpeed, SlowStdSpeed and FastStdSpeed repeat this layout at tags 4, 5 and 6. A
    /// reader whose contract lacks one of these tags keeps it in its extension store rather than
    /// failing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ForwardStdSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ForwardStdSpeed
    {
      get { return _ForwardStdSpeed; }
      set { _ForwardStdSpeed = value; }
    }
    private float _SlowStdSpeed = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SlowStdSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SlowStdSpeed
    {
      get { return _SlowStdSpeed; }
      set { _SlowStdSpeed = value; }
    }
    private float _FastStdSpeed = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FastStdSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FastStdSpeed
    {
      get { return _FastStdSpeed; }
      set { _FastStdSpeed = value; }
    }
    /// <summary>
    /// Sleep is declared as a string, as is every member from here to the end, and its setter
    /// stores whatever it is given without conversion or checks.
    /// </summary>
    private string _Sleep = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Sleep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Sleep
    {
      get { return _Sleep; }
      set { _Sleep = value; }
    }
    /// <summary>
    /// At tag 8 a five-character ASCII value costs seven bytes: one key byte (8 shifted left 3,
    /// plus wire type 2, gives 66), one length byte and five data bytes.
    /// </summary>
    private string _ActionPrefix = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ActionPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ActionPrefix
    {
      get { return _ActionPrefix; }
      set { _ActionPrefix = value; }
    }
    /// <summary>
    /// Every member from tag 9 onward repeats this optional-string pattern. A new member added to
    /// the class needs a fresh tag of 60 or more, because reusing a number makes existing data load
    /// into the wrong property.
    /// </summary>
    private string _Stand_0 = "";
    /// <summary>
    /// The Name in ProtoMember only labels the member in schema output; the wire carries just the
    /// number, so renaming Stand_0 keeps data readable while changing its tag does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Stand_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Stand_0
    {
      get { return _Stand_0; }
      set { _Stand_0 = value; }
    }
    private string _Idle_Stand = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Idle_Stand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Idle_Stand
    {
      get { return _Idle_Stand; }
      set { _Idle_Stand = value; }
    }
    /// <summary>
    /// Idle_0, Idle_1 and Idle_2 are three scalar members at tags 11 to 13 rather than one repeated
    /// field. The class offers no indexed access, so code picking a variant by number has to map it
    /// to the property itself.
    /// </summary>
    private string _Idle_0 = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Idle_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Idle_0
    {
      get { return _Idle_0; }
      set { _Idle_0 = value; }
    }
    private string _Idle_1 = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Idle_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Idle_1
    {
      get { return _Idle_1; }
      set { _Idle_1 = value; }
    }
    private string _Idle_2 = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Idle_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Idle_2
    {
      get { return _Idle_2; }
      set { _Idle_2 = value; }
    }
    private string _SlowMove = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"SlowMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SlowMove
    {
      get { return _SlowMove; }
      set { _SlowMove = value; }
    }
    private string _FastMove = "";
    /// <summary>
    /// FastMove at tag 15 is the last member whose key fits in one byte: the key is the tag shifted
    /// left by three plus the wire type, and 15 gives 122, still under the 128 limit of a single
    /// varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"FastMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FastMove
    {
      get { return _FastMove; }
      set { _FastMove = value; }
    }
    private string _RunForward_0 = "";
    /// <summary>
    /// From tag 16 on the key needs two bytes: 16 shifted left 3, plus 2, is 130, which as a varint
    /// becomes 0x82 0x01. Each remaining non-empty string therefore costs one byte more than those
    /// above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"RunForward_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RunForward_0
    {
      get { return _RunForward_0; }
      set { _RunForward_0 = value; }
    }
    private string _CombatStand = "";
    /// <summary>
    /// CombatStand and CombatRun at tags 17 and 18 are independent of the float CombatStdSpeed at
    /// tag 3; nothing in this class links or derives one from the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"CombatStand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CombatStand
    {
      get { return _CombatStand; }
      set { _CombatStand = value; }
    }
    private string _CombatRun = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"CombatRun", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CombatRun
    {
      get { return _CombatRun; }
      set { _CombatRun = value; }
    }
    private string _Hurt_0 = "";
    /// <summary>
    /// Hurt_0 to Hurt_2 take tags 19 to 21 in suffix order. The same step of one tag per suffix
    /// holds for the Dead group at 23 to 25 and PostDead at 26 to 28.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Hurt_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Hurt_0
    {
      get { return _Hurt_0; }
      set { _Hurt_0 = value; }
    }
    private string _Hurt_1 = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Hurt_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Hurt_1
    {
      get { return _Hurt_1; }
      set { _Hurt_1 = value; }
    }
    private string _Hurt_2 = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Hurt_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Hurt_2
    {
      get { return _Hurt_2; }
      set { _Hurt_2 = value; }
    }
    private string _Taunt = "";
    /// <summary>
    /// Taunt at tag 22 sits between the Hurt and Dead groups, so tags follow declaration order
    /// rather than grouping by name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Taunt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Taunt
    {
      get { return _Taunt; }
      set { _Taunt = value; }
    }
    private string _Dead_0 = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"Dead_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Dead_0
    {
      get { return _Dead_0; }
      set { _Dead_0 = value; }
    }
    private string _Dead_1 = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"Dead_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Dead_1
    {
      get { return _Dead_1; }
      set { _Dead_1 = value; }
    }
    private string _Dead_2 = "";
    /// <summary>
    /// Dead_2 at tag 25 is followed directly by PostDead_0 at 26. A further Dead variant added to
    /// the class would need a tag of 60 or above, so its number would no longer sit next to its
    /// group.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"Dead_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Dead_2
    {
      get { return _Dead_2; }
      set { _Dead_2 = value; }
    }
    private string _PostDead_0 = "";
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"PostDead_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PostDead_0
    {
      get { return _PostDead_0; }
      set { _PostDead_0 = value; }
    }
    private string _PostDead_1 = "";
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"PostDead_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PostDead_1
    {
      get { return _PostDead_1; }
      set { _PostDead_1 = value; }
    }
    private string _PostDead_2 = "";
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"PostDead_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PostDead_2
    {
      get { return _PostDead_2; }
      set { _PostDead_2 = value; }
    }
    private string _Born = "";
    /// <summary>
    /// Born takes tag 29, after which GetUp_0 and GetUp_1 use 30 and 31. GetUp has two numbered
    /// variants where the Hurt, Dead and PostDead groups have three.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"Born", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Born
    {
      get { return _Born; }
      set { _Born = value; }
    }
    private string _GetUp_0 = "";
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"GetUp_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GetUp_0
    {
      get { return _GetUp_0; }
      set { _GetUp_0 = value; }
    }
    private string _GetUp_1 = "";
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"GetUp_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GetUp_1
    {
      get { return _GetUp_1; }
      set { _GetUp_1 = value; }
    }
    private string _FlyUp = "";
    /// <summary>
    /// FlyUp, FlyDown, FlyHurt and FlyDownGround occupy tags 32 to 35 with no numbered variants;
    /// OnGround and Grab follow at 36 and 37.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"FlyUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FlyUp
    {
      get { return _FlyUp; }
      set { _FlyUp = value; }
    }
    private string _FlyDown = "";
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"FlyDown", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FlyDown
    {
      get { return _FlyDown; }
      set { _FlyDown = value; }
    }
    private string _FlyHurt = "";
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"FlyHurt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FlyHurt
    {
      get { return _FlyHurt; }
      set { _FlyHurt = value; }
    }
    private string _FlyDownGround = "";
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"FlyDownGround", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FlyDownGround
    {
      get { return _FlyDownGround; }
      set { _FlyDownGround = value; }
    }
    private string _OnGround = "";
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"OnGround", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OnGround
    {
      get { return _OnGround; }
      set { _OnGround = value; }
    }
    private string _Grab = "";
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"Grab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Grab
    {
      get { return _Grab; }
      set { _Grab = value; }
    }
    private string _Celebrate_0 = "";
    /// <summary>
    /// Celebrate_0 and Depressed_0 carry a _0 suffix but have no _1 partners in this contract; they
    /// take tags 38 and 39.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"Celebrate_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Celebrate_0
    {
      get { return _Celebrate_0; }
      set { _Celebrate_0 = value; }
    }
    private string _Depressed_0 = "";
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"Depressed_0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Depressed_0
    {
      get { return _Depressed_0; }
      set { _Depressed_0 = value; }
    }
    private string _SkillSection01 = "";
    /// <summary>
    /// Each of the twenty SkillSection members has a tag equal to its two-digit number plus 39:
    /// SkillSection01 is tag 40 and SkillSection20 is 59, the highest tag here. Like the Idle
    /// members they are separate properties, not a list, so their count is fixed by the class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"SkillSection01", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection01
    {
      get { return _SkillSection01; }
      set { _SkillSection01 = value; }
    }
    private string _SkillSection02 = "";
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"SkillSection02", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection02
    {
      get { return _SkillSection02; }
      set { _SkillSection02 = value; }
    }
    private string _SkillSection03 = "";
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"SkillSection03", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection03
    {
      get { return _SkillSection03; }
      set { _SkillSection03 = value; }
    }
    private string _SkillSection04 = "";
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"SkillSection04", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection04
    {
      get { return _SkillSection04; }
      set { _SkillSection04 = value; }
    }
    private string _SkillSection05 = "";
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"SkillSection05", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection05
    {
      get { return _SkillSection05; }
      set { _SkillSection05 = value; }
    }
    private string _SkillSection06 = "";
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"SkillSection06", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection06
    {
      get { return _SkillSection06; }
      set { _SkillSection06 = value; }
    }
    private string _SkillSection07 = "";
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"SkillSection07", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection07
    {
      get { return _SkillSection07; }
      set { _SkillSection07 = value; }
    }
    private string _SkillSection08 = "";
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"SkillSection08", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection08
    {
      get { return _SkillSection08; }
      set { _SkillSection08 = value; }
    }
    private string _SkillSection09 = "";
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"SkillSection09", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection09
    {
      get { return _SkillSection09; }
      set { _SkillSection09 = value; }
    }
    private string _SkillSection10 = "";
    /// <summary>
    /// By the plus-39 rule SkillSection10 lands on tag 49; it is the first of these names without a
    /// leading zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"SkillSection10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection10
    {
      get { return _SkillSection10; }
      set { _SkillSection10 = value; }
    }
    private string _SkillSection11 = "";
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"SkillSection11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection11
    {
      get { return _SkillSection11; }
      set { _SkillSection11 = value; }
    }
    private string _SkillSection12 = "";
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"SkillSection12", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection12
    {
      get { return _SkillSection12; }
      set { _SkillSection12 = value; }
    }
    private string _SkillSection13 = "";
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"SkillSection13", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection13
    {
      get { return _SkillSection13; }
      set { _SkillSection13 = value; }
    }
    private string _SkillSection14 = "";
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"SkillSection14", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection14
    {
      get { return _SkillSection14; }
      set { _SkillSection14 = value; }
    }
    private string _SkillSection15 = "";
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"SkillSection15", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection15
    {
      get { return _SkillSection15; }
      set { _SkillSection15 = value; }
    }
    private string _SkillSection16 = "";
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"SkillSection16", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection16
    {
      get { return _SkillSection16; }
      set { _SkillSection16 = value; }
    }
    private string _SkillSection17 = "";
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"SkillSection17", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection17
    {
      get { return _SkillSection17; }
      set { _SkillSection17 = value; }
    }
    private string _SkillSection18 = "";
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"SkillSection18", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection18
    {
      get { return _SkillSection18; }
      set { _SkillSection18 = value; }
    }
    private string _SkillSection19 = "";
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"SkillSection19", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection19
    {
      get { return _SkillSection19; }
      set { _SkillSection19 = value; }
    }
    private string _SkillSection20 = "";
    /// <summary>
    /// Tag 59 is the last declared member; any field read from a higher tag goes to the extension
    /// store instead of a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"SkillSection20", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SkillSection20
    {
      get { return _SkillSection20; }
      set { _SkillSection20 = value; }
    }
    /// <summary>
    /// protobuf-net calls this explicit implementation to read or create the extension store.
    /// Passing the field by ref lets the helper assign a new store on first use when
    /// createIfMissing is true, and return null while it is unset otherwise.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
