/*
 * Carries result and errorCode as varint ints at tags 1 and 2, and orderID and googleProductID as
 * strings at tags 3 and 4, of contract GCRequestOrderResult.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OrderMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCRequestOrderResult")]
  public class GCRequestOrderResult : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// With result 1 and errorCode 0, only tag 1 is written, because the zero errorCode equals its
	/// default and is skipped.
	/// </summary>
	private int _result = default(int);
	private int _errorCode = default(int);
	/// <summary>
	/// Both strings default to "" and are omitted when empty. A reply that sets only result and
	/// errorCode carries no orderID and reads back with "" for both strings.
	/// </summary>
	private string _orderID = "";
	private string _googleProductID = "";
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string orderID
    {
      get { return _orderID; }
      set { _orderID = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"googleProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string googleProductID
    {
      get { return _googleProductID; }
      set { _googleProductID = value; }
    }
    #endregion

    #region IExtensible member
    /// <summary>
    /// Bytes for tags this class lacks are kept in extensionObject, created on first need, so
    /// forwarding the message keeps them.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
