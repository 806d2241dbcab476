/*
 * Protobuf-net contract holding two optional ints, day and type. Each is written only when it is
 * non-zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace DailySignMessage
{
  [Serializable, ProtoContract(Name=@"CGSignReward")]
  public class CGSignReward : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Zero is both the default and the omitted value, so a day of 0 and a missing day deserialize
    /// the same way. Negative values encode as ten-byte varints.
    /// </summary>
    private int _day = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int day { get { return _day; } set { _day = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
