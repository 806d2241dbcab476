/*
 * Sends an attribute type, its integer attrVal and a 64-bit playerID as protobuf fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCUpdateAttr")]
  public class GCUpdateAttr : IExtensible
  {
    private IExtension extensionObject;

    private int _type = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    /// <summary>
    /// attrVal is a signed int in plain varint form, so a negative value still round-trips but
    /// costs ten bytes on the wire.
    /// </summary>
    private int _attrVal = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"attrVal", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int attrVal { get { return _attrVal; } set { _attrVal = value; } }

    /// <summary>
    /// playerID comes last at tag 3; the order of members in the class does not matter to the wire,
    /// only the tag numbers do.
    /// </summary>
    private long _playerID = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
