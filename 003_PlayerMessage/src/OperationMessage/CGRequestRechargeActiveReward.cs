/*
 * Carries two varint ints, activeId at tag 1 and activeTargetIndex at tag 2, as contract
 * CGRequestRechargeActiveReward. GCRequestRechargeActiveRewardResult repeats the same two values
 * at tags 3 and 4.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace OperationMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGRequestRechargeActiveReward")]
  public class CGRequestRechargeActiveReward : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	private int _activeId = default(int);
	/// <summary>
	/// activeTargetIndex defaults to 0 and is not written when 0. With index 0 only the activeId
	/// goes out, and the receiver reads 0 back for the missing tag.
	/// </summary>
	private int _activeTargetIndex = default(int);
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int activeId
    {
      get { return _activeId; }
      set { _activeId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeTargetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    	// Unknown tags are kept in extensionObject, so forwarding the message keeps them.
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
