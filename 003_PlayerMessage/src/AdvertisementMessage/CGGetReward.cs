/*
 * Protobuf-net message with one optional id. Because 0 matches its DefaultValue, an id of 0 is
 * never written, and on receipt it cannot be told apart from an absent id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AdvertisementMessage
{
  [Serializable, ProtoContract(Name=@"CGGetReward")]
  public class CGGetReward : IExtensible
  {
    private IExtension extensionObject;

    private int _id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id { get { return _id; } set { _id = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
