/*
 * Carries a team member change push: an int type in field 1 and two repeated lists, FriendInfo
 * entries in field 2 and PlayerModelInfo entries in field 3. Both lists are readonly and created
 * up front, so they are never null, and deserialization appends into them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushMemberChange")]
  public class GCPushMemberChange : IExtensible
  {
    private IExtension extensionObject;

    private int _type = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    /// <summary>
    /// This class does not link entries in this list to those in playerModelInfo; any pairing by
    /// index depends on the code that fills them.
    /// </summary>
    private readonly List<global::InnerMessage.FriendInfo> _memberInfo = new List<global::InnerMessage.FriendInfo>();
    [ProtoMember(2, Name=@"memberInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.FriendInfo> memberInfo { get { return _memberInfo; } }

    private readonly List<global::InnerMessage.PlayerModelInfo> _playerModelInfo = new List<global::InnerMessage.PlayerModelInfo>();
    [ProtoMember(3, Name=@"playerModelInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.PlayerModelInfo> playerModelInfo { get { return _playerModelInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
