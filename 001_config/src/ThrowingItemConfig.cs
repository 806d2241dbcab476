/*
 * Describes one protobuf-net record of fifteen fields under tags 1 to 15: ten varint integers,
 * four length-prefixed strings and one fixed 32-bit float. Every field is optional, with a
 * DefaultValue that matches its initializer, so zero, 0.0 and empty-string values are skipped on
 * write and restored on read. Because every tag is 15 or below, each field key fits in one byte.
 * Tags the class does not declare are held in extensionObject.
 */
namespace config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThrowingItemConfig")]
  public partial class ThrowingItemConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public ThrowingItemConfig() {}
    
    private int _ID = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// Unlike the icon and particle fields, which are strings, name is an int. It holds a number
    /// and is encoded as a varint under tag 2.
    /// </summary>
    private int _name = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// The key byte for tag 3 is (3 &lt;&lt; 3) | 2 = 0x1A, followed by the UTF-8 byte length and
    /// then the bytes. An empty string is not written at all.
    /// </summary>
    private string _frefab = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"frefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string frefab
    {
      get { return _frefab; }
      set { _frefab = value; }
    }
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _introduce = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"introduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int introduce
    {
      get { return _introduce; }
      set { _introduce = value; }
    }
    private int _maxCarryNum = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxCarryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int maxCarryNum
    {
      get { return _maxCarryNum; }
      set { _maxCarryNum = value; }
    }
    private int _triggerTime = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"triggerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int triggerTime
    {
      get { return _triggerTime; }
      set { _triggerTime = value; }
    }
    /// <summary>
    /// FixedSize gives wire type 5, so whenever this float is written it takes four bytes after its
    /// key, (8 &lt;&lt; 3) | 5 = 0x45, whatever its magnitude. A value of exactly 0 is omitted.
    /// </summary>
    private float _boomRange = default(float);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"boomRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float boomRange
    {
      get { return _boomRange; }
      set { _boomRange = value; }
    }
    private int _boomLastTime = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"boomLastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int boomLastTime
    {
      get { return _boomLastTime; }
      set { _boomLastTime = value; }
    }
    /// <summary>
    /// The key for tag 10 is (10 &lt;&lt; 3) | 0 = 0x50, which still fits in one byte.
    /// </summary>
    private int _boomInitialDamge = (int)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"boomInitialDamge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int boomInitialDamge
    {
      get { return _boomInitialDamge; }
      set { _boomInitialDamge = value; }
    }
    /// <summary>
    /// effectLastTime, effectTimeInterval and effectdamage, under tags 11 to 13, are stored
    /// independently, and the class computes nothing from them.
    /// </summary>
    private int _effectLastTime = (int)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"effectLastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int effectLastTime
    {
      get { return _effectLastTime; }
      set { _effectLastTime = value; }
    }
    private int _effectTimeInterval = (int)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"effectTimeInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int effectTimeInterval
    {
      get { return _effectTimeInterval; }
      set { _effectTimeInterval = value; }
    }
    private int _effectdamage = (int)0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"effectdamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int effectdamage
    {
      get { return _effectdamage; }
      set { _effectdamage = value; }
    }
    private string _expParticle = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"expParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string expParticle
    {
      get { return _expParticle; }
      set { _expParticle = value; }
    }
    private string _effectParticle = "";
    /// <summary>
    /// Tag 15 is the highest tag with a one-byte key, (15 &lt;&lt; 3) | 2 = 0x7A. A field added
    /// with tag 16 or above would need a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"effectParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string effectParticle
    {
      get { return _effectParticle; }
      set { _effectParticle = value; }
    }
    /// <summary>
    /// Passes the field by ref so protobuf-net can create and store the extension object on first
    /// use. With createIfMissing false it returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
