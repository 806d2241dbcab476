/*
 * Converts the config table types TrapConfig, TutorialConfig, UiConfig and Unit to and from
 * protobuf binary form, as part of a TypeModel. Each Read method loops over field headers from a
 * ProtoReader and tests the field number against a chain of cases. It creates the target object
 * the first time it is needed and keeps any unrecognised field in the object's extension data.
 * Each Write method first rejects subtypes, then writes the non-default fields in ascending
 * field-number order, with one entry per item for repeated fields, and finally the kept extension
 * data. The Read and Write methods for one type must agree on every field number and wire type, or
 * data written by one is misread by the other or lost in extension data.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System;
using System.Collections.Generic;
using global::config;
/// <summary>
/// Hand-written protobuf-net model for the config tables. Each Read method fills or creates an
/// instance, and each Write method emits only non-default fields, in ascending field-number order.
/// </summary>
public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads TrapConfig fields until the end of the message. A null obj is created only when it is
    /// first needed, and is always created by the end, so an empty message still yields a fresh
    /// instance.
    /// </summary>
    private static global::config.TrapConfig Read(global::config.TrapConfig obj, ProtoBuf.ProtoReader reader) {
        // When the caller passes an existing obj, the fields found in the stream replace its
        // values and the others stay as they were, so Read merges the stream into that object
        // rather than resetting it. Passing null asks for a new instance.
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or group, which ends the
        // loop. Each known field ends with continue, so only unmatched numbers reach the
        // extension-data step at the bottom.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Each test has an empty branch for a mismatch and an else for the match. A field
            // number falls through the tests in order, 1 to 25, until one of them handles it and
            // continues the loop.
            if (field != 1) {
            }
            else {
                // The instance is created lazily and passed to NoteObject before any field is set,
                // so the reader can track it as the object under construction.
                if ((object)(obj) == null) {
                    // Creating the instance inside each branch, not before the loop, means nothing
                    // is made until a field actually arrives. The same three steps repeat in every
                    // branch and in both fallbacks below, so any change to how instances are made
                    // must be copied to all of them.
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A field missing from the stream is never assigned, so it keeps whatever the
                // constructor set. A zero written by another encoder is assigned like any other
                // value.
                int value = reader.ReadInt32();
                obj.ID = value;
                continue;
            }
            // Fields 2 and 3, name and tips, are read with ReadInt32 and stored as ints. Only
            // fields 4 and 5 of this type are read as strings.
            if (field != 2) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.name = value;
                continue;
            }
            if (field != 3) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.tips = value;
                continue;
            }
            if (field != 4) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A field that is repeated in the stream overwrites the earlier value, so the last
                // occurrence wins.
                string value = reader.ReadString();
                // The property is assigned only for a non-null result, so it is never set to null
                // here.
                if (value != null) {
                    obj.icon = value;
                }
                continue;
            }
            if (field != 5) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 5 follows the same rule as field 4: model changes only when ReadString
                // gives a non-null string.
                string value = reader.ReadString();
                if (value != null) {
                    obj.model = value;
                }
                continue;
            }
            if (field != 6) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields 6 to 25 are all plain Int32 values with the same create-then-assign
                // steps. A new field needs its own branch placed before the fallback at the bottom
                // of the loop, or its bytes end up in extension data instead of a property.
                int value = reader.ReadInt32();
                obj.type = value;
                continue;
            }
            if (field != 7) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.quality = value;
                continue;
            }
            if (field != 8) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.laydistance = value;
                continue;
            }
            if (field != 9) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.laytime = value;
                continue;
            }
            if (field != 10) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.triggerdistance = value;
                continue;
            }
            if (field != 11) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.triggertime = value;
                continue;
            }
            if (field != 12) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.attackdistance = value;
                continue;
            }
            if (field != 13) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.sector = value;
                continue;
            }
            if (field != 14) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.damage = value;
                continue;
            }
            if (field != 15) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.quantity = value;
                continue;
            }
            if (field != 16) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                // ReadFieldHeader decodes the tag as a varint, so field numbers from 16 up, whose
                // tags take two bytes on the wire, need nothing extra here.
                obj.interval1 = value;
                continue;
            }
            if (field != 17) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.interval2 = value;
                continue;
            }
            if (field != 18) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.capacity = value;
                continue;
            }
            if (field != 19) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.reload = value;
                continue;
            }
            if (field != 20) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.durability = value;
                continue;
            }
            if (field != 21) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.durabilitynumber = value;
                continue;
            }
            if (field != 22) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.perception = value;
                continue;
            }
            if (field != 23) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.damagetime = value;
                continue;
            }
            if (field != 24) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.proficiency = value;
                continue;
            }
            if (field != 25) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TrapConfig created = new global::config.TrapConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                // Field 25 is the highest number this reader knows. Any larger number, and any
                // number not tested above, goes to the extension-data step below.
                obj.stuntime = value;
                continue;
            }
            // An unknown field still needs a target object, so the instance is created here too,
            // before the field's bytes are kept.
            if ((object)(obj) == null) {
                global::config.TrapConfig created = new global::config.TrapConfig();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Keeps the raw bytes of an unrecognised field in the object's extension data. A
            // matching Write re-emits them through AppendExtensionData, after the known fields.
            reader.AppendExtensionData(obj);
        }
        // Covers a message with no fields at all: the caller still gets a non-null object.
        if ((object)(obj) == null) {
            global::config.TrapConfig created = new global::config.TrapConfig();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // The result is the caller's object when one was passed in, and otherwise the one created
        // above. It is never null.
        return obj;
    } private static void Write(global::config.TutorialConfig obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact TutorialConfig type is accepted. A derived type throws, because this
        // method knows no fields beyond the base ones.
        if ((object)((object)(obj)).GetType() != (object)typeof(global::config.TutorialConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.TutorialConfig), ((object)(obj)).GetType());
        // obj must not be null: the GetType call above throws NullReferenceException for a null
        // obj before any field is written.
        int id = obj.ID;
        // Zero is skipped, so a reader sees a missing field rather than 0. Negative ints are
        // written as plain Int32 varints: -1 takes 10 bytes, while 1 takes 1 byte.
        if (id != default(int)) {
            // The tag for field 1 with the Variant wire type is (1 << 3) | 0 = 0x08, so an ID of 5
            // goes out as the two bytes 0x08 0x05. The header must come right before its value,
            // because the reader uses it to decide how to decode the bytes that follow.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        else {
        }
        // Each field is read into a local once and compared with zero before anything is written,
        // so a zero field costs no bytes at all.
        int rank = obj.rank;
        if (rank != default(int)) {
            // The tag for field 2 is 0x10. Every field of this type uses the Variant wire type,
            // which matches the ReadInt32 calls in the TutorialConfig Read.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        }
        else {
        }
        int playerNumber = obj.playernumber;
        if (playerNumber != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(playerNumber, writer);
        }
        else {
        }
        int lessPlayerKillNumber = obj.lessplayerkillnumber;
        if (lessPlayerKillNumber != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(lessPlayerKillNumber, writer);
        }
        else {
        }
        int morePlayerKillNumber = obj.moreplayerkillnumber;
        if (morePlayerKillNumber != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(morePlayerKillNumber, writer);
        }
        else {
        }
        int exp = obj.exp;
        if (exp != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        }
        else {
        }
        // gamemoney and gameextramoney are fields 7 and 8. Any int value is written exactly as it
        // is, with no range check.
        int gameMoney = obj.gamemoney;
        if (gameMoney != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gameMoney, writer);
        }
        else {
        }
        int gameExtraMoney = obj.gameextramoney;
        if (gameExtraMoney != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gameExtraMoney, writer);
        }
        else {
        }
        int moreKillerBoxId = obj.morekillerboxid;
        if (moreKillerBoxId != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(moreKillerBoxId, writer);
        }
        else {
        }
        int lessKillerBoxId = obj.lesskillerboxid;
        if (lessKillerBoxId != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            // Field 10 is the highest number here. Its tag, (10 << 3) | 0 = 0x50, still fits in
            // one byte, as do all tags up to field 15. The numbers 1 to 10 must match the branches
            // in the TutorialConfig Read.
            ProtoBuf.ProtoWriter.WriteInt32(lessKillerBoxId, writer);
        }
        else {
        }
        // Unknown fields kept from an earlier read are written last, after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    } private static global::config.TutorialConfig Read(global::config.TutorialConfig obj, ProtoBuf.ProtoReader reader) {
        // Same read pattern as TrapConfig: fields 1 to 10, a lazily created instance, and unknown
        // fields kept as extension data.
        int field;
        // Reads until ReadFieldHeader returns 0. The field numbers 1 to 10 are the ones the
        // TutorialConfig Write emits.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Write skips a zero ID, so a fresh object read from its output keeps the
                // constructor's ID when the written ID was 0. A round trip gives 0 back only if
                // the constructor leaves ID at 0.
                int value = reader.ReadInt32();
                obj.ID = value;
                continue;
            }
            if (field != 2) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.rank = value;
                continue;
            }
            if (field != 3) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.playernumber = value;
                continue;
            }
            if (field != 4) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.lessplayerkillnumber = value;
                continue;
            }
            if (field != 5) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.moreplayerkillnumber = value;
                continue;
            }
            if (field != 6) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.exp = value;
                continue;
            }
            if (field != 7) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.gamemoney = value;
                continue;
            }
            if (field != 8) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.gameextramoney = value;
                continue;
            }
            if (field != 9) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.morekillerboxid = value;
                continue;
            }
            if (field != 10) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.TutorialConfig created = new global::config.TutorialConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.lesskillerboxid = value;
                continue;
            }
            // Any field number outside 1 to 10 ends up here. Keeping its bytes lets them pass
            // unchanged through a read followed by a write with this pair of methods.
            if ((object)(obj) == null) {
                global::config.TutorialConfig created = new global::config.TutorialConfig();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if ((object)(obj) == null) {
            global::config.TutorialConfig created = new global::config.TutorialConfig();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // As with TrapConfig, the result is the caller's object or a new one, and never null.
        return obj;
    } private static void Write(global::config.UiConfig obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact UiConfig type is accepted; a subclass throws.
        if ((object)((object)(obj)).GetType() != (object)typeof(global::config.UiConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.UiConfig), ((object)(obj)).GetType());
        int id = obj.ID;
        if (id != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        else {
        }
        string windowName = obj.WindowName;
        // Both null and empty strings are skipped, so a reader cannot tell them apart. After a
        // read, the property keeps its constructor value in either case.
        if (windowName == null) {
        }
        else if (windowName != "") {
            // For field 2 the tag is (2 << 3) | 2 = 0x12, followed by the byte length and then the
            // UTF-8 bytes. For example, "Main" becomes 0x12 0x04 followed by four bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(windowName, writer);
        }
        else {
        }
        string windowPath = obj.WindowPath;
        if (windowPath == null) {
        }
        else if (windowPath != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // WindowPath uses field 3 with the String wire type, so its tag is 0x1A. It is skipped
            // on null or empty in the same way as WindowName.
            ProtoBuf.ProtoWriter.WriteString(windowPath, writer);
        }
        else {
        }
        // OffsetLeft to OffsetBottom are fields 4 to 7, in that order. Swapping two numbers here
        // without the same change in Read would swap the values on load.
        int offsetLeft = obj.OffsetLeft;
        if (offsetLeft != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(offsetLeft, writer);
        }
        else {
        }
        int offsetRight = obj.OffsetRight;
        if (offsetRight != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(offsetRight, writer);
        }
        else {
        }
        int offsetTop = obj.OffsetTop;
        if (offsetTop != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(offsetTop, writer);
        }
        else {
        }
        int offsetBottom = obj.OffsetBottom;
        if (offsetBottom != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(offsetBottom, writer);
        }
        else {
        }
        bool isExclusion = obj.IsExclusion;
        // false is the default, so only true is written, as varint 1.
        if (isExclusion != default(bool)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isExclusion, writer);
        }
        else {
        }
        int showType = obj.ShowType;
        if (showType != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(showType, writer);
        }
        else {
        }
        // A null list writes nothing, and so does an empty list. Neither leaves a field in the
        // stream.
        List<int> sceneType = obj.SceneType;
        if (sceneType == null) {
        }
        else {
            // A List enumerator throws InvalidOperationException if the list changes while it
            // runs, so SceneType must not be modified during the write.
            List<int>.Enumerator enumerator = sceneType.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    int item = enumerator.Current;
                    // Each element gets its own header (unpacked repeated field). For example, [3,
                    // 5] becomes two field-10 entries, not one length-prefixed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                    // Unlike the single int fields, an element of 0 is not skipped here, because
                    // only the list reference is tested. For example, [0, 0] gives two field-10
                    // entries.
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            finally {
                ((System.IDisposable)(object)enumerator).Dispose();
            }
        }
        // Group is field 11 and is written after the repeated field 10 to keep the ascending
        // order. The Read loop accepts fields in any order, but this keeps the output the same for
        // the same data.
        int group = obj.Group;
        if (group != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(group, writer);
        }
        else {
        }
        // Extension data goes after all known fields, including the repeated field 10.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    } private static global::config.UiConfig Read(global::config.UiConfig obj, ProtoBuf.ProtoReader reader) {
        // Reads UiConfig fields. Field 10 is a list and needs both wire layouts below.
        int field;
        // Field 10 can arrive as separate entries, as one packed block, or as a mix of both, and
        // every form adds to the same list.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.ID = value;
                continue;
            }
            if (field != 2) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // WindowName and WindowPath follow the same non-null rule as the TrapConfig
                // strings, so a read never sets them to null.
                string value = reader.ReadString();
                if (value != null) {
                    obj.WindowName = value;
                }
                continue;
            }
            if (field != 3) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null) {
                    obj.WindowPath = value;
                }
                continue;
            }
            if (field != 4) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Offsets are read with ReadInt32, which matches WriteInt32 in Write. A negative
                // offset written as a 10-byte varint therefore comes back as the same negative
                // number.
                int value = reader.ReadInt32();
                obj.OffsetLeft = value;
                continue;
            }
            if (field != 5) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.OffsetRight = value;
                continue;
            }
            if (field != 6) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.OffsetTop = value;
                continue;
            }
            if (field != 7) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.OffsetBottom = value;
                continue;
            }
            if (field != 8) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Write emits field 8 only when the value is true. A missing field 8 leaves
                // IsExclusion at whatever it held before the read.
                bool value = reader.ReadBoolean();
                obj.IsExclusion = value;
                continue;
            }
            if (field != 9) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.ShowType = value;
                continue;
            }
            if (field != 10) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Items are appended to the existing list, so reading into a populated object adds
                // to its SceneType instead of replacing it.
                List<int> list = obj.SceneType;
                if (list == null) {
                    list = new System.Collections.Generic.List<int>();
                }
                // A non-String wire type means unpacked entries. Consecutive entries with the same
                // field number are read in one go, and entries split by other fields come back
                // through later loop passes.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    // The field number is saved so TryReadFieldHeader can compare the next header
                    // with it. TryReadFieldHeader takes the next header only when it has the same
                    // number and otherwise leaves it for the outer loop. For the unpacked entries
                    // 10:3, 10:5, 11:1, the loop adds 3, then 5, and stops at field 11, which the
                    // next outer pass assigns to Group.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // This is a do-while loop because the outer loop has already read the
                        // header for the first item, so that value must be read before any further
                        // header is checked.
                        list.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else {
                    // The String wire type means a packed block: one length-prefixed run of
                    // varints, read until the sub-item ends.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
                    // EndSubItem must receive the token from StartSubItem so the reader leaves the
                    // block and resumes the enclosing message at the right position.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if (field != 11) {
            }
            else {
                if ((object)(obj) == null) {
                    global::config.UiConfig created = new global::config.UiConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.Group = value;
                continue;
            }
            if ((object)(obj) == null) {
                global::config.UiConfig created = new global::config.UiConfig();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // An unknown field can sit between entries of field 10. It is kept here, and any later
            // field-10 entries are still handled by the list branch above on a later pass.
            reader.AppendExtensionData(obj);
        }
        if ((object)(obj) == null) {
            global::config.UiConfig created = new global::config.UiConfig();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // The result is the caller's UiConfig or a new one, and never null.
        return obj;
    } private static void Write(global::config.Unit obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact Unit type is accepted; a subclass throws.
        if ((object)((object)(obj)).GetType() != (object)typeof(global::config.Unit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.Unit), ((object)(obj)).GetType());
        // obj must not be null, because the GetType check above already dereferences it. ID,
        // FloorId, LinkId and CampId are fields 1 to 4 and are skipped at zero.
        int id = obj.ID;
        if (id != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        else {
        }
        int floorId = obj.FloorId;
        if (floorId != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(floorId, writer);
        }
        else {
        }
        int linkId = obj.LinkId;
        if (linkId != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(linkId, writer);
        }
        else {
        }
        int campId = obj.CampId;
        if (campId != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(campId, writer);
        }
        else {
        }
        string pos = obj.Pos;
        // The same null-or-empty skipping applies to Pos and Pos2, which are written as
        // length-delimited field 5 and field 6.
        if (pos == null) {
        }
        else if (pos != "") {
            // The tag for field 5 with the String wire type is (5 << 3) | 2 = 0x2A, followed by
            // the length and the UTF-8 bytes of Pos.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(pos, writer);
        }
        else {
        }
        // Pos2 is field 6, with tag (6 << 3) | 2 = 0x32.
        string pos2 = obj.Pos2;
        if (pos2 == null) {
        }
        else if (pos2 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(pos2, writer);
        }
        else {
        }
        float rotAngle = obj.RotAngle;
        // The comparison is numeric, so -0.0f equals 0 and is skipped like 0.0f. NaN is not equal
        // to 0, so it is written. A non-zero value always costs 4 bytes (Fixed32) plus its header.
        if (rotAngle != default(float)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
            // The tag is (7 << 3) | 5 = 0x3D, followed by the four bytes of the IEEE 754 single in
            // little-endian order. For example, 90.0f becomes 0x3D and then 0x00 0x00 0xB4 0x42.
            ProtoBuf.ProtoWriter.WriteSingle(rotAngle, writer);
        }
        else {
        }
        bool isEnable = obj.IsEnable;
        if (isEnable != default(bool)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            // When IsEnable is true the field is written as the tag 0x40 followed by 0x01.
            ProtoBuf.ProtoWriter.WriteBoolean(isEnable, writer);
        }
        else {
        }
        // Written as unpacked repeated field 9, one header per item. A null or empty list writes
        // nothing.
        List<int> idleAnimSet = obj.IdleAnimSet;
        if (idleAnimSet == null) {
        }
        else {
            // The List enumerator is a struct. Disposing it in finally matches what foreach does.
            List<int>.Enumerator enumerator = idleAnimSet.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    int item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                    // Items are written in list order, and repeated or zero values each get their
                    // own entry. For example, [0, 0] gives the four bytes 0x48 0x00 0x48 0x00.
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            finally {
                ((System.IDisposable)(object)enumerator).Dispose();
            }
        }
        // AiLogic is field 10 and is written after the repeated field 9 so the numbers stay
        // ascending.
        int aiLogic = obj.AiLogic;
        if (aiLogic != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(aiLogic, writer);
        }
        else {
        }
        int aiParamDesc0 = obj.AiParamDesc0;
        if (aiParamDesc0 != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            // AiParamDesc0 is a single int at field 11, separate from the string list AiParamDesc
            // at field 13.
            ProtoBuf.ProtoWriter.WriteInt32(aiParamDesc0, writer);
        }
        else {
        }
        // Each string gets its own field-12 entry, and the list order is the wire order. Empty
        // strings inside the list are still written, because only a null list is skipped.
        List<string> aiParam = obj.AiParam;
        if (aiParam == null) {
        }
        else {
            List<string>.Enumerator enumerator = aiParam.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    string item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                    // Each string entry is the tag (12 << 3) | 2 = 0x62, then a length, then the
                    // UTF-8 bytes. An empty string still takes two bytes: 0x62 0x00.
                    ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            finally {
                ((System.IDisposable)(object)enumerator).Dispose();
            }
        }
        // Field 13 follows field 12, so the two string lists stay in separate runs. A reader
        // pairing AiParam with AiParamDesc can only go by position within each list.
        List<string> aiParamDesc = obj.AiParamDesc;
        if (aiParamDesc == null) {
        }
        else {
            List<string>.Enumerator enumerator = aiParamDesc.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    string item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                    // The tag for field 13 is 0x6A. A list of n strings gives n separate entries,
                    // and the lengths of AiParam and AiParamDesc are never compared with each
                    // other.
                    ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            finally {
                ((System.IDisposable)(object)enumerator).Dispose();
            }
        }
        // Unknown fields kept in Unit's extension data are written after field 13.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
}
