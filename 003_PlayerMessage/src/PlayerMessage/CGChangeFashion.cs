/*
 * Carries an int type at tag 1 and a long templateID at tag 2 of contract CGChangeFashion, both as
 * varints.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGChangeFashion")]
  public class CGChangeFashion : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	private int _type = default(int);
	/// <summary>
	/// As a long, templateID holds values past the int range. For example, 3000000000 takes five
	/// varint bytes here, but it could not fit CGChangeEquip's int templateID.
	/// </summary>
	private long _templateID = default(long);
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"templateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]   
    public long templateID
    {
      get { return _templateID; }
      set { _templateID = value; }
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
