/*
 * Carries one player's movement as a protobuf-net message: a 64-bit playerID, a Vector3Info
 * position, a direction and a moveType, in fields 1 to 4. Each scalar left at zero is omitted when
 * serialized, and a reader that finds it absent keeps zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCBroadPlayerMoveInfo")]
  public class GCBroadPlayerMoveInfo : IExtensible
  {
    private IExtension extensionObject;

    private long _playerID = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    /// <summary>
    /// Stays null until set, and a null position is not written, so a reader gets null rather than
    /// an empty Vector3Info and must check before use.
    /// </summary>
    private global::InnerMessage.Vector3Info _pos = null;
    [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info pos { get { return _pos; } set { _pos = value; } }

    private int _direction = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"direction", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int direction { get { return _direction; } set { _direction = value; } }

    private int _moveType = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"moveType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int moveType { get { return _moveType; } set { _moveType = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
