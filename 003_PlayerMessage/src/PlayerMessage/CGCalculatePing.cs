/*
 * Carries an int id at tag 1 and a long clientTime at tag 2 of contract CGCalculatePing, both as
 * plain varints.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGCalculatePing")]
  public class CGCalculatePing : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// id defaults to 0 and is not written when 0, so a receiver reads 0 for a missing id.
	/// </summary>
	private int _id = default(int);
	/// <summary>
	/// clientTime has no unit fixed here. Whatever clock value the sender stores goes out
	/// unchanged, and a 0 is not written.
	/// </summary>
	private long _clientTime = default(long);
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long clientTime
    {
      get { return _clientTime; }
      set { _clientTime = value; }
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
