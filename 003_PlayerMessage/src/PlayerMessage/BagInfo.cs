/*
 * Holds six varint integers as tags 1 to 6 of contract BagInfo: type, templateId and num as ints,
 * guid and playerID as longs, and trapId as an int. Any field equal to 0 is left off the wire and
 * reads back as 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BagInfo")]
  public class BagInfo : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	private int _type = default(int);
	private int _templateId = default(int);
	/// <summary>
	/// num is a signed int and accepts negatives. TwosComplement does not zigzag, so any negative
	/// num takes ten bytes.
	/// </summary>
	private int _num = default(int);
	/// <summary>
	/// Tag numbers, not property order, identify these fields. Reordering the properties changes
	/// nothing, but renumbering a tag breaks older peers.
	/// </summary>
	private long _guid = default(long);
	private long _playerID = default(long);
	/// <summary>
	/// Because zeros are skipped, a BagInfo with only templateId 5 and num 3 serializes to four
	/// bytes: key 16 and value 5 for tag 2, then key 24 and value 3 for tag 3.
	/// </summary>
	private int _trapId = default(int);
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int templateId
    {
      get { return _templateId; }
      set { _templateId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long guid
    {
      get { return _guid; }
      set { _guid = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"trapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int trapId
    {
      get { return _trapId; }
      set { _trapId = value; }
    }
    #endregion

    #region IExtensible member
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
