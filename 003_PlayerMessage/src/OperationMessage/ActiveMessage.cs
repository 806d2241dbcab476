/*
 * Describes one activity as contract ActiveMessage: eight scalar fields at tags 1 to 8, plus two
 * optional nested messages, recharge (tag 9, a RechargeActiveMessage) and activationCode (tag 10,
 * an ActivationCodeActiveMessage). GCPushActiveInfo carries one of these and GCPushOperationInfo
 * carries a list of them. Nothing in the class ties activeType to which nested message is filled,
 * so either, both or neither may be set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OperationMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActiveMessage")]
  public class ActiveMessage : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// Every int here defaults to 0 and is skipped when 0. A receiver cannot tell an activeType of
	/// 0 from one that was never sent.
	/// </summary>
	private int _activeType = default(int);
	private int _activeId = default(int);
	private int _buttonDescribe = default(int);
	/// <summary>
	/// The three dates are plain varint longs with no unit or epoch fixed by this class. A date of
	/// 0 is not written, so an unset date and a stored zero look the same.
	/// </summary>
	private long _startDate = default(long);
	private long _endDate = default(long);
	private long _recieveEndDate = default(long);
	/// <summary>
	/// icon defaults to "". An empty icon string is omitted on write.
	/// </summary>
	private string _icon = "";
	private int _iconDescrbe = default(int);
	/// <summary>
	/// Both nested messages start null, and a null member is not written. After reading a message
	/// without tag 9 or 10 they stay null, so readers must null-check recharge and activationCode.
	/// </summary>
	private RechargeActiveMessage _recharge = null;
	private ActivationCodeActiveMessage _activationCode = null;
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int activeType
    {
      get { return _activeType; }
      set { _activeType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int activeId
    {
      get { return _activeId; }
      set { _activeId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buttonDescribe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int buttonDescribe
    {
      get { return _buttonDescribe; }
      set { _buttonDescribe = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long startDate
    {
      get { return _startDate; }
      set { _startDate = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long endDate
    {
      get { return _endDate; }
      set { _endDate = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"recieveEndDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long recieveEndDate
    {
      get { return _recieveEndDate; }
      set { _recieveEndDate = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]   
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iconDescrbe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int iconDescrbe
    {
      get { return _iconDescrbe; }
      set { _iconDescrbe = value; }
    }
	
    /// <summary>
    /// Tag numbers are the wire identity of each field. Renumbering 9 or 10 would make older peers
    /// skip these bytes or read them as a different field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]   
    public RechargeActiveMessage recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]   
    public ActivationCodeActiveMessage activationCode
    {
      get { return _activationCode; }
      set { _activationCode = value; }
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
