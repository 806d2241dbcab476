/*
 * Converts a group of player request messages between their objects and the protobuf wire format.
 * Each message type has a Read overload and, for most types here, a Write overload on this partial
 * TypeModel. Each Write checks for the exact runtime type and emits the fields in ascending
 * field-number order. It leaves out zero, false, null or empty values and then appends any
 * preserved unknown fields. Each Read loops over field headers, creates its target only when first
 * needed, keeps unknown fields as extension data, and returns an instance even for an empty
 * stream. CGPickDeadItem nests BagInfo sub-messages through the BagInfo overloads of Read and
 * Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{
    /// <summary>
    /// Merges the fields of the current message into value, or into a new CGDecvice when value is
    /// null, and returns the result. Field 1 fills templateID and field 2 fills type, both read as
    /// varint Int32; any other field number is kept as extension data.
    /// </summary>
    private static PlayerMessage.CGDecvice Read(PlayerMessage.CGDecvice value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, and zero or less once the message or the
        // enclosing sub-item ends, which stops the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives, so a value
                        // supplied by the caller is updated in place. Every case repeats this
                        // guard because any field may be the first one in the stream.
                        if (value == null)
                        {
                            PlayerMessage.CGDecvice instance = new PlayerMessage.CGDecvice();
                            // NoteObject registers the new object with the reader as soon as it
                            // exists, before any of its fields is assigned.
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        // If field 1 appears more than once, each occurrence overwrites the
                        // previous one, so the last value in the stream wins.
                        int num2 = source.ReadInt32();
                        value.templateID = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDecvice instance2 = new PlayerMessage.CGDecvice();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        int num2 = source.ReadInt32();
                        value.type = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDecvice instance3 = new PlayerMessage.CGDecvice();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        // Unknown field numbers are not dropped. AppendExtensionData stores the
                        // raw field on value, and the Write for the same type replays it at the
                        // end of the output.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // For a null input and a stream with no fields, value is still null here. Creating an
        // instance means the caller never gets null back.
        if (value == null)
        {
            PlayerMessage.CGDecvice instance4 = new PlayerMessage.CGDecvice();
            ProtoReader.NoteObject(instance4, source);
            value = instance4;
        }
        return value;
    }

    /// <summary>
    /// Writes operate, guid, type and templateId as fields 1 to 4, all with varint wire type,
    /// skipping each one that equals zero. Example: operate 3 with the rest zero produces the two
    /// bytes 0x08 0x03, where 0x08 is field number 1 shifted left three bits, combined with wire
    /// type 0.
    /// </summary>
    private static void Write(PlayerMessage.CGDestoryItem value, ProtoWriter writer)
    {
        // The exact-type check rejects a derived class, whose extra members this writer would
        // otherwise drop without notice. ThrowUnexpectedSubtype raises the error before anything
        // is written.
        if (value.GetType() != typeof(PlayerMessage.CGDestoryItem))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGDestoryItem), value.GetType());
        }
        int num = value.operate;
        // Zero is the default and is left out of the output. A reader that merges into an existing
        // object therefore keeps its old value for this field instead of receiving an explicit
        // zero.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }

        long num2 = value.guid;
        if (num2 != 0L)
        {
            // guid is 64-bit; field 2 with varint wire type gives the header byte 0x10. A negative
            // guid takes the full ten varint bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }

        int num3 = value.type;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }

        int num4 = value.templateId;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }

        // Preserved unknown fields are written last, after all known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Fields 1, 3 and 4 are read as Int32 into operate, type and
    /// templateId, and field 2 is read as Int64 into guid. Members whose fields are absent from the
    /// stream keep whatever value already holds.
    /// </summary>
    private static PlayerMessage.CGDestoryItem Read(PlayerMessage.CGDestoryItem value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDestoryItem instance = new PlayerMessage.CGDestoryItem();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        int num2 = source.ReadInt32();
                        value.operate = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDestoryItem instance2 = new PlayerMessage.CGDestoryItem();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        // ReadInt64 must match the Int64 that Write uses for guid, so that the
                        // full 64-bit value is read back.
                        long num2 = source.ReadInt64();
                        value.guid = num2;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDestoryItem instance3 = new PlayerMessage.CGDestoryItem();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        int num2 = source.ReadInt32();
                        value.type = num2;
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDestoryItem instance4 = new PlayerMessage.CGDestoryItem();
                            ProtoReader.NoteObject(instance4, source);
                            value = instance4;
                        }
                        int num2 = source.ReadInt32();
                        value.templateId = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGDestoryItem instance5 = new PlayerMessage.CGDestoryItem();
                            ProtoReader.NoteObject(instance5, source);
                            value = instance5;
                        }
                        // Any field number other than 1 to 4 is kept raw on value as extension
                        // data.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A null value with an empty stream still yields a new, empty CGDestoryItem rather than
        // null.
        if (value == null)
        {
            PlayerMessage.CGDestoryItem instance6 = new PlayerMessage.CGDestoryItem();
            ProtoReader.NoteObject(instance6, source);
            value = instance6;
        }
        return value;
    }

    /// <summary>
    /// Writes playerID as field 1 (Int64) and floorId and liftId as fields 2 and 3 (Int32), each
    /// only when nonzero. Example: playerID 300 is written as 0x08, then the varint 0xAC 0x02. The
    /// low seven bits 0101100 carry the continuation bit, giving 0xAC, and the remaining bits 10
    /// give 0x02.
    /// </summary>
    private static void Write(PlayerMessage.CGEnterFloor value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGEnterFloor))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGEnterFloor), value.GetType());
        }
        long num = value.playerID;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        int num2 = value.floorId;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }

        // liftId takes field 3 here; CGEnterFloorOk uses field 3 for stairId, so the two layouts
        // differ only in that member.
        int num3 = value.liftId;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }

        // Unknown fields read earlier into this object are replayed after the three known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads playerID from field 1 as Int64 and floorId and liftId from fields 2 and 3 as Int32,
    /// creating the instance on the first field when value is null.
    /// </summary>
    private static PlayerMessage.CGEnterFloor Read(PlayerMessage.CGEnterFloor value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloor instance = new PlayerMessage.CGEnterFloor();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        // The Int64 read pairs with the WriteInt64 used for playerID in the
                        // matching Write.
                        long num2 = source.ReadInt64();
                        value.playerID = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloor instance2 = new PlayerMessage.CGEnterFloor();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        int num3 = source.ReadInt32();
                        value.floorId = num3;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloor instance3 = new PlayerMessage.CGEnterFloor();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        int num3 = source.ReadInt32();
                        value.liftId = num3;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloor instance4 = new PlayerMessage.CGEnterFloor();
                            ProtoReader.NoteObject(instance4, source);
                            value = instance4;
                        }
                        // Unrecognised field numbers are kept on value as extension data rather
                        // than discarded.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // An empty stream with a null input still returns a new CGEnterFloor.
        if (value == null)
        {
            PlayerMessage.CGEnterFloor instance5 = new PlayerMessage.CGEnterFloor();
            ProtoReader.NoteObject(instance5, source);
            value = instance5;
        }
        return value;
    }

    /// <summary>
    /// Same layout as CGEnterFloor except that field 3 carries stairId. The overload used is chosen
    /// by the static type of value, so the two message types never share a writer.
    /// </summary>
    private static void Write(PlayerMessage.CGEnterFloorOk value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGEnterFloorOk))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGEnterFloorOk), value.GetType());
        }
        // playerID is written as a 64-bit varint under field 1, and only when nonzero.
        long num = value.playerID;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        int num2 = value.floorId;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }

        int num3 = value.stairId;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }

        // Extension data kept from a previous Read is appended after stairId.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads playerID (field 1, Int64), floorId (field 2, Int32) and stairId (field 3, Int32),
    /// keeping any other field as extension data.
    /// </summary>
    private static PlayerMessage.CGEnterFloorOk Read(PlayerMessage.CGEnterFloorOk value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloorOk instance = new PlayerMessage.CGEnterFloorOk();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        long num2 = source.ReadInt64();
                        value.playerID = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloorOk instance2 = new PlayerMessage.CGEnterFloorOk();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        int num3 = source.ReadInt32();
                        value.floorId = num3;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloorOk instance3 = new PlayerMessage.CGEnterFloorOk();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        int num3 = source.ReadInt32();
                        value.stairId = num3;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterFloorOk instance4 = new PlayerMessage.CGEnterFloorOk();
                            ProtoReader.NoteObject(instance4, source);
                            value = instance4;
                        }
                        // Fields this type does not define are preserved on value for a later
                        // Write.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A null input with no fields in the stream yields a fresh CGEnterFloorOk.
        if (value == null)
        {
            PlayerMessage.CGEnterFloorOk instance5 = new PlayerMessage.CGEnterFloorOk();
            ProtoReader.NoteObject(instance5, source);
            value = instance5;
        }
        return value;
    }

    /// <summary>
    /// Writes eight fields in order. playerID, roomId and teamId are Int64 varints as fields 1, 2
    /// and 8. isTutorial is a boolean varint as field 3. sceneLinkId and type are Int32 varints as
    /// fields 5 and 7. uid and deviceModel are length-delimited strings as fields 4 and 6.
    /// </summary>
    private static void Write(PlayerMessage.CGEnterScene value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGEnterScene))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGEnterScene), value.GetType());
        }
        long num = value.playerID;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        long num2 = value.roomId;
        if (num2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }

        bool flag = value.isTutorial;
        // Only true is written. false is the default, so an absent field 3 leaves the reader's
        // target as it was.
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }

        string text = value.uid;
        // Null and empty strings are both omitted, so the wire format cannot tell them apart.
        // Example: uid "ab" is written as header 0x22 (field 4 shifted left three bits, combined
        // with wire type 2), then length 0x02, then the two UTF-8 bytes.
        if (text != null && !(text == ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        int num3 = value.sceneLinkId;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }

        string text2 = value.deviceModel;
        // deviceModel follows the same rule as uid; its header byte is 0x32 for field 6 with wire
        // type 2.
        if (text2 != null && !(text2 == ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(text2, writer);
        }

        int num4 = value.type;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }

        // teamId is the last known field; its header byte is 0x40 for field 8 with varint wire
        // type.
        long num5 = value.teamId;
        if (num5 != 0L)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num5, writer);
        }

        // Any preserved unknown fields come after field 8.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each known case ends with continue, which jumps straight to the next header. A field number
    /// with no matching case falls out of the switch into the code below it, which keeps the raw
    /// field as extension data.
    /// </summary>
    private static PlayerMessage.CGEnterScene Read(PlayerMessage.CGEnterScene value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        // playerID and roomId are both read as Int64, matching the WriteInt64
                        // calls for fields 1 and 2.
                        long num2 = source.ReadInt64();
                        value.playerID = num2;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance2 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        long num2 = source.ReadInt64();
                        value.roomId = num2;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance3 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        // ReadBoolean decodes the varint written by WriteBoolean for field 3.
                        bool flag = source.ReadBoolean();
                        value.isTutorial = flag;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance4 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance4, source);
                            value = instance4;
                        }
                        string text = source.ReadString();
                        // Only a non-null string replaces uid. An empty string is still assigned,
                        // because the check is for null only.
                        if (text != null)
                        {
                            value.uid = text;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance5 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance5, source);
                            value = instance5;
                        }
                        int num3 = source.ReadInt32();
                        value.sceneLinkId = num3;
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance6 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance6, source);
                            value = instance6;
                        }
                        // deviceModel gets the same null-only check as uid.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            value.deviceModel = text2;
                        }
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance7 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance7, source);
                            value = instance7;
                        }
                        int num3 = source.ReadInt32();
                        value.type = num3;
                        continue;
                    }
                case 8:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterScene instance8 = new PlayerMessage.CGEnterScene();
                            ProtoReader.NoteObject(instance8, source);
                            value = instance8;
                        }
                        // teamId is read as Int64 to match its 64-bit encoding in Write.
                        long num2 = source.ReadInt64();
                        value.teamId = num2;
                        continue;
                    }
            }
            // This point is reached only for field numbers without a case. It matches the default
            // branch of the other Read methods: create value if needed, then store the raw field
            // as extension data.
            if (value == null)
            {
                PlayerMessage.CGEnterScene instance9 = new PlayerMessage.CGEnterScene();
                ProtoReader.NoteObject(instance9, source);
                value = instance9;
            }
            source.AppendExtensionData(value);
        }
        // An empty stream with a null input still returns a new CGEnterScene.
        if (value == null)
        {
            PlayerMessage.CGEnterScene instance10 = new PlayerMessage.CGEnterScene();
            ProtoReader.NoteObject(instance10, source);
            value = instance10;
        }
        return value;
    }

    /// <summary>
    /// Writes playerID (field 1, Int64), isTutorial (field 2, boolean, only when true) and
    /// serverTime (field 3, Int64). isTutorial is field 2 here but field 3 in CGEnterScene, so the
    /// field numbers of one type cannot be assumed for the other.
    /// </summary>
    private static void Write(PlayerMessage.CGEnterSceneOk value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGEnterSceneOk))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGEnterSceneOk), value.GetType());
        }
        long num = value.playerID;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        bool flag = value.isTutorial;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }

        // serverTime is written as a 64-bit varint and skipped when zero.
        long num2 = value.serverTime;
        if (num2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }

        // Extension data follows serverTime.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads playerID and serverTime as Int64 from fields 1 and 3, and isTutorial as a boolean from
    /// field 2.
    /// </summary>
    private static PlayerMessage.CGEnterSceneOk Read(PlayerMessage.CGEnterSceneOk value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterSceneOk instance = new PlayerMessage.CGEnterSceneOk();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        long num2 = source.ReadInt64();
                        value.playerID = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterSceneOk instance2 = new PlayerMessage.CGEnterSceneOk();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        // A field 2 present in the stream always carries true when produced by the
                        // matching Write, since false is never emitted.
                        bool flag = source.ReadBoolean();
                        value.isTutorial = flag;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterSceneOk instance3 = new PlayerMessage.CGEnterSceneOk();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        long num2 = source.ReadInt64();
                        value.serverTime = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGEnterSceneOk instance4 = new PlayerMessage.CGEnterSceneOk();
                            ProtoReader.NoteObject(instance4, source);
                            value = instance4;
                        }
                        // Field numbers other than 1 to 3 are kept as extension data.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A null input with an empty stream yields a new CGEnterSceneOk.
        if (value == null)
        {
            PlayerMessage.CGEnterSceneOk instance5 = new PlayerMessage.CGEnterSceneOk();
            ProtoReader.NoteObject(instance5, source);
            value = instance5;
        }
        return value;
    }

    /// <summary>
    /// Writes the single field achievementId as field 1. When it is zero and no extension data is
    /// held, the message body is empty.
    /// </summary>
    private static void Write(PlayerMessage.CGGetAchievementReward value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGGetAchievementReward))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGGetAchievementReward), value.GetType());
        }
        int num = value.achievementId;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads achievementId from field 1 as Int32 and keeps any other field as extension data.
    /// </summary>
    private static PlayerMessage.CGGetAchievementReward Read(PlayerMessage.CGGetAchievementReward value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetAchievementReward instance = new PlayerMessage.CGGetAchievementReward();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        int num2 = source.ReadInt32();
                        value.achievementId = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetAchievementReward instance2 = new PlayerMessage.CGGetAchievementReward();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // An empty body, as produced when achievementId is zero, reads back as a new instance
        // whose achievementId was never assigned.
        if (value == null)
        {
            PlayerMessage.CGGetAchievementReward instance3 = new PlayerMessage.CGGetAchievementReward();
            ProtoReader.NoteObject(instance3, source);
            value = instance3;
        }
        return value;
    }

    /// <summary>
    /// Writes playerID as field 1 with varint wire type, skipping it when zero, then any extension
    /// data.
    /// </summary>
    private static void Write(PlayerMessage.CGGetDeadItems value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGGetDeadItems))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGGetDeadItems), value.GetType());
        }
        long num = value.playerID;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads playerID from field 1 as Int64; any other field is kept as extension data.
    /// </summary>
    private static PlayerMessage.CGGetDeadItems Read(PlayerMessage.CGGetDeadItems value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetDeadItems instance = new PlayerMessage.CGGetDeadItems();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        long num2 = source.ReadInt64();
                        value.playerID = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetDeadItems instance2 = new PlayerMessage.CGGetDeadItems();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A null input with no fields returns a new CGGetDeadItems.
        if (value == null)
        {
            PlayerMessage.CGGetDeadItems instance3 = new PlayerMessage.CGGetDeadItems();
            ProtoReader.NoteObject(instance3, source);
            value = instance3;
        }
        return value;
    }

    /// <summary>
    /// Writes playerId as field 1 (Int64) and rankType as field 2 (Int32), each only when nonzero.
    /// </summary>
    private static void Write(PlayerMessage.CGGetRank value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGGetRank))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGGetRank), value.GetType());
        }
        long num = value.playerId;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        int num2 = value.rankType;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads playerId from field 1 as Int64 and rankType from field 2 as Int32, keeping any other
    /// field as extension data.
    /// </summary>
    private static PlayerMessage.CGGetRank Read(PlayerMessage.CGGetRank value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetRank instance = new PlayerMessage.CGGetRank();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        long num2 = source.ReadInt64();
                        value.playerId = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetRank instance2 = new PlayerMessage.CGGetRank();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        int num3 = source.ReadInt32();
                        value.rankType = num3;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetRank instance3 = new PlayerMessage.CGGetRank();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // An empty stream with a null input yields a new CGGetRank.
        if (value == null)
        {
            PlayerMessage.CGGetRank instance4 = new PlayerMessage.CGGetRank();
            ProtoReader.NoteObject(instance4, source);
            value = instance4;
        }
        return value;
    }

    /// <summary>
    /// Writes taskId as field 1 with varint wire type when it is nonzero, followed by any extension
    /// data.
    /// </summary>
    private static void Write(PlayerMessage.CGGetTaskReward value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGGetTaskReward))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGGetTaskReward), value.GetType());
        }
        int num = value.taskId;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads taskId from field 1 as Int32; other field numbers are preserved as extension data.
    /// </summary>
    private static PlayerMessage.CGGetTaskReward Read(PlayerMessage.CGGetTaskReward value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetTaskReward instance = new PlayerMessage.CGGetTaskReward();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        int num2 = source.ReadInt32();
                        value.taskId = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGGetTaskReward instance2 = new PlayerMessage.CGGetTaskReward();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A null input with an empty stream returns a new CGGetTaskReward.
        if (value == null)
        {
            PlayerMessage.CGGetTaskReward instance3 = new PlayerMessage.CGGetTaskReward();
            ProtoReader.NoteObject(instance3, source);
            value = instance3;
        }
        return value;
    }

    /// <summary>
    /// Writes each element of pickItems as its own field-1 entry, then playerID as field 2. A null
    /// list or an empty list contributes no bytes.
    /// </summary>
    private static void Write(PlayerMessage.CGPickDeadItem value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PlayerMessage.CGPickDeadItem))
        {
            ThrowUnexpectedSubtype(typeof(PlayerMessage.CGPickDeadItem), value.GetType());
        }
        List<PlayerMessage.BagInfo> pickItems = value.pickItems;
        if (pickItems != null)
        {
            foreach (PlayerMessage.BagInfo item in pickItems)
            {
                // Every element gets its own header with the length-delimited wire type, so the
                // list is encoded as repeated occurrences of field 1 rather than as one packed
                // block.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so the writer can emit
                // its byte length as a prefix. The token returned here must be passed to the
                // matching EndSubItem.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static type BagInfo selects the BagInfo Write, which
                // emits the element's own fields inside the bracket.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // playerID comes after all list entries because field 2 follows field 1 in the ascending
        // order used by Write.
        long num = value.playerID;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a repeated BagInfo list from field 1 and playerID from field 2 as Int64. Other field
    /// numbers are kept as extension data.
    /// </summary>
    private static PlayerMessage.CGPickDeadItem Read(PlayerMessage.CGPickDeadItem value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGPickDeadItem instance = new PlayerMessage.CGPickDeadItem();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        // When value already has a pickItems list, decoded elements are appended
                        // to it, so merging into an existing object extends the list instead of
                        // replacing it.
                        List<PlayerMessage.BagInfo> list = value.pickItems;
                        if (list == null)
                        {
                            list = new List<PlayerMessage.BagInfo>();
                        }
                        // The current field number is saved so that the loop below can consume
                        // back-to-back entries of the same field without returning to the outer
                        // switch.
                        int fieldNumber = source.FieldNumber;
                        // TryReadFieldHeader advances only when the next header is the saved field
                        // number; otherwise it leaves that header for the outer loop. Example: for
                        // fields 1, 1, 2, 1, the first two elements are read in one pass, field 2
                        // goes to case 2, and the last field 1 re-enters this case and appends a
                        // third element.
                        do
                        {
                            // StartSubItem reads the length prefix and limits the reader to this
                            // element, so the nested Read stops at the element's end instead of
                            // running into the following fields. EndSubItem then restores the
                            // outer limit.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // null is passed so that no earlier element is reused as the merge
                            // target for this entry.
                            PlayerMessage.BagInfo item = Read((PlayerMessage.BagInfo)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGPickDeadItem instance2 = new PlayerMessage.CGPickDeadItem();
                            ProtoReader.NoteObject(instance2, source);
                            value = instance2;
                        }
                        // playerID is read as Int64, matching the WriteInt64 for field 2.
                        long num2 = source.ReadInt64();
                        value.playerID = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            PlayerMessage.CGPickDeadItem instance3 = new PlayerMessage.CGPickDeadItem();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        // Any field other than 1 or 2 is stored on value as extension data.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // A null input with an empty stream yields a new CGPickDeadItem instead of null.
        if (value == null)
        {
            PlayerMessage.CGPickDeadItem instance4 = new PlayerMessage.CGPickDeadItem();
            ProtoReader.NoteObject(instance4, source);
            value = instance4;
        }
        return value;
    }
}
