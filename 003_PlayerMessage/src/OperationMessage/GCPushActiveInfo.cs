/*
 * Wraps a single ActiveMessage as field 1 of contract GCPushActiveInfo, encoded as a
 * length-prefixed nested message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OperationMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushActiveInfo")]
  public class GCPushActiveInfo : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// active starts null and a null value is omitted on write. Reading a message without tag 1
	/// leaves it null, so consumers must check it before use.
	/// </summary>
	private ActiveMessage _active = null;
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]   
    public ActiveMessage active
    {
      get { return _active; }
      set { _active = value; }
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
