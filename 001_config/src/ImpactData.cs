/*
 * Defines one record as a protobuf-net contract: integer, float, bool and string settings plus
 * several repeated integer and string lists, each bound to a fixed wire tag from 1 to 46. Each
 * scalar has a DefaultValue that matches its field initializer. A scalar left at its default is
 * therefore not written, and it reads back as that same default. The lists are created once and
 * exposed without setters, so deserialization fills them in place. Fields whose tags this class
 * does not declare are kept in the extension object and written back out, so a round trip keeps
 * them.
 */
namespace config
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ImpactData")]
  public class ImpactData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing set to true. A record
    /// that never meets an undeclared tag does not need it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    
    /// <summary>
    /// Fields are identified on the wire by tag number, not by property name, so renumbering any
    /// ProtoMember breaks reading of data already written. Id 300 at tag 1 encodes as key 0x08
    /// followed by the varint bytes 0xAC 0x02, and Id 0 writes nothing.
    /// </summary>
    private int _Id = default(int);
    /// <summary>
    /// DefaultValue must equal the field initializer. If they differed, a value equal to
    /// DefaultValue would be skipped on write and then read back as the initializer instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    /// <summary>
    /// TwosComplement means a plain varint. A negative value such as -1 takes ten bytes, where
    /// ZigZag encoding would take one, and every int member in this class uses this format.
    /// </summary>
    private int _LogicId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LogicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LogicId
    {
      get { return _LogicId; }
      set { _LogicId = value; }
    }

    private int _GfxLogicId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GfxLogicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GfxLogicId
    {
      get { return _GfxLogicId; }
      set { _GfxLogicId = value; }
    }

    /// <summary>
    /// Defaults to empty rather than null, and the matching DefaultValue means an empty Description
    /// is skipped on write. The value "ab" is written as key 0x22, length 0x02, then the UTF-8
    /// bytes 0x61 0x62.
    /// </summary>
    private string _Description = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get { return _Description; }
      set { _Description = value; }
    }

    private int _ImpactType = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ImpactType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ImpactType
    {
      get { return _ImpactType; }
      set { _ImpactType = value; }
    }

    private int _ImpactTime = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ImpactTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ImpactTime
    {
      get { return _ImpactTime; }
      set { _ImpactTime = value; }
    }

    /// <summary>
    /// A bool is a one-byte varint. False matches the default and is omitted; true at tag 7 writes
    /// key 0x38 then 0x01.
    /// </summary>
    private bool _BreakSuperArmor = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BreakSuperArmor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool BreakSuperArmor
    {
      get { return _BreakSuperArmor; }
      set { _BreakSuperArmor = value; }
    }

    private bool _BreakParry = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BreakParry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool BreakParry
    {
      get { return _BreakParry; }
      set { _BreakParry = value; }
    }

    /// <summary>
    /// Repeated field without packing, so each element gets its own key: [3, 5] writes 0x48 0x03
    /// 0x48 0x05. The list is readonly and has no setter, so callers change its contents in place.
    /// Merging data into an existing instance appends to this list, while the scalar properties are
    /// overwritten.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TargetFigure = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"TargetFigure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TargetFigure
    {
      get { return _TargetFigure; }
    }
  

    /// <summary>
    /// DamageType, ElementType and DamageValue are plain ints with no range check here, so any int,
    /// negative included, round-trips unchanged.
    /// </summary>
    private int _DamageType = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DamageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageType
    {
      get { return _DamageType; }
      set { _DamageType = value; }
    }

    private int _ElementType = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ElementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ElementType
    {
      get { return _ElementType; }
      set { _ElementType = value; }
    }

    private int _DamageValue = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DamageValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageValue
    {
      get { return _DamageValue; }
      set { _DamageValue = value; }
    }

    /// <summary>
    /// FixedSize stores the float as four little-endian IEEE 754 bytes under wire type 5. The value
    /// 1.5 at tag 13 becomes key 0x6D then 00 00 C0 3F, and 0.0 is omitted as the default.
    /// </summary>
    private float _DamageRate = default(float);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"DamageRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float DamageRate
    {
      get { return _DamageRate; }
      set { _DamageRate = value; }
    }

    private float _LevelRate = default(float);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"LevelRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float LevelRate
    {
      get { return _LevelRate; }
      set { _LevelRate = value; }
    }

    /// <summary>
    /// BuffDataId at tag 15 is the last field whose key fits in one byte: (15 &lt;&lt; 3) | 0 =
    /// 0x78.
    /// </summary>
    private int _BuffDataId = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"BuffDataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BuffDataId
    {
      get { return _BuffDataId; }
      set { _BuffDataId = value; }
    }

    /// <summary>
    /// Tags from 16 up need a two-byte key, so MaxRank at tag 16 with wire type 0 writes key 0x80
    /// 0x01 before its value.
    /// </summary>
    private int _MaxRank = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"MaxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxRank
    {
      get { return _MaxRank; }
      set { _MaxRank = value; }
    }

    /// <summary>
    /// The string settings on tags 17, 18, 21 and 22 follow the Description layout and default.
    /// This class stores them as plain text and does not parse their contents.
    /// </summary>
    private string _AnimationInfo = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"AnimationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AnimationInfo
    {
      get { return _AnimationInfo; }
      set { _AnimationInfo = value; }
    }

    private string _LockFrameInfo = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"LockFrameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LockFrameInfo
    {
      get { return _LockFrameInfo; }
      set { _LockFrameInfo = value; }
    }

    /// <summary>
    /// Uses the same one-key-per-element layout as TargetFigure, and elements keep the order in
    /// which they were written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AnimationType = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(19, Name=@"AnimationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AnimationType
    {
      get { return _AnimationType; }
    }
  

    private int _MoveMode = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MoveMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MoveMode
    {
      get { return _MoveMode; }
      set { _MoveMode = value; }
    }

    private string _CurveMove = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"CurveMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CurveMove
    {
      get { return _CurveMove; }
      set { _CurveMove = value; }
    }

    private string _AdjustPoint = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"AdjustPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdjustPoint
    {
      get { return _AdjustPoint; }
      set { _AdjustPoint = value; }
    }

    private float _AdjustAppend = default(float);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"AdjustAppend", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AdjustAppend
    {
      get { return _AdjustAppend; }
      set { _AdjustAppend = value; }
    }

    /// <summary>
    /// Every float field here uses the same four-byte fixed layout, so a value's size on the wire
    /// does not depend on its magnitude.
    /// </summary>
    private float _AdjustDegreeXZ = default(float);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"AdjustDegreeXZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AdjustDegreeXZ
    {
      get { return _AdjustDegreeXZ; }
      set { _AdjustDegreeXZ = value; }
    }

    private float _AdjustDegreeY = default(float);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"AdjustDegreeY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AdjustDegreeY
    {
      get { return _AdjustDegreeY; }
      set { _AdjustDegreeY = value; }
    }

    private float _MaxDist = default(float);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"MaxDist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MaxDist
    {
      get { return _MaxDist; }
      set { _MaxDist = value; }
    }

    private float _FallDownTime = default(float);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"FallDownTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FallDownTime
    {
      get { return _FallDownTime; }
      set { _FallDownTime = value; }
    }

    private float _OnGroundTime = default(float);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"OnGroundTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float OnGroundTime
    {
      get { return _OnGroundTime; }
      set { _OnGroundTime = value; }
    }

    private float _GetUpTime = default(float);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"GetUpTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float GetUpTime
    {
      get { return _GetUpTime; }
      set { _GetUpTime = value; }
    }

    /// <summary>
    /// Bool flags from tag 30 on also need two-byte keys: IsDeadDisappear set to true writes 0xF0
    /// 0x01 then 0x01.
    /// </summary>
    private bool _IsDeadDisappear = default(bool);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"IsDeadDisappear", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsDeadDisappear
    {
      get { return _IsDeadDisappear; }
      set { _IsDeadDisappear = value; }
    }

    /// <summary>
    /// The bool flags on tags 31 to 37 are independent of each other, and nothing here prevents
    /// several of them from being true at once.
    /// </summary>
    private bool _CanBeCancel = default(bool);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"CanBeCancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool CanBeCancel
    {
      get { return _CanBeCancel; }
      set { _CanBeCancel = value; }
    }

    private bool _IsAbsorbHurt = default(bool);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"IsAbsorbHurt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsAbsorbHurt
    {
      get { return _IsAbsorbHurt; }
      set { _IsAbsorbHurt = value; }
    }

    private bool _IsReflect = default(bool);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"IsReflect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsReflect
    {
      get { return _IsReflect; }
      set { _IsReflect = value; }
    }

    private bool _IsDamageDisappear = default(bool);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"IsDamageDisappear", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsDamageDisappear
    {
      get { return _IsDamageDisappear; }
      set { _IsDamageDisappear = value; }
    }

    private bool _IsFightDisappear = default(bool);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"IsFightDisappear", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsFightDisappear
    {
      get { return _IsFightDisappear; }
      set { _IsFightDisappear = value; }
    }

    private bool _IsShootDisappear = default(bool);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"IsShootDisappear", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsShootDisappear
    {
      get { return _IsShootDisappear; }
      set { _IsShootDisappear = value; }
    }

    private bool _IsSkillDisappear = default(bool);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"IsSkillDisappear", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsSkillDisappear
    {
      get { return _IsSkillDisappear; }
      set { _IsSkillDisappear = value; }
    }

    /// <summary>
    /// Effect0 to Effect4 are five independent lists on tags 38 to 42. An empty list writes
    /// nothing, so after reading it looks the same as a list that was never filled.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _Effect0 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(38, Name=@"Effect0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Effect0
    {
      get { return _Effect0; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _Effect1 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(39, Name=@"Effect1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Effect1
    {
      get { return _Effect1; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _Effect2 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(40, Name=@"Effect2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Effect2
    {
      get { return _Effect2; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _Effect3 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(41, Name=@"Effect3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Effect3
    {
      get { return _Effect3; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _Effect4 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(42, Name=@"Effect4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Effect4
    {
      get { return _Effect4; }
    }
  
    /// <summary>
    /// Uses the same fixed four-byte float layout as the other float members and is omitted when it
    /// is 0.0.
    /// </summary>
    private float _HitSoundProb = default(float);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"HitSoundProb", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float HitSoundProb
    {
      get { return _HitSoundProb; }
      set { _HitSoundProb = value; }
    }

    private int _ParamNum = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ParamNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ParamNum
    {
      get { return _ParamNum; }
      set { _ParamNum = value; }
    }

    /// <summary>
    /// Each entry is written as its own length-delimited item at tag 45, in list order. ParamNum is
    /// a separate int, and nothing in this class ties it to the length of ParamDesc or Param.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _ParamDesc = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(45, Name=@"ParamDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> ParamDesc
    {
      get { return _ParamDesc; }
    }
  
    /// <summary>
    /// Holds strings at tag 46 with the same per-item layout. The skip-on-default rule applies only
    /// to the scalar properties, so an empty entry in the list is still written as a zero-length
    /// item.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _Param = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(46, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> Param
    {
      get { return _Param; }
    }
  
    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to get the store for unknown fields.
    /// Passing false returns the current value, which may be null. Passing true creates a store if
    /// there is none and saves it in extensionObject through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
