/*
 * Message with no fields: its type alone is the content, and any unknown fields that arrive are
 * kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AdvertisementMessage
{
  [Serializable, ProtoContract(Name=@"CGGetRewardInfo")]
  public class CGGetRewardInfo : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
