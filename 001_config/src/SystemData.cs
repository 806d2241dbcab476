/*
 * Maps one protobuf-net record of eight fields, tags 1 through 8 in declaration order, onto
 * properties: five integers written as varints and three strings written length-prefixed. Each
 * field carries a DefaultValue equal to its initializer. A field left at 0 or "" is therefore
 * omitted from the stream and reads back as that same value. Tags this class does not declare are
 * held in extensionObject and written out again on the next serialization.
 */
namespace config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemData")]
  public partial class SystemData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public SystemData() {}

    private int _ID = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// Starts as the empty string rather than null, so a record read from a stream without tag 2
    /// still yields a non-null name.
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
    /// <summary>
    /// The key byte for tag 4 is (4 &lt;&lt; 3) | 0 = 0x20. Every varint field with a tag from 1 to
    /// 15 fits its key into a single byte like this.
    /// </summary>
    private int _condition = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int condition
    {
      get { return _condition; }
      set { _condition = value; }
    }
    private int _order = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int order
    {
      get { return _order; }
      set { _order = value; }
    }
    private int _music = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int music
    {
      get { return _music; }
      set { _music = value; }
    }
    private int _tips = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int tips
    {
      get { return _tips; }
      set { _tips = value; }
    }
    /// <summary>
    /// Tag 8 is a length-delimited field, so its key byte is (8 &lt;&lt; 3) | 2 = 0x42, followed by
    /// the UTF-8 byte count and then the bytes.
    /// </summary>
    private string _internationalname = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"internationalname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string internationalname
    {
      get { return _internationalname; }
      set { _internationalname = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
