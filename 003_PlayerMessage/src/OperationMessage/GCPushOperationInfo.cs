/*
 * Carries any number of ActiveMessage entries as repeated tag 1 of contract GCPushOperationInfo,
 * where GCPushActiveInfo carries only one.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace OperationMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushOperationInfo")]
  public class GCPushOperationInfo : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// The list is readonly and has no setter, so it is never null. Callers add to it,
	/// deserialization appends each received entry to it in wire order, and an empty list writes
	/// nothing.
	/// </summary>
	private readonly List<ActiveMessage> _activeList = new List<ActiveMessage>();
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, Name=@"activeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ActiveMessage> activeList
    {
      get { return _activeList; }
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
