/*
 * Carries a friend search reply: an int result in field 1 and a repeated FriendInfo list in field
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCSearchFriendsResult")]
  public class GCSearchFriendsResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// Readonly and pre-created. An empty match set writes nothing for field 2, and the receiver
    /// still gets an empty list, not null.
    /// </summary>
    private readonly List<global::InnerMessage.FriendInfo> _friendsInfo = new List<global::InnerMessage.FriendInfo>();
    [ProtoMember(2, Name=@"friendsInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.FriendInfo> friendsInfo { get { return _friendsInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
