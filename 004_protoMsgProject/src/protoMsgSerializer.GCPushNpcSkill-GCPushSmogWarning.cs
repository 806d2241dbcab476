/*
 * Converts a set of server-push player messages to and from the protobuf wire format with
 * protobuf-net, as one part of the partial protoMsgSerializer TypeModel. Each Write overload
 * rejects subclasses, emits fields in ascending field-number order and ends by appending the
 * object's stored extension data. Each Read overload loops over field headers until the reader
 * reports the end of the message, creates its target only when needed and registers it with
 * NoteObject, and sends unrecognised field numbers into extension data. Nested PlayerInfo,
 * RankInfo and SmogInfo messages go to the matching Write or Read overloads of this class, framed
 * by StartSubItem/EndSubItem pairs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{
    /// <summary>
    /// Decodes a GCPushNpcSkill by merging wire fields into obj, or into a new instance when obj is
    /// null. Fields 1 to 8 map to npcId, skillId, floorId, the three stand position floats,
    /// faceDirection and serverTime; a field that appears twice overwrites, so the last value on
    /// the wire wins. Fields missing from the payload leave the current value of obj untouched.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcSkill Read(global::PlayerMessage.GCPushNpcSkill obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or current
        // sub-item, so this loop reads one field per pass until the payload is used up.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // Every branch repeats this lazy creation because the first field on the wire can
                // have any number, and the instance must exist before its member is assigned.
                if (obj == null)
                {
                    // NoteObject registers the new instance with the reader as soon as it is
                    // created, before any of its fields are filled.
                    global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // npcId is read as a 64-bit integer, while skillId and floorId below are 32-bit;
                // the reads have to match the integer widths the sender wrote.
                obj.npcId = reader.ReadInt64();
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    obj.skillId = reader.ReadInt32();
                }
                else
                {
                    if (num == 3)
                    {
                        if (obj == null)
                        {
                            global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj.floorId = reader.ReadInt32();
                    }
                    else
                    {
                        if (num == 4)
                        {
                            if (obj == null)
                            {
                                global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            // The stand position and facing fields are read as single-precision
                            // floats, unlike the integer fields around them.
                            obj.standPosX = reader.ReadSingle();
                        }
                        else
                        {
                            if (num == 5)
                            {
                                if (obj == null)
                                {
                                    global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                }
                                obj.standPosY = reader.ReadSingle();
                            }
                            else
                            {
                                if (num == 6)
                                {
                                    if (obj == null)
                                    {
                                        global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    }
                                    obj.standPosZ = reader.ReadSingle();
                                }
                                else
                                {
                                    if (num == 7)
                                    {
                                        if (obj == null)
                                        {
                                            global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        }
                                        obj.faceDirection = reader.ReadSingle();
                                    }
                                    else
                                    {
                                        // The test is inverted: any number other than 1 to 8 takes
                                        // this first branch as an unknown field, and only field 8
                                        // reaches the else branch that sets serverTime. For
                                        // example, a header for field 9 ends up here.
                                        if (num != 8)
                                        {
                                            if (obj == null)
                                            {
                                                global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            }
                                            // Copies the unknown field into the object's extension
                                            // storage, which ProtoWriter.AppendExtensionData emits
                                            // again on write, so fields this code does not know
                                            // survive a read-then-write round trip.
                                            reader.AppendExtensionData(obj);
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            }
                                            obj.serverTime = reader.ReadInt64();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Covers a payload with no fields at all, where the loop never ran: the caller still gets
        // a registered, default instance rather than null.
        if (obj == null)
        {
            global::PlayerMessage.GCPushNpcSkill created = (obj = new global::PlayerMessage.GCPushNpcSkill());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushNpcStopSkill as npcId (1), floorId (2), skillId (3) and serverTime (4).
    /// Field numbers here differ from GCPushNpcSkill, where skillId is 2 and floorId is 3, so the
    /// two layouts cannot be swapped.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcStopSkill obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype throw instead of being written without its extra members. Because
        // GetType is called, obj must not be null.
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushNpcStopSkill)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcStopSkill), obj.GetType());
        }
        long npcId = obj.npcId;
        // npcId is written even when it is 0, so a zero npcId still costs a header and one byte.
        // floorId and serverTime below are left out when zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(npcId, writer);
        int floorId = obj.floorId;
        // A zero floorId writes nothing. The reader then leaves floorId at whatever the target
        // held, which for a newly created target is its default.
        if (floorId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(floorId, writer);
        }
        int skillId = obj.skillId;
        // skillId is written unconditionally, like npcId, so the reader always receives fields 1
        // and 3 for this message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        // Stored unknown fields go last, after every known field, so the output keeps ascending
        // known field numbers followed by any leftover data.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushNpcStopSkill into obj or a new instance, using the same numbering as its
    /// Write: 1 npcId, 2 floorId, 3 skillId, 4 serverTime.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcStopSkill Read(global::PlayerMessage.GCPushNpcStopSkill obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushNpcStopSkill created = (obj = new global::PlayerMessage.GCPushNpcStopSkill());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj.npcId = reader.ReadInt64();
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushNpcStopSkill created = (obj = new global::PlayerMessage.GCPushNpcStopSkill());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    obj.floorId = reader.ReadInt32();
                }
                else
                {
                    if (num == 3)
                    {
                        if (obj == null)
                        {
                            global::PlayerMessage.GCPushNpcStopSkill created = (obj = new global::PlayerMessage.GCPushNpcStopSkill());
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj.skillId = reader.ReadInt32();
                    }
                    else
                    {
                        // Inverted check again: numbers other than 1 to 4 become extension data,
                        // and field 4 falls through to the else branch that sets serverTime.
                        if (num != 4)
                        {
                            if (obj == null)
                            {
                                global::PlayerMessage.GCPushNpcStopSkill created = (obj = new global::PlayerMessage.GCPushNpcStopSkill());
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::PlayerMessage.GCPushNpcStopSkill created = (obj = new global::PlayerMessage.GCPushNpcStopSkill());
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            obj.serverTime = reader.ReadInt64();
                        }
                    }
                }
            }
        }
        // An empty payload still yields a new, registered instance.
        if (obj == null)
        {
            global::PlayerMessage.GCPushNpcStopSkill created = (obj = new global::PlayerMessage.GCPushNpcStopSkill());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushNpcTarget. Its layout matches GCPushNpcStopSkill except that field 3 carries
    /// the 64-bit targetId instead of a 32-bit skillId.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcTarget obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushNpcTarget)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcTarget), obj.GetType());
        }
        long npcId = obj.npcId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(npcId, writer);
        int floorId = obj.floorId;
        if (floorId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(floorId, writer);
        }
        // targetId is written even when it is 0; only floorId and serverTime are left out when
        // zero.
        long targetId = obj.targetId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(targetId, writer);
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushNpcTarget into obj or a new instance. Fields 1 to 4 set npcId, floorId,
    /// targetId and serverTime; any other number is kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcTarget Read(global::PlayerMessage.GCPushNpcTarget obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushNpcTarget created = (obj = new global::PlayerMessage.GCPushNpcTarget());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj.npcId = reader.ReadInt64();
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushNpcTarget created = (obj = new global::PlayerMessage.GCPushNpcTarget());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    obj.floorId = reader.ReadInt32();
                }
                else
                {
                    if (num == 3)
                    {
                        if (obj == null)
                        {
                            global::PlayerMessage.GCPushNpcTarget created = (obj = new global::PlayerMessage.GCPushNpcTarget());
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        // Read as Int64 to match the WriteInt64 used for field 3 in the Write
                        // overload above.
                        obj.targetId = reader.ReadInt64();
                    }
                    else
                    {
                        if (num != 4)
                        {
                            if (obj == null)
                            {
                                global::PlayerMessage.GCPushNpcTarget created = (obj = new global::PlayerMessage.GCPushNpcTarget());
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::PlayerMessage.GCPushNpcTarget created = (obj = new global::PlayerMessage.GCPushNpcTarget());
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            obj.serverTime = reader.ReadInt64();
                        }
                    }
                }
            }
        }
        // With no fields on the wire the loop is skipped, and this creates the instance that gets
        // returned.
        if (obj == null)
        {
            global::PlayerMessage.GCPushNpcTarget created = (obj = new global::PlayerMessage.GCPushNpcTarget());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushPickAction, which has one known field. With playerID equal to 0 and no
    /// stored extension data, the message body is empty.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushPickAction obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushPickAction)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushPickAction), obj.GetType());
        }
        long playerID = obj.playerID;
        // A zero playerID is omitted. On read the field then keeps its existing value.
        if (playerID != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(playerID, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushPickAction. Field 1 sets playerID and every other field number is kept as
    /// extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushPickAction Read(global::PlayerMessage.GCPushPickAction obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushPickAction created = (obj = new global::PlayerMessage.GCPushPickAction());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj.playerID = reader.ReadInt64();
            }
            else
            {
                // Any field number except 1 lands here, so this branch handles all unknown content
                // of the message.
                if (obj == null)
                {
                    global::PlayerMessage.GCPushPickAction created = (obj = new global::PlayerMessage.GCPushPickAction());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // An empty payload, such as the one produced when playerID is 0, still returns a new
        // instance.
        if (obj == null)
        {
            global::PlayerMessage.GCPushPickAction created = (obj = new global::PlayerMessage.GCPushPickAction());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushPlayerInfo: an optional nested PlayerInfo as field 1 and serverTime as field
    /// 2.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushPlayerInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushPlayerInfo)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushPlayerInfo), obj.GetType());
        }
        global::InnerMessage.PlayerInfo playerInfo = obj.playerInfo;
        // A null playerInfo writes nothing for field 1, so the reader will not replace the
        // playerInfo its target already holds.
        if (playerInfo != null)
        {
            // WireType.String marks a length-delimited field. Nested messages use it so that the
            // reader knows how many bytes belong to the sub-message.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed region for the nested message and returns a
            // token. The PlayerInfo Write overload fills the region, and EndSubItem closes it with
            // that same token, so the three calls must stay together in this order.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerInfo, writer);
            global::protoMsgSerializer.Write(playerInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushPlayerInfo into obj or a new instance. A nested PlayerInfo is merged into
    /// any one obj already holds, and serverTime is overwritten.
    /// </summary>
    private static global::PlayerMessage.GCPushPlayerInfo Read(global::PlayerMessage.GCPushPlayerInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushPlayerInfo created = (obj = new global::PlayerMessage.GCPushPlayerInfo());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // Passing the current playerInfo makes the nested Read merge new fields into that
                // object instead of always building a fresh one; when it is null, the nested Read
                // creates one.
                global::InnerMessage.PlayerInfo existing = obj.playerInfo;
                // StartSubItem limits the reader to the length-delimited bytes of this field, so
                // the nested Read stops at the end of the sub-message and not at the end of the
                // outer one.
                global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::InnerMessage.PlayerInfo parsed = global::protoMsgSerializer.Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                global::InnerMessage.PlayerInfo playerInfo = parsed;
                // The field is only assigned when the nested Read returned an object, so a null
                // result never clears an existing playerInfo.
                if (playerInfo != null)
                {
                    obj.playerInfo = playerInfo;
                }
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushPlayerInfo created = (obj = new global::PlayerMessage.GCPushPlayerInfo());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    obj.serverTime = reader.ReadInt64();
                }
                else
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushPlayerInfo created = (obj = new global::PlayerMessage.GCPushPlayerInfo());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
            }
        }
        // Returns a new instance when the payload had no fields.
        if (obj == null)
        {
            global::PlayerMessage.GCPushPlayerInfo created = (obj = new global::PlayerMessage.GCPushPlayerInfo());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushPlayerOut as playerID (1) and serverTime (2), leaving out each one that is
    /// zero.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushPlayerOut obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushPlayerOut)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushPlayerOut), obj.GetType());
        }
        long playerID = obj.playerID;
        if (playerID != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(playerID, writer);
        }
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushPlayerOut. Fields 1 and 2 overwrite playerID and serverTime, and other field
    /// numbers go to extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushPlayerOut Read(global::PlayerMessage.GCPushPlayerOut obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushPlayerOut created = (obj = new global::PlayerMessage.GCPushPlayerOut());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj.playerID = reader.ReadInt64();
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushPlayerOut created = (obj = new global::PlayerMessage.GCPushPlayerOut());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    obj.serverTime = reader.ReadInt64();
                }
                else
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushPlayerOut created = (obj = new global::PlayerMessage.GCPushPlayerOut());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
            }
        }
        // A message with both fields zero is written with no body, and this check still turns it
        // into a new instance.
        if (obj == null)
        {
            global::PlayerMessage.GCPushPlayerOut created = (obj = new global::PlayerMessage.GCPushPlayerOut());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushRankInfo: playerId, rankType, myRank and myScore as scalars, then each
    /// RankInfo entry as a nested message under field 5.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushRankInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushRankInfo)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushRankInfo), obj.GetType());
        }
        long playerId = obj.playerId;
        if (playerId != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(playerId, writer);
        }
        int rankType = obj.rankType;
        if (rankType != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rankType, writer);
        }
        int myRank = obj.myRank;
        if (myRank != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(myRank, writer);
        }
        double myScore = obj.myScore;
        // The comparison treats negative zero as equal to 0.0, so -0.0 is also left out; NaN
        // compares unequal and is written. Doubles use Fixed64, eight bytes each, whatever their
        // value.
        if (myScore != 0.0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(myScore, writer);
        }
        List<global::InnerMessage.RankInfo> rankInfo = obj.rankInfo;
        // A null list and an empty list both write nothing for field 5, so the reader cannot tell
        // the two apart.
        if (rankInfo != null)
        {
            // List<T>.Enumerator throws InvalidOperationException if the list is changed while
            // this loop runs.
            List<global::InnerMessage.RankInfo>.Enumerator enumerator = rankInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::InnerMessage.RankInfo current = enumerator.Current;
                // Each element gets its own field-5 header with its own length prefix, so three
                // entries produce three separate field-5 records one after another.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                global::protoMsgSerializer.Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushRankInfo. Fields 1 to 4 overwrite the scalar members, field 5 reads RankInfo
    /// entries, and any other number becomes extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushRankInfo Read(global::PlayerMessage.GCPushRankInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj.playerId = reader.ReadInt64();
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    obj.rankType = reader.ReadInt32();
                }
                else
                {
                    if (num == 3)
                    {
                        if (obj == null)
                        {
                            global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj.myRank = reader.ReadInt32();
                    }
                    else
                    {
                        if (num == 4)
                        {
                            if (obj == null)
                            {
                                global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            // ReadDouble reads eight bytes, matching the Fixed64 wire type that
                            // Write uses for myScore.
                            obj.myScore = reader.ReadDouble();
                        }
                        else
                        {
                            if (num == 5)
                            {
                                if (obj == null)
                                {
                                    global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                }
                                // Starts from the instance's current list when it has one;
                                // otherwise a new list is created here to collect the entries.
                                List<global::InnerMessage.RankInfo> list = obj.rankInfo;
                                if (list == null)
                                {
                                    list = new List<global::InnerMessage.RankInfo>();
                                }
                                // The field number of the current header is kept so that the loop
                                // below can recognise further entries of the same repeated field.
                                int fieldNumber = reader.FieldNumber;
                                // Reads entries for as long as they arrive back to back.
                                // TryReadFieldHeader consumes the next header only if it carries
                                // the saved field number, so three consecutive field-5 records
                                // give three passes. A different header is left for the outer loop
                                // to read.
                                do
                                {
                                    List<global::InnerMessage.RankInfo> items = list;
                                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Passing null makes the nested Read build a new RankInfo for
                                    // every entry, so the entries never share one object.
                                    global::InnerMessage.RankInfo item = global::protoMsgSerializer.Read((global::InnerMessage.RankInfo)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                                    items.Add(item);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                }
                                reader.AppendExtensionData(obj);
                            }
                        }
                    }
                }
            }
        }
        // An empty payload still returns a registered instance.
        if (obj == null)
        {
            global::PlayerMessage.GCPushRankInfo created = (obj = new global::PlayerMessage.GCPushRankInfo());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushSceneObj, whose only known content is the players list, written as repeated
    /// nested PlayerInfo messages under field 1.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushSceneObj obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushSceneObj)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushSceneObj), obj.GetType());
        }
        List<global::InnerMessage.PlayerInfo> players = obj.players;
        // A null or empty players list writes no field-1 records, and the message then holds only
        // extension data, if any.
        if (players != null)
        {
            List<global::InnerMessage.PlayerInfo>.Enumerator enumerator = players.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::InnerMessage.PlayerInfo current = enumerator.Current;
                // Each player is written as its own length-delimited field-1 record, each with its
                // own header and length prefix.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                global::protoMsgSerializer.Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushSceneObj. Field 1 reads PlayerInfo entries and every other field number is
    /// kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushSceneObj Read(global::PlayerMessage.GCPushSceneObj obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushSceneObj created = (obj = new global::PlayerMessage.GCPushSceneObj());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                List<global::InnerMessage.PlayerInfo> list = obj.players;
                if (list == null)
                {
                    list = new List<global::InnerMessage.PlayerInfo>();
                }
                // The number of the current header is saved so that TryReadFieldHeader below can
                // pick up further field-1 entries that follow directly.
                int fieldNumber = reader.FieldNumber;
                // Each pass reads one length-delimited PlayerInfo. The loop continues while the
                // next header is field 1 again and leaves any other header to the outer loop.
                do
                {
                    List<global::InnerMessage.PlayerInfo> items = list;
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null target makes each entry a new PlayerInfo built by the nested Read.
                    global::InnerMessage.PlayerInfo item = global::protoMsgSerializer.Read((global::InnerMessage.PlayerInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    items.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushSceneObj created = (obj = new global::PlayerMessage.GCPushSceneObj());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // Without any field on the wire, this returns a new instance.
        if (obj == null)
        {
            global::PlayerMessage.GCPushSceneObj created = (obj = new global::PlayerMessage.GCPushSceneObj());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushSmogInfo as type (1), repeated nested SmogInfo entries (2) and serverTime
    /// (3), skipping zero scalars and a null or empty list.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushSmogInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushSmogInfo)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushSmogInfo), obj.GetType());
        }
        int type = obj.type;
        if (type != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }
        List<global::InnerMessage.SmogInfo> smogInfo = obj.smogInfo;
        // Each list element becomes its own field-2 record; a null list is treated the same as an
        // empty one.
        if (smogInfo != null)
        {
            List<global::InnerMessage.SmogInfo>.Enumerator enumerator = smogInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::InnerMessage.SmogInfo current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                global::protoMsgSerializer.Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GCPushSmogInfo. Field 1 sets type, field 2 reads SmogInfo entries, field 3 sets
    /// serverTime, and other numbers go to extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushSmogInfo Read(global::PlayerMessage.GCPushSmogInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::PlayerMessage.GCPushSmogInfo created = (obj = new global::PlayerMessage.GCPushSmogInfo());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj.type = reader.ReadInt32();
            }
            else
            {
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::PlayerMessage.GCPushSmogInfo created = (obj = new global::PlayerMessage.GCPushSmogInfo());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    List<global::InnerMessage.SmogInfo> list = obj.smogInfo;
                    if (list == null)
                    {
                        list = new List<global::InnerMessage.SmogInfo>();
                    }
                    // The saved field number lets the loop below stay on field-2 entries as long
                    // as they arrive back to back.
                    int fieldNumber = reader.FieldNumber;
                    // One SmogInfo is read per pass inside its own sub-item. TryReadFieldHeader
                    // only moves on if the next header is field 2 again.
                    do
                    {
                        List<global::InnerMessage.SmogInfo> items = list;
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::InnerMessage.SmogInfo item = global::protoMsgSerializer.Read((global::InnerMessage.SmogInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (num == 3)
                    {
                        if (obj == null)
                        {
                            global::PlayerMessage.GCPushSmogInfo created = (obj = new global::PlayerMessage.GCPushSmogInfo());
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj.serverTime = reader.ReadInt64();
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::PlayerMessage.GCPushSmogInfo created = (obj = new global::PlayerMessage.GCPushSmogInfo());
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                }
            }
        }
        // A payload without fields still produces a new, registered instance.
        if (obj == null)
        {
            global::PlayerMessage.GCPushSmogInfo created = (obj = new global::PlayerMessage.GCPushSmogInfo());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GCPushSmogWarning. Its layout matches GCPushSmogInfo, with a 32-bit time in place
    /// of type as field 1, followed by repeated SmogInfo entries (2) and serverTime (3).
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushSmogWarning obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(global::PlayerMessage.GCPushSmogWarning)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushSmogWarning), obj.GetType());
        }
        int time = obj.time;
        // A zero time is omitted like the other zero scalars.
        if (time != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(time, writer);
        }
        List<global::InnerMessage.SmogInfo> smogInfo = obj.smogInfo;
        if (smogInfo != null)
        {
            List<global::InnerMessage.SmogInfo>.Enumerator enumerator = smogInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::InnerMessage.SmogInfo current = enumerator.Current;
                // Each warning entry is a separate length-delimited field-2 record and is filled
                // by the SmogInfo Write overload.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                global::protoMsgSerializer.Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        // Extension data is written after all known fields, as in every Write overload here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
