/*
 * Protobuf-net contract with three optional int fields: day, flag and extraFlag. Each is written
 * only when non-zero and reads back as 0 when missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace DailySignMessage
{
  [Serializable, ProtoContract(Name=@"SignInfo")]
  public class SignInfo : IExtensible
  {
    private IExtension extensionObject;

    private int _day = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int day { get { return _day; } set { _day = value; } }

    /// <summary>
    /// Stored as an int, not a bool, so values other than 0 and 1 survive serialization unchanged.
    /// </summary>
    private int _flag = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int flag { get { return _flag; } set { _flag = value; } }

    /// <summary>
    /// Sits at tag 3, independent of flag, and defaults to 0 in the same way.
    /// </summary>
    private int _extraFlag = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"extraFlag", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int extraFlag { get { return _extraFlag; } set { _extraFlag = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
