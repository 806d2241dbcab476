/*
 * Declares a two-field protobuf message: trapId as a 32-bit varint in field 1 and playerID as a
 * 64-bit varint in field 2, both left off the wire when zero. Because zero is never sent, a zero
 * id and a missing one read back the same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace TrapMessage
{
  [Serializable, ProtoContract(Name=@"CGTrapHurtResult")]
  public class CGTrapHurtResult : IExtensible
  {
    private IExtension extensionObject;

    private int _trapId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"trapId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int trapId { get { return _trapId; } set { _trapId = value; } }

    private long _playerID = default(long);
    [ProtoMember(2, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
