/*
 * Returns an integer result and a fashionId as protobuf fields 1 and 2, each omitted from the
 * payload when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"GCBuyFashionResult")]
  public class GCBuyFashionResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// A fashionId of zero cannot be told apart from one never set, since both read back as zero.
    /// </summary>
    private int _fashionId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"fashionId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fashionId { get { return _fashionId; } set { _fashionId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
