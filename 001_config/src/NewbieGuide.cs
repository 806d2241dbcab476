/*
 * Describes one entry as a protobuf-net contract of twenty-three fields: eleven ints, four
 * strings, four bools and four float lists. protobuf-net sets the scalar properties while reading
 * and appends elements to the get-only lists made at construction. When writing, scalars equal to
 * their declared default are skipped. Nothing in the class checks ranges or links between fields,
 * so level bounds and referenced ids are stored exactly as read.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewbieGuide")]
  public class NewbieGuide : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
        
    private int _Id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    
    /// <summary>
    /// TriggerLevelMini and TriggerLevelMax are independent fields. The class does not require Mini
    /// to be at most Max, and both default to 0.
    /// </summary>
    private int _TriggerLevelMini = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TriggerLevelMini", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TriggerLevelMini
    {
      get { return _TriggerLevelMini; }
      set { _TriggerLevelMini = value; }
    }
    
    private int _TriggerLevelMax = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TriggerLevelMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TriggerLevelMax
    {
      get { return _TriggerLevelMax; }
      set { _TriggerLevelMax = value; }
    }
    
    private int _TriggerSceneId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TriggerSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TriggerSceneId
    {
      get { return _TriggerSceneId; }
      set { _TriggerSceneId = value; }
    }
    
    private int _GroupId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GroupId
    {
      get { return _GroupId; }
      set { _GroupId = value; }
    }
    
    private int _TriggerUiId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TriggerUiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TriggerUiId
    {
      get { return _TriggerUiId; }
      set { _TriggerUiId = value; }
    }
    
    /// <summary>
    /// ResetToGuideId and PreviousGuideId (field 19) are plain ints; the class does not check that
    /// either matches the Id of another entry.
    /// </summary>
    private int _ResetToGuideId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ResetToGuideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ResetToGuideId
    {
      get { return _ResetToGuideId; }
      set { _ResetToGuideId = value; }
    }
    
    /// <summary>
    /// TargetChildPath and GuideUiPath are stored verbatim. An empty string equals the default and
    /// is left off the wire, so an empty path and a never-set path read back the same.
    /// </summary>
    private string _TargetChildPath = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TargetChildPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string TargetChildPath
    {
      get { return _TargetChildPath; }
      set { _TargetChildPath = value; }
    }
    
    private string _GuideUiPath = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"GuideUiPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string GuideUiPath
    {
      get { return _GuideUiPath; }
      set { _GuideUiPath = value; }
    }
    
    private int _TargetChildIndex = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TargetChildIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TargetChildIndex
    {
      get { return _TargetChildIndex; }
      set { _TargetChildIndex = value; }
    }
    
    /// <summary>
    /// NeedGuideDlg and AlwaysNeedGuideDlg are separate bools with no rule linking them here; each
    /// is written only when true.
    /// </summary>
    private bool _NeedGuideDlg = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"NeedGuideDlg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool NeedGuideDlg
    {
      get { return _NeedGuideDlg; }
      set { _NeedGuideDlg = value; }
    }
    
    private bool _AlwaysNeedGuideDlg = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AlwaysNeedGuideDlg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool AlwaysNeedGuideDlg
    {
      get { return _AlwaysNeedGuideDlg; }
      set { _AlwaysNeedGuideDlg = value; }
    }
    
    private bool _IsSpeakerAtLeft = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"IsSpeakerAtLeft", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool IsSpeakerAtLeft
    {
      get { return _IsSpeakerAtLeft; }
      set { _IsSpeakerAtLeft = value; }
    }
    
    /// <summary>
    /// Words is a free string kept as read; like the other strings it is UTF-8 and length-prefixed
    /// on the wire.
    /// </summary>
    private string _Words = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Words", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Words
    {
      get { return _Words; }
      set { _Words = value; }
    }
    
    /// <summary>
    /// FixedSize writes each float as 4 raw bytes. Elements are not packed, so each carries its own
    /// key: field 15 gives (15 &lt;&lt; 3) | 5 = 125, one byte, so three positions cost 3 × (1 + 4)
    /// = 15 bytes. The class fixes no element count.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _ScreenPosition = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(15, Name=@"ScreenPosition", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> ScreenPosition
    {
      get { return _ScreenPosition; }
    }
    
    /// <summary>
    /// From field 16 on, the key no longer fits in one varint byte: (16 &lt;&lt; 3) | 5 = 133 needs
    /// two, so three Rotate values cost 3 × (2 + 4) = 18 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _Rotate = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(16, Name=@"Rotate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> Rotate
    {
      get { return _Rotate; }
    }
    
    private bool _Visible = default(bool);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool Visible
    {
      get { return _Visible; }
      set { _Visible = value; }
    }
    
    /// <summary>
    /// Type is field 18, so its key takes two bytes; like the other ints, it is skipped when zero.
    /// </summary>
    private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    
    private int _PreviousGuideId = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"PreviousGuideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int PreviousGuideId
    {
      get { return _PreviousGuideId; }
      set { _PreviousGuideId = value; }
    }
    
    /// <summary>
    /// LocalPosition uses the same layout as ScreenPosition under field 20, so each element costs 6
    /// bytes: a two-byte key plus the 4-byte float.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _LocalPosition = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(20, Name=@"LocalPosition", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> LocalPosition
    {
      get { return _LocalPosition; }
    }
    
    /// <summary>
    /// ChildNumber, TargetChildIndex, ChildName and TargetChildPath are separate fields; the class
    /// stores each as set and gives none of them precedence.
    /// </summary>
    private int _ChildNumber = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"ChildNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ChildNumber
    {
      get { return _ChildNumber; }
      set { _ChildNumber = value; }
    }
    
    private string _ChildName = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ChildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string ChildName
    {
      get { return _ChildName; }
      set { _ChildName = value; }
    }
    
    /// <summary>
    /// Scale uses the same unpacked float layout. An empty list writes no bytes and stays empty
    /// after a read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _Scale = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(23, Name=@"Scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> Scale
    {
      get { return _Scale; }
    }
    /// <summary>
    /// This method is reached only through IExtensible. Passing the field by ref lets the helper
    /// create the store once and reuse it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
