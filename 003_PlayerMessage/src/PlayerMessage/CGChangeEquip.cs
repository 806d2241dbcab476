/*
 * Carries two varint ints, type at tag 1 and templateID at tag 2, as contract CGChangeEquip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGChangeEquip")]
  public class CGChangeEquip : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// type defaults to 0 and is skipped on write. A message with type 0 and templateID 0 has no
	/// bytes at all.
	/// </summary>
	private int _type = default(int);
	/// <summary>
	/// templateID is an int here but a long in CGChangeFashion. Shared handling of the two must not
	/// assume the same width.
	/// </summary>
	private int _templateID = default(int);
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
    [DefaultValue(default(int))]   
    public int templateID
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
