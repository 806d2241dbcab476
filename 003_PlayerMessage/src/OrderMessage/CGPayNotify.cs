/*
 * Carries four values as contract CGPayNotify: playerID and serverID as varint longs at tags 1 and
 * 2, and purchaseData and signData as strings at tags 3 and 4. It shares the OrderMessage
 * namespace with GCPayNotifyResult.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OrderMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGPayNotify")]
  public class CGPayNotify : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// An ID of 0 equals the default and is not written. A receiver cannot tell a zero ID from a
	/// missing one.
	/// </summary>
	private long _playerID = default(long);
	private long _serverID = default(long);
	/// <summary>
	/// Both strings are sent as given, as length-prefixed UTF-8 text. This class holds no logic
	/// that reads, parses or checks purchaseData or signData.
	/// </summary>
	private string _purchaseData = "";
	private string _signData = "";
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

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"purchaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string purchaseData
    {
      get { return _purchaseData; }
      set { _purchaseData = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"signData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string signData
    {
      get { return _signData; }
      set { _signData = value; }
    }
    #endregion

    #region IExtensible member
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	// Tags this class lacks are kept in extensionObject and written back out when the message
    	// is re-sent.
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
