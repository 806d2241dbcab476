/*
 * Converts battle and daily-sign message objects to and from the protocol-buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as part of the protoMsgSerializer type
 * model. Each Write overload rejects subclasses, emits the known fields in field-number order,
 * wraps nested messages in length-prefixed subitems, and finishes by writing any stored unknown
 * fields. Each Read overload loops over field headers until the reader reports the end of the
 * message. It creates and registers the target object lazily and routes unknown fields into that
 * object's extension data. Nested messages call the overload that matches their static type, so
 * GCPushSignConfig reads and writes its list entries through the SignConfig overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel {
    /// <summary>
    /// Reads a Msg_RC_ImpactDamage field by field until ReadFieldHeader returns 0, which marks the
    /// end of the message or of the enclosing subitem. A non-null instance passed in is updated in
    /// place, so fields missing from the stream keep their earlier values, and a field that occurs
    /// twice ends with the last value read.
    /// </summary>
    private static global::BattleMessage.Msg_RC_ImpactDamage Read(global::BattleMessage.Msg_RC_ImpactDamage instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The object is created on the first field that arrives, and the check repeats
                    // in every case because any field may come first; NoteObject registers the new
                    // object with the reader straight after construction.
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    // role_id is an int64 varint; for example, the bytes 0x96 0x01 decode to 22 +
                    // 1 × 128 = 150.
                    instance.role_id = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    instance.attacker_id = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    // Booleans travel as varints, and ReadBoolean turns the decoded number into
                    // true or false, so a field written as 1 sets is_killer to true.
                    instance.is_killer = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    instance.is_critical = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    instance.is_ordinary = source.ReadBoolean();
                    continue;
                case 6:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    // hp and energy are plain int32 varints rather than zigzag-encoded values; a
                    // negative value written by a standard encoder arrives as a ten-byte varint
                    // and decodes back to the same number.
                    instance.hp = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    instance.energy = source.ReadInt32();
                    continue;
                // Field numbers outside 1 to 7 are kept rather than dropped: AppendExtensionData
                // stores their raw bytes on the instance, so a later Write can send them on.
                default:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // For an empty message, ReadFieldHeader returns 0 at once and the loop never runs; this
        // line still yields a new registered object, so callers get a non-null result even from
        // zero bytes.
        if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactDamage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a Msg_RC_ImpactRage as field 1 (role_id, int64) followed by field 2 (rage, int32),
    /// both as varints.
    /// </summary>
    private static void Write(global::BattleMessage.Msg_RC_ImpactRage instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, because this overload knows only the base type's
        // fields; a derived instance makes ThrowUnexpectedSubtype throw.
        if (instance.GetType() != typeof(global::BattleMessage.Msg_RC_ImpactRage))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.Msg_RC_ImpactRage), instance.GetType());
        }
        long __role_id = instance.role_id;
        // Unlike the daily-sign writers below, these scalars are written even when they are zero.
        // A role_id of 0 still costs two bytes: the header 0x08 (field 1 shifted left three bits,
        // with wire type 0) and a single 0x00.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(__role_id, dest);
        int __rage = instance.rage;
        // The header for field 2 is 0x10, because 2 shifted left three bits is 16 and the varint
        // wire type adds 0.
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(__rage, dest);
        // Unknown fields kept from an earlier Read are written last, after the known fields, so
        // they survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Msg_RC_ImpactRage with the same lazy-creation and in-place merge rules as the
    /// impact-damage reader; role_id and rage are both plain varints.
    /// </summary>
    private static global::BattleMessage.Msg_RC_ImpactRage Read(global::BattleMessage.Msg_RC_ImpactRage instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactRage(); ProtoReader.NoteObject(instance, source); }
                    instance.role_id = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactRage(); ProtoReader.NoteObject(instance, source); }
                    instance.rage = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactRage(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::BattleMessage.Msg_RC_ImpactRage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a Msg_RC_NpcSkill: the two ids as varints, the optional stand_pos as a nested message
    /// and face_direction as a fixed four-byte float.
    /// </summary>
    private static void Write(global::BattleMessage.Msg_RC_NpcSkill instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::BattleMessage.Msg_RC_NpcSkill))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.Msg_RC_NpcSkill), instance.GetType());
        }
        long __npc_id = instance.npc_id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(__npc_id, dest);
        int __skill_id = instance.skill_id;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(__skill_id, dest);
        global::InnerMessage.Vector3Info __stand_pos = instance.stand_pos;
        // A null stand_pos writes nothing for field 3, so the reader leaves its own stand_pos
        // unchanged; the other three fields are written whatever their values.
        if (__stand_pos != null)
        {
            // Field 3 uses the length-delimited wire type, which gives the header byte 0x1A (3
            // shifted left three bits is 24, plus 2).
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed block and returns a token, and EndSubItem
            // closes the block with that token once the nested Write has finished; the two calls
            // must pair up around the nested write.
            global::ProtoBuf.SubItemToken __pos__stand_pos__token = ProtoWriter.StartSubItem(__stand_pos, dest);
            // Overload resolution picks the Vector3Info Write from the static type of __stand_pos.
            Write(__stand_pos, dest);
            ProtoWriter.EndSubItem(__pos__stand_pos__token, dest);
        }
        else
        {
        }
        float __face_direction = instance.face_direction;
        // Fixed32 always takes four bytes whatever the value. The header is 0x25 (4 shifted left
        // three bits is 32, plus 5), followed by the float's four bytes, so even 0.0 costs five
        // bytes.
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(__face_direction, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Msg_RC_NpcSkill with the same lazy-creation and in-place merge rules as the other
    /// readers, including for the nested stand_pos.
    /// </summary>
    private static global::BattleMessage.Msg_RC_NpcSkill Read(global::BattleMessage.Msg_RC_NpcSkill instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_NpcSkill(); ProtoReader.NoteObject(instance, source); }
                    instance.npc_id = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_NpcSkill(); ProtoReader.NoteObject(instance, source); }
                    instance.skill_id = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_NpcSkill(); ProtoReader.NoteObject(instance, source); }
                    {
                        // The current stand_pos, which may be null, is passed to the Vector3Info
                        // Read as its starting instance.
                        global::InnerMessage.Vector3Info __read = instance.stand_pos;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes; EndSubItem then returns the reader to the outer message's
                        // limit.
                        global::ProtoBuf.SubItemToken __token = ProtoReader.StartSubItem(source);
                        global::InnerMessage.Vector3Info __value = Read(__read, source);
                        ProtoReader.EndSubItem(__token, source);
                        // stand_pos is replaced only when the nested Read gives back a non-null
                        // value.
                        if (__value != null)
                        {
                            instance.stand_pos = __value;
                        }
                    }
                    continue;
                case 4:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_NpcSkill(); ProtoReader.NoteObject(instance, source); }
                    // ReadSingle consumes exactly the four bytes of the Fixed32 value written by
                    // the matching Write.
                    instance.face_direction = source.ReadSingle();
                    continue;
                default:
                    if (instance == null) { instance = new global::BattleMessage.Msg_RC_NpcSkill(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::BattleMessage.Msg_RC_NpcSkill(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a CGSign, whose only known field is playerID, and leaves that field out when it is
    /// zero.
    /// </summary>
    private static void Write(global::DailySignMessage.CGSign instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.CGSign))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.CGSign), instance.GetType());
        }
        long __playerID = instance.playerID;
        // Zero is the default and is left off the wire entirely. A CGSign with playerID 0
        // therefore serializes to no bytes apart from any stored extension data, and the reader
        // keeps whatever playerID its object already holds.
        if (__playerID != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(__playerID, dest);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CGSign: field 1 sets playerID, and every other field number goes into extension
    /// data.
    /// </summary>
    private static global::DailySignMessage.CGSign Read(global::DailySignMessage.CGSign instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.CGSign(); ProtoReader.NoteObject(instance, source); }
                    instance.playerID = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.CGSign(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.CGSign(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes CGSignReward's day and type as int32 varints, each only when nonzero. For day 300 and
    /// type 0 the output is 0x08 0xAC 0x02: 300 splits into its low seven bits, 44, sent with the
    /// continuation bit set (0xAC), followed by 2.
    /// </summary>
    private static void Write(global::DailySignMessage.CGSignReward instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.CGSignReward))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.CGSignReward), instance.GetType());
        }
        int __day = instance.day;
        if (__day != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__day, dest);
        }
        else
        {
        }
        int __type = instance.type;
        if (__type != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__type, dest);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads CGSignReward; day and type are separate varints that may arrive in either order, and
    /// the matching Write never sends a zero for them because it leaves zeros out.
    /// </summary>
    private static global::DailySignMessage.CGSignReward Read(global::DailySignMessage.CGSignReward instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.CGSignReward(); ProtoReader.NoteObject(instance, source); }
                    instance.day = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::DailySignMessage.CGSignReward(); ProtoReader.NoteObject(instance, source); }
                    instance.type = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.CGSignReward(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.CGSignReward(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes GCPushSignConfig: each SignConfig in the list as its own field-1 entry, then
    /// extraBonus as field 2.
    /// </summary>
    private static void Write(global::DailySignMessage.GCPushSignConfig instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.GCPushSignConfig))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.GCPushSignConfig), instance.GetType());
        }
        global::System.Collections.Generic.List<global::DailySignMessage.SignConfig> __signConfigs = instance.signConfigs;
        // A null list writes nothing, and an empty list also writes nothing because the loop never
        // runs, so a reader cannot tell the two apart.
        if (__signConfigs != null) {
            global::System.Collections.Generic.List<global::DailySignMessage.SignConfig> __pos__signConfigs = __signConfigs;
            // Each element becomes a separate length-delimited field 1 (header 0x0A), the standard
            // protobuf layout for a repeated message field; three configs produce three
            // header-plus-subitem blocks in list order.
            foreach (global::DailySignMessage.SignConfig __item in __pos__signConfigs) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken __pos__signConfigs__token = ProtoWriter.StartSubItem(__item, dest);
                Write(__item, dest);
                ProtoWriter.EndSubItem(__pos__signConfigs__token, dest);
            }
        }
        else
        {
        }
        string __extraBonus = instance.extraBonus;
        // extraBonus is written only when it is neither null nor empty; in both of those cases
        // field 2 stays off the wire.
        if (__extraBonus != null)
        {
            if (!((string)__extraBonus == (string)""))  {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // WriteString emits a length varint followed by the string's UTF-8 bytes.
                ProtoWriter.WriteString(__extraBonus, dest);
            }
            else
            {
            }
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GCPushSignConfig: repeated field 1 collects SignConfig entries into a list, and field
    /// 2 sets extraBonus.
    /// </summary>
    private static global::DailySignMessage.GCPushSignConfig Read(global::DailySignMessage.GCPushSignConfig instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.GCPushSignConfig(); ProtoReader.NoteObject(instance, source); }
                    {
                        // When the instance already holds a list, that list is reused, so a merge
                        // read adds the new entries after the existing ones instead of replacing
                        // them.
                        global::System.Collections.Generic.List<global::DailySignMessage.SignConfig> __read = instance.signConfigs;
                        if (__read == null)
                        {
                            __read = new global::System.Collections.Generic.List<global::DailySignMessage.SignConfig>();
                        }
                        // The current field number is saved so that the loop below can keep
                        // consuming back-to-back entries of the same field.
                        int __field = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it carries the saved
                        // field number. Three consecutive field-1 entries are read in one pass of
                        // this case, while a field-1 entry that appears after field 2 re-enters
                        // case 1 later.
                        do {
                            global::System.Collections.Generic.List<global::DailySignMessage.SignConfig> __value = __read;
                            global::ProtoBuf.SubItemToken __token = ProtoReader.StartSubItem(source);
                            // Each entry starts from a null instance, so every element becomes a
                            // new SignConfig built by the SignConfig Read.
                            global::DailySignMessage.SignConfig __new = Read((global::DailySignMessage.SignConfig)null, source);
                            ProtoReader.EndSubItem(__token, source);
                            __value.Add(__new);
                        } while (source.TryReadFieldHeader(__field));
                    }
                    continue;
                case 2:
                    if (instance == null) { instance = new global::DailySignMessage.GCPushSignConfig(); ProtoReader.NoteObject(instance, source); }
                    {
                        // ReadString decodes the length-prefixed UTF-8 bytes, and a non-null
                        // result replaces extraBonus.
                        string __value = source.ReadString();
                        if (__value != null)
                        {
                            instance.extraBonus = __value;
                        }
                    }
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.GCPushSignConfig(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.GCPushSignConfig(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes GCPushSignInfo's day and canSign as varints, each left out when zero; canSign is an
    /// int on the wire, not a boolean.
    /// </summary>
    private static void Write(global::DailySignMessage.GCPushSignInfo instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.GCPushSignInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.GCPushSignInfo), instance.GetType());
        }
        int __day = instance.day;
        if (__day != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__day, dest);
        }
        else
        {
        }
        int __canSign = instance.canSign;
        if (__canSign != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__canSign, dest);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GCPushSignInfo: field 1 sets day, field 2 sets canSign, and unknown fields go into
    /// extension data.
    /// </summary>
    private static global::DailySignMessage.GCPushSignInfo Read(global::DailySignMessage.GCPushSignInfo instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.GCPushSignInfo(); ProtoReader.NoteObject(instance, source); }
                    instance.day = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::DailySignMessage.GCPushSignInfo(); ProtoReader.NoteObject(instance, source); }
                    instance.canSign = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.GCPushSignInfo(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.GCPushSignInfo(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes GCSignResult's result, errorCode and day in field order, leaving out each one that is
    /// zero.
    /// </summary>
    private static void Write(global::DailySignMessage.GCSignResult instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.GCSignResult))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.GCSignResult), instance.GetType());
        }
        int __result = instance.result;
        if (__result != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__result, dest);
        }
        else
        {
        }
        // A negative errorCode is sign-extended to 64 bits on the wire, so -1 takes ten bytes
        // after its header, while zero takes no bytes at all.
        int __errorCode = instance.errorCode;
        if (__errorCode != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__errorCode, dest);
        }
        else
        {
        }
        int __day = instance.day;
        if (__day != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__day, dest);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GCSignResult; every field read overwrites the previous value, so if the stream repeats
    /// field 2, the last errorCode wins.
    /// </summary>
    private static global::DailySignMessage.GCSignResult Read(global::DailySignMessage.GCSignResult instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignResult(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignResult(); ProtoReader.NoteObject(instance, source); }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignResult(); ProtoReader.NoteObject(instance, source); }
                    instance.day = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignResult(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.GCSignResult(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes GCSignRewardResult with the same three fields as GCSignResult plus type as field 4.
    /// All four are skipped when zero, so an all-zero result with no extension data writes no
    /// bytes.
    /// </summary>
    private static void Write(global::DailySignMessage.GCSignRewardResult instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.GCSignRewardResult))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.GCSignRewardResult), instance.GetType());
        }
        int __result = instance.result;
        if (__result != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__result, dest);
        }
        else
        {
        }
        int __errorCode = instance.errorCode;
        if (__errorCode != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__errorCode, dest);
        }
        else
        {
        }
        int __day = instance.day;
        if (__day != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__day, dest);
        }
        else
        {
        }
        int __type = instance.type;
        if (__type != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__type, dest);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GCSignRewardResult with the usual lazy-creation and merge rules; field 4 sets type.
    /// </summary>
    private static global::DailySignMessage.GCSignRewardResult Read(global::DailySignMessage.GCSignRewardResult instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignRewardResult(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignRewardResult(); ProtoReader.NoteObject(instance, source); }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignRewardResult(); ProtoReader.NoteObject(instance, source); }
                    instance.day = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignRewardResult(); ProtoReader.NoteObject(instance, source); }
                    instance.type = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.GCSignRewardResult(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.GCSignRewardResult(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a SignConfig: id and day as varints when nonzero, and reward and extraBonus as
    /// length-delimited strings when neither null nor empty. The GCPushSignConfig writer calls this
    /// overload for each list entry, so this output lands inside that entry's subitem.
    /// </summary>
    private static void Write(global::DailySignMessage.SignConfig instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.SignConfig))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.SignConfig), instance.GetType());
        }
        int __id = instance.id;
        if (__id != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__id, dest);
        }
        else
        {
        }
        int __day = instance.day;
        if (__day != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__day, dest);
        }
        else
        {
        }
        string __reward = instance.reward;
        if (__reward != null)
        {
            if (!((string)__reward == (string)""))  {
                // reward goes out as field 3 with header 0x1A, and extraBonus as field 4 with
                // header 0x22 (32 plus 2).
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(__reward, dest);
            }
            else
            {
            }
        }
        else
        {
        }
        string __extraBonus = instance.extraBonus;
        if (__extraBonus != null)
        {
            if (!((string)__extraBonus == (string)""))  {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(__extraBonus, dest);
            }
            else
            {
            }
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a SignConfig. The GCPushSignConfig reader calls this with a null instance inside a
    /// subitem, so ReadFieldHeader returns 0 at the entry's end, and an entry that carried no
    /// fields still gets a fresh object.
    /// </summary>
    private static global::DailySignMessage.SignConfig Read(global::DailySignMessage.SignConfig instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new global::DailySignMessage.SignConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { instance = new global::DailySignMessage.SignConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.day = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { instance = new global::DailySignMessage.SignConfig(); ProtoReader.NoteObject(instance, source); }
                    {
                        // A non-null string read replaces reward; the extraBonus case below
                        // follows the same rule.
                        string __value = source.ReadString();
                        if (__value != null)
                        {
                            instance.reward = __value;
                        }
                    }
                    continue;
                case 4:
                    if (instance == null) { instance = new global::DailySignMessage.SignConfig(); ProtoReader.NoteObject(instance, source); }
                    {
                        string __value = source.ReadString();
                        if (__value != null)
                        {
                            instance.extraBonus = __value;
                        }
                    }
                    continue;
                default:
                    if (instance == null) { instance = new global::DailySignMessage.SignConfig(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) { instance = new global::DailySignMessage.SignConfig(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes SignInfo's day, flag and extraFlag as varints in fields 1 to 3, each only when
    /// nonzero, followed by any stored extension data.
    /// </summary>
    private static void Write(global::DailySignMessage.SignInfo instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::DailySignMessage.SignInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DailySignMessage.SignInfo), instance.GetType());
        }
        int __day = instance.day;
        if (__day != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__day, dest);
        }
        else
        {
        }
        int __flag = instance.flag;
        if (__flag != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__flag, dest);
        }
        else
        {
        }
        int __extraFlag = instance.extraFlag;
        if (__extraFlag != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(__extraFlag, dest);
        }
        else
        {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
