/*
 * Holds one entry, an int and four strings, as a protobuf-net contract. It is written and read in
 * protobuf form, with default-valued fields skipped and unknown fields kept through the extension
 * object.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotificationConfig")]
  public class NotificationConfig : global::ProtoBuf.IExtensible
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
    
    private string _Title = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }
    
    private string _Content = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    
    /// <summary>
    /// Date and Interval are strings, not numeric or date types. This class does no parsing or
    /// format checking, so whatever text was loaded is kept as is.
    /// </summary>
    private string _Date = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Date
    {
      get { return _Date; }
      set { _Date = value; }
    }
    
    private string _Interval = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Interval", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Interval
    {
      get { return _Interval; }
      set { _Interval = value; }
    }
    /// <summary>
    /// In this explicit IExtensible member, the shared helper creates the extension store on demand
    /// when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
