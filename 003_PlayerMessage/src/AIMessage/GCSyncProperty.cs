/*
 * Protobuf-net message carrying role_id, hp, np and state for one role. All four fields are
 * required, so each is written even when its value is 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AIMessage
{
  [Serializable, ProtoContract(Name=@"GCSyncProperty")]
  public class GCSyncProperty : IExtensible
  {
    private IExtension extensionObject;

    private long _role_id = default(long);
    /// <summary>
    /// TwosComplement is a plain varint, so any negative value takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public long role_id { get { return _role_id; } set { _role_id = value; } }

    private int _hp = default(int);
    [ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp { get { return _hp; } set { _hp = value; } }

    private int _np = default(int);
    [ProtoMember(3, IsRequired = true, Name=@"np", DataFormat = DataFormat.TwosComplement)]
    public int np { get { return _np; } set { _np = value; } }

    private int _state = default(int);
    [ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state { get { return _state; } set { _state = value; } }

    /// <summary>
    /// Gives protobuf-net a holder for fields with unknown tags, created only when createIfMissing
    /// is true, so those fields survive a round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
