/*
 * Carries one string, code, at tag 1 of contract CGCheat. Its bytes match CGRedeem's layout, so
 * the bytes alone cannot tell the two apart.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGCheat")]
  public class CGCheat : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// Defaults to "", and an empty code is omitted on write.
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
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
