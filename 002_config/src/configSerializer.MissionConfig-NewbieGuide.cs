/*
 * Converts configuration records to and from the Protocol Buffers wire format through
 * protobuf-net's `ProtoReader` and `ProtoWriter`, with one `Read` or `Write` per record type. Each
 * `Read` loops over field headers and dispatches on the field number. It creates the record on the
 * first field if the caller passed none, and registers it with the reader. Each `Write` first
 * rejects any runtime subtype, then emits only fields that differ from their type's default, then
 * re-emits stored unknown fields. Unknown fields met while reading go through
 * `AppendExtensionData`, so a read followed by a write keeps them.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Globalization;
using global::System.IO;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::config;
#pragma warning disable CS1591

public sealed partial class configSerializer : TypeModel
{
  /// <summary>
  /// Fills `instance` from the current message, or builds a new `MissionConfig` if `instance` is
  /// null. A non-null instance is merged into: only fields present in the input overwrite its
  /// values. List fields are appended to, so an existing `FollowId` of [1, 2] plus an incoming 3
  /// becomes [1, 2, 3].
  /// </summary>
  private static global::config.MissionConfig Read(global::config.MissionConfig instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // `ReadFieldHeader` returns 0 at the end of the current message, which ends the loop. Each
    // case must consume its field's payload completely, or the next header read would land
    // mid-value.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
            // This lazy-creation block repeats in every case because any field may arrive first.
            // `NoteObject` hands the new object to the reader before any property is set, so the
            // reader's object tracking sees the same instance the fields are written into.
            if (instance == null)
            {
                global::config.MissionConfig miss0 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss0,source);
                instance = miss0;
            }
            // Varint fields are read straight into the property; a later duplicate of field 1 in
            // the same input overwrites the earlier value.
            instance.Id = source.ReadInt32();
            continue;
        case 2:
            if (instance == null)
            {
                global::config.MissionConfig miss1 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss1,source);
                instance = miss1;
            }
            instance.Type = source.ReadInt32();
            continue;
        case 3:
            if (instance == null)
            {
                global::config.MissionConfig miss2 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss2,source);
                instance = miss2;
            }
            // `ReadString` can yield null; the guard keeps whatever `Name` already held instead of
            // replacing it with null.
            string read0 = source.ReadString();
            if (read0 != null) { instance.Name = read0; }
            continue;
        case 4:
            if (instance == null)
            {
                global::config.MissionConfig miss3 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss3,source);
                instance = miss3;
            }
            // Same null guard as `Name`: `Description` changes only when a string value is
            // actually read.
            string read1 = source.ReadString();
            if (read1 != null) { instance.Description = read1; }
            continue;
        case 5:
            if (instance == null)
            {
                global::config.MissionConfig miss4 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss4,source);
                instance = miss4;
            }
            // Field 5 is a repeated int32, so new values are added to the list rather than
            // replacing it.
            List<int> followID = instance.FollowId;
            if (followID == null)
            {
                followID = new List<int>();
            }
            // A repeated int32 can arrive either unpacked or packed. Unpacked means one varint per
            // header, with wire type Variant. Packed means one length-delimited block holding
            // several varints, which protobuf reports as `WireType.String`. Both layouts are
            // accepted here.
            if (source.WireType != WireType.String)
            {
                // The field number is kept so `TryReadFieldHeader` can consume the following
                // header only when it repeats this same field. For three unpacked entries for
                // field 5, the loop runs three times and then leaves the next, different header
                // for the outer loop.
                var token0 = source.FieldNumber;
                do {
                    followID.Add(source.ReadInt32());
                } while (source.TryReadFieldHeader(token0));
            }
            else
            {
                // Packed layout: `StartSubItem` limits reading to the block's length prefix, and
                // `HasSubValue` stays true until that many bytes have been consumed.
                SubItemToken token1 = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source))
                {
                    followID.Add(source.ReadInt32());
                }
                // `EndSubItem` must follow the inner loop to restore the outer message's position
                // and limit; skipping it would leave the reader confined to the finished block.
                ProtoReader.EndSubItem(token1, source);
            }
            continue;
        case 6:
            if (instance == null)
            {
                global::config.MissionConfig miss5 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss5,source);
                instance = miss5;
            }
            instance.SceneId = source.ReadInt32();
            continue;
        case 7:
            if (instance == null)
            {
                global::config.MissionConfig miss6 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss6,source);
                instance = miss6;
            }
            instance.LevelLimit = source.ReadInt32();
            continue;
        case 8:
            if (instance == null)
            {
                global::config.MissionConfig miss7 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss7,source);
                instance = miss7;
            }
            instance.Condition = source.ReadInt32();
            continue;
        case 9:
            if (instance == null)
            {
                global::config.MissionConfig miss8 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss8,source);
                instance = miss8;
            }
            instance.Args0 = source.ReadInt32();
            continue;
        case 10:
            if (instance == null)
            {
                global::config.MissionConfig miss9 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss9,source);
                instance = miss9;
            }
            instance.Args1 = source.ReadInt32();
            continue;
        case 11:
            if (instance == null)
            {
                global::config.MissionConfig miss10 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss10,source);
                instance = miss10;
            }
            instance.DropId = source.ReadInt32();
            continue;
        case 12:
            if (instance == null)
            {
                global::config.MissionConfig miss11 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss11,source);
                instance = miss11;
            }
            // `TriggerGuide` (field 12) uses the same unpacked-or-packed handling as `FollowId`,
            // appending each int32 to the existing list.
            List<int> triggerGuide = instance.TriggerGuide;
            if (triggerGuide == null)
            {
                triggerGuide = new List<int>();
            }
            if (source.WireType != WireType.String)
            {
                var token2 = source.FieldNumber;
                do {
                    triggerGuide.Add(source.ReadInt32());
                } while (source.TryReadFieldHeader(token2));
            }
            else
            {
                SubItemToken token3 = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source))
                {
                    triggerGuide.Add(source.ReadInt32());
                }
                ProtoReader.EndSubItem(token3, source);
            }
            continue;
        case 13:
            if (instance == null)
            {
                global::config.MissionConfig miss12 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss12,source);
                instance = miss12;
            }
            instance.UnlockLegacyId = source.ReadInt32();
            continue;
        case 14:
            if (instance == null)
            {
                global::config.MissionConfig miss13 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss13,source);
                instance = miss13;
            }
            // A boolean travels as a varint; `ReadBoolean` turns it into `IsBornMission`.
            instance.IsBornMission = source.ReadBoolean();
            continue;
        case 15:
            if (instance == null)
            {
                global::config.MissionConfig miss14 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss14,source);
                instance = miss14;
            }
            instance.TargetUI = source.ReadInt32();
            continue;
        // Any field number without a case lands here, including numbers added to the schema later
        // than this reader.
        default:
            if (instance == null)
            {
                global::config.MissionConfig miss15 = new global::config.MissionConfig();
                global::ProtoBuf.ProtoReader.NoteObject(miss15,source);
                instance = miss15;
            }
            // The unknown field's raw bytes are stored on the instance, so a later `Write` can
            // emit them again via `ProtoWriter.AppendExtensionData`.
            source.AppendExtensionData(instance);
            // This `break` only leaves the `switch`; the `while` keeps reading headers, just as
            // `continue` does in the other cases.
            break;
      }
    }
    // With empty input and a null `instance` no case ever runs, so this block still produces a
    // fresh record; `Read` therefore never returns null.
    if (instance == null)
    {
        global::config.MissionConfig miss16 = new global::config.MissionConfig();
        global::ProtoBuf.ProtoReader.NoteObject(miss16,source);
        instance = miss16;
    }
    return instance;
  }

  /// <summary>
  /// Emits the four int32 fields of a `MonthCardConfig` in field-number order, then any stored
  /// unknown fields.
  /// </summary>
  private static void Write(global::config.MonthCardConfig instance, global::ProtoBuf.ProtoWriter dest)
  {
    Type effectiveType = instance.GetType();
    // The exact-type check makes a subclass instance throw instead of being written as its base
    // type, which would silently drop the subclass's extra data.
    if (effectiveType != typeof(global::config.MonthCardConfig))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::config.MonthCardConfig), effectiveType);
    }
    int writeValue0 = instance.Id;
    // Zero is skipped, so a record with every value zero writes only its extension data. A nonzero
    // `Id` of 150 writes tag byte 0x08 (field 1, Variant) followed by varint 0x96 0x01. A reader
    // that sees no field 1 leaves `Id` as it was.
    if (writeValue0 != 0)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue0, dest);
    }
    int writeValue1 = instance.Duration;
    if (writeValue1 != 0)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue1, dest);
    }
    int writeValue2 = instance.Price;
    if (writeValue2 != 0)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
    }
    int writeValue3 = instance.Diamond;
    if (writeValue3 != 0)
    {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
    }
    // Writes back whatever unknown fields `Read` stored on this instance, after the known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Same merge-or-create loop as the `MissionConfig` reader, over the four int32 fields `Id`,
  /// `Duration`, `Price` and `Diamond`.
  /// </summary>
  private static global::config.MonthCardConfig Read(global::config.MonthCardConfig instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
            if (instance == null)
            {
                global::config.MonthCardConfig MonthCard0 = new global::config.MonthCardConfig();
                global::ProtoBuf.ProtoReader.NoteObject(MonthCard0,source);
                instance = MonthCard0;
            }
            instance.Id = source.ReadInt32();
            continue;
        case 2:
            if (instance == null)
            {
                global::config.MonthCardConfig MonthCard1 = new global::config.MonthCardConfig();
                global::ProtoBuf.ProtoReader.NoteObject(MonthCard1,source);
                instance = MonthCard1;
            }
            instance.Duration = source.ReadInt32();
            continue;
        case 3:
            if (instance == null)
            {
                global::config.MonthCardConfig MonthCard2 = new global::config.MonthCardConfig();
                global::ProtoBuf.ProtoReader.NoteObject(MonthCard2,source);
                instance = MonthCard2;
            }
            instance.Price = source.ReadInt32();
            continue;
        case 4:
            if (instance == null)
            {
                global::config.MonthCardConfig MonthCard3 = new global::config.MonthCardConfig();
                global::ProtoBuf.ProtoReader.NoteObject(MonthCard3,source);
                instance = MonthCard3;
            }
            instance.Diamond = source.ReadInt32();
            continue;
        default:
            if (instance == null)
            {
                global::config.MonthCardConfig MonthCard4 = new global::config.MonthCardConfig();
                global::ProtoBuf.ProtoReader.NoteObject(MonthCard4,source);
                instance = MonthCard4;
            }
            // Unknown fields are kept on the instance for round-tripping, as in the other readers.
            source.AppendExtensionData(instance);
            break;
      }
    }
    if (instance == null)
    {
        global::config.MonthCardConfig MonthCard5 = new global::config.MonthCardConfig();
        global::ProtoBuf.ProtoReader.NoteObject(MonthCard5,source);
        instance = MonthCard5;
    }
    return instance;
  }

  /// <summary>
  /// Writes `Id`, `FightingScore`, `SceneType` and `AttributeId` as fields 1 to 4, each only when
  /// nonzero.
  /// </summary>
  private static void Write(global::config.MpveMonsterConfig instance, global::ProtoBuf.ProtoWriter dest)
  {
    Type effectiveType = instance.GetType();
    if (effectiveType != typeof(global::config.MpveMonsterConfig))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::config.MpveMonsterConfig), effectiveType);
    }
    // Each nonzero int32 gets a Variant header and a varint payload; a negative value would still
    // be written, as a ten-byte varint.
    int writeValue0 = instance.Id;
    if (writeValue0 != 0)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue0, dest);
    }
    int writeValue1 = instance.FightingScore;
    if (writeValue1 != 0)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue1, dest);
    }
    int writeValue2 = instance.SceneType;
    if (writeValue2 != 0)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
    }
    int writeValue3 = instance.AttributeId;
    if (writeValue3 != 0)
    {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the four int32 fields of `MpveMonsterConfig`. Fields missing from the input keep the
  /// values of the passed-in or freshly constructed instance.
  /// </summary>
  private static global::config.MpveMonsterConfig Read(global::config.MpveMonsterConfig instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
            if (instance == null)
            {
                global::config.MpveMonsterConfig Mpve0 = new global::config.MpveMonsterConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve0,source);
                instance = Mpve0;
            }
            instance.Id = source.ReadInt32();
            continue;
        case 2:
            if (instance == null)
            {
                global::config.MpveMonsterConfig Mpve1 = new global::config.MpveMonsterConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve1,source);
                instance = Mpve1;
            }
            instance.FightingScore = source.ReadInt32();
            continue;
        case 3:
            if (instance == null)
            {
                global::config.MpveMonsterConfig Mpve2 = new global::config.MpveMonsterConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve2,source);
                instance = Mpve2;
            }
            instance.SceneType = source.ReadInt32();
            continue;
        case 4:
            if (instance == null)
            {
                global::config.MpveMonsterConfig Mpve3 = new global::config.MpveMonsterConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve3,source);
                instance = Mpve3;
            }
            instance.AttributeId = source.ReadInt32();
            continue;
        default:
            if (instance == null)
            {
                global::config.MpveMonsterConfig Mpve4 = new global::config.MpveMonsterConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve4,source);
                instance = Mpve4;
            }
            source.AppendExtensionData(instance);
            break;
      }
    }
    if (instance == null)
    {
        global::config.MpveMonsterConfig Mpve5 = new global::config.MpveMonsterConfig();
        global::ProtoBuf.ProtoReader.NoteObject(Mpve5,source);
        instance = Mpve5;
    }
    return instance;
  }

  /// <summary>
  /// Writes a scene id, a description and six time components as fields 1 to 8, leaving out zero
  /// ints and null or empty strings.
  /// </summary>
  private static void Write(global::config.MpveTimeConfig instance, global::ProtoBuf.ProtoWriter dest)
  {
    Type effectiveType = instance.GetType();
    if (effectiveType != typeof(global::config.MpveTimeConfig))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::config.MpveTimeConfig), effectiveType);
    }
    int writeValue0 = instance.SceneId;
    if (writeValue0 != 0)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue0, dest);
    }
    string writeValue1 = instance.Desc;
    // Both null and "" are left out, so after a round trip an empty `Desc` reads back as whatever
    // the reading instance already held.
    if (writeValue1 != null && writeValue1.Length != 0)
    {
        // Field 2 uses length-delimited wire type, so its tag byte is 0x12 (2 shifted left by 3,
        // plus wire type 2), followed by the UTF-8 byte length and the bytes.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(writeValue1, dest);
    }
    // A `StartHour` of 0 writes nothing, while 23 writes tag 0x18 followed by varint 0x17. No
    // field range is checked on either side.
    int writeValue2 = instance.StartHour;
    if (writeValue2 != 0)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
    }
    int writeValue3 = instance.StartMinute;
    if (writeValue3 != 0)
    {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
    }
    int writeValue4 = instance.StartSecond;
    if (writeValue4 != 0)
    {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue4, dest);
    }
    int writeValue5 = instance.EndHour;
    if (writeValue5 != 0)
    {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue5, dest);
    }
    int writeValue6 = instance.EndMinute;
    if (writeValue6 != 0)
    {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue6, dest);
    }
    int writeValue7 = instance.EndSecond;
    if (writeValue7 != 0)
    {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue7, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads `MpveTimeConfig` fields 1 to 8. `Desc` keeps its old value when `ReadString` gives null;
  /// the time parts are plain int32 reads.
  /// </summary>
  private static global::config.MpveTimeConfig Read(global::config.MpveTimeConfig instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve0 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve0,source);
                instance = Mpve0;
            }
            instance.SceneId = source.ReadInt32();
            continue;
        case 2:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve1 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve1,source);
                instance = Mpve1;
            }
            // Null guard, as for the other string fields: `Desc` changes only when a string value
            // was read.
            string read0 = source.ReadString();
            if (read0 != null) { instance.Desc = read0; }
            continue;
        case 3:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve2 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve2,source);
                instance = Mpve2;
            }
            instance.StartHour = source.ReadInt32();
            continue;
        case 4:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve3 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve3,source);
                instance = Mpve3;
            }
            instance.StartMinute = source.ReadInt32();
            continue;
        case 5:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve4 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve4,source);
                instance = Mpve4;
            }
            instance.StartSecond = source.ReadInt32();
            continue;
        case 6:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve5 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve5,source);
                instance = Mpve5;
            }
            instance.EndHour = source.ReadInt32();
            continue;
        case 7:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve6 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve6,source);
                instance = Mpve6;
            }
            instance.EndMinute = source.ReadInt32();
            continue;
        case 8:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve7 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve7,source);
                instance = Mpve7;
            }
            instance.EndSecond = source.ReadInt32();
            continue;
        default:
            if (instance == null)
            {
                global::config.MpveTimeConfig Mpve8 = new global::config.MpveTimeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(Mpve8,source);
                instance = Mpve8;
            }
            // Unknown fields for `MpveTimeConfig` are kept on the instance for round-tripping.
            source.AppendExtensionData(instance);
            break;
      }
    }
    if (instance == null)
    {
        global::config.MpveTimeConfig Mpve9 = new global::config.MpveTimeConfig();
        global::ProtoBuf.ProtoReader.NoteObject(Mpve9,source);
        instance = Mpve9;
    }
    return instance;
  }

  /// <summary>
  /// Writes a `Music` entry: an int32 id, a string path and a loop flag. Each is written only when
  /// it is not 0, null/empty or false.
  /// </summary>
  private static void Write(global::config.Music instance, global::ProtoBuf.ProtoWriter dest)
  {
    Type effectiveType = instance.GetType();
    if (effectiveType != typeof(global::config.Music))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::config.Music), effectiveType);
    }
    int writeValue0 = instance.ID;
    if (writeValue0 != 0)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue0, dest);
    }
    string writeValue1 = instance.path;
    if (writeValue1 != null && writeValue1.Length != 0)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(writeValue1, dest);
    }
    // `isloop` is written only when true. A false flag leaves field 3 out entirely, so a reader
    // sees nothing and keeps its own value.
    bool writeValue2 = instance.isloop;
    if (writeValue2 != false)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(writeValue2, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads `Music` fields 1 to 3 into the given or a new instance; a null string leaves `path`
  /// unchanged.
  /// </summary>
  private static global::config.Music Read(global::config.Music instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
            if (instance == null)
            {
                global::config.Music Music0 = new global::config.Music();
                global::ProtoBuf.ProtoReader.NoteObject(Music0,source);
                instance = Music0;
            }
            instance.ID = source.ReadInt32();
            continue;
        case 2:
            if (instance == null)
            {
                global::config.Music Music1 = new global::config.Music();
                global::ProtoBuf.ProtoReader.NoteObject(Music1,source);
                instance = Music1;
            }
            string read0 = source.ReadString();
            if (read0 != null) { instance.path = read0; }
            continue;
        case 3:
            if (instance == null)
            {
                global::config.Music Music2 = new global::config.Music();
                global::ProtoBuf.ProtoReader.NoteObject(Music2,source);
                instance = Music2;
            }
            instance.isloop = source.ReadBoolean();
            continue;
        default:
            if (instance == null)
            {
                global::config.Music Music3 = new global::config.Music();
                global::ProtoBuf.ProtoReader.NoteObject(Music3,source);
                instance = Music3;
            }
            source.AppendExtensionData(instance);
            break;
      }
    }
    if (instance == null)
    {
        global::config.Music Music4 = new global::config.Music();
        global::ProtoBuf.ProtoReader.NoteObject(Music4,source);
        instance = Music4;
    }
    return instance;
  }

  /// <summary>
  /// Writes a `Nameshield` entry: the int32 `ID` as field 1 and the `nameshield` string as field 2,
  /// each only when non-default.
  /// </summary>
  private static void Write(global::config.Nameshield instance, global::ProtoBuf.ProtoWriter dest)
  {
    Type effectiveType = instance.GetType();
    if (effectiveType != typeof(global::config.Nameshield))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::config.Nameshield), effectiveType);
    }
    int writeValue0 = instance.ID;
    if (writeValue0 != 0)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue0, dest);
    }
    // The `nameshield` field of the instance is written as field 2 only when it holds at least one
    // character.
    string writeValue1 = instance.nameshield;
    if (writeValue1 != null && writeValue1.Length != 0)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(writeValue1, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads `Nameshield` fields 1 and 2 into the given or a new instance; other fields are kept as
  /// extension data.
  /// </summary>
  private static global::config.Nameshield Read(global::config.Nameshield instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
            if (instance == null)
            {
                global::config.Nameshield Nameshield0 = new global::config.Nameshield();
                global::ProtoBuf.ProtoReader.NoteObject(Nameshield0,source);
                instance = Nameshield0;
            }
            instance.ID = source.ReadInt32();
            continue;
        case 2:
            if (instance == null)
            {
                global::config.Nameshield Nameshield1 = new global::config.Nameshield();
                global::ProtoBuf.ProtoReader.NoteObject(Nameshield1,source);
                instance = Nameshield1;
            }
            string read0 = source.ReadString();
            if (read0 != null) { instance.nameshield = read0; }
            continue;
        default:
            if (instance == null)
            {
                global::config.Nameshield Nameshield2 = new global::config.Nameshield();
                global::ProtoBuf.ProtoReader.NoteObject(Nameshield2,source);
                instance = Nameshield2;
            }
            source.AppendExtensionData(instance);
            break;
      }
    }
    if (instance == null)
    {
        global::config.Nameshield Nameshield3 = new global::config.Nameshield();
        global::ProtoBuf.ProtoReader.NoteObject(Nameshield3,source);
        instance = Nameshield3;
    }
    return instance;
  }

  /// <summary>
  /// Writes a `NewbieGuide` entry through fields 1 to 23 in ascending order. Scalars are skipped
  /// when 0, false, null or empty. The float lists are written element by element, and stored
  /// unknown fields are appended last.
  /// </summary>
  private static void Write(global::config.NewbieGuide instance, global::ProtoBuf.ProtoWriter dest)
  {
    Type effectiveType = instance.GetType();
    if (effectiveType != typeof(global::config.NewbieGuide))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::config.NewbieGuide), effectiveType);
    }
    // Ints from `Id` through `ResetToGuideId` (fields 1 to 7) use the same skip-when-zero rule as
    // the other writers.
    int writeValue0 = instance.Id;
    if (writeValue0 != 0)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue0, dest);
    }
    int writeValue1 = instance.TriggerLevelMini;
    if (writeValue1 != 0)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue1, dest);
    }
    int writeValue2 = instance.TriggerLevelMax;
    if (writeValue2 != 0)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
    }
    int writeValue3 = instance.TriggerSceneId;
    if (writeValue3 != 0)
    {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
    }
    int writeValue4 = instance.GroupId;
    if (writeValue4 != 0)
    {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue4, dest);
    }
    int writeValue5 = instance.TriggerUiId;
    if (writeValue5 != 0)
    {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue5, dest);
    }
    int writeValue6 = instance.ResetToGuideId;
    if (writeValue6 != 0)
    {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue6, dest);
    }
    // `TargetChildPath` and `GuideUiPath` (fields 8 and 9) are left out when null or empty.
    string writeValue7 = instance.TargetChildPath;
    if (writeValue7 != null && writeValue7.Length != 0)
    {
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        ProtoWriter.WriteString(writeValue7, dest);
    }
    string writeValue8 = instance.GuideUiPath;
    if (writeValue8 != null && writeValue8.Length != 0)
    {
        ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
        ProtoWriter.WriteString(writeValue8, dest);
    }
    int writeValue9 = instance.TargetChildIndex;
    if (writeValue9 != 0)
    {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue9, dest);
    }
    // The three dialog and speaker flags (fields 11 to 13) appear on the wire only when true.
    bool writeValue10 = instance.NeedGuideDlg;
    if (writeValue10 != false)
    {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(writeValue10, dest);
    }
    bool writeValue11 = instance.AlwaysNeedGuideDlg;
    if (writeValue11 != false)
    {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(writeValue11, dest);
    }
    bool writeValue12 = instance.IsSpeakerAtLeft;
    if (writeValue12 != false)
    {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(writeValue12, dest);
    }
    string writeValue13 = instance.Words;
    if (writeValue13 != null && writeValue13.Length != 0)
    {
        ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
        ProtoWriter.WriteString(writeValue13, dest);
    }
    // `ScreenPosition` is written unpacked: each float gets its own field-15 header with Fixed32
    // wire type. A null list writes nothing. An empty list also writes nothing, so the reader
    // cannot tell the two apart.
    List<float> writeList0 = instance.ScreenPosition;
    if (writeList0 != null)
    {
        foreach (float writeValue14 in writeList0)
        {
            // Field 15 with wire type 5 gives the single tag byte 0x7D, so a three-element list
            // costs 3 × (1 + 4) = 15 bytes.
            ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(writeValue14, dest);
        }
    }
    // `Rotate` uses field 16, whose tag (16 × 8 + 5 = 133) needs two varint bytes, 0x85 0x01, so
    // each element costs 6 bytes.
    List<float> writeList1 = instance.Rotate;
    if (writeList1 != null)
    {
        foreach (float writeValue15 in writeList1)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(writeValue15, dest);
        }
    }
    // `Visible` is written only when true, like the other flags.
    bool writeValue16 = instance.Visible;
    if (writeValue16 != false)
    {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(writeValue16, dest);
    }
    int writeValue17 = instance.Type;
    if (writeValue17 != 0)
    {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue17, dest);
    }
    int writeValue18 = instance.PreviousGuideId;
    if (writeValue18 != 0)
    {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue18, dest);
    }
    // `LocalPosition` (field 20) follows the same per-element Fixed32 pattern; its tag 165 encodes
    // as 0xA5 0x01.
    List<float> writeList2 = instance.LocalPosition;
    if (writeList2 != null)
    {
        foreach (float writeValue19 in writeList2)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(writeValue19, dest);
        }
    }
    // `ChildNumber` and `ChildName` (fields 21 and 22) follow the zero and empty skipping rules.
    int writeValue20 = instance.ChildNumber;
    if (writeValue20 != 0)
    {
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue20, dest);
    }
    string writeValue21 = instance.ChildName;
    if (writeValue21 != null && writeValue21.Length != 0)
    {
        ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
        ProtoWriter.WriteString(writeValue21, dest);
    }
    // `Scale` is field 23 with tag 189 (0xBD 0x01). Element order in the list is the order
    // written, and a reader appending one value per header rebuilds the same order.
    List<float> writeList3 = instance.Scale;
    if (writeList3 != null)
    {
        foreach (float writeValue22 in writeList3)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(writeValue22, dest);
        }
    }
    // Stored unknown fields are written after field 23.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS3021
