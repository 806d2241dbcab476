/*
 * Serializes and deserializes several game message types in the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read overload
 * per type in this part of the serializer class. Each Write first rejects subclasses, then emits
 * only the fields that differ from their zero, null, empty or false default, in ascending
 * field-number order. It ends by appending any unknown fields the message carried. Each Read loops
 * over field headers, creates the message lazily on the first field, and copies recognised fields
 * into it. It routes every other field into the message's extension data, which lets the matching
 * Write send those fields back out unchanged. Repeated nested fields call the FriendInfo and
 * TeamMemberInfo overloads of Write and Read, wrapping each element in a length-delimited
 * sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class protoMsgSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a GCResurrection whose only known field is playerID as field 1, a varint. When
    /// playerID is 0 and there is no extension data, nothing at all is written, so the encoded
    /// message is zero bytes long.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCResurrection message, ProtoWriter writer)
    {
        // The generated layout covers exactly this type, so a derived instance is rejected through
        // ThrowUnexpectedSubtype instead of being written with only the base fields and silently
        // losing the rest.
        if (((object) message).GetType() != typeof (global::MultiplayerMessage.GCResurrection))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::MultiplayerMessage.GCResurrection), ((object) message).GetType());
        long playerID = message.playerID;
        // A zero ID is treated as the default and skipped; with the standard tag formula (field <<
        // 3) | wire type, a nonzero ID such as 42 is written as tag byte 8 followed by the varint
        // 42.
        if (playerID != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(playerID, writer);
        }
        // Extension data must go last so that unknown fields captured by Read are written out
        // again after the known ones; dropping this call would lose them on a read-then-write
        // round trip.
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Deserializes into the given instance when one is passed, overwriting only the fields present
    /// in the stream, or builds a new one when message is null; the same object is returned either
    /// way.
    /// </summary>
    private static global::MultiplayerMessage.GCResurrection Read(global::MultiplayerMessage.GCResurrection message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a negative or zero field number never enters the body.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The instance is created only once a field actually arrives, and NoteObject
                // registers it with the reader right after construction, before any of its fields
                // are filled.
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCResurrection()), reader);
                long playerID = reader.ReadInt64();
                message.playerID = playerID;
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCResurrection()), reader);
                // Any field number other than 1 is kept as raw extension data on the message
                // instead of being discarded.
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        // With empty input the loop never runs, so a null message is still replaced by a freshly
        // constructed, registered instance and callers never receive null.
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCResurrection()), reader);
        return message;
    }

    /// <summary>
    /// Writes result as varint field 1 and then each FriendInfo as a separate length-delimited
    /// field 2; a result of 0 is omitted like every other default.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCSearchFriendsResult message, ProtoWriter writer)
    {
        if (((object) message).GetType() != typeof (global::MultiplayerMessage.GCSearchFriendsResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::MultiplayerMessage.GCSearchFriendsResult), ((object) message).GetType());
        int result = message.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        List<global::InnerMessage.FriendInfo> friendsInfo = message.friendsInfo;
        // A null list and an empty list both produce no bytes for field 2, so a reader cannot tell
        // the two apart.
        if (friendsInfo != null)
        {
            // Each element gets its own header, so three friends produce three field-2 entries,
            // each starting with tag byte 18, which is (2 << 3) | 2; this is the unpacked encoding
            // for repeated messages.
            foreach (global::InnerMessage.FriendInfo friendInfo in friendsInfo)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem must be paired through the token around the nested
                // Write so that the writer can emit the element's length prefix; nesting or
                // skipping them out of order corrupts the framing.
                SubItemToken token = ProtoWriter.StartSubItem((object) friendInfo, writer);
                global::protoMsgSerializer.Write(friendInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads result and the repeated friend list, storing every other field number as extension
    /// data. As with every Read here, fields may arrive in any order and a repeated scalar keeps
    /// the last value read.
    /// </summary>
    private static global::MultiplayerMessage.GCSearchFriendsResult Read(global::MultiplayerMessage.GCSearchFriendsResult message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSearchFriendsResult()), reader);
                int result = reader.ReadInt32();
                message.result = result;
            }
            else if (field == 2)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSearchFriendsResult()), reader);
                // The list already on the message, if any, is reused, so friends arriving in a
                // later, non-adjacent run of field 2 are appended after the earlier ones rather
                // than replacing them.
                List<global::InnerMessage.FriendInfo> source = message.friendsInfo;
                if (source == null)
                    source = new List<global::InnerMessage.FriendInfo>();
                int fieldNumber = reader.FieldNumber;
                // The first element's header has already been consumed by ReadFieldHeader; after
                // each element, TryReadFieldHeader consumes the next header only when it carries
                // the same field number, so a run of adjacent field-2 entries is read in one pass
                // and any other field ends the loop.
                do
                {
                    List<global::InnerMessage.FriendInfo> target = source;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read construct a new FriendInfo for every
                    // element, bounded by the sub-item so that it stops at the element's end
                    // rather than the outer message's.
                    global::InnerMessage.FriendInfo item = global::protoMsgSerializer.Read((global::InnerMessage.FriendInfo) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSearchFriendsResult()), reader);
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSearchFriendsResult()), reader);
        return message;
    }

    /// <summary>
    /// Writes result as varint field 1 and playerID as varint field 2, skipping each one that is 0,
    /// then appends extension data.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCSendPlayerMessageResult message, ProtoWriter writer)
    {
        if (((object) message).GetType() != typeof (global::MultiplayerMessage.GCSendPlayerMessageResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::MultiplayerMessage.GCSendPlayerMessageResult), ((object) message).GetType());
        int result = message.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        long playerID = message.playerID;
        if (playerID != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(playerID, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is read as a 32-bit result and field 2 as a 64-bit
    /// playerID; other numbers go to extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCSendPlayerMessageResult Read(global::MultiplayerMessage.GCSendPlayerMessageResult message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSendPlayerMessageResult()), reader);
                int result = reader.ReadInt32();
                message.result = result;
            }
            else if (field == 2)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSendPlayerMessageResult()), reader);
                long playerID = reader.ReadInt64();
                message.playerID = playerID;
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSendPlayerMessageResult()), reader);
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCSendPlayerMessageResult()), reader);
        return message;
    }

    /// <summary>
    /// Writes four scalar fields, result, playerID, time and errorCode, as varint fields 1 to 4,
    /// omitting any that equal 0. A message whose values are all zero therefore serializes to
    /// nothing but its extension data.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCStartHelpTeamMemberResult message, ProtoWriter writer)
    {
        if (((object) message).GetType() != typeof (global::MultiplayerMessage.GCStartHelpTeamMemberResult))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::MultiplayerMessage.GCStartHelpTeamMemberResult), ((object) message).GetType());
        int result = message.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        long playerID = message.playerID;
        if (playerID != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(playerID, writer);
        }
        int time = message.time;
        if (time != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(time, writer);
        }
        int errorCode = message.errorCode;
        if (errorCode != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 back into result, playerID, time and errorCode. A field missing from the
    /// stream leaves the target's current value untouched, which is 0 only when the instance was
    /// freshly created here.
    /// </summary>
    private static global::MultiplayerMessage.GCStartHelpTeamMemberResult Read(global::MultiplayerMessage.GCStartHelpTeamMemberResult message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCStartHelpTeamMemberResult()), reader);
                int result = reader.ReadInt32();
                message.result = result;
            }
            else if (field == 2)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCStartHelpTeamMemberResult()), reader);
                long playerID = reader.ReadInt64();
                message.playerID = playerID;
            }
            else if (field == 3)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCStartHelpTeamMemberResult()), reader);
                int time = reader.ReadInt32();
                message.time = time;
            }
            else if (field == 4)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCStartHelpTeamMemberResult()), reader);
                int errorCode = reader.ReadInt32();
                message.errorCode = errorCode;
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCStartHelpTeamMemberResult()), reader);
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCStartHelpTeamMemberResult()), reader);
        return message;
    }

    /// <summary>
    /// Writes the game-over summary as thirteen fields: eleven int32 or string scalars in fields 1
    /// to 11, the repeated team member list in field 12, and the sendReward flag in field 13. Each
    /// field is written only when it is set, in field-number order.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCTeamPushGameOver message, ProtoWriter writer)
    {
        if (((object) message).GetType() != typeof (global::MultiplayerMessage.GCTeamPushGameOver))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::MultiplayerMessage.GCTeamPushGameOver), ((object) message).GetType());
        int rank = message.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int gameMoney = message.gameMoney;
        if (gameMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gameMoney, writer);
        }
        int toolBoxId = message.toolBoxId;
        if (toolBoxId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(toolBoxId, writer);
        }
        int exp = message.exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp, writer);
        }
        string killerName = message.killerName;
        // Both null and the empty string count as unset, so an empty killerName is never sent and
        // a reader sees no field 5 at all.
        if (killerName != null && killerName != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(killerName, writer);
        }
        int killNum = message.killNum;
        if (killNum != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(killNum, writer);
        }
        int model = message.model;
        if (model != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(model, writer);
        }
        int playerNum = message.playerNum;
        if (playerNum != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerNum, writer);
        }
        int makeHurt = message.makeHurt;
        if (makeHurt != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(makeHurt, writer);
        }
        int survivalTime = message.survivalTime;
        if (survivalTime != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(survivalTime, writer);
        }
        int boxStatus = message.boxStatus;
        if (boxStatus != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(boxStatus, writer);
        }
        // Each team member is written as its own length-delimited field 12 entry, tag byte 98 from
        // (12 << 3) | 2, framed by a sub-item around the TeamMemberInfo overload of Write.
        List<global::InnerMessage.TeamMemberInfo> teamMember = message.teamMember;
        if (teamMember != null)
        {
            foreach (global::InnerMessage.TeamMemberInfo memberInfo in teamMember)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) memberInfo, writer);
                global::protoMsgSerializer.Write(memberInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool sendReward = message.sendReward;
        // Only true is written, as varint 1 under tag byte 104 from (13 << 3) | 0; false produces
        // no bytes.
        if (sendReward)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(sendReward, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads the thirteen game-over fields back into their members and stores every other field
    /// number as extension data; the list in field 12 follows the same run-reading pattern as the
    /// friend list above.
    /// </summary>
    private static global::MultiplayerMessage.GCTeamPushGameOver Read(global::MultiplayerMessage.GCTeamPushGameOver message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int rank = reader.ReadInt32();
                message.rank = rank;
            }
            else if (field == 2)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int gameMoney = reader.ReadInt32();
                message.gameMoney = gameMoney;
            }
            else if (field == 3)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int toolBoxId = reader.ReadInt32();
                message.toolBoxId = toolBoxId;
            }
            else if (field == 4)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int exp = reader.ReadInt32();
                message.exp = exp;
            }
            else if (field == 5)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                // ReadString's result is assigned only when it is not null, so in that case the
                // message keeps whatever killerName it already held.
                string str = reader.ReadString();
                if (str != null)
                    message.killerName = str;
            }
            else if (field == 6)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int killNum = reader.ReadInt32();
                message.killNum = killNum;
            }
            else if (field == 7)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int model = reader.ReadInt32();
                message.model = model;
            }
            else if (field == 8)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int playerNum = reader.ReadInt32();
                message.playerNum = playerNum;
            }
            else if (field == 9)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int makeHurt = reader.ReadInt32();
                message.makeHurt = makeHurt;
            }
            else if (field == 10)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int survivalTime = reader.ReadInt32();
                message.survivalTime = survivalTime;
            }
            else if (field == 11)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                int boxStatus = reader.ReadInt32();
                message.boxStatus = boxStatus;
            }
            else if (field == 12)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                // An existing teamMember list is reused and extended, so a non-adjacent second run
                // of field 12 adds to the members read earlier.
                List<global::InnerMessage.TeamMemberInfo> source = message.teamMember;
                if (source == null)
                    source = new List<global::InnerMessage.TeamMemberInfo>();
                int fieldNumber = reader.FieldNumber;
                // Adjacent field-12 entries are consumed in one do/while; each iteration opens a
                // sub-item, reads one TeamMemberInfo into a new object, closes the sub-item, and
                // adds the result.
                do
                {
                    List<global::InnerMessage.TeamMemberInfo> target = source;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::InnerMessage.TeamMemberInfo item = global::protoMsgSerializer.Read((global::InnerMessage.TeamMemberInfo) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 13)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                // Any field-13 value is decoded as a boolean; the writer only ever emits true, so
                // receiving false happens only from another encoder.
                bool flag = reader.ReadBoolean();
                message.sendReward = flag;
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCTeamPushGameOver()), reader);
        return message;
    }

    /// <summary>
    /// Writes a team member's health update as ten optional fields: two int64 IDs, a kill name
    /// string, an isCrit flag, and six int32 values. Each is skipped when it is at its default.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCUpdateTeamHp message, ProtoWriter writer)
    {
        if (((object) message).GetType() != typeof (global::MultiplayerMessage.GCUpdateTeamHp))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::MultiplayerMessage.GCUpdateTeamHp), ((object) message).GetType());
        long playerID = message.playerID;
        if (playerID != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(playerID, writer);
        }
        int nowHp = message.nowHp;
        if (nowHp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nowHp, writer);
        }
        long killId = message.killId;
        if (killId != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(killId, writer);
        }
        string killName = message.killName;
        if (killName != null && killName != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(killName, writer);
        }
        int weaponId = message.weaponId;
        if (weaponId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(weaponId, writer);
        }
        // A delta of 0 is skipped, but a negative delta such as -5 is still written; under the
        // standard int32 varint encoding a negative value takes ten bytes.
        int deltaHp = message.deltaHp;
        if (deltaHp != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deltaHp, writer);
        }
        // Only a true isCrit is written; false is the default and leaves field 7 out of the
        // stream.
        bool isCrit = message.isCrit;
        if (isCrit)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isCrit, writer);
        }
        int survivalState = message.survivalState;
        if (survivalState != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(survivalState, writer);
        }
        int nowGroundHp = message.nowGroundHp;
        if (nowGroundHp != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nowGroundHp, writer);
        }
        int deltaGroundHp = message.deltaGroundHp;
        if (deltaGroundHp != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deltaGroundHp, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads the ten health-update fields. playerID and killId are decoded as 64-bit values and the
    /// rest as 32-bit integers, a boolean and a string, matching the wire types the Write above
    /// uses.
    /// </summary>
    private static global::MultiplayerMessage.GCUpdateTeamHp Read(global::MultiplayerMessage.GCUpdateTeamHp message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                long playerID = reader.ReadInt64();
                message.playerID = playerID;
            }
            else if (field == 2)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                int nowHp = reader.ReadInt32();
                message.nowHp = nowHp;
            }
            else if (field == 3)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                long killId = reader.ReadInt64();
                message.killId = killId;
            }
            else if (field == 4)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                // A null string from the reader leaves killName unchanged rather than clearing it.
                string str = reader.ReadString();
                if (str != null)
                    message.killName = str;
            }
            else if (field == 5)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                int weaponId = reader.ReadInt32();
                message.weaponId = weaponId;
            }
            else if (field == 6)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                int deltaHp = reader.ReadInt32();
                message.deltaHp = deltaHp;
            }
            else if (field == 7)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                bool flag = reader.ReadBoolean();
                message.isCrit = flag;
            }
            else if (field == 8)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                int survivalState = reader.ReadInt32();
                message.survivalState = survivalState;
            }
            else if (field == 9)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                int nowGroundHp = reader.ReadInt32();
                message.nowGroundHp = nowGroundHp;
            }
            else if (field == 10)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                int deltaGroundHp = reader.ReadInt32();
                message.deltaGroundHp = deltaGroundHp;
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::MultiplayerMessage.GCUpdateTeamHp()), reader);
        return message;
    }

    /// <summary>
    /// Writes the single int32 member any as varint field 1 when it is nonzero, followed by the
    /// message's extension data.
    /// </summary>
    private static void Write(global::OperationMessage.ActivationCodeActiveMessage message, ProtoWriter writer)
    {
        if (((object) message).GetType() != typeof (global::OperationMessage.ActivationCodeActiveMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.ActivationCodeActiveMessage), ((object) message).GetType());
        int any = message.any;
        if (any != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(any, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads field 1 into any and keeps every other field as extension data; even with no fields at
    /// all, a new instance is created and returned.
    /// </summary>
    private static global::OperationMessage.ActivationCodeActiveMessage Read(global::OperationMessage.ActivationCodeActiveMessage message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::OperationMessage.ActivationCodeActiveMessage()), reader);
                int any = reader.ReadInt32();
                message.any = any;
            }
            else
            {
                if (message == null)
                    ProtoReader.NoteObject((object) (message = new global::OperationMessage.ActivationCodeActiveMessage()), reader);
                reader.AppendExtensionData((IExtensible) message);
            }
        }
        // This fallback guarantees a non-null result for an empty stream, matching every other
        // Read overload here.
        if (message == null)
            ProtoReader.NoteObject((object) (message = new global::OperationMessage.ActivationCodeActiveMessage()), reader);
        return message;
    }
}
