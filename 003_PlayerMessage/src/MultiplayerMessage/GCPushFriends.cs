/*
 * Carries a repeated list of FriendInfo entries in field 1. The list is created with the object
 * and only has a getter, so callers add to it rather than replace it, and an empty list writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushFriends")]
  public class GCPushFriends : IExtensible
  {
    private IExtension extensionObject;

    private readonly List<global::InnerMessage.FriendInfo> _friendsInfo = new List<global::InnerMessage.FriendInfo>();
    [ProtoMember(1, Name=@"friendsInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.FriendInfo> friendsInfo { get { return _friendsInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
