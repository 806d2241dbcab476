/*
 * Carries a single string, code, as protobuf field 1 of the contract named CGRedeem. protobuf-net
 * reads and writes it through the code property.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OPMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGRedeem")]
  public class CGRedeem : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// The default is "" and protobuf-net leaves an empty code off the wire. A message built with
	/// no code therefore reads back as "" rather than null.
	/// </summary>
	private string _code = "";
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string code
    {
      get { return _code; }
      set { _code = value; }
    }
    #endregion

    #region IExtensible member
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	// Tags this class does not declare are kept in extensionObject. GetExtensionObject creates
    	// it through the ref parameter only when createIfMissing is true, so re-sending a received
    	// message keeps those bytes.
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
