/*
 * Tests the message layer without a server: ProtoMap's mapping between message ids and classes,
 * and protoMsgSerializer's round trip of message bodies. Send looks up a message's id from its
 * class and serializes it; Receive looks up the class from an id and deserializes. A test that
 * passes through both therefore proves the map in both directions with the same serializer. The
 * tests cover one message of each group, unknown ids and classes, ids from other enums, empty
 * bodies and default members, and nested, repeated and packed members.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class MessageTests
{
    /// <summary>
    /// One serializer is shared by every test, and Write and Receive both use it.
    /// </summary>
    static readonly protoMsgSerializer Serializer = new protoMsgSerializer();

    /// <summary>
    /// Serializes into a fresh stream and returns its bytes. It is used both to make a body and to
    /// re-encode a decoded message for comparison.
    /// </summary>
    static byte[] Write(object message)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, message);
        return stream.ToArray();
    }

    // What goes on the wire: the ProtoMap id of the message's class, and its body.
    static (MessageID, byte[]) Send(object message)
    {
        MessageID id;
        // The assert fails the test at once for a class with no id, rather than going on with id
        // 0.
        Assert.True(ProtoMap.instance().GetID(message.GetType(), out id));
        return (id, Write(message));
    }

    static object Receive(MessageID id, byte[] body)
    {
        Type type;
        // The same guard applies in the other direction: an id with no class fails before any
        // decoding.
        Assert.True(ProtoMap.instance().GetType(id, out type));
        return Serializer.Deserialize(new MemoryStream(body), null, type);
    }

    [Fact]
    public void AMessageOfEachGroupSentUnderItsIdReadsBackEqual()
    {
        // A playerID of 1L << 40 (1099511627776) does not fit in 32 bits, so its return unchanged
        // shows that 64-bit fields are kept whole.
        var role = new LoginMessage.RoleInfo { playerID = 1L << 40, name = "Mita", level = 3, gold = 500, diamond = 20, vipInfo = new LoginMessage.VipInfo() };
        var login = new LoginMessage.GCLoginResult { result = 1, roleInfo = role };
        var bag = new PlayerMessage.GCPushBagInfo { bagId = 2, serverTime = 123456789012L };
        bag.bagInfos.Add(new PlayerMessage.BagInfo { type = 1, templateId = 1001, num = 3, guid = 77 });
        bag.bagInfos.Add(new PlayerMessage.BagInfo { type = 2, templateId = 2002, num = 1, guid = 78 });
        // The negative y of -20 checks that signed values survive.
        var attack = new BattleMessage.GCBroadAttack { playerID = 5, targetId = 6, fromPos = new InnerMessage.Vector3Info { x = 100, y = -20, z = 300 } };
        attack.bulletInfo.Add(new BattleMessage.BulletInfo { percent = 50, isHit = true, dirPos = new InnerMessage.Vector3Info { x = 1 } });
        var shop = new ShopMessage.GCBuyItemResult { result = 1, id = 12, gold = 40 };
        shop.boxGoodsInfo.Add(new InnerMessage.BoxGoodsInfo());
        var mails = new MailMessage.GCPushMails();
        mails.mail.Add(new InnerMessage.MailInfo { id = 9, title = "Welcome", rewards = "1:100", expireTime = 1700000000000L });
        var friends = new MultiplayerMessage.GCPushFriends();
        friends.friendsInfo.Add(new InnerMessage.FriendInfo { playerId = 11, name = "Ann", vip = true });
        friends.friendsInfo.Add(new InnerMessage.FriendInfo { playerId = 12, name = "Bo" });
        var roles = new LoginMessage.GCPushRoles { useRoleId = 2 };
        roles.roleIds.AddRange(new[] { 1, 2 });

        // Each message goes out and back. Equality is checked by re-encoding the decoded message
        // and comparing the bytes with the first encoding, which covers every member at once.
        foreach (object message in new object[] { login, bag, attack, shop, mails, friends, roles })
        {
            var (id, body) = Send(message);
            var back = Receive(id, body);
            Assert.IsType(message.GetType(), back);
            Assert.Equal(body, Write(back));
        }

        // Beyond the byte check, the login result's id and a few role fields are read back by
        // value.
        var (loginId, loginBody) = Send(login);
        Assert.Equal(MessageID.MSG_LOGIN_RESULT, loginId);
        var roleBack = ((LoginMessage.GCLoginResult)Receive(loginId, loginBody)).roleInfo;
        Assert.Equal(("Mita", 1L << 40, 500, 20), (roleBack.name, roleBack.playerID, roleBack.gold, roleBack.diamond));
        var (friendsId, friendsBody) = Send(friends);
        Assert.Equal(MessageID.eGCPushFriends, friendsId);
        // Repeated entries must come back in the order they were added.
        Assert.Equal(new[] { "Ann", "Bo" }, ((MultiplayerMessage.GCPushFriends)Receive(friendsId, friendsBody)).friendsInfo.Select(f => f.name));
    }

    [Fact]
    public void AnIdOrAClassThatProtoMapDoesNotKnowIsReportedUnknown()
    {
        Type type;
        // Id 0 and an id the map does not hold both give false and a null type. Callers can rely
        // on the return value rather than an exception.
        Assert.False(ProtoMap.instance().GetType((MessageID)0, out type));
        Assert.False(ProtoMap.instance().GetType(MessageID.MSG_CG_PLAYER_REPORT, out type));
        Assert.Null(type);
        MessageID id;
        // A nested class with no id of its own gives false and leaves id at 0.
        Assert.False(ProtoMap.instance().GetID(typeof(OperationMessage.RechargeActiveMessage.EachTargetInfo), out id));
        Assert.Equal((MessageID)0, id);
    }

    [Fact]
    public void EveryOtherNameOfAMessageReachesTheSameClass()
    {
        Type type;
        // Ids from other enums are cast to MessageID. Lookups by those values reach the same
        // classes as the main names, so those enums share their numbers with MessageID.
        Assert.True(ProtoMap.instance().GetType((MessageID)MsgID.MsgIDScBattleSys.GC_UPDATE_HP, out type));
        Assert.Equal(typeof(BattleMessage.GCUpdateHp), type);
        Assert.True(ProtoMap.instance().GetType((MessageID)DailySignMessage.MessageID.ID_GCSignResult, out type));
        Assert.Equal(typeof(DailySignMessage.GCSignResult), type);
        Assert.True(ProtoMap.instance().GetType(MessageID.MSG_GC_CALCULATE_PING_RESULT, out type));
        Assert.Equal(typeof(PlayerMessage.GCCalculatePingResult), type);
    }

    [Fact]
    public void AMessageWithEveryMemberAtItsDefault()
    {
        // An empty body still decodes to a message, so a handler gets an object, not null.
        Assert.IsType<LoginMessage.GCLoginSuccess>(Receive(MessageID.GCLoginSuccess, new byte[0]));
        // A repeated member decoded from no bytes is an empty list, not null.
        var empty = (MultiplayerMessage.GCPushFriends)Receive(MessageID.GCPushFriends, new byte[0]);
        Assert.Empty(empty.friendsInfo);
        // Optional members at their default take no bytes; required ones are written even at 0.
        Assert.Empty(Write(new LoginMessage.GCLoginResult()));
        Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x00 }, Write(new BattleMessage.Msg_RC_ImpactRage()));
    }

    [Fact]
    public void NestedAndRepeatedMembersKeepTheirValuesAndOrder()
    {
        var attack = new BattleMessage.GCBroadAttack();
        attack.bulletInfo.Add(new BattleMessage.BulletInfo { percent = 1, dirPos = new InnerMessage.Vector3Info { x = -5 } });
        attack.bulletInfo.Add(new BattleMessage.BulletInfo { percent = 2 });
        attack.grenadeInfo.Add(new InnerMessage.GrenadeInfo());
        var back = (BattleMessage.GCBroadAttack)Receive(MessageID.GCBroadAttack, Write(attack));
        Assert.Equal(new[] { 1, 2 }, back.bulletInfo.Select(b => b.percent));
        Assert.Equal(-5, back.bulletInfo[0].dirPos.x);
        // A nested message that was never set stays null after decoding, while the first bullet's
        // position comes back with its negative x.
        Assert.Null(back.bulletInfo[1].dirPos);
        // An empty nested message still counts as an entry of its repeated list.
        Assert.Single(back.grenadeInfo);
        // A packed run of ids reads as well as one header per id.
        var roles = (LoginMessage.GCPushRoles)Receive(MessageID.GCPushRoles, new byte[] { 0x0A, 0x02, 0x04, 0x05, 0x08, 0x06 });
        Assert.Equal(new[] { 4, 5, 6 }, roles.roleIds);
    }
}
