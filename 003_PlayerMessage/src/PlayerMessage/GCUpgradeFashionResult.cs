/*
 * Returns a result code, an errorCode and one FashionInfo object as protobuf fields 1 to 3; the
 * integers are skipped at zero and the object is skipped when null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCUpgradeFashionResult")]
  public class GCUpgradeFashionResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    private int _errorCode = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

    /// <summary>
    /// Holds one FashionInfo, not a list; when the field is absent after reading it stays null, so
    /// check it before dereferencing.
    /// </summary>
    private global::InnerMessage.FashionInfo _fashionInfos = null;
    [ProtoMember(3, IsRequired = false, Name=@"fashionInfos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.FashionInfo fashionInfos { get { return _fashionInfos; } set { _fashionInfos = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
