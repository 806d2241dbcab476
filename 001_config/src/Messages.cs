/*
 * Maps a pair of integers, fields 1 and 2, onto a protobuf-net contract so they can be read and
 * written in protobuf form, with unknown fields carried in the extension object.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Messages")]
  public class Messages : global::ProtoBuf.IExtensible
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
    /// This is a plain int under TwosComplement, so a value of 7 here is written as key byte 0x10
    /// followed by 0x07.
    /// </summary>
    private int _message = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int message
    {
      get { return _message; }
      set { _message = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
