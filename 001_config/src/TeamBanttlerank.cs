/*
 * Carries one protobuf-net record of nine integer fields, tags 1 through 9, each varint encoded
 * and defaulting to 0. Every field has IsRequired false and a DefaultValue of 0, so a zero value
 * is left out of the stream and an absent tag deserializes as 0; the two cases cannot be told
 * apart. Unknown tags go into extensionObject and are written back out when the object is
 * serialized again.
 */
namespace config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamBanttlerank")]
  public partial class TeamBanttlerank : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public TeamBanttlerank() {}
    
    /// <summary>
    /// TwosComplement is a plain varint: 300 encodes in two bytes, but a negative value such as -1
    /// is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    private int _ID = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _rank = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _exp = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _gamemoney = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gamemoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gamemoney
    {
      get { return _gamemoney; }
      set { _gamemoney = value; }
    }
    /// <summary>
    /// gamemoney and gameextramoney are independent fields under tags 4 and 5, and the class
    /// applies no rule linking them.
    /// </summary>
    private int _gameextramoney = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameextramoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gameextramoney
    {
      get { return _gameextramoney; }
      set { _gameextramoney = value; }
    }
    private int _killerboxid = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killerboxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int killerboxid
    {
      get { return _killerboxid; }
      set { _killerboxid = value; }
    }
    private int _scenesId = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"scenesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int scenesId
    {
      get { return _scenesId; }
      set { _scenesId = value; }
    }
    private int _teamType = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int teamType
    {
      get { return _teamType; }
      set { _teamType = value; }
    }
    /// <summary>
    /// Tag 9 is the last one in use. A field appended to the contract needs tag 10 or higher so
    /// that existing tags keep their meaning in data already stored.
    /// </summary>
    private int _mailFormwork = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mailFormwork", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int mailFormwork
    {
      get { return _mailFormwork; }
      set { _mailFormwork = value; }
    }
    /// <summary>
    /// Implemented explicitly, so callers reach the extension data only through IExtensible.
    /// protobuf-net calls this with createIfMissing true when it must store unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
