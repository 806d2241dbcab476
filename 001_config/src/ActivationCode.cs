/*
 * Describes an activation-code record as a protobuf-net contract with a string ID, a string
 * reward, an int confine and two string date fields, plus an extension store. All five members are
 * optional and are left out on write while they hold their defaults of "" or 0. Unknown tags are
 * kept through the extension store.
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivationCode")]
  public class ActivationCode : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// ID is text at tag 1 with length-delimited encoding, unlike the int IDs of the neighbouring
    /// records; an empty ID is not written and reads back as empty.
    /// </summary>
    private string _ID = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _reward = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private int _confine = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"confine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int confine
    {
      get { return _confine; }
      set { _confine = value; }
    }
    /// <summary>
    /// OpenDate and EndDate are plain strings. This class neither parses nor compares them, so
    /// their format is set only by whatever produces the data.
    /// </summary>
    private string _OpenDate = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OpenDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OpenDate
    {
      get { return _OpenDate; }
      set { _OpenDate = value; }
    }
    private string _EndDate = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return _EndDate; }
      set { _EndDate = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
