/*
 * Describes one entry as an int, a string and a bool in a protobuf-net contract, so it can be read
 * from or written to protobuf data. Fields that hold their default value are left out when
 * writing.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Music")]
  public class Music : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
        
    private int _ID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    
    /// <summary>
    /// The string is written length-delimited under key 0x12. An empty path equals the default and
    /// is not written at all.
    /// </summary>
    private string _path = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string path
    {
      get { return _path; }
      set { _path = value; }
    }
    
    private bool _isloop = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isloop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isloop
    {
      get { return _isloop; }
      set { _isloop = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
