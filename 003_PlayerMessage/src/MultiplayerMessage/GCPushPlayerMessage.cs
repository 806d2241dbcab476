/*
 * Carries a player chat push: the sender as a nested FriendInfo in field 1 and the text in field
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushPlayerMessage")]
  public class GCPushPlayerMessage : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Null by default and skipped when null, so a message sent with only text gives the receiver a
    /// null friendInfo.
    /// </summary>
    private global::InnerMessage.FriendInfo _friendInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"friendInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.FriendInfo friendInfo { get { return _friendInfo; } set { _friendInfo = value; } }

    /// <summary>
    /// Empty text equals the default and is not written.
    /// </summary>
    private string _msg = "";
    [ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string msg { get { return _msg; } set { _msg = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
