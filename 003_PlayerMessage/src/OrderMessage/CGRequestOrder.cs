/*
 * Carries playerID and serverID as varint longs at tags 1 and 2, and tbProductID as a string at
 * tag 3, of contract CGRequestOrder. GCRequestOrderResult, in the same namespace, carries an
 * orderID and a product id string.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OrderMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGRequestOrder")]
  public class CGRequestOrder : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// Longs use plain varints: a positive id takes 1 to 9 bytes depending on its size, and any
	/// negative id takes 10.
	/// </summary>
	private long _playerID = default(long);
	private long _serverID = default(long);
	/// <summary>
	/// tbProductID defaults to "" and an empty string is not written. A request with no product id
	/// and one with an empty id therefore look the same on the wire.
	/// </summary>
	private string _tbProductID = "";
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long serverID
    {
      get { return _serverID; }
      set { _serverID = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tbProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string tbProductID
    {
      get { return _tbProductID; }
      set { _tbProductID = value; }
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
