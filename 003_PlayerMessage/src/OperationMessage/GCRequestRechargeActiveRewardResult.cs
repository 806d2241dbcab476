/*
 * Carries result and errorCode at tags 1 and 2, and repeats activeId and activeTargetIndex at tags
 * 3 and 4, of contract GCRequestRechargeActiveRewardResult. A reply therefore names the same
 * activity and index that CGRequestRechargeActiveReward sends, without the receiver keeping any
 * other state.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OperationMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCRequestRechargeActiveRewardResult")]
  public class GCRequestRechargeActiveRewardResult : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// All four fields default to 0 and a zero is not written. A reply where result, errorCode,
	/// activeId and activeTargetIndex are all 0 therefore serializes to zero bytes.
	/// </summary>
	private int _result = default(int);
	private int _errorCode = default(int);
	private int _activeId = default(int);
	private int _activeTargetIndex = default(int);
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

    /// <summary>
    /// These tags differ from the request's (1 and 2 there, 3 and 4 here). Any copying between the
    /// two types must go by property, not by raw tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int activeId
    {
      get { return _activeId; }
      set { _activeId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activeTargetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int activeTargetIndex
    {
      get { return _activeTargetIndex; }
      set { _activeTargetIndex = value; }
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
