/*
 * Holds one item's configuration as a protobuf-net contract. Its 74 members use wire tags 1 to 74:
 * 46 ints, 13 strings, 4 bools, 1 float and 10 repeated lists of ints or strings. Each scalar
 * property reads and writes a private backing field. Each list is created once and exposed without
 * a setter, so protobuf-net fills it in place when reading. Tags the class does not declare are
 * kept in the extension object, so they survive a read followed by a write.
 */
using System;
namespace config {
  /// <summary>
  /// The `ProtoContract` name fixes the message name protobuf-net uses for this type, whatever the
  /// class is renamed to. `Serializable` separately opts the type into .NET runtime serialization,
  /// which covers every backing field, the extension object included.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemConfig")]
  public class ItemConfig : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each int starts at zero and carries `DefaultValue(0)`, so protobuf-net leaves a zero out of
    /// the output. On reading, a missing tag leaves the field at zero, and a stored zero cannot be
    /// told apart from an absent one.
    /// </summary>
    private int _ItemId = default(int);
    /// <summary>
    /// The tag number, not the property name, identifies this value on the wire. Changing tag 1
    /// would make existing data land in the wrong member or be set aside as unknown.
    /// `TwosComplement` writes a plain varint: 300 takes two bytes, while any negative value such
    /// as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemId {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    /// <summary>
    /// Each string starts as "" to match its `DefaultValue("")`. An empty string is not written,
    /// and on reading an absent tag leaves "", so a round-tripped string is not null unless a
    /// caller assigns null.
    /// </summary>
    private string _ItemName = "";
    /// <summary>
    /// `DataFormat.Default` on a string writes a length prefix followed by UTF-8 bytes. The cost
    /// grows with the text length, and an empty string costs nothing because it is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ItemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemName {
      get { return _ItemName; }
      set { _ItemName = value; }
    }
    /// <summary>
    /// Tag 3 is held apart from tag 2, so the two names round-trip independently. Setting one never
    /// changes the other.
    /// </summary>
    private string _ItemTrueName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ItemTrueName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemTrueName {
      get { return _ItemTrueName; }
      set { _ItemTrueName = value; }
    }
    /// <summary>
    /// `ItemType` is kept as text rather than a number, so any code that branches on it compares
    /// strings exactly, including their case.
    /// </summary>
    private string _ItemType = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemType {
      get { return _ItemType; }
      set { _ItemType = value; }
    }
    private string _Description = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description {
      get { return _Description; }
      set { _Description = value; }
    }
    /// <summary>
    /// The bool fields default to false and are skipped when false. Only a true value is written,
    /// as the varint 1.
    /// </summary>
    private bool _CanWear = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CanWear", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool CanWear {
      get { return _CanWear; }
      set { _CanWear = value; }
    }
    /// <summary>
    /// `WearParts` is a plain int on the wire, and nothing in this class ties it to `CanWear`. A
    /// record can hold a nonzero `WearParts` while `CanWear` is false.
    /// </summary>
    private int _WearParts = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"WearParts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WearParts {
      get { return _WearParts; }
      set { _WearParts = value; }
    }
    /// <summary>
    /// Each list is `readonly` and created up front, so it is never null, even for a record read
    /// with no elements. protobuf-net has no setter to call, so it adds decoded elements to this
    /// same list. Deserializing into an instance that already holds values appends to them, and
    /// duplicates accumulate.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _CompoundItemId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without `IsPacked`, each element is written as its own tag and varint. A list of three ids
    /// therefore repeats the tag three times. Element order is kept as written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"CompoundItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> CompoundItemId {
      // Callers change the contents through this getter. To replace the values they must `Clear`
      // the list and then add, since the list itself cannot be swapped.
      get { return _CompoundItemId; }
    }
  
    /// <summary>
    /// `Grade` has no range check here. Any int, negative ones included, is stored and written as
    /// given.
    /// </summary>
    private int _Grade = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Grade {
      get { return _Grade; }
      set { _Grade = value; }
    }
    /// <summary>
    /// `CanUpgrade` and `CanDeve` are independent flags, each skipped on the wire when false.
    /// </summary>
    private bool _CanUpgrade = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CanUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool CanUpgrade {
      get { return _CanUpgrade; }
      set { _CanUpgrade = value; }
    }
    private bool _CanDeve = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"CanDeve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool CanDeve {
      get { return _CanDeve; }
      set { _CanDeve = value; }
    }
    /// <summary>
    /// Holds ints in the order they were read. An empty list writes nothing and reads back empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ItemSourceScene = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"ItemSourceScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemSourceScene {
      get { return _ItemSourceScene; }
    }
  
    /// <summary>
    /// A free-text companion to `ItemSourceScene`. Nothing in this class keeps the two consistent
    /// with each other.
    /// </summary>
    private string _ItemSourceDesc = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ItemSourceDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemSourceDesc {
      get { return _ItemSourceDesc; }
      set { _ItemSourceDesc = value; }
    }
    /// <summary>
    /// `ElementType` is a raw int with no enum mapping in this class. Its meaning depends on
    /// whatever code reads it.
    /// </summary>
    private int _ElementType = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ElementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ElementType {
      get { return _ElementType; }
      set { _ElementType = value; }
    }
    /// <summary>
    /// `AttachedProperty` follows the same rules as the other int lists: it is filled in place, not
    /// packed, and keeps its order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AttachedProperty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"AttachedProperty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AttachedProperty {
      get { return _AttachedProperty; }
    }
  
    /// <summary>
    /// `Inlay` is a single string rather than a list, so any structure inside it is up to the code
    /// that parses it.
    /// </summary>
    private string _Inlay = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Inlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Inlay {
      get { return _Inlay; }
      set { _Inlay = value; }
    }
    /// <summary>
    /// `Weight` and `AddWeight` at tag 57 are separate fields. This class does not combine them.
    /// </summary>
    private int _Weight = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Weight {
      get { return _Weight; }
      set { _Weight = value; }
    }
    /// <summary>
    /// `ExperienceProvide` and `AddExp` at tag 35 are stored independently. Both are skipped on the
    /// wire when zero.
    /// </summary>
    private int _ExperienceProvide = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ExperienceProvide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExperienceProvide {
      get { return _ExperienceProvide; }
      set { _ExperienceProvide = value; }
    }
    /// <summary>
    /// `UseLogicId` is paired here only by position with `UseResultDesc` and `UseResultData`. This
    /// class does not enforce any link between them.
    /// </summary>
    private int _UseLogicId = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"UseLogicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UseLogicId {
      get { return _UseLogicId; }
      set { _UseLogicId = value; }
    }
    private string _UseResultDesc = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"UseResultDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UseResultDesc {
      get { return _UseResultDesc; }
      set { _UseResultDesc = value; }
    }
    /// <summary>
    /// Each string element is written as its own length-delimited entry under tag 21. Any code that
    /// reads the elements by index relies on the order being kept, which holds for repeated fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _UseResultData = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(21, Name=@"UseResultData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> UseResultData {
      get { return _UseResultData; }
    }
  
    /// <summary>
    /// Like the other per-level lists, `UseIconOnLevel` has no fixed length. The class does not
    /// check its count against `UseModelOnLevel` or `ActiveBuffOnLevel`.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _UseIconOnLevel = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(22, Name=@"UseIconOnLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> UseIconOnLevel {
      get { return _UseIconOnLevel; }
    }
  
    private string _WearNodeAndName = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"WearNodeAndName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string WearNodeAndName {
      get { return _WearNodeAndName; }
      set { _WearNodeAndName = value; }
    }
    /// <summary>
    /// String list for tag 24, filled in place on reading and written one entry per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _UseModelOnLevel = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(24, Name=@"UseModelOnLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> UseModelOnLevel {
      get { return _UseModelOnLevel; }
    }
  
    /// <summary>
    /// Int list for tag 25. Its entries are unrelated in count to the string lists above unless the
    /// data keeps them aligned.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ActiveBuffOnLevel = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(25, Name=@"ActiveBuffOnLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ActiveBuffOnLevel {
      get { return _ActiveBuffOnLevel; }
    }
  
    /// <summary>
    /// `AddBuffOnEquiping` and `AddSkillOnEquiping` are separate int lists. A record may hold
    /// either, both or neither.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AddBuffOnEquiping = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(26, Name=@"AddBuffOnEquiping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AddBuffOnEquiping {
      get { return _AddBuffOnEquiping; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _AddSkillOnEquiping = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(27, Name=@"AddSkillOnEquiping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AddSkillOnEquiping {
      get { return _AddSkillOnEquiping; }
    }
  
    /// <summary>
    /// `ShowInShop` defaults to false, so an item that leaves out tag 28 reads as not shown.
    /// </summary>
    private bool _ShowInShop = default(bool);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"ShowInShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ShowInShop {
      get { return _ShowInShop; }
      set { _ShowInShop = value; }
    }
    /// <summary>
    /// `Model` and `UiModel` are distinct strings. Leaving one empty does not fall back to the
    /// other in this class.
    /// </summary>
    private string _Model = "";
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"Model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Model {
      get { return _Model; }
      set { _Model = value; }
    }
    private string _UiModel = "";
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"UiModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UiModel {
      get { return _UiModel; }
      set { _UiModel = value; }
    }
    /// <summary>
    /// A `MaxStackNum` of zero is skipped and reads back as zero. Code using it as a limit sees the
    /// same value whether the data set zero or left it out.
    /// </summary>
    private int _MaxStackNum = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"MaxStackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxStackNum {
      get { return _MaxStackNum; }
      set { _MaxStackNum = value; }
    }
    /// <summary>
    /// `ConsumeItems` holds only ids, with no counts alongside. Any quantities must be encoded in
    /// how the list is read, for example repeated ids.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ConsumeItems = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(32, Name=@"ConsumeItems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ConsumeItems {
      get { return _ConsumeItems; }
    }
  
    /// <summary>
    /// `ConsumeMoney` is an int, so its range is that of Int32. A negative value is stored as given
    /// and costs ten bytes on the wire.
    /// </summary>
    private int _ConsumeMoney = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"ConsumeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ConsumeMoney {
      get { return _ConsumeMoney; }
      set { _ConsumeMoney = value; }
    }
    private int _PropertyRank = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"PropertyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PropertyRank {
      get { return _PropertyRank; }
      set { _PropertyRank = value; }
    }
    /// <summary>
    /// `AddExp` through `AddAttackRange` (tags 35 to 59) are all ints with the same zero default. A
    /// zero bonus is never written.
    /// </summary>
    private int _AddExp = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"AddExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddExp {
      get { return _AddExp; }
      set { _AddExp = value; }
    }
    private int _AddMoney = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"AddMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddMoney {
      get { return _AddMoney; }
      set { _AddMoney = value; }
    }
    private int _AddRageMax = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"AddRageMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddRageMax {
      get { return _AddRageMax; }
      set { _AddRageMax = value; }
    }
    private int _AddBuffer = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"AddBuffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddBuffer {
      get { return _AddBuffer; }
      set { _AddBuffer = value; }
    }
    private int _AddHpMax = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"AddHpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddHpMax {
      get { return _AddHpMax; }
      set { _AddHpMax = value; }
    }
    private int _AddEpMax = default(int);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"AddEpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddEpMax {
      get { return _AddEpMax; }
      set { _AddEpMax = value; }
    }
    /// <summary>
    /// The names `AddAd`, `AddADp` and `AddMDp` differ only in case and letters. Each has its own
    /// tag (41, 42, 43), so a value set on one never shows up in another.
    /// </summary>
    private int _AddAd = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"AddAd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddAd {
      get { return _AddAd; }
      set { _AddAd = value; }
    }
    private int _AddADp = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"AddADp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddADp {
      get { return _AddADp; }
      set { _AddADp = value; }
    }
    private int _AddMDp = default(int);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"AddMDp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddMDp {
      get { return _AddMDp; }
      set { _AddMDp = value; }
    }
    /// <summary>
    /// `AddCri`, `AddPow`, `AddBackHitPow` and `AddCrackPow` follow the same int, skipped-when-zero
    /// rule.
    /// </summary>
    private int _AddCri = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"AddCri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddCri {
      get { return _AddCri; }
      set { _AddCri = value; }
    }
    private int _AddPow = default(int);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"AddPow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddPow {
      get { return _AddPow; }
      set { _AddPow = value; }
    }
    private int _AddBackHitPow = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"AddBackHitPow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddBackHitPow {
      get { return _AddBackHitPow; }
      set { _AddBackHitPow = value; }
    }
    private int _AddCrackPow = default(int);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"AddCrackPow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddCrackPow {
      get { return _AddCrackPow; }
      set { _AddCrackPow = value; }
    }
    private int _AddHpRecover = default(int);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"AddHpRecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddHpRecover {
      get { return _AddHpRecover; }
      set { _AddHpRecover = value; }
    }
    private int _AddEpRecover = default(int);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"AddEpRecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddEpRecover {
      get { return _AddEpRecover; }
      set { _AddEpRecover = value; }
    }
    private int _AddSpd = default(int);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"AddSpd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddSpd {
      get { return _AddSpd; }
      set { _AddSpd = value; }
    }
    /// <summary>
    /// The fire, ice and poison pairs (tags 51 to 56) are six separate ints. None is derived from
    /// another.
    /// </summary>
    private int _AddFireDam = default(int);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"AddFireDam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddFireDam {
      get { return _AddFireDam; }
      set { _AddFireDam = value; }
    }
    private int _AddFireErd = default(int);
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"AddFireErd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddFireErd {
      get { return _AddFireErd; }
      set { _AddFireErd = value; }
    }
    private int _AddIceDam = default(int);
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"AddIceDam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddIceDam {
      get { return _AddIceDam; }
      set { _AddIceDam = value; }
    }
    private int _AddIceErd = default(int);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"AddIceErd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddIceErd {
      get { return _AddIceErd; }
      set { _AddIceErd = value; }
    }
    private int _AddPoisonDam = default(int);
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"AddPoisonDam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddPoisonDam {
      get { return _AddPoisonDam; }
      set { _AddPoisonDam = value; }
    }
    private int _AddPoisonErd = default(int);
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"AddPoisonErd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddPoisonErd {
      get { return _AddPoisonErd; }
      set { _AddPoisonErd = value; }
    }
    private int _AddWeight = default(int);
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"AddWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddWeight {
      get { return _AddWeight; }
      set { _AddWeight = value; }
    }
    /// <summary>
    /// `AddRps` and `AddAttackRange` are plain ints like the rest of the block. A negative value is
    /// allowed by the type.
    /// </summary>
    private int _AddRps = default(int);
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"AddRps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddRps {
      get { return _AddRps; }
      set { _AddRps = value; }
    }
    private int _AddAttackRange = default(int);
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"AddAttackRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddAttackRange {
      get { return _AddAttackRange; }
      set { _AddAttackRange = value; }
    }
    /// <summary>
    /// `Introduce` is a separate string from `Description` at tag 5. The class does not copy or
    /// compare them.
    /// </summary>
    private string _Introduce = "";
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"Introduce", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Introduce {
      get { return _Introduce; }
      set { _Introduce = value; }
    }
    /// <summary>
    /// The three skill slots are fixed single ints at tags 61, 62 and 63. An unused slot is zero
    /// and is not written.
    /// </summary>
    private int _ItemSkillFirst = default(int);
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"ItemSkillFirst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemSkillFirst {
      get { return _ItemSkillFirst; }
      set { _ItemSkillFirst = value; }
    }
    private int _ItemSkillSecond = default(int);
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"ItemSkillSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemSkillSecond {
      get { return _ItemSkillSecond; }
      set { _ItemSkillSecond = value; }
    }
    private int _ItemSkillThird = default(int);
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"ItemSkillThird", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemSkillThird {
      get { return _ItemSkillThird; }
      set { _ItemSkillThird = value; }
    }
    /// <summary>
    /// `NormalIcon` and `BigIcon` are independent strings. Either may be empty without affecting
    /// the other.
    /// </summary>
    private string _NormalIcon = "";
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"NormalIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NormalIcon {
      get { return _NormalIcon; }
      set { _NormalIcon = value; }
    }
    private string _BigIcon = "";
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"BigIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BigIcon {
      get { return _BigIcon; }
      set { _BigIcon = value; }
    }
    /// <summary>
    /// `SellingPrice` is stored apart from `SellGainGoldProb` and `SellGainGoldNum`. This class
    /// does not compute one from the others.
    /// </summary>
    private int _SellingPrice = default(int);
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"SellingPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellingPrice {
      get { return _SellingPrice; }
      set { _SellingPrice = value; }
    }
    /// <summary>
    /// The only float member. It starts at 0 and is skipped when equal to its `DefaultValue` of 0.
    /// </summary>
    private float _SellGainGoldProb = default(float);
    /// <summary>
    /// `FixedSize` writes a float as exactly four bytes with the 32-bit wire type, whatever its
    /// value. Rereading it yields the same float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"SellGainGoldProb", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SellGainGoldProb {
      get { return _SellGainGoldProb; }
      set { _SellGainGoldProb = value; }
    }
    /// <summary>
    /// `SellGainGoldNum` is a plain int with no tie to `SellGainGoldProb` in this class.
    /// </summary>
    private int _SellGainGoldNum = default(int);
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"SellGainGoldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellGainGoldNum {
      get { return _SellGainGoldNum; }
      set { _SellGainGoldNum = value; }
    }
    /// <summary>
    /// `LevelUpAddHpMax` through `LevelUpAddMDp` (tags 69 to 73) mirror the names of `AddHpMax`,
    /// `AddEpMax`, `AddAd`, `AddADp` and `AddMDp`. They are separate fields, and nothing here adds
    /// them together.
    /// </summary>
    private int _LevelUpAddHpMax = default(int);
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"LevelUpAddHpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelUpAddHpMax {
      get { return _LevelUpAddHpMax; }
      set { _LevelUpAddHpMax = value; }
    }
    private int _LevelUpAddEpMax = default(int);
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"LevelUpAddEpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelUpAddEpMax {
      get { return _LevelUpAddEpMax; }
      set { _LevelUpAddEpMax = value; }
    }
    private int _LevelUpAddAd = default(int);
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"LevelUpAddAd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelUpAddAd {
      get { return _LevelUpAddAd; }
      set { _LevelUpAddAd = value; }
    }
    private int _LevelUpAddADp = default(int);
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"LevelUpAddADp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelUpAddADp {
      get { return _LevelUpAddADp; }
      set { _LevelUpAddADp = value; }
    }
    private int _LevelUpAddMDp = default(int);
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"LevelUpAddMDp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelUpAddMDp {
      get { return _LevelUpAddMDp; }
      set { _LevelUpAddMDp = value; }
    }
    /// <summary>
    /// `ShowType` carries tag 74, the highest in use. A new member needs a fresh tag above it,
    /// since reusing a tag would misread existing data.
    /// </summary>
    private int _ShowType = default(int);
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"ShowType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShowType {
      get { return _ShowType; }
      set { _ShowType = value; }
    }
    /// <summary>
    /// Created lazily by protobuf-net. When the reader meets a tag this class does not declare, it
    /// stores the raw field here. Writing the object again emits those fields too, so data from a
    /// wider schema is not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through `IExtensible`. Passing
    /// `createIfMissing` as false returns the current extension object without allocating one.
    /// `Extensible.GetExtensionObject` assigns the field by reference when it creates it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
