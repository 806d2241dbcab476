/*
 * Converts eleven multiplayer push and result messages to and from the protobuf wire format, with
 * one static Write and one static Read overload per message type. Each Write first checks the
 * exact runtime type. It then emits only the fields that hold non-default values, in ascending
 * field-number order. Friend and player records are nested as length-prefixed sub-messages through
 * further Write overloads, and any unknown fields kept from an earlier read are written again
 * last. Each Read loops over field headers until the reader reports none left, and creates the
 * target object only when it first needs it. It never returns null. Nested reads are bracketed by
 * StartSubItem and EndSubItem, so the inner loop stops at the sub-message boundary.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{

    /// <summary>
    /// Writes playerId as field 1 and type as field 2, both as varints. If both are zero and no
    /// unknown fields were kept, nothing at all is written for the message body.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushMultiBattleReady obj, ProtoWriter dest)
    {
        // The comparison uses != on the exact Type rather than an "is" test, so an instance of any
        // subclass throws here before a single byte is written.
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushMultiBattleReady)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushMultiBattleReady), obj.GetType());
        { // playerId
            long val = obj.playerId;
            // Zero is skipped, so a playerId of 0 never reaches the wire and the reader leaves
            // that field at the new instance's default. Example: playerId 150 writes header byte
            // 0x08 (field 1, varint) followed by 0x96 0x01.
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // A negative value is sign-extended to 64 bits and takes ten varint bytes, because
                // this is a plain varint rather than zigzag encoding.
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        { // type
            int val = obj.type;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        // Writes back fields this type does not declare, which Read stored on the object through
        // source.AppendExtensionData. A message that is read and then written again therefore
        // keeps them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj when a caller passes one to merge into; otherwise it builds a new instance. If the
    /// same scalar field appears twice in the input, the later value overwrites the earlier one.
    /// </summary>
    private static global::MultiplayerMessage.GCPushMultiBattleReady Read(global::MultiplayerMessage.GCPushMultiBattleReady obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
        // sub-item, and that ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is built on the first field seen. NoteObject then registers it
                    // with the reader for reference tracking before any field is assigned. Every
                    // case repeats this guard because any field number may arrive first.
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushMultiBattleReady(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.playerId = (long)source.ReadInt64();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushMultiBattleReady(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.type = (int)source.ReadInt32();
                    continue;
                // An unrecognised field number is not discarded: its raw bytes are copied into
                // obj's extension storage so Write can emit them again. The break leaves only the
                // switch, and the while loop goes on to the next header.
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushMultiBattleReady(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // With an empty input and no obj passed in, an instance holding its constructor defaults
        // is still created. Callers never receive null.
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushMultiBattleReady(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes friendInfo as the length-delimited field 1 and msg as the string field 2.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushPlayerMessage obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushPlayerMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushPlayerMessage), obj.GetType());
        { // friendInfo
            var val = obj.friendInfo;
            if (val != null)
            {
                // WireType.String means length-delimited here. StartSubItem and EndSubItem frame
                // the nested bytes with their length prefix. The token returned by the first call
                // must be handed to the second, so the two calls must stay paired around the
                // nested Write.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val, dest);
                // Overload resolution picks the Write matching friendInfo's declared type, so this
                // recursion serialises the nested record, not this message.
                Write(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        { // msg
            string val = obj.msg;
            if (val != null)
            {
                // Both null and the empty string are omitted, so a reader cannot tell an empty msg
                // from an absent one. Example: msg "hi" writes header 0x12 (field 2,
                // length-delimited), then length 0x02, then the two UTF-8 bytes.
                if(val!="")
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString((string)val, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::MultiplayerMessage.GCPushPlayerMessage Read(global::MultiplayerMessage.GCPushPlayerMessage obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushPlayerMessage(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // The current friendInfo is passed as the target, so a repeated field 1 merges
                    // into the existing object instead of replacing it. StartSubItem limits the
                    // inner Read to this sub-message's length, and EndSubItem returns the reader
                    // to the enclosing message.
                    var tmp_obj = obj.friendInfo;
                    var tok_tmp_obj = ProtoReader.StartSubItem(source);
                    var result_tmp_obj = Read(tmp_obj, source);
                    ProtoReader.EndSubItem(tok_tmp_obj, source);
                    var val_tmp_obj = result_tmp_obj;
                    // Only a non-null result is stored, so field 1 never clears a friendInfo that
                    // is already set.
                    if (val_tmp_obj != null)
                    {
                        obj.friendInfo = val_tmp_obj;
                    }
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushPlayerMessage(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // A null from ReadString is ignored. An empty string that does come off the
                    // wire is stored as it is.
                    var tmp_obj1 = source.ReadString();
                    if (tmp_obj1 != null)
                    {
                        obj.msg = tmp_obj1;
                    }
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushPlayerMessage(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushPlayerMessage(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Only field 1, friendInfo, is written. A null friendInfo yields a body holding nothing but
    /// any kept unknown fields.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushPlayerOnlineStateChange obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushPlayerOnlineStateChange)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushPlayerOnlineStateChange), obj.GetType());
        { // friendInfo
            var val = obj.friendInfo;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::MultiplayerMessage.GCPushPlayerOnlineStateChange Read(global::MultiplayerMessage.GCPushPlayerOnlineStateChange obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushPlayerOnlineStateChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // Merges into the existing friendInfo in the same way as the message read
                    // above. A second field 1 in the same input updates that object rather than
                    // replacing it.
                    var tmp_obj = obj.friendInfo;
                    var tok_tmp_obj = ProtoReader.StartSubItem(source);
                    var result_tmp_obj = Read(tmp_obj, source);
                    ProtoReader.EndSubItem(tok_tmp_obj, source);
                    var val_tmp_obj = result_tmp_obj;
                    if (val_tmp_obj != null)
                    {
                        obj.friendInfo = val_tmp_obj;
                    }
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushPlayerOnlineStateChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushPlayerOnlineStateChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Each list entry gets its own field-1 header (unpacked), so three friends produce three
    /// consecutive header-length-body records. A null list and an empty list both write nothing for
    /// this field.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushRecommendFriends obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushRecommendFriends)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushRecommendFriends), obj.GetType());
        { // friendsInfo
            var val = obj.friendsInfo;
            if(val != null)
            {
                var arr_ = val;
                foreach (var item in arr_)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::MultiplayerMessage.GCPushRecommendFriends Read(global::MultiplayerMessage.GCPushRecommendFriends obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushRecommendFriends(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // The list already on obj is reused when present, so entries arriving in
                    // separate runs are appended after the earlier ones.
                    var tmp_obj = obj.friendsInfo;
                    if (tmp_obj == null) tmp_obj = new System.Collections.Generic.List<InnerMessage.FriendInfo>();


                    // The field number is captured before the loop. TryReadFieldHeader consumes
                    // the next header only when it matches that number, so a run of consecutive
                    // field-1 entries is read in one pass, and a different header is left for the
                    // outer while loop. Example: three friend records in a row go round the
                    // do-loop three times within one outer iteration.
                    var field_check_fieldNumber_tmp_obj = source.FieldNumber;
                    do
                    {
                        var tmp_obj1 = tmp_obj;
                        var tok_tmp_obj = ProtoReader.StartSubItem(source);
                        // Each element is read with null as its target rather than an earlier
                        // element. Entries therefore do not merge into one another, and they are
                        // added in wire order.
                        var result_tmp_obj = Read((global::InnerMessage.FriendInfo) null, source);
                        ProtoReader.EndSubItem(tok_tmp_obj, source);
                        tmp_obj1.Add(result_tmp_obj);
                    } while (source.TryReadFieldHeader(field_check_fieldNumber_tmp_obj));

                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushRecommendFriends(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushRecommendFriends(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes playerId as varint field 1 and playerName as string field 2. Each is skipped at its
    /// default: zero, null or the empty string.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushRemoveFromTeam obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushRemoveFromTeam)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushRemoveFromTeam), obj.GetType());
        { // playerId
            long val = obj.playerId;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        { // playerName
            string val = obj.playerName;
            if (val != null)
            {
                if(val!="")
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString((string)val, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::MultiplayerMessage.GCPushRemoveFromTeam Read(global::MultiplayerMessage.GCPushRemoveFromTeam obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushRemoveFromTeam(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // A repeated field 1 overwrites the earlier playerId, so the last value on the
                    // wire wins.
                    obj.playerId = (long)source.ReadInt64();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushRemoveFromTeam(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // Same rule as msg above: a null string is ignored and an empty one is stored.
                    var tmp_obj = source.ReadString();
                    if (tmp_obj != null)
                    {
                        obj.playerName = tmp_obj;
                    }
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushRemoveFromTeam(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushRemoveFromTeam(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes four fields, numbered 1 to 4, each only when it is non-default. Example: result 0,
    /// type 3, playerId 7 and playerName "" produce just 0x10 0x03 0x18 0x07, four bytes in all.
    /// The reader then sees result and playerName at the new instance's defaults.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushStartMatchResult obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushStartMatchResult)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushStartMatchResult), obj.GetType());
        { // result
            int val = obj.result;
            // A result of 0 is never written, so on the wire it looks the same as a message that
            // carries no result.
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        { // type
            int val = obj.type;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        { // playerId
            long val = obj.playerId;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        { // playerName
            string val = obj.playerName;
            if (val != null)
            {
                if(val!="")
                {
                    // Field 4 with the length-delimited wire type gives the header byte 0x22,
                    // which is followed by the byte length and then the UTF-8 text.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString((string)val, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields are matched by number in any order. Write emits them in ascending order, but this
    /// loop does not depend on that order.
    /// </summary>
    private static global::MultiplayerMessage.GCPushStartMatchResult Read(global::MultiplayerMessage.GCPushStartMatchResult obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushStartMatchResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.result = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushStartMatchResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.type = (int)source.ReadInt32();
                    continue;
                case 3:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushStartMatchResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.playerId = (long)source.ReadInt64();
                    continue;
                case 4:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushStartMatchResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // A null from ReadString leaves playerName untouched; any other value,
                    // including an empty string, replaces it.
                    var tmp_obj = source.ReadString();
                    if (tmp_obj != null)
                    {
                        obj.playerName = tmp_obj;
                    }
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushStartMatchResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushStartMatchResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes the same field layout as the remove-from-team push: playerId as varint field 1 and
    /// playerName as string field 2, each skipped at its default.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushTeamDisband obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushTeamDisband)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushTeamDisband), obj.GetType());
        { // playerId
            long val = obj.playerId;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        { // playerName
            string val = obj.playerName;
            if (val != null)
            {
                if(val!="")
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString((string)val, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads playerId and playerName by field number. Anything else is kept as extension data so it
    /// can be written out again later.
    /// </summary>
    private static global::MultiplayerMessage.GCPushTeamDisband Read(global::MultiplayerMessage.GCPushTeamDisband obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushTeamDisband(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.playerId = (long)source.ReadInt64();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushTeamDisband(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    var tmp_obj = source.ReadString();
                    if (tmp_obj != null)
                    {
                        obj.playerName = tmp_obj;
                    }
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushTeamDisband(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushTeamDisband(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes teamId as varint field 1, then each entry of players as its own length-delimited
    /// field 2, with header byte 0x12.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushTeamMember obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushTeamMember)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushTeamMember), obj.GetType());
        { // teamId
            long val = obj.teamId;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        { // players
            // A null or empty players list writes nothing for field 2. A reader then sees the
            // instance's default, not an empty list that was written.
            var val = obj.players;
            if(val != null)
            {
                var arr_ = val;
                foreach (var item in arr_)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    // Each player is written inside its own StartSubItem/EndSubItem pair, so every
                    // record carries its own length prefix.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::MultiplayerMessage.GCPushTeamMember Read(global::MultiplayerMessage.GCPushTeamMember obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushTeamMember(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.teamId = (long)source.ReadInt64();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushTeamMember(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    // The existing players list is reused when set. The do-loop below then drains
                    // every consecutive field-2 record before it returns to the outer header loop.
                    var tmp_obj = obj.players;
                    if (tmp_obj == null) tmp_obj = new System.Collections.Generic.List<InnerMessage.PlayerInfo>();


                    // The number captured here is 2. A following field-1 header stops the do-loop
                    // and is handled as teamId by the outer switch.
                    var field_check_fieldNumber_tmp_obj = source.FieldNumber;
                    do
                    {
                        var tmp_obj1 = tmp_obj;
                        var tok_tmp_obj = ProtoReader.StartSubItem(source);
                        var result_tmp_obj = Read((global::InnerMessage.PlayerInfo) null, source);
                        ProtoReader.EndSubItem(tok_tmp_obj, source);
                        tmp_obj1.Add(result_tmp_obj);
                    } while (source.TryReadFieldHeader(field_check_fieldNumber_tmp_obj));

                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushTeamMember(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushTeamMember(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes teamID as varint field 1 and type as varint field 2, omitting each when it is zero.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushTeamTypeChange obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCPushTeamTypeChange)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushTeamTypeChange), obj.GetType());
        { // teamID
            long val = obj.teamID;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        { // type
            int val = obj.type;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // A negative type is sign-extended and takes ten bytes, because WriteInt32 on a
                // varint does not zigzag-encode.
                ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads teamID and type. Both are scalars, so the last occurrence of each field number in the
    /// input wins.
    /// </summary>
    private static global::MultiplayerMessage.GCPushTeamTypeChange Read(global::MultiplayerMessage.GCPushTeamTypeChange obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushTeamTypeChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.teamID = (long)source.ReadInt64();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCPushTeamTypeChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.type = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCPushTeamTypeChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCPushTeamTypeChange(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Writes result as varint field 1 and playerId as varint field 2, each only when it is
    /// non-zero.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCQuitTeamResult obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCQuitTeamResult)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCQuitTeamResult), obj.GetType());
        { // result
            int val = obj.result;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        { // playerId
            long val = obj.playerId;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Builds the instance on the first field and returns an all-default instance for an empty
    /// input.
    /// </summary>
    private static global::MultiplayerMessage.GCQuitTeamResult Read(global::MultiplayerMessage.GCQuitTeamResult obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCQuitTeamResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.result = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCQuitTeamResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.playerId = (long)source.ReadInt64();
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCQuitTeamResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { var __z = new global::MultiplayerMessage.GCQuitTeamResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
    /// <summary>
    /// Has the same layout as the quit-team result: result as field 1, playerId as field 2, both
    /// skipped at zero.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCRemoveTeamMemberResult obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::MultiplayerMessage.GCRemoveTeamMemberResult)) TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCRemoveTeamMemberResult), obj.GetType());
        { // result
            int val = obj.result;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        { // playerId
            long val = obj.playerId;
            if (val != default(long))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads result and playerId. An unknown field is kept as extension data, and an empty input
    /// yields an all-default instance rather than null.
    /// </summary>
    private static global::MultiplayerMessage.GCRemoveTeamMemberResult Read(global::MultiplayerMessage.GCRemoveTeamMemberResult obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCRemoveTeamMemberResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.result = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj==null) { var __z = new global::MultiplayerMessage.GCRemoveTeamMemberResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    obj.playerId = (long)source.ReadInt64();
                    continue;
                default:
                    if (obj== null) { var __z = new global::MultiplayerMessage.GCRemoveTeamMemberResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached only when no field at all was read and no target was supplied.
        if (obj == null) { var __z = new global::MultiplayerMessage.GCRemoveTeamMemberResult(); ProtoReader.NoteObject(__z, source); obj = __z; }
        return obj;
    }
}
