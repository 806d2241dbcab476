/*
 * Holds one record with an int Id, an int type and four repeated string lists at tags 3 to 6,
 * serialized through protobuf-net. The scalar members follow the omit-when-default pattern. Each
 * list is a readonly field exposed by a getter only, so deserialization fills the list created
 * with the object instead of assigning a new one. Unknown tags are kept in the extension store.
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActiveConfig")]
  public class ActiveConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _Id = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _type = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// With no setter, protobuf-net appends each incoming element to this existing list. Merging
    /// data into an instance that already holds items adds to them; for example, two items plus
    /// three read gives five. Element order is kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _arg0 = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// The attribute has no IsRequired or DefaultValue: an empty list writes nothing and reads back
    /// empty. Each element is written as its own tag-3 string, since strings cannot be packed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arg0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> arg0
    {
      get { return _arg0; }
    }
  
    private readonly global::System.Collections.Generic.List<string> _arg1 = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arg1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> arg1
    {
      get { return _arg1; }
    }
  
    private readonly global::System.Collections.Generic.List<string> _arg2 = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"arg2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> arg2
    {
      get { return _arg2; }
    }
  
    private readonly global::System.Collections.Generic.List<string> _arg3 = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"arg3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> arg3
    {
      get { return _arg3; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  
}
