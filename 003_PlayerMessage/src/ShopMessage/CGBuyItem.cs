/*
 * Sends a list of integer ids under protobuf tag 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"CGBuyItem")]
  public class CGBuyItem : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Each id is written unpacked with its own tag, in list order; an empty list sends nothing.
    /// </summary>
    private readonly List<int> _id = new List<int>();
    [ProtoMember(1, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public List<int> id { get { return _id; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
