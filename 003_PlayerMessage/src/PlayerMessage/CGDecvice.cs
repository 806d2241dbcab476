/*
 * Carries templateID at tag 1 and type at tag 2 as varint ints in contract CGDecvice. This is the
 * reverse of CGChangeEquip's tag order for the same two names.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace PlayerMessage
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGDecvice")]
  public class CGDecvice : global::ProtoBuf.IExtensible
  {
    #region Private Properties
    private ProtoBuf.IExtension extensionObject;
	
	/// <summary>
	/// Because the tags are swapped relative to CGChangeEquip, bytes of one read as the other would
	/// exchange type and templateID.
	/// </summary>
	private int _templateID = default(int);
	private int _type = default(int);
    #endregion

    #region Public Properties
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"templateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int templateID
    {
      get { return _templateID; }
      set { _templateID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]   
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    #endregion

    #region IExtensible member
    /// <summary>
    /// Unknown tags land in extensionObject, so re-sending a received message keeps them.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
    	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
