/*
 * Declares a protobuf message that combines a 32-bit trapId, a repeated list of 64-bit player ids,
 * a nested position and direction, and two more 64-bit ids, guid and playerID. Scalars equal to
 * zero and nested messages equal to null are not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace TrapMessage
{
  [Serializable, ProtoContract(Name=@"GCTrapBomb")]
  public class GCTrapBomb : IExtensible
  {
    private IExtension extensionObject;

    private int _trapId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"trapId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int trapId { get { return _trapId; } set { _trapId = value; } }

    /// <summary>
    /// Has no IsPacked setting, so each id is written with its own field-2 header. An empty list
    /// writes nothing, and reading into an existing instance adds to whatever ids it already holds.
    /// </summary>
    private readonly List<long> _playerIds = new List<long>();
    [ProtoMember(2, Name=@"playerIds", DataFormat = DataFormat.TwosComplement)]
    public List<long> playerIds { get { return _playerIds; } }

    private global::InnerMessage.Vector3Info _pos = null;
    [ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info pos { get { return _pos; } set { _pos = value; } }

    /// <summary>
    /// Independent of pos: either one may be null on its own.
    /// </summary>
    private global::InnerMessage.Vector3Info _direction = null;
    [ProtoMember(4, IsRequired = false, Name=@"direction", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info direction { get { return _direction; } set { _direction = value; } }

    private long _guid = default(long);
    [ProtoMember(5, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long guid { get { return _guid; } set { _guid = value; } }

    private long _playerID = default(long);
    [ProtoMember(6, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
