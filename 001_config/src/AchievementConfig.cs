/*
 * Defines one achievement record as a protobuf-net contract with six int and two string members,
 * plus a store for unknown data. Each property wraps a private field whose initializer equals its
 * DefaultValue attribute. A member holding that value is left out when written, and reads back as
 * the same value when absent. Tags 1 to 8 identify the members on the wire, and tags this class
 * does not declare are kept rather than dropped.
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementConfig")]
  public class AchievementConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net meets a tag this contract lacks; those bytes are held here and
    /// written back out, so the data survives a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _ID = 0;
    /// <summary>
    /// Tag 1 uses a two's-complement varint: an ID of 300 takes two bytes after the one-byte key,
    /// and any negative value takes ten, as in standard protobuf int32.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _missionType = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int missionType
    {
      get { return _missionType; }
      set { _missionType = value; }
    }
    private int _level = 0;
    /// <summary>
    /// default(int) in the attribute below is 0, the same as the other int members, so a level of 0
    /// is omitted like them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _name = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _describe = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int describe
    {
      get { return _describe; }
      set { _describe = value; }
    }
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _missionNum = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"missionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int missionNum
    {
      get { return _missionNum; }
      set { _missionNum = value; }
    }
    private string _reward = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// protobuf-net reaches extensionObject through this; passing it by ref lets the helper create
    /// and store it on first need.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
