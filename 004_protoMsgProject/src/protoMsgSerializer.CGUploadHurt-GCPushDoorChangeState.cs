/*
 * Maps several battle messages to and from the protobuf wire format by hand, as one part of a
 * partial serializer built on protobuf-net's TypeModel. Every Read method loops over field headers
 * until the reader reports the end of the current message. It creates the target object lazily on
 * the first field, fills members by field number, keeps unknown fields as extension data, and
 * always returns a non-null instance. Every Write method refuses subclasses and emits only
 * non-default members in ascending field-number order. Nested messages are framed with
 * StartSubItem/EndSubItem, and the method finishes by replaying any stored extension data. Nested
 * and repeated members call the matching Read/Write overloads of the same class, chosen by
 * parameter type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class protoMsgSerializer : TypeModel
{
    /// <summary>
    /// Decodes a CGUploadHurt from the reader's current message or sub-item, filling the passed
    /// instance when one is given. When the caller passes null, an instance is created on the first
    /// field or at the end.
    /// </summary>
    private static BattleMessage.CGUploadHurt Read(BattleMessage.CGUploadHurt value, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the field number of the next tag and returns 0 when the current
        // message or sub-item has no more bytes, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is only created once a field actually arrives, so a
                    // caller-supplied instance is reused. Each case repeats the check because any
                    // field number may come first on the wire.
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        // NoteObject registers the fresh object with the reader before any field
                        // is filled, so the reader's object tracking sees the same instance the
                        // caller gets back.
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Varint fields are read straight into the member. A repeated field number
                    // simply overwrites, so with weaponId sent twice as 3 then 7, the member ends
                    // as 7.
                    value.weaponId = reader.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.type = reader.ReadInt32();
                    break;
                case 3:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The current targetPos is handed to the nested Read, so a second occurrence
                    // of field 3 merges into the existing position instead of replacing it.
                    InnerMessage.Vector3Info targetPos = value.targetPos;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read's loop stops at the end of the embedded message.
                    // EndSubItem must follow to restore the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    InnerMessage.Vector3Info readPos = Read(targetPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    InnerMessage.Vector3Info newPos = readPos;
                    // The member is assigned only when the nested read yields an object, which
                    // leaves an existing value untouched otherwise.
                    if (newPos != null)
                    {
                        value.targetPos = newPos;
                    }
                    break;
                }
                case 4:
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // targetId travels as a 64-bit varint, unlike the 32-bit reads in the other
                    // scalar cases.
                    value.targetId = reader.ReadInt64();
                    break;

                case 5:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Same merge pattern as targetPos: an existing hurtInfo is passed in and
                    // filled further by the nested HurtInfo Read.
                    BattleMessage.HurtInfo hurtInfo = value.hurtInfo;
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    BattleMessage.HurtInfo readHurtInfo = Read(hurtInfo, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    BattleMessage.HurtInfo newHurtInfo = readHurtInfo;
                    if (newHurtInfo != null)
                    {
                        value.hurtInfo = newHurtInfo;
                    }
                    break;
                }
                case 6:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.targetType = reader.ReadInt32();
                    break;
                }
                // Any field number not handled above is copied raw into the object's extension
                // data instead of being dropped, so a Write of the same object can emit it again.
                default:
                    if (value == null)
                    {
                        var created = new BattleMessage.CGUploadHurt();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message (zero bytes, or only a length prefix of 0) never enters a case, so an
        // instance is still created here and the caller never receives null.
        if (value == null)
        {
            var created = new BattleMessage.CGUploadHurt();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GCBroadAttack as a sequence of tagged fields. Scalars that equal 0 and references
    /// that are null produce no bytes at all, so an all-default message writes only its extension
    /// data.
    /// </summary>
    private static void Write(BattleMessage.GCBroadAttack value, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance is rejected with an exception
        // instead of being silently written as the base type.
        if (value.GetType() != typeof(BattleMessage.GCBroadAttack))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.GCBroadAttack), value.GetType());
        }
        long playerID = value.playerID;
        // The tag for field 1 with wire type Variant is (1 << 3) | 0 = 0x08. A playerID of 300 is
        // written as 08 AC 02, while 0 writes nothing.
        if (playerID != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(playerID, writer);
        }
        long targetId = value.targetId;
        if (targetId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(targetId, writer);
        }
        int type = value.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        // clientTime and serverTime (fields 4 and 5) follow the same zero-skip rule, so a real
        // time value of 0 cannot be told apart from an absent one after a round trip.
        long clientTime = value.clientTime;
        if (clientTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(clientTime, writer);
        }
        long serverTime = value.serverTime;
        if (serverTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(serverTime, writer);
        }
        InnerMessage.Vector3Info fromPos = value.fromPos;
        // Nested messages use WireType.String, meaning length-delimited. The tag for field 6 is (6
        // << 3) | 2 = 0x32.
        if (fromPos != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            // StartSubItem reserves the length prefix for fromPos, and EndSubItem fills it in once
            // the nested Write has finished. The two calls must be paired around exactly one
            // Write.
            SubItemToken token = ProtoWriter.StartSubItem(fromPos, writer);
            Write(fromPos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        InnerMessage.Vector3Info fromDir = value.fromDir;
        if (fromDir != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(fromDir, writer);
            Write(fromDir, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        int weaponId = value.weaponId;
        if (weaponId != 0)
        {
            // The tag for field 8 is (8 << 3) | 0 = 0x40. A negative int32 such as -1 still takes
            // the ten-byte varint form in protobuf.
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(weaponId, writer);
        }
        int attitude = value.attitude;
        if (attitude != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attitude, writer);
        }
        List<BattleMessage.BulletInfo> bulletInfo = value.bulletInfo;
        // A repeated message writes one tag and one length-delimited body per element. A null list
        // and an empty list both produce no bytes, so the reader cannot tell them apart.
        if (bulletInfo != null)
        {
            foreach (BattleMessage.BulletInfo bullet in bulletInfo)
            {
                // Each bullet gets its own header (field 10 gives tag 0x52), which matches the
                // reader's loop that keeps consuming consecutive headers with that number.
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(bullet, writer);
                Write(bullet, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        int targetType = value.targetType;
        if (targetType != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(targetType, writer);
        }
        List<InnerMessage.GrenadeInfo> grenadeInfo = value.grenadeInfo;
        if (grenadeInfo != null)
        {
            foreach (InnerMessage.GrenadeInfo grenade in grenadeInfo)
            {
                // The grenade list uses the same per-element framing as bullets, with field 12
                // giving tag (12 << 3) | 2 = 0x62.
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(grenade, writer);
                Write(grenade, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // Unknown fields captured by an earlier Read are emitted after all known fields, so they
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reverses the GCBroadAttack Write: scalars are read into members, position and direction
    /// merge into existing sub-objects, and repeated fields are read in runs.
    /// </summary>
    private static BattleMessage.GCBroadAttack Read(BattleMessage.GCBroadAttack value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // playerID, targetId, clientTime and serverTime are 64-bit reads. type,
                    // weaponId, attitude and targetType use 32-bit reads, mirroring the Write
                    // side.
                    value.playerID = reader.ReadInt64();
                    break;
                case 2:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.targetId = reader.ReadInt64();
                    break;
                case 3:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.type = reader.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.clientTime = reader.ReadInt64();
                    break;
                case 5:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.serverTime = reader.ReadInt64();
                    break;
                case 6:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The existing fromPos is passed down so repeated occurrences of field 6
                    // merge. fromDir in case 7 behaves the same way.
                    InnerMessage.Vector3Info fromPos = value.fromPos;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    InnerMessage.Vector3Info readPos = Read(fromPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    InnerMessage.Vector3Info newPos = readPos;
                    if (newPos != null)
                    {
                        value.fromPos = newPos;
                    }
                    break;
                }
                case 7:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    InnerMessage.Vector3Info fromDir = value.fromDir;
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    InnerMessage.Vector3Info readDir = Read(fromDir, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    InnerMessage.Vector3Info newDir = readDir;
                    if (newDir != null)
                    {
                        value.fromDir = newDir;
                    }
                    break;
                }
                case 8:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.weaponId = reader.ReadInt32();
                    break;
                case 9:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.attitude = reader.ReadInt32();
                    break;
                case 10:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // An existing list is reused so elements are added after whatever it already
                    // holds. A null member is met with a fresh local list instead.
                    List<BattleMessage.BulletInfo> bulletInfo = value.bulletInfo;
                    if (bulletInfo == null)
                    {
                        bulletInfo = new List<BattleMessage.BulletInfo>();
                    }
                    // The current field number is captured before the loop, because
                    // TryReadFieldHeader needs it to recognise the next element of the same run.
                    int fieldNumber = reader.FieldNumber;
                    // A do-while is used because the header for the first element has already been
                    // consumed by the outer ReadFieldHeader. Each later element is read only while
                    // TryReadFieldHeader finds the same field number next.
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        // Null is passed, cast to select the BulletInfo overload, so every element
                        // is a new instance rather than a merge into a previous one.
                        BattleMessage.BulletInfo bullet = Read((BattleMessage.BulletInfo) null, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        // Elements are appended in wire order. A run interrupted by another field
                        // resumes as a new run when the outer switch meets field 10 again.
                        bulletInfo.Add(bullet);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 11:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.targetType = reader.ReadInt32();
                    break;
                case 12:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    List<InnerMessage.GrenadeInfo> grenadeInfo = value.grenadeInfo;
                    if (grenadeInfo == null)
                    {
                        grenadeInfo = new List<InnerMessage.GrenadeInfo>();
                    }
                    // The grenade run follows the bullet logic with its own captured field number
                    // (12).
                    int grenadeFieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        // As with bullets, each grenade is decoded into a new object through the
                        // null-typed call.
                        InnerMessage.GrenadeInfo grenade = Read((InnerMessage.GrenadeInfo) null, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        grenadeInfo.Add(grenade);
                    }
                    while (reader.TryReadFieldHeader(grenadeFieldNumber));
                    break;
                }
                default:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCBroadAttack();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var created = new BattleMessage.GCBroadAttack();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GCMatchResult as up to eight scalar fields. Members holding 0 or an empty host are
    /// left out of the stream.
    /// </summary>
    private static void Write(BattleMessage.GCMatchResult value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BattleMessage.GCMatchResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.GCMatchResult), value.GetType());
        }
        int result = value.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        string host = value.host;
        if (host != null)
        {
            // Strings are skipped when null and also when empty, so "" and null both produce no
            // field 2 bytes.
            if (host != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // WriteString emits the UTF-8 byte length followed by the bytes. For example, a
                // host of "abc" becomes 12 03 61 62 63.
                ProtoWriter.WriteString(host, writer);
            }
        }
        int port = value.port;
        if (port != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(port, writer);
        }
        // battleId and teamId (fields 4 and 8) are 64-bit varints, and the remaining numeric
        // members are 32-bit.
        long battleId = value.battleId;
        if (battleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(battleId, writer);
        }
        int battleSceneId = value.battleSceneId;
        if (battleSceneId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(battleSceneId, writer);
        }
        int type = value.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int teamType = value.teamType;
        if (teamType != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(teamType, writer);
        }
        long teamId = value.teamId;
        if (teamId != 0L)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt64(teamId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a GCMatchResult field by field. Since empty strings are never written, a host absent
    /// from the wire leaves the member as it was.
    /// </summary>
    private static BattleMessage.GCMatchResult Read(BattleMessage.GCMatchResult value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                {
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The decoded string is assigned only when ReadString returns a value, so the
                    // member is never overwritten with null here.
                    string host = reader.ReadString();
                    if (host != null)
                    {
                        value.host = host;
                    }
                    break;
                }
                case 3:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.port = reader.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.battleId = reader.ReadInt64();
                    break;
                case 5:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.battleSceneId = reader.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.type = reader.ReadInt32();
                    break;
                case 7:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.teamType = reader.ReadInt32();
                    break;
                case 8:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // teamId is field 8, the highest number known to this message. Anything above
                    // it falls to the default case.
                    value.teamId = reader.ReadInt64();
                    break;

                default:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCMatchResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var created = new BattleMessage.GCMatchResult();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GCPushAirdropInfo, whose only known member is the repeated airBox list on field 1.
    /// </summary>
    private static void Write(BattleMessage.GCPushAirdropInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BattleMessage.GCPushAirdropInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.GCPushAirdropInfo), value.GetType());
        }
        List<InnerMessage.AirBoxInfo> airBox = value.airBox;
        if (airBox != null)
        {
            foreach (InnerMessage.AirBoxInfo box in airBox)
            {
                // Every box is written with its own field 1 header and a length-delimited body,
                // for a tag of (1 << 3) | 2 = 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(box, writer);
                Write(box, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a GCPushAirdropInfo. With one known field, an if/else replaces the switch: field 1
    /// starts a run of boxes, and any other number goes to extension data.
    /// </summary>
    private static BattleMessage.GCPushAirdropInfo Read(BattleMessage.GCPushAirdropInfo value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                // Unknown fields still force the object into existence, so extension data always
                // has an instance to attach to.
                if (value == null)
                {
                    var created = new BattleMessage.GCPushAirdropInfo();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    var created = new BattleMessage.GCPushAirdropInfo();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // An existing airBox list is reused and appended to. When the member is null, a
                // new local list is created to collect the run.
                List<InnerMessage.AirBoxInfo> airBox = value.airBox;
                if (airBox == null)
                {
                    airBox = new List<InnerMessage.AirBoxInfo>();
                }
                // Field number 1 is captured so the do-while keeps reading boxes only while the
                // next tag repeats field 1.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // A null start forces a fresh AirBoxInfo for every entry, and the typed cast
                    // picks that overload among the Read methods.
                    InnerMessage.AirBoxInfo box = Read((InnerMessage.AirBoxInfo) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    airBox.Add(box);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // A message with no fields at all still yields an empty instance here.
        if (value == null)
        {
            var created = new BattleMessage.GCPushAirdropInfo();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Same layout as GCPushAirdropInfo, but the repeated field 1 holds AirBoxMsg entries, each
    /// framed as its own sub-item.
    /// </summary>
    private static void Write(BattleMessage.GCPushAirdropMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BattleMessage.GCPushAirdropMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.GCPushAirdropMsg), value.GetType());
        }
        List<InnerMessage.AirBoxMsg> airBox = value.airBox;
        if (airBox != null)
        {
            foreach (InnerMessage.AirBoxMsg box in airBox)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(box, writer);
                Write(box, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the GCPushAirdropMsg Write: field 1 entries are collected in runs, and everything
    /// else is kept as extension data.
    /// </summary>
    private static BattleMessage.GCPushAirdropMsg Read(BattleMessage.GCPushAirdropMsg value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    var created = new BattleMessage.GCPushAirdropMsg();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    var created = new BattleMessage.GCPushAirdropMsg();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // The list handling matches the AirBoxInfo reader: an existing list is reused,
                // otherwise a local one is created.
                List<InnerMessage.AirBoxMsg> airBox = value.airBox;
                if (airBox == null)
                {
                    airBox = new List<InnerMessage.AirBoxMsg>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Every AirBoxMsg entry is decoded into a new object inside its own
                    // length-limited sub-item.
                    InnerMessage.AirBoxMsg box = Read((InnerMessage.AirBoxMsg) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    airBox.Add(box);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        if (value == null)
        {
            var created = new BattleMessage.GCPushAirdropMsg();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GCPushChooseFloorResult as two optional varints. result is field 1 and floor is
    /// field 2.
    /// </summary>
    private static void Write(BattleMessage.GCPushChooseFloorResult value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BattleMessage.GCPushChooseFloorResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.GCPushChooseFloorResult), value.GetType());
        }
        int result = value.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        // A floor of 0 is skipped like every other zero scalar, so floor 0 is sent as no bytes at
        // all.
        int floor = value.floor;
        if (floor != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(floor, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a GCPushChooseFloorResult. Fields 1 and 2 set result and floor, and other numbers go
    /// to extension data.
    /// </summary>
    private static BattleMessage.GCPushChooseFloorResult Read(BattleMessage.GCPushChooseFloorResult value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushChooseFloorResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushChooseFloorResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.floor = reader.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushChooseFloorResult();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // If neither field was present, a fresh instance is created and returned, so floor and
        // result then hold whatever a new object starts with.
        if (value == null)
        {
            var created = new BattleMessage.GCPushChooseFloorResult();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GCPushDoorChangeState as three optional 32-bit varints: doorId, curState and
    /// toState.
    /// </summary>
    private static void Write(BattleMessage.GCPushDoorChangeState value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BattleMessage.GCPushDoorChangeState))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.GCPushDoorChangeState), value.GetType());
        }
        // As a traced case, doorId 5, curState 2 and toState 0 encode as 08 05 10 02. The zero
        // toState adds no bytes.
        int doorId = value.doorId;
        if (doorId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(doorId, writer);
        }
        int curState = value.curState;
        if (curState != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curState, writer);
        }
        // toState uses tag (3 << 3) | 0 = 0x18, so a toState of 1 would append 18 01.
        int toState = value.toState;
        if (toState != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(toState, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a GCPushDoorChangeState by field number. Fields 1 to 3 map to doorId, curState and
    /// toState, and anything else is retained as extension data.
    /// </summary>
    private static BattleMessage.GCPushDoorChangeState Read(BattleMessage.GCPushDoorChangeState value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushDoorChangeState();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.doorId = reader.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushDoorChangeState();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // curState and toState are read independently. Nothing here checks that they
                    // differ or fall in any range.
                    value.curState = reader.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushDoorChangeState();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.toState = reader.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        var created = new BattleMessage.GCPushDoorChangeState();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A zero-length message still returns a new GCPushDoorChangeState, which keeps the
        // non-null return rule shared by every Read method in the class.
        if (value == null)
        {
            var created = new BattleMessage.GCPushDoorChangeState();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
}
