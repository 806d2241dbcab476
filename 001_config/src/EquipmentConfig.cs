/*
 * Pairs an equipment id, a name and a UI model string with one nested AttrData message, serialized
 * with protobuf-net. Scalar fields start at values equal to their DefaultValue, so defaults are
 * not written, and unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace config
{
[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"EquipmentConfig")]
  public partial class EquipmentConfig : global::ProtoBuf.IExtensible
  {
    private int _EquipmentId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"EquipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int EquipmentId
    {
      get { return _EquipmentId; }
      set { _EquipmentId = value; }
    }
    private string _EquipmentName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EquipmentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string EquipmentName
    {
      get { return _EquipmentName; }
      set { _EquipmentName = value; }
    }
    private string _UiModel = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UiModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UiModel
    {
      get { return _UiModel; }
      set { _UiModel = value; }
    }
    /// <summary>
    /// The nested message starts as null, which is also its declared default. So an instance
    /// without attrData writes nothing for tag 4, a stream without tag 4 leaves it null, and
    /// callers must check it before reading.
    /// </summary>
    private AttrData _attrData = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attrData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AttrData attrData
    {
      get { return _attrData; }
      set { _attrData = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
