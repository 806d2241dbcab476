/*
 * Converts config records for dress items, dress effects, dress refresh plans, dress types and
 * dynamic scenes between objects and protobuf wire data, using protobuf-net's ProtoReader and
 * ProtoWriter inside the partial configSerializer type model. The Write methods first check that
 * the object is exactly the expected type. They then emit each non-default member under its fixed
 * field number, in ascending order, and finish by replaying stored extension data. The Read
 * methods loop over field headers, create and register the target object on the first field if
 * none was passed in, assign each known field by number, and keep unknown fields as extension
 * data. Field numbers and wire types in a type's Read and Write have to agree, or data written by
 * one is misread by the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class configSerializer : TypeModel {
    /// <summary>
    /// Fills in a DressConfig from the reader's current message: passing null builds a new
    /// instance, and passing an existing one merges fields into it. ReadFieldHeader returns 0 at
    /// the end of the message, which ends the loop. Fields may arrive in any order, and a scalar
    /// field that appears twice is simply overwritten, so the last occurrence wins.
    /// </summary>
    private static global::config.DressConfig Read(global::config.DressConfig value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            int num2;
            switch (num) {
            // These case numbers must match the numbers the data was written with; a renumbered
            // field would land in the wrong member or fall through to extension data.
            case 1:
                // Every case repeats this lazy creation so the object exists before its first
                // assignment, and NoteObject registers it with the reader before any field is
                // stored on it.
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                // Field 1 arrives as a varint after the header 1<<3|0 = 0x08, so an ID of 150 is
                // the bytes 08 96 01.
                value.ID = source.ReadInt32();
                continue;
            case 2:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.type = source.ReadInt32();
                continue;
            case 3:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.name = source.ReadInt32();
                continue;
            case 4:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                // A null result from the reader leaves any existing icon in place instead of
                // overwriting it with null; an empty string is still assigned.
                string icon = source.ReadString();
                if (icon != null) {
                    value.icon = icon;
                }
                continue;
            case 5:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                string model = source.ReadString();
                if (model != null) {
                    value.model = model;
                }
                continue;
            case 6:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.part = source.ReadInt32();
                continue;
            case 7:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.quality = source.ReadInt32();
                continue;
            case 8:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.introduce = source.ReadInt32();
                continue;
            case 9:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.level = source.ReadInt32();
                continue;
            case 10:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.nextlevelid = source.ReadInt32();
                continue;
            case 11:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.maxlevel = source.ReadInt32();
                continue;
            case 12:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.upgradenumber = source.ReadInt32();
                continue;
            case 13:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.goldnumber = source.ReadInt32();
                continue;
            case 14:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                // When value.effect already holds a list, new items are appended to it, so several
                // occurrences of field 14 add to the same collection rather than replacing it.
                List<int> effect = value.effect;
                if (effect == null) {
                    effect = new List<int>();
                }
                // Integer lists can arrive unpacked (one header per element) or packed
                // (WireType.String: one length-prefixed block of varints), and both are accepted.
                // Unpacked example: 70 05 70 09 yields 5 then 9, since the field 14 varint header
                // is 14<<3|0 = 112 = 0x70; packed, the same values are 72 02 05 09.
                if (source.WireType != WireType.String) {
                    // TryReadFieldHeader consumes the next header only if it carries this same
                    // field number, so a run of consecutive elements is read in one pass and a
                    // different header is left for the outer loop.
                    num2 = source.FieldNumber;
                    do {
                        effect.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num2));
                } else {
                    // StartSubItem limits reading to the packed block's length and HasSubValue
                    // stops at its end. EndSubItem must follow so the outer message's limit is
                    // restored before the next header is read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        effect.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 15:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                List<string> effectvalue = value.effectvalue;
                if (effectvalue == null) {
                    effectvalue = new List<string>();
                }
                // Strings are length-delimited and cannot be packed, so only the
                // one-header-per-element form is read for field 15.
                num2 = source.FieldNumber;
                do {
                    effectvalue.Add(source.ReadString());
                } while (source.TryReadFieldHeader(num2));
                continue;
            case 16:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.dressbaseprice = source.ReadInt32();
                continue;
            case 17:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.dressaddprice = source.ReadInt32();
                continue;
            case 18:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.sex = source.ReadInt32();
                continue;
            case 19:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.isRandom = source.ReadInt32();
                continue;
            case 20:
                if (value == null) {
                    global::config.DressConfig local = new global::config.DressConfig();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.suitsID = source.ReadInt32();
                continue;
            // Unknown field numbers break out of the switch instead of continuing, falling into
            // the extension-data path below.
            default:
                break;
            }
            // An unknown field can be the first one in the message, so the object is created here
            // too before the field is attached to it.
            if (value == null) {
                global::config.DressConfig local = new global::config.DressConfig();
                ProtoReader.NoteObject(local, source);
                value = local;
            }
            // The raw field is stored with the object rather than skipped, so a Write of the same
            // type can emit it again through ProtoWriter.AppendExtensionData.
            source.AppendExtensionData(value);
        }
        // A message with no fields still yields a new, registered instance, so this method does
        // not return null.
        if (value == null) {
            global::config.DressConfig local = new global::config.DressConfig();
            ProtoReader.NoteObject(local, source);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes a DressEffect's four integer members as varints numbered 1 to 4, the same numbers its
    /// Read below assigns from.
    /// </summary>
    private static void Write(global::config.DressEffect obj, ProtoWriter dest) {
        // Only the exact type is handled because this method writes no members a subtype might
        // add, so a derived instance fails here instead of being written partially. A null obj
        // fails at GetType, so callers must pass an object.
        if (((object)obj).GetType() != typeof(global::config.DressEffect)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(global::config.DressEffect), ((object)obj).GetType());
        int iD = obj.ID;
        // Zero is the default and is not written, so on read the field is absent and the new
        // object keeps what its constructor sets. For example, ID 0 writes nothing, while ID 3
        // writes 08 03.
        if (iD != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Negative values go out as sign-extended varints, ten bytes each, so -1 costs eleven
            // bytes with its header.
            ProtoWriter.WriteInt32(iD, dest);
        }
        int effecttype = obj.effecttype;
        if (effecttype != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(effecttype, dest);
        }
        int effectdescribe = obj.effectdescribe;
        if (effectdescribe != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(effectdescribe, dest);
        }
        int valuetype = obj.valuetype;
        if (valuetype != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(valuetype, dest);
        }
        // Unknown fields kept by Read are replayed last, after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }


    /// <summary>
    /// Mirrors the DressEffect writer: fields 1 to 4 are varints assigned straight to their
    /// members, and any other number is kept as extension data.
    /// </summary>
    private static global::config.DressEffect Read(global::config.DressEffect value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (value == null) {
                    global::config.DressEffect local = new global::config.DressEffect();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.ID = source.ReadInt32();
                continue;
            case 2:
                if (value == null) {
                    global::config.DressEffect local = new global::config.DressEffect();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.effecttype = source.ReadInt32();
                continue;
            case 3:
                if (value == null) {
                    global::config.DressEffect local = new global::config.DressEffect();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.effectdescribe = source.ReadInt32();
                continue;
            case 4:
                if (value == null) {
                    global::config.DressEffect local = new global::config.DressEffect();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.valuetype = source.ReadInt32();
                continue;
            default:
                break;
            }
            if (value == null) {
                global::config.DressEffect local = new global::config.DressEffect();
                ProtoReader.NoteObject(local, source);
                value = local;
            }
            source.AppendExtensionData(value);
        }
        // Empty input returns a new DressEffect with its default values.
        if (value == null) {
            global::config.DressEffect local = new global::config.DressEffect();
            ProtoReader.NoteObject(local, source);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes DressRefresh as three scalar varints followed by three integer lists under fields 4,
    /// 5 and 6.
    /// </summary>
    private static void Write(global::config.DressRefresh obj, ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::config.DressRefresh)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(global::config.DressRefresh), ((object)obj).GetType());
        int iD = obj.ID;
        if (iD != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(iD, dest);
        }
        int refreshPrice = obj.refreshPrice;
        if (refreshPrice != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(refreshPrice, dest);
        }
        int refreshtime = obj.refreshtime;
        if (refreshtime != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(refreshtime, dest);
        }
        // A null list and an empty list both write nothing, so after a round trip the reader can't
        // tell them apart.
        List<int> planWT = obj.planWT;
        if (planWT != null) {
            using (List<int>.Enumerator enumerator = planWT.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    // Lists are written unpacked, with one header per element. planWT {3, 7}
                    // becomes 20 03 20 07, because field 4 with the varint wire type gives the
                    // header 4<<3|0 = 32 = 0x20.
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        List<int> planBU = obj.planBU;
        if (planBU != null) {
            using (List<int>.Enumerator enumerator = planBU.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        List<int> planPL = obj.planPL;
        if (planPL != null) {
            using (List<int>.Enumerator enumerator = planPL.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        // Extension data follows the last list so known fields keep their ascending order.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the fields written by the DressRefresh writer above; the list cases also accept a
    /// packed block, which that writer does not produce.
    /// </summary>
    private static global::config.DressRefresh Read(global::config.DressRefresh value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (value == null) {
                    global::config.DressRefresh local = new global::config.DressRefresh();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.ID = source.ReadInt32();
                continue;
            case 2:
                if (value == null) {
                    global::config.DressRefresh local = new global::config.DressRefresh();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.refreshPrice = source.ReadInt32();
                continue;
            case 3:
                if (value == null) {
                    global::config.DressRefresh local = new global::config.DressRefresh();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.refreshtime = source.ReadInt32();
                continue;
            case 4:
                if (value == null) {
                    global::config.DressRefresh local = new global::config.DressRefresh();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                List<int> planWT = value.planWT;
                if (planWT == null) {
                    planWT = new List<int>();
                }
                // Packed example: 22 02 03 07 (header 4<<3|2 = 34 = 0x22, length 2) gives the same
                // 3 and 7 as the unpacked form.
                if (source.WireType != WireType.String) {
                    int num2 = source.FieldNumber;
                    do {
                        planWT.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num2));
                } else {
                    // The block length caps this read, and ending the sub-item before continuing
                    // keeps the outer loop aligned on the following header.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        planWT.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 5:
                if (value == null) {
                    global::config.DressRefresh local = new global::config.DressRefresh();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                List<int> planBU = value.planBU;
                if (planBU == null) {
                    planBU = new List<int>();
                }
                if (source.WireType != WireType.String) {
                    int num2 = source.FieldNumber;
                    do {
                        planBU.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num2));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        planBU.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 6:
                if (value == null) {
                    global::config.DressRefresh local = new global::config.DressRefresh();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                List<int> planPL = value.planPL;
                if (planPL == null) {
                    planPL = new List<int>();
                }
                if (source.WireType != WireType.String) {
                    int num2 = source.FieldNumber;
                    do {
                        planPL.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num2));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        planPL.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            default:
                break;
            }
            if (value == null) {
                global::config.DressRefresh local = new global::config.DressRefresh();
                ProtoReader.NoteObject(local, source);
                value = local;
            }
            source.AppendExtensionData(value);
        }
        // A message with no fields returns a fresh DressRefresh.
        if (value == null) {
            global::config.DressRefresh local = new global::config.DressRefresh();
            ProtoReader.NoteObject(local, source);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes DressType as two integers in varint form (fields 1 and 4) and two length-delimited
    /// strings (fields 2 and 3).
    /// </summary>
    private static void Write(global::config.DressType obj, ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::config.DressType)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(global::config.DressType), ((object)obj).GetType());
        int iD = obj.ID;
        if (iD != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(iD, dest);
        }
        string icon = obj.icon;
        // Null and empty strings are both skipped. On read the member keeps its constructor value,
        // so an empty string round-trips unchanged only if that value is itself empty.
        if (icon != null && !(icon == "")) {
            // Strings go out as a length varint followed by UTF-8 bytes, so the icon "ab" becomes
            // 12 02 61 62 (header 2<<3|2 = 18 = 0x12).
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(icon, dest);
        }
        string model = obj.model;
        if (model != null && !(model == "")) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(model, dest);
        }
        int describe = obj.describe;
        if (describe != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(describe, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads DressType fields 1 to 4, treating 1 and 4 as integers and 2 and 3 as strings, as the
    /// writer emits them.
    /// </summary>
    private static global::config.DressType Read(global::config.DressType value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (value == null) {
                    global::config.DressType local = new global::config.DressType();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.ID = source.ReadInt32();
                continue;
            case 2:
                if (value == null) {
                    global::config.DressType local = new global::config.DressType();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                // As with the DressConfig strings, a null result keeps the current icon rather
                // than clearing it.
                string text = source.ReadString();
                if (text != null) {
                    value.icon = text;
                }
                continue;
            case 3:
                if (value == null) {
                    global::config.DressType local = new global::config.DressType();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                string text2 = source.ReadString();
                if (text2 != null) {
                    value.model = text2;
                }
                continue;
            case 4:
                if (value == null) {
                    global::config.DressType local = new global::config.DressType();
                    ProtoReader.NoteObject(local, source);
                    value = local;
                }
                value.describe = source.ReadInt32();
                continue;
            default:
                break;
            }
            if (value == null) {
                global::config.DressType local = new global::config.DressType();
                ProtoReader.NoteObject(local, source);
                value = local;
            }
            source.AppendExtensionData(value);
        }
        if (value == null) {
            global::config.DressType local = new global::config.DressType();
            ProtoReader.NoteObject(local, source);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes DynamicSceneConfig in field order 1 to 21: counts as varints, descriptions and areas
    /// as strings, motion and timing values as 4-byte floats, and three string lists.
    /// </summary>
    private static void Write(global::config.DynamicSceneConfig obj, ProtoWriter dest) {
        // Rejects subtypes for the same reason as the other writers, because only this type's own
        // members are written.
        if (((object)obj).GetType() != typeof(global::config.DynamicSceneConfig)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(global::config.DynamicSceneConfig), ((object)obj).GetType());
        int iD = obj.Id;
        if (iD != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(iD, dest);
        }
        string description = obj.Description;
        if (description != null && !(description == "")) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(description, dest);
        }
        int objNum = obj.ObjNum;
        if (objNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(objNum, dest);
        }
        // Each element of Obj gets its own field-4 header. Elements are written as they are, so an
        // empty string inside the list is still emitted, even though empty scalar strings are
        // skipped.
        List<string> objList = obj.Obj;
        if (objList != null) {
            using (List<string>.Enumerator enumerator = objList.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    string current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }
        }
        string ground = obj.Ground;
        if (ground != null && !(ground == "")) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(ground, dest);
        }
        string beginArea = obj.BeginArea;
        if (beginArea != null && !(beginArea == "")) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(beginArea, dest);
        }
        string endArea = obj.EndArea;
        if (endArea != null && !(endArea == "")) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(endArea, dest);
        }
        float triggerDir = obj.TriggerDir;
        // Comparing with 0f also treats -0f as zero, so negative zero is dropped and reads back as
        // the default. NaN compares unequal to 0f and is written.
        if (triggerDir != 0f) {
            // Fixed32 floats take four little-endian bytes after the header. Field 8 with wire
            // type 5 has the header 8<<3|5 = 69 = 0x45, so a TriggerDir of 1.0 writes 45 00 00 80
            // 3F.
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(triggerDir, dest);
        }
        float pushObjDeltaTime = obj.PushObjDeltaTime;
        if (pushObjDeltaTime != 0f) {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(pushObjDeltaTime, dest);
        }
        float pushGroundDeltaTime = obj.PushGroundDeltaTime;
        if (pushGroundDeltaTime != 0f) {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(pushGroundDeltaTime, dest);
        }
        float offsetAngle = obj.OffsetAngle;
        if (offsetAngle != 0f) {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(offsetAngle, dest);
        }
        float objOffsetDis = obj.ObjOffsetDis;
        if (objOffsetDis != 0f) {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(objOffsetDis, dest);
        }
        float groundOffsetDis = obj.GroundOffsetDis;
        if (groundOffsetDis != 0f) {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(groundOffsetDis, dest);
        }
        float objLifeTime = obj.ObjLifeTime;
        if (objLifeTime != 0f) {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(objLifeTime, dest);
        }
        float groundLifeTime = obj.GroundLifeTime;
        if (groundLifeTime != 0f) {
            ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(groundLifeTime, dest);
        }
        float speed = obj.Speed;
        if (speed != 0f) {
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(speed, dest);
        }
        float maxSpeed = obj.MaxSpeed;
        if (maxSpeed != 0f) {
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(maxSpeed, dest);
        }
        float acceleration = obj.Acceleration;
        if (acceleration != 0f) {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(acceleration, dest);
        }
        // ParamNum is written on its own as field 19; nothing here compares it with the lengths of
        // ParamDesc or Param.
        int paramNum = obj.ParamNum;
        if (paramNum != 0) {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(paramNum, dest);
        }
        // Field 20 and field 21 entries go out in list order, and repeated entries are appended in
        // the order they are read, so each list keeps its index order across a round trip.
        List<string> paramDesc = obj.ParamDesc;
        if (paramDesc != null) {
            using (List<string>.Enumerator enumerator = paramDesc.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    string current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }
        }
        List<string> param = obj.Param;
        if (param != null) {
            using (List<string>.Enumerator enumerator = param.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    string current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }
        }
        // Unknown fields captured on read are emitted after field 21.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
