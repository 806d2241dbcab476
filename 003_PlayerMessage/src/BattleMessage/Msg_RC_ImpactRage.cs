/*
 * Protobuf-net contract that pairs a 64-bit role_id with an int rage value. Both fields are
 * required, so both are written every time, zeros included.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"Msg_RC_ImpactRage")]
  public class Msg_RC_ImpactRage : IExtensible
  {
    private IExtension extensionObject;

    private long _role_id = default(long);
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public long role_id { get { return _role_id; } set { _role_id = value; } }

    /// <summary>
    /// Encoded as a varint. Because the field is required, a value of 0 still costs one tag byte
    /// plus one value byte.
    /// </summary>
    private int _rage = default(int);
    [ProtoMember(2, IsRequired = true, Name=@"rage", DataFormat = DataFormat.TwosComplement)]
    public int rage { get { return _rage; } set { _rage = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
