/*
 * Pairs an int with a string in a protobuf-net contract so each entry can move to and from
 * protobuf data, with unknown fields kept through the extension object.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Nameshield")]
  public class Nameshield : global::ProtoBuf.IExtensible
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
    /// The string is length-prefixed on the wire: "abc" becomes key 0x12, length 0x03, then its
    /// three UTF-8 bytes.
    /// </summary>
    private string _nameshield = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nameshield", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string nameshield
    {
      get { return _nameshield; }
      set { _nameshield = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
