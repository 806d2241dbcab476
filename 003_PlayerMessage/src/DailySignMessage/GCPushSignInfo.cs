/*
 * Protobuf-net contract with two optional int fields, day and canSign, serialized under tags 1 and
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace DailySignMessage
{
  [Serializable, ProtoContract(Name=@"GCPushSignInfo")]
  public class GCPushSignInfo : IExtensible
  {
    private IExtension extensionObject;

    private int _day = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int day { get { return _day; } set { _day = value; } }

    /// <summary>
    /// Held as an int rather than a bool, so any value is accepted. Only non-zero values reach the
    /// wire, since 0 is the default.
    /// </summary>
    private int _canSign = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"canSign", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int canSign { get { return _canSign; } set { _canSign = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
