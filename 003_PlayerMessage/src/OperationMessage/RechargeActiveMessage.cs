/*
 * Holds a float totalRecharge at tag 1 and a repeated list of EachTargetInfo entries at tag 2 as
 * contract RechargeActiveMessage, which ActiveMessage embeds at tag 9. Each EachTargetInfo holds a
 * float targetMoney, an int status and a reward string. Both floats are sent as fixed four-byte
 * values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace OperationMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActiveMessage")]
  public class RechargeActiveMessage : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// A float keeps about seven significant digits, so values are not exact. For example, 0.1 is
	/// stored as 0.100000001490116.
	/// </summary>
	private float _totalRecharge = default(float);
	/// <summary>
	/// targetList is readonly with no setter, so it is never null. Deserialization appends entries
	/// in wire order, and an empty list writes nothing.
	/// </summary>
	private readonly List<RechargeActiveMessage.EachTargetInfo> _targetList = new List<RechargeActiveMessage.EachTargetInfo>();
    #endregion

    #region Public Properties
    /// <summary>
    /// FixedSize makes totalRecharge always four bytes when written, whatever its value. A value of
    /// 0 is still skipped as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalRecharge", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(float))]   
    public float totalRecharge
    {
      get { return _totalRecharge; }
      set { _totalRecharge = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"targetList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RechargeActiveMessage.EachTargetInfo> targetList
    {
      get { return _targetList; }
    }
    #endregion

    #region IExtensible member
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
    
  
    /// <summary>
    /// EachTargetInfo is nested only for naming. It is its own contract with tags 1 to 3 and its
    /// own extension store, serialized once per targetList entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EachTargetInfo")]
    public class EachTargetInfo : global::ProtoBuf.IExtensible
    {
      #region Private Properties
      private ProtoBuf.IExtension extensionObject;
	  
	  private float _targetMoney = default(float);
	  /// <summary>
	  /// status defaults to 0 and is omitted when 0. The values it may take are not defined in this
	  /// class.
	  /// </summary>
	  private int _status = default(int);
	  private string _reward = "";
      #endregion

      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetMoney", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(default(float))]   
      public float targetMoney
      {
        get { return _targetMoney; }
        set { _targetMoney = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]   
      public int status
      {
        get { return _status; }
        set { _status = value; }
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
}
