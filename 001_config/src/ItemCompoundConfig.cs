/*
 * Defines a protobuf-net record of five ints and one string on tags 1 to 6. Each field is omitted
 * on write when it equals its default of zero or empty, and it is restored to that default when
 * absent on read. Unknown tags are held in the extension object so they survive a round trip.
 */
namespace config
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ItemCompoundConfig")]
  public class ItemCompoundConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    
    /// <summary>
    /// An ItemId of 0 looks the same on the wire as a missing ItemId, since both produce no bytes.
    /// An ItemId of 7 at tag 1 writes 0x08 0x07.
    /// </summary>
    private int _ItemId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    private string _Describe = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Describe
    {
      get { return _Describe; }
      set { _Describe = value; }
    }

    private int _PartId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PartId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PartId
    {
      get { return _PartId; }
      set { _PartId = value; }
    }

    private int _PartNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PartNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PartNum
    {
      get { return _PartNum; }
      set { _PartNum = value; }
    }

    private int _MaterialId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MaterialId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaterialId
    {
      get { return _MaterialId; }
      set { _MaterialId = value; }
    }

    private int _MaterialNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MaterialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaterialNum
    {
      get { return _MaterialNum; }
      set { _MaterialNum = value; }
    }

    /// <summary>
    /// Creates the unknown-field store in extensionObject only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
