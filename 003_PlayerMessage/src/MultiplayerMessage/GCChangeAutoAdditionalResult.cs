/*
 * Protobuf-net contract returning result, errorCode and autoAdditional as optional ints under tags
 * 1 to 3. GCCreateMultiplayerBattleResult also carries autoAdditional at tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCChangeAutoAdditionalResult")]
  public class GCChangeAutoAdditionalResult : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Reads back as 0 when the field is absent.
    /// </summary>
    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    private int _errorCode = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

    /// <summary>
    /// An int rather than a bool, so any value round-trips unchanged. Only non-zero values are
    /// written.
    /// </summary>
    private int _autoAdditional = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"autoAdditional", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int autoAdditional { get { return _autoAdditional; } set { _autoAdditional = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
