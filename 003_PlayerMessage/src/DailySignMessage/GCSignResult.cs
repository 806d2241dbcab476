/*
 * Protobuf-net contract returning three optional ints: result, errorCode and day. Each is omitted
 * when it is zero. A message with all three at 0 and no unknown fields therefore serializes to
 * zero bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace DailySignMessage
{
  [Serializable, ProtoContract(Name=@"GCSignResult")]
  public class GCSignResult : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// An absent result reads back as 0, the same value as an explicit 0.
    /// </summary>
    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// Independent of result at the contract level. Nothing here ties a particular result to a
    /// non-zero errorCode, so both must be read.
    /// </summary>
    private int _errorCode = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

    private int _day = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int day { get { return _day; } set { _day = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
