/*
 * Turns config records into protobuf bytes and back by driving protobuf-net's ProtoReader and
 * ProtoWriter directly, with one overloaded Read or Write per record type, chosen by the parameter
 * type. Each Read loops over field headers and switches on the field number. It creates the record
 * the first time a field arrives, or at the end if none do, and stores any field number it doesn't
 * know as extension data. Each Write rejects subclasses, skips zero, null and empty values, writes
 * the known fields in ascending field order, and then appends the stored extension data. Nested
 * AttrData values go through StartSubItem and EndSubItem pairs, which call the AttrData overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using global::config;

public sealed partial class configSerializer : TypeModel {
    /// <summary>
    /// Builds or fills an NpcConfig from the reader's current message. A caller may pass an
    /// existing instance, and fields found in the stream then overwrite or extend it, while fields
    /// not present keep their current values. A null instance is created lazily, so the result is
    /// never null.
    /// </summary>
    private static global::config.NpcConfig Read(global::config.NpcConfig obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop. Each case reads exactly one value for its field number and then continues to
        // the next header.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    // Every case repeats this lazy creation, because the first field to arrive may
                    // be any number. NoteObject hands the new instance to the reader, which
                    // protobuf-net uses to track objects being built.
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // Int32 fields are read as varints. If field 1 never appears, Id keeps
                    // whatever the instance already had.
                    int num2 = source.ReadInt32();
                    obj.Id = num2;
                    continue;
                case 2:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    string s = source.ReadString();
                    // A null string is never stored, so an existing Remarks value survives when
                    // the reader yields null.
                    if (s != null) obj.Remarks = s;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.Name = s;
                    continue;
                case 4:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // Booleans arrive as varints, where 0 means false and any other value means
                    // true.
                    bool flag = source.ReadBoolean();
                    obj.ShowName = flag;
                    continue;
                case 5:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.Level = num2;
                    continue;
                case 6:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.NpcType = num2;
                    continue;
                case 7:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.NpcFigure = num2;
                    continue;
                case 8:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.hp = num2;
                    continue;
                case 9:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.attack = num2;
                    continue;
                case 10:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.defense = num2;
                    continue;
                case 11:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.warnrange = num2;
                    continue;
                case 12:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.runspeed = num2;
                    continue;
                case 13:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.movespeed = num2;
                    continue;
                case 14:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.attackinterval = num2;
                    continue;
                case 15:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.attackrange = num2;
                    continue;
                case 16:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.attackeffect = num2;
                    continue;
                case 17:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.Portrait = s;
                    continue;
                case 18:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // ReadSingle reads a 32-bit float, so Scale must have been written with the
                    // fixed 32-bit encoding.
                    float num3 = source.ReadSingle();
                    obj.Scale = num3;
                    continue;
                case 19:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.ParticleScale = num3;
                    continue;
                case 20:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.CauseStiff = flag;
                    continue;
                case 21:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.AcceptStiff = flag;
                    continue;
                case 22:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.AcceptStiffEffect = flag;
                    continue;
                case 23:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // Field 23 is a nested message. StartSubItem reads its length prefix and
                    // limits the reader to that many bytes, and the returned token must go back to
                    // EndSubItem in this same order to restore the outer limit. Without the pair,
                    // the AttrData reader would run past its own bytes into NpcConfig's remaining
                    // fields.
                    SubItemToken attrToken = ProtoReader.StartSubItem(source);
                    // The existing attrData is passed in, so a second occurrence of field 23
                    // merges into it instead of starting fresh.
                    global::config.AttrData attrData = Read(obj.attrData, source);
                    ProtoReader.EndSubItem(attrToken, source);
                    // Overwrites attrData only when the nested read produced an object.
                    if (attrData != null) obj.attrData = attrData;
                    continue;
                case 24:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.SuperArmor = flag;
                    continue;
                case 25:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.ViewRange = num3;
                    continue;
                case 26:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.GohomeRange = num3;
                    continue;
                case 27:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // ReleaseTime is a 64-bit varint, unlike the 32-bit Int32 fields around it.
                    long num4 = source.ReadInt64();
                    obj.ReleaseTime = num4;
                    continue;
                case 28:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.IsRange = flag;
                    continue;
                case 29:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // This is a repeated int field. When SkillList already holds a list, new
                    // values are appended to it, so the list grows rather than being replaced,
                    // both across several occurrences of field 29 and when merging into an
                    // existing instance.
                    List<int> list = obj.SkillList;
                    if (list == null) list = new List<int>();
                    // Two wire encodings are accepted. When the wire type is not String, the
                    // values are unpacked and each one carries its own header. For example, the
                    // bytes 29:5 then 29:7 make the loop read 5, then TryReadFieldHeader consumes
                    // the matching second header and the loop reads 7. When the wire type is
                    // String, the values are packed into one length-delimited block.
                    if (source.WireType != WireType.String)
                    {
                        // The field number is captured because TryReadFieldHeader consumes the
                        // next header only when it matches this number. A different header is left
                        // in place for the outer ReadFieldHeader, so the next field is not lost.
                        int fieldNumber = source.FieldNumber;
                        do {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // In the packed form, the sub-item limit keeps the varints inside this
                        // block. HasSubValue turns false once the block's bytes run out, so an
                        // empty block adds nothing.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        }
                        // Closing the sub-item moves the reader to the byte after the packed
                        // block.
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 30:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.DeadSkill = num2;
                    continue;
                case 31:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.CanMove = flag;
                    continue;
                case 32:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.CanHitMove = flag;
                    continue;
                case 33:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.CanRotate = flag;
                    continue;
                case 34:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.Model = s;
                    continue;
                case 35:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // ActionId (field 35) uses the same two-encoding handling as SkillList, and
                    // appends to an existing list in the same way.
                    list = obj.ActionId;
                    if (list == null) list = new List<int>();
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 36:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.BornEffect = s;
                    continue;
                case 37:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.BornEffectTime = num3;
                    continue;
                case 38:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.BornAnimTime = num2;
                    continue;
                case 39:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.MeetEnemyImpact = num2;
                    continue;
                case 40:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.MeetEnemyStayTime = num2;
                    continue;
                case 41:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num4 = source.ReadInt64();
                    obj.MeetEnemyWalkTime = num4;
                    continue;
                case 42:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.TauntSound = s;
                    continue;
                case 43:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // Strings are always length-delimited and cannot be packed, so only the
                    // one-header-per-element form is handled here. Consecutive field 43 entries
                    // are read until a different header appears.
                    List<string> list2 = obj.HitSound;
                    if (list2 == null) list2 = new List<string>();
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            // Each element is added exactly as read. Unlike the single string
                            // fields, there is no null check before adding it to the list.
                            string s2 = source.ReadString();
                            list2.Add(s2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 44:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.IsAttachControler = flag;
                    continue;
                case 45:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.AttachNodeName = s;
                    continue;
                case 46:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    flag = source.ReadBoolean();
                    obj.CanBomb = flag;
                    continue;
                case 47:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.Cross2StandTime = num3;
                    continue;
                case 48:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.Cross2RunTime = num3;
                    continue;
                case 49:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num3 = source.ReadSingle();
                    obj.DeadAnimTime = num3;
                    continue;
                case 50:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.AvoidanceRadius = num2;
                    continue;
                case 51:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    s = source.ReadString();
                    if (s != null) obj.ShapeType = s;
                    continue;
                case 52:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.ShapeParamNum = num2;
                    continue;
                case 53:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // ShapeParamName (field 53) follows the same repeated-string pattern as
                    // HitSound.
                    list2 = obj.ShapeParamName;
                    if (list2 == null) list2 = new List<string>();
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            string s2 = source.ReadString();
                            list2.Add(s2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 54:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // ShapeParam (field 54) is read the same way. Its element count is not checked
                    // against ShapeParamNum or ShapeParamName.
                    list2 = obj.ShapeParam;
                    if (list2 == null) list2 = new List<string>();
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            string s2 = source.ReadString();
                            list2.Add(s2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
                    // Unknown field numbers are not skipped. They are saved on the instance as
                    // extension data, which is why the instance is created first. A later Write of
                    // the same record type can replay these saved fields through
                    // AppendExtensionData.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields at all still yields a new, registered NpcConfig instead of
        // null.
        if (obj == null) { obj = new global::config.NpcConfig(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes an NpcLevelupConfig as fields 1 to 3, then its extension data. Values equal to the
    /// default are left out, so a reader sees them as absent and keeps its own current value.
    /// </summary>
    private static void Write(global::config.NpcLevelupConfig obj, ProtoWriter dest)
    {
        // The type must match exactly. A subclass instance is rejected through
        // ThrowUnexpectedSubtype instead of being written with only the base type's fields.
        if (((object)obj).GetType() != typeof(global::config.NpcLevelupConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.NpcLevelupConfig), ((object)obj).GetType());
        int num = obj.Id;
        // A zero Id writes no bytes at all. For example, Id 0 emits nothing, while Id 12 emits the
        // field 1 header and the varint 12.
        if (0 != num) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string s = obj.Description;
        // A null or empty Description is omitted, so both cases read back the same way.
        if (s != null && "" != s) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(s, dest);
        }
        global::config.AttrData attrData = obj.attrData;
        if(attrData != null) {
            // The nested AttrData is written as a length-delimited field. StartSubItem begins the
            // sub-message for the length prefix, the AttrData overload writes the body, and
            // EndSubItem completes it. The three calls must stay in this order and be paired.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(attrData, dest);
            Write(attrData, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data goes after the known fields, so unknown fields captured by Read are
        // written back out after them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an NpcLevelupConfig using the same lazy-create loop as the NpcConfig reader. It
    /// handles fields 1 to 3, and any other field number becomes extension data.
    /// </summary>
    private static global::config.NpcLevelupConfig Read(global::config.NpcLevelupConfig obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if (obj == null) { obj = new global::config.NpcLevelupConfig(); ProtoReader.NoteObject(obj, source); }
                    int num2 = source.ReadInt32();
                    obj.Id = num2;
                    continue;
                case 2:
                    if (obj == null) { obj = new global::config.NpcLevelupConfig(); ProtoReader.NoteObject(obj, source); }
                    string s = source.ReadString();
                    // Description is replaced only by a non-null string.
                    if (s != null) obj.Description = s;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::config.NpcLevelupConfig(); ProtoReader.NoteObject(obj, source); }
                    // The token from StartSubItem bounds the nested AttrData read and must be
                    // returned to EndSubItem before the next field header is read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current attrData is passed in, so nested fields merge into an existing
                    // object when there is one.
                    global::config.AttrData attrData = Read(obj.attrData, source);
                    ProtoReader.EndSubItem(token, source);
                    if (attrData != null) obj.attrData = attrData;
                    continue;
                default:
                    if (obj == null) { obj = new global::config.NpcLevelupConfig(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // Even when no fields are present, a new instance is returned, never null.
        if (obj == null) { obj = new global::config.NpcLevelupConfig(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes an OnlineDurationReward. The two scalar fields are left out when zero, and the three
    /// int lists are written unpacked, with a header before every element. Time, ItemId and ItemNum
    /// are written independently, and nothing here checks that their lengths match.
    /// </summary>
    private static void Write(global::config.OnlineDurationReward obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.OnlineDurationReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.OnlineDurationReward), ((object)obj).GetType());
        int num = obj.Id;
        if (0 != num) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.RewardCount;
        // RewardCount is treated the same as Id, so a value of 0 writes nothing.
        if (0 != num2) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        List<int> list0 = obj.Time;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if(list0 != null)
            foreach(int num3 in list0) {
                // Zeros inside a list are still written, because no default check applies per
                // element. For example, Time = [0, 30] writes header 3 with 0, then header 3 with
                // 30.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
        List<int> list1 = obj.ItemId;
        if(list1 != null)
            foreach(int num4 in list1) {
                // ItemId elements each go out under field 4. The reader accepts this unpacked form
                // as well as a packed block.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
        List<int> list2 = obj.ItemNum;
        if(list2 != null)
            foreach(int num5 in list2) {
                // ItemNum elements go out under field 5, in list order, which the reader keeps
                // when appending.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }
        // Unknown fields kept from an earlier Read are appended after the lists.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an OnlineDurationReward. Fields 1 and 2 are single ints, and fields 3 to 5 are
    /// repeated ints that may arrive packed or unpacked.
    /// </summary>
    private static global::config.OnlineDurationReward Read(global::config.OnlineDurationReward obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
                    int num2 = source.ReadInt32();
                    obj.Id = num2;
                    continue;
                case 2:
                    if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
                    num2 = source.ReadInt32();
                    obj.RewardCount = num2;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
                    // When Time already holds a list, values are appended to it, so a packed block
                    // followed by unpacked entries, or several separate runs of field 3, all go
                    // into the same list in stream order.
                    List<int> list = obj.Time;
                    if (list == null) list = new List<int>();
                    // For the unpacked form, the loop keeps reading for as long as the next header
                    // is again field 3. For the packed form, the sub-item is read until its bytes
                    // are used up.
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 4:
                    if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
                    // ItemId (field 4) uses the same appending, two-encoding logic as Time.
                    list = obj.ItemId;
                    if (list == null) list = new List<int>();
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 5:
                    if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
                    // ItemNum (field 5) is handled the same way. Its order in the stream sets its
                    // order in the list.
                    list = obj.ItemNum;
                    if (list == null) list = new List<int>();
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            num2 = source.ReadInt32();
                            list.Add(num2);
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
                    // Unknown fields are attached to the record as extension data.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message still produces a non-null OnlineDurationReward.
        if (obj == null) { obj = new global::config.OnlineDurationReward(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes an OperationConfig as fields 1 to 9 in ascending order, skipping zero ints and null
    /// or empty strings, then appends its extension data. The date fields are written as plain
    /// strings, without any parsing or checking here.
    /// </summary>
    private static void Write(global::config.OperationConfig obj, ProtoWriter dest)
    {
        // An exact type match is required, so an OperationConfig subclass causes
        // ThrowUnexpectedSubtype instead of being written.
        if (((object)obj).GetType() != typeof(global::config.OperationConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.OperationConfig), ((object)obj).GetType());
        int num = obj.Id;
        if (0 != num) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.operationType;
        // operationType 0 is left out, which a reader sees as an absent field 2.
        if (0 != num2) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = obj.activeId;
        if (0 != num3) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = obj.buttonDescribe;
        if (0 != num4) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        string s = obj.startDate;
        // startDate, endDate and recieveEndDate use fields 5 to 7 with the length-delimited wire
        // type, and only non-empty text is written.
        if (s != null && "" != s) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(s, dest);
        }
        string s2 = obj.endDate;
        if (s2 != null && "" != s2) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(s2, dest);
        }
        string s3 = obj.recieveEndDate;
        if (s3 != null && "" != s3) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(s3, dest);
        }
        string s4 = obj.icon;
        // icon uses field 8 and is left out when null or empty.
        if (s4 != null && "" != s4) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(s4, dest);
        }
        int num5 = obj.iconDescrbe;
        // iconDescrbe uses field 9 and, like the other ints, is left out when 0.
        if (0 != num5) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        // Extension data comes last, after field 9, so any unknown fields saved on the object go
        // out after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
