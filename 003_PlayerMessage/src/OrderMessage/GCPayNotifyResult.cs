/*
 * Carries six fields as contract GCPayNotifyResult: result and errorCode as ints at tags 1 and 2,
 * googleProductID and curreny as strings at tags 3 and 4, amount as a double at tag 5, and diamond
 * as an int at tag 6. Each field is omitted on write when it equals its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OrderMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPayNotifyResult")]
  public class GCPayNotifyResult : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	private int _result = default(int);
	/// <summary>
	/// result and errorCode are independent fields. The class enforces no relation between them,
	/// and both read back as 0 when absent.
	/// </summary>
	private int _errorCode = default(int);
	private string _googleProductID = "";
	private string _curreny = "";
	/// <summary>
	/// A decimal amount such as 4.99 has no exact binary form, so it reads back as the nearest
	/// double.
	/// </summary>
	private double _amount = default(double);
	/// <summary>
	/// diamond is a 32-bit int, so the largest count it holds is 2,147,483,647. A diamond of 0 is
	/// skipped on the wire.
	/// </summary>
	private int _diamond = default(int);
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

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"googleProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string googleProductID
    {
      get { return _googleProductID; }
      set { _googleProductID = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curreny", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string curreny
    {
      get { return _curreny; }
      set { _curreny = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(double))]   
    public double amount
    {
      get { return _amount; }
      set { _amount = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    #endregion

    #region IExtensible member
    /// <summary>
    /// extensionObject holds tags this class lacks; it is created only when createIfMissing is
    /// true.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
