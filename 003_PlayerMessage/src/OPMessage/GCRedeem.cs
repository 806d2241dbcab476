/*
 * Holds three values as tags 1 to 3 of contract GCRedeem: result and errorCode as varint ints, and
 * reward as length-prefixed text. Any field equal to its default (0 or "") is left off the wire
 * and reads back as that default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OPMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCRedeem")]
  public class GCRedeem : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// Both ints use TwosComplement, which is a plain varint with no zigzag. A negative result or
	/// errorCode such as -1 therefore costs ten bytes, while a small positive costs one.
	/// </summary>
	private int _result = default(int);
	private int _errorCode = default(int);
	/// <summary>
	/// reward starts as "". Whatever string the sender puts here is passed through unchanged, and
	/// no parsing of it happens in this class.
	/// </summary>
	private string _reward = "";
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

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string reward
    {
      get { return _reward; }
      set { _reward = value; }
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
