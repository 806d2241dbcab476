/*
 * Pairs an integer id with a 64-bit time value in a protobuf-net message; both use plain varint
 * encoding and are left off the wire when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCCalculatePingResult")]
  public class GCCalculatePingResult : IExtensible
  {
    private IExtension extensionObject;

    private int _id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id { get { return _id; } set { _id = value; } }

    private long _time = default(long);
    /// <summary>
    /// TwosComplement means a negative time is sent as a ten-byte varint rather than being
    /// zigzag-encoded.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long time { get { return _time; } set { _time = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
