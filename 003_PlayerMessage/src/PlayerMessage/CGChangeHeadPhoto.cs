/*
 * Carries one varint long, photoId, at tag 1 of contract CGChangeHeadPhoto.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGChangeHeadPhoto")]
  public class CGChangeHeadPhoto : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// A photoId of 0 equals the default and is not written. The message is then empty on the wire
	/// and reads back as 0.
	/// </summary>
	private long _photoId = default(long);
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"photoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long photoId
    {
      get { return _photoId; }
      set { _photoId = value; }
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
