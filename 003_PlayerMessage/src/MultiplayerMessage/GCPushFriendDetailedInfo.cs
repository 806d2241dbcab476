/*
 * Carries a friend detail push: a nested FriendInfo message in field 1 plus two int counters,
 * battleNum and chickenNum, in fields 2 and 3. Each is left out of the payload when it is null or
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushFriendDetailedInfo")]
  public class GCPushFriendDetailedInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Null is the default, so an unset value writes nothing and a reader gets null; code using
    /// this must check it before dereferencing.
    /// </summary>
    private global::InnerMessage.FriendInfo _friendInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"friendInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.FriendInfo friendInfo { get { return _friendInfo; } set { _friendInfo = value; } }

    private int _battleNum = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"battleNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleNum { get { return _battleNum; } set { _battleNum = value; } }

    private int _chickenNum = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"chickenNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int chickenNum { get { return _chickenNum; } set { _chickenNum = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
