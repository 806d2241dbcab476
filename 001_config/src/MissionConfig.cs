/*
 * Describes one entry as a protobuf-net contract of fifteen fields: ten ints, two strings, a bool
 * and two repeated int lists. protobuf-net sets the properties while reading and reads them while
 * writing. Values equal to their declared defaults (0, false, the empty string) are left off the
 * wire. The two lists have no setters, so reading appends elements into the lists made at
 * construction. Fields the class does not know are kept in the extension object, so they survive a
 * read followed by a write.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionConfig")]
  public class MissionConfig : global::ProtoBuf.IExtensible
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
    
    private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    
    /// <summary>
    /// Strings start as empty rather than null, matching DefaultValue(""), so an unset Name is not
    /// written and reads back as empty.
    /// </summary>
    private string _Name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    
    private string _Description = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Description
    {
      get { return _Description; }
      set { _Description = value; }
    }
    
    /// <summary>
    /// The list is created once and the field is readonly, so FollowId is never null on a
    /// constructed object. Without IsPacked, each element gets its own key and varint: the values 3
    /// and 4 are written as 0x28 0x03 0x28 0x04, four bytes in all. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _FollowId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"FollowId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> FollowId
    {
      get { return _FollowId; }
    }
    
    private int _SceneId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SceneId
    {
      get { return _SceneId; }
      set { _SceneId = value; }
    }
    
    private int _LevelLimit = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"LevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int LevelLimit
    {
      get { return _LevelLimit; }
      set { _LevelLimit = value; }
    }
    
    private int _Condition = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Condition
    {
      get { return _Condition; }
      set { _Condition = value; }
    }
    
    /// <summary>
    /// Args0 and Args1 are stored exactly as given; this class does not tie them to Condition or
    /// check their range.
    /// </summary>
    private int _Args0 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Args0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Args0
    {
      get { return _Args0; }
      set { _Args0 = value; }
    }
    
    private int _Args1 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Args1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Args1
    {
      get { return _Args1; }
      set { _Args1 = value; }
    }
    
    private int _DropId = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int DropId
    {
      get { return _DropId; }
      set { _DropId = value; }
    }
    
    /// <summary>
    /// Uses the same layout as FollowId under field 12, whose key is (12 &lt;&lt; 3) | 0 = 96, a
    /// single byte 0x60 before each element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TriggerGuide = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"TriggerGuide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TriggerGuide
    {
      get { return _TriggerGuide; }
    }
    
    private int _UnlockLegacyId = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"UnlockLegacyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int UnlockLegacyId
    {
      get { return _UnlockLegacyId; }
      set { _UnlockLegacyId = value; }
    }
    
    /// <summary>
    /// A bool with DataFormat.Default is written as varint 1 when true; false matches the default
    /// and is skipped.
    /// </summary>
    private bool _IsBornMission = default(bool);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"IsBornMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool IsBornMission
    {
      get { return _IsBornMission; }
      set { _IsBornMission = value; }
    }
    
    private int _TargetUI = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"TargetUI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TargetUI
    {
      get { return _TargetUI; }
      set { _TargetUI = value; }
    }
    /// <summary>
    /// This explicit interface method is reachable only through IExtensible. It passes the backing
    /// field by ref, so the shared helper can create the extension store when createIfMissing is
    /// true and keep it for later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
