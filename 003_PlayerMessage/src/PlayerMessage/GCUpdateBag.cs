/*
 * Holds a single integer bagId as protobuf field 1, omitted from the payload when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCUpdateBag")]
  public class GCUpdateBag : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// A bagId of zero and a missing bagId deserialize to the same value.
    /// </summary>
    private int _bagId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"bagId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int bagId { get { return _bagId; } set { _bagId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
