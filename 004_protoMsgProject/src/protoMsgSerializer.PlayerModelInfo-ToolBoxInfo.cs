/*
 * Reads and writes several InnerMessage types in the protobuf wire format for the
 * protoMsgSerializer type model, with static Write and Read overloads chosen by parameter type.
 * Each Write first rejects subclasses. It then emits every field as a header plus a value in
 * ascending field-number order, and finally writes back any unknown fields that an earlier read
 * kept. Each Read loops over field headers until the reader reports the end of the current
 * message. It creates and registers the target object on the first field, and sends unrecognized
 * field numbers into extension data. Nested Vector3Info values are bracketed by StartSubItem and
 * EndSubItem tokens on both the write and the read side, so that start, body, end order has to be
 * kept.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class protoMsgSerializer : TypeModel {
    /// <summary>
    /// Deserializes a PlayerModelInfo, merging into instance when one is passed and creating one
    /// otherwise. Fields 1 to 9 are int32 varints and field 10 is an int64. If a field number
    /// appears twice, the later value overwrites the earlier one. A field absent from the stream
    /// leaves the current value untouched. The method never returns null, even for an empty
    /// message.
    /// </summary>
    private static global::InnerMessage.PlayerModelInfo Read(global::InnerMessage.PlayerModelInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader yields the next field number, and zero or less ends the loop at the end
        // of this message or sub-item, so the loop consumes only the bytes that belong to this
        // message.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any value is assigned. Every case
                    // repeats this block so that whichever field comes first does the creation.
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // roleId is read as a signed int32 varint; for example the bytes 0x08 0x05
                    // decode as field 1 with value 5.
                    int int32 = source.ReadInt32();
                    instance.roleId = int32;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.glove = int32;
                    break;
                }
                case 3: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.shoes = int32;
                    break;
                }
                case 4: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.coat = int32;
                    break;
                }
                case 5: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.trousers = int32;
                    break;
                }
                case 6: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.belt = int32;
                    break;
                }
                case 7: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.glasses = int32;
                    break;
                }
                case 8: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.hat = int32;
                    break;
                }
                case 9: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.tattoo = int32;
                    break;
                }
                case 10: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // playerId is read with ReadInt64, so it can hold values beyond the int32
                    // range used by fields 1 to 9.
                    long int64 = source.ReadInt64();
                    instance.playerId = int64;
                    break;
                }
                // Any field number not listed, such as 11, lands here. AppendExtensionData stores
                // the raw field on the instance so that a later Write can emit it again instead of
                // dropping it.
                default: {
                    if (instance is null) {
                        global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // This is reached only when the stream held no fields at all and no instance was passed
        // in; an empty message still yields a fresh, registered object rather than null.
        if (instance is null) {
            global::InnerMessage.PlayerModelInfo object1 = new global::InnerMessage.PlayerModelInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Serializes a Position as two Fixed32 floats. Unlike the other writers in this file, x and z
    /// have no zero check, so both are always written. Even x = 0 and z = 0 produce 10 bytes: a
    /// one-byte header plus four value bytes for each.
    /// </summary>
    private static void Write(global::InnerMessage.Position instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact Position type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype throw, because this writer emits only the base type's fields.
        if (instance.GetType() != typeof(global::InnerMessage.Position)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.Position), instance.GetType());
        }
        float x = instance.x;
        // Field 1 with wire type Fixed32 encodes as the header byte 0x0D ((1 << 3) | 5), followed
        // by the float's four little-endian bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(x, dest);
        float z = instance.z;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(z, dest);
        // Unknown fields kept by a previous Read are written after the known ones, so a message
        // passed through this code keeps fields it has no case for.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Position into instance or into a new object. Field 1 sets x and field 2 sets z, each
    /// as a 4-byte float, and any other number goes to extension data.
    /// </summary>
    private static global::InnerMessage.Position Read(global::InnerMessage.Position instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.Position object1 = new global::InnerMessage.Position();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // ReadSingle expects the Fixed32 encoding that the Position writer produces
                    // for field 1.
                    float single = source.ReadSingle();
                    instance.x = single;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.Position object1 = new global::InnerMessage.Position();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // In this type field 2 is z, because Position has no y field.
                    float single = source.ReadSingle();
                    instance.z = single;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.Position object1 = new global::InnerMessage.Position();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty message returns a new Position with its default coordinates instead of null.
        if (instance is null) {
            global::InnerMessage.Position object1 = new global::InnerMessage.Position();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Uses the same scheme as the Position writer, but adds y as field 2 and moves z to field 3.
    /// All three floats are always written, so every Position3D takes 15 bytes before extension
    /// data.
    /// </summary>
    private static void Write(global::InnerMessage.Position3D instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.Position3D)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.Position3D), instance.GetType());
        }
        float x = instance.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(x, dest);
        float y = instance.y;
        // Field 2 is y here but z in Position. Renumbering any field here changes which axis a
        // reader assigns the value to.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(y, dest);
        float z = instance.z;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(z, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Position3D writer: fields 1, 2 and 3 set x, y and z. A missing field leaves that
    /// coordinate as it was on the passed instance, or at its default on a new one.
    /// </summary>
    private static global::InnerMessage.Position3D Read(global::InnerMessage.Position3D instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Because the numbering differs from Position, bytes written by the Position writer
            // and read here would put its z (field 2) into y and leave z unset.
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.Position3D object1 = new global::InnerMessage.Position3D();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    float single = source.ReadSingle();
                    instance.x = single;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.Position3D object1 = new global::InnerMessage.Position3D();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    float single = source.ReadSingle();
                    instance.y = single;
                    break;
                }
                case 3: {
                    if (instance is null) {
                        global::InnerMessage.Position3D object1 = new global::InnerMessage.Position3D();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    float single = source.ReadSingle();
                    instance.z = single;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.Position3D object1 = new global::InnerMessage.Position3D();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Guarantees a non-null result for an empty message, as in the other readers.
        if (instance is null) {
            global::InnerMessage.Position3D object1 = new global::InnerMessage.Position3D();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Writes RankInfo with default omission: a field is emitted only when it differs from zero,
    /// null or the empty string. A rank entry with every value at its default therefore produces no
    /// bytes apart from any extension data.
    /// </summary>
    private static void Write(global::InnerMessage.RankInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.RankInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.RankInfo), instance.GetType());
        }
        long playerId = instance.playerId;
        // Example: playerId = 1001 writes the header 0x08 and then the varint bytes 0xE9 0x07,
        // while playerId = 0 writes nothing.
        if (playerId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(playerId, dest);
        }
        string playerName = instance.playerName;
        // Both null and "" are skipped, so the wire cannot tell them apart; reading the result
        // back leaves playerName at whatever the target already held.
        if (playerName != null && playerName != "") {
            // Wire type String means length-delimited: the header 0x12, a varint byte count, then
            // the UTF-8 bytes of the name.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(playerName, dest);
        }
        int rank = instance.rank;
        // A negative rank is non-zero and is written. As an int32 varint it is sign-extended and
        // takes ten bytes under the protobuf encoding.
        if (rank != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rank, dest);
        }
        double score = instance.score;
        // The comparison with 0.0 also treats -0.0 as zero and skips it. NaN is never equal to
        // 0.0, so it is written. A written score is the header 0x21 plus eight bytes.
        if (score != 0.0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(score, dest);
        }
        // Extension data always comes after the known fields, whether or not any of them was
        // written.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads RankInfo by field number into instance or a new object. Because the writer omits zero
    /// fields, a field missing from the stream keeps the target's current value. Merging into an
    /// existing instance therefore cannot reset a value to zero or to an empty name.
    /// </summary>
    private static global::InnerMessage.RankInfo Read(global::InnerMessage.RankInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.RankInfo object1 = new global::InnerMessage.RankInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    long int64 = source.ReadInt64();
                    instance.playerId = int64;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.RankInfo object1 = new global::InnerMessage.RankInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    string text = source.ReadString();
                    // playerName is assigned only when ReadString returns a non-null string;
                    // otherwise the existing name stays.
                    if (text is object) {
                        instance.playerName = text;
                    }
                    break;
                }
                case 3: {
                    if (instance is null) {
                        global::InnerMessage.RankInfo object1 = new global::InnerMessage.RankInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.rank = int32;
                    break;
                }
                case 4: {
                    if (instance is null) {
                        global::InnerMessage.RankInfo object1 = new global::InnerMessage.RankInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // ReadDouble matches the Fixed64 encoding written for field 4.
                    double @double = source.ReadDouble();
                    instance.score = @double;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.RankInfo object1 = new global::InnerMessage.RankInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty RankInfo message still returns a new object, never null.
        if (instance is null) {
            global::InnerMessage.RankInfo object1 = new global::InnerMessage.RankInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Writes RefreshItemInfo. itemId, guid, num and type go out as varints and are skipped when
    /// zero. pos goes out as a nested Vector3Info message and is skipped when null.
    /// </summary>
    private static void Write(global::InnerMessage.RefreshItemInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.RefreshItemInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.RefreshItemInfo), instance.GetType());
        }
        int itemId = instance.itemId;
        if (itemId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(itemId, dest);
        }
        long guid = instance.guid;
        if (guid != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(guid, dest);
        }
        global::InnerMessage.Vector3Info pos = instance.pos;
        if (pos is object) {
            // A non-null pos always produces field 3 with the length-delimited wire type, even
            // when its nested body turns out empty.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // StartSubItem returns a token that EndSubItem needs in order to close this nested
            // message. The three calls must stay in this order and must not interleave with writes
            // of other fields.
            SubItemToken token = ProtoWriter.StartSubItem(pos, dest);
            // Overload resolution picks the Vector3Info Write here, which writes the nested fields
            // between the two token calls.
            Write(pos, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num = instance.num;
        // num and type are plain int32 varints, both left out when zero, so a zero count cannot be
        // told apart from an absent one.
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int type = instance.type;
        if (type != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads RefreshItemInfo into instance or a new object. Scalar fields 1, 2, 4 and 5 are
    /// overwritten when present, and field 3 is decoded as a nested Vector3Info.
    /// </summary>
    private static global::InnerMessage.RefreshItemInfo Read(global::InnerMessage.RefreshItemInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.itemId = int32;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    long int64 = source.ReadInt64();
                    instance.guid = int64;
                    break;
                }
                case 3: {
                    if (instance is null) {
                        global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // The existing pos is passed as the target, following the read-into-instance
                    // convention of these Read methods, so that nested fields can land on the
                    // object already held.
                    global::InnerMessage.Vector3Info vector3Info = instance.pos;
                    // StartSubItem limits the reader to the length-prefixed bytes of the nested
                    // message, so the nested loop's ReadFieldHeader reaches zero at its end.
                    // EndSubItem with the same token then returns to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::InnerMessage.Vector3Info value = Read(vector3Info, source);
                    ProtoReader.EndSubItem(token, source);
                    global::InnerMessage.Vector3Info vector3Info2 = value;
                    // pos is replaced only by a non-null result, so a null return cannot erase a
                    // position already set.
                    if (vector3Info2 is object) {
                        instance.pos = vector3Info2;
                    }
                    break;
                }
                case 4: {
                    if (instance is null) {
                        global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.num = int32;
                    break;
                }
                case 5: {
                    if (instance is null) {
                        global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.type = int32;
                    break;
                }
                // Unrecognized fields are kept here, so the writer can replay them after field 5.
                default: {
                    if (instance is null) {
                        global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance is null) {
            global::InnerMessage.RefreshItemInfo object1 = new global::InnerMessage.RefreshItemInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// floor and rubbishId are two int32 varints, each omitted when zero. For example floor = 2
    /// with rubbishId = 0 writes just 0x08 0x02.
    /// </summary>
    private static void Write(global::InnerMessage.RubbishInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.RubbishInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.RubbishInfo), instance.GetType());
        }
        int floor = instance.floor;
        if (floor != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(floor, dest);
        }
        int rubbishId = instance.rubbishId;
        if (rubbishId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rubbishId, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads RubbishInfo: field 1 sets floor and field 2 sets rubbishId. Fields missing from the
    /// stream keep their prior values.
    /// </summary>
    private static global::InnerMessage.RubbishInfo Read(global::InnerMessage.RubbishInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.RubbishInfo object1 = new global::InnerMessage.RubbishInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.floor = int32;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.RubbishInfo object1 = new global::InnerMessage.RubbishInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.rubbishId = int32;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.RubbishInfo object1 = new global::InnerMessage.RubbishInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance is null) {
            global::InnerMessage.RubbishInfo object1 = new global::InnerMessage.RubbishInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// SafeArea pairs a nested Vector3Info at field 1 with the int32 safeRadio at field 2. safePos
    /// is skipped when null and safeRadio when zero.
    /// </summary>
    private static void Write(global::InnerMessage.SafeArea instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.SafeArea)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.SafeArea), instance.GetType());
        }
        global::InnerMessage.Vector3Info safePos = instance.safePos;
        if (safePos is object) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The token ties this nested write to its closing EndSubItem call and must not be
            // reused for another sub-item.
            SubItemToken token = ProtoWriter.StartSubItem(safePos, dest);
            Write(safePos, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // safeRadio is an int, so only whole numbers reach the wire; for example 15 encodes as
        // 0x10 0x0F.
        int safeRadio = instance.safeRadio;
        if (safeRadio != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(safeRadio, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SafeArea. The nested safePos is read between StartSubItem and EndSubItem, and
    /// safeRadio is read as an int32 varint.
    /// </summary>
    private static global::InnerMessage.SafeArea Read(global::InnerMessage.SafeArea instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.SafeArea object1 = new global::InnerMessage.SafeArea();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    // The current safePos is handed to the nested reader as its target, and the
                    // result replaces it only when non-null.
                    global::InnerMessage.Vector3Info vector3Info = instance.safePos;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::InnerMessage.Vector3Info value = Read(vector3Info, source);
                    ProtoReader.EndSubItem(token, source);
                    global::InnerMessage.Vector3Info vector3Info2 = value;
                    if (vector3Info2 is object) {
                        instance.safePos = vector3Info2;
                    }
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.SafeArea object1 = new global::InnerMessage.SafeArea();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.safeRadio = int32;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.SafeArea object1 = new global::InnerMessage.SafeArea();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance is null) {
            global::InnerMessage.SafeArea object1 = new global::InnerMessage.SafeArea();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Writes SmogInfo's floor and time as int32 varints, omitting zeros, and then any kept unknown
    /// fields.
    /// </summary>
    private static void Write(global::InnerMessage.SmogInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.SmogInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.SmogInfo), instance.GetType());
        }
        int floor = instance.floor;
        if (floor != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(floor, dest);
        }
        // time here is an int32, while ToolBoxInfo.time is an int64, so the two fields are encoded
        // with different widths.
        int time = instance.time;
        if (time != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(time, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SmogInfo: field 1 sets floor and field 2 sets time. Any other number is kept as
    /// extension data.
    /// </summary>
    private static global::InnerMessage.SmogInfo Read(global::InnerMessage.SmogInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.SmogInfo object1 = new global::InnerMessage.SmogInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.floor = int32;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.SmogInfo object1 = new global::InnerMessage.SmogInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.time = int32;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.SmogInfo object1 = new global::InnerMessage.SmogInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance is null) {
            global::InnerMessage.SmogInfo object1 = new global::InnerMessage.SmogInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Writes TaskInfo's taskId, state and schedule as int32 varints, each only when non-zero.
    /// </summary>
    private static void Write(global::InnerMessage.TaskInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.TaskInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.TaskInfo), instance.GetType());
        }
        int taskId = instance.taskId;
        if (taskId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(taskId, dest);
        }
        int state = instance.state;
        // A task with state 0 and schedule 0 is written with taskId alone. Reading it back leaves
        // those two at the target's current values.
        if (state != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(state, dest);
        }
        int schedule = instance.schedule;
        if (schedule != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(schedule, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads TaskInfo: fields 1, 2 and 3 set taskId, state and schedule in turn. The result is
    /// non-null even for an empty message.
    /// </summary>
    private static global::InnerMessage.TaskInfo Read(global::InnerMessage.TaskInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.TaskInfo object1 = new global::InnerMessage.TaskInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.taskId = int32;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.TaskInfo object1 = new global::InnerMessage.TaskInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.state = int32;
                    break;
                }
                case 3: {
                    if (instance is null) {
                        global::InnerMessage.TaskInfo object1 = new global::InnerMessage.TaskInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.schedule = int32;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.TaskInfo object1 = new global::InnerMessage.TaskInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance is null) {
            global::InnerMessage.TaskInfo object1 = new global::InnerMessage.TaskInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Writes TeamMemberInfo: playerId as an int64 varint at field 1 and killNum as an int32 varint
    /// at field 2, both omitted at zero.
    /// </summary>
    private static void Write(global::InnerMessage.TeamMemberInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.TeamMemberInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.TeamMemberInfo), instance.GetType());
        }
        long playerId = instance.playerId;
        if (playerId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(playerId, dest);
        }
        int killNum = instance.killNum;
        if (killNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(killNum, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads TeamMemberInfo. playerId uses ReadInt64 to match the writer's int64 encoding, and
    /// killNum uses ReadInt32.
    /// </summary>
    private static global::InnerMessage.TeamMemberInfo Read(global::InnerMessage.TeamMemberInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance is null) {
                        global::InnerMessage.TeamMemberInfo object1 = new global::InnerMessage.TeamMemberInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    long int64 = source.ReadInt64();
                    instance.playerId = int64;
                    break;
                }
                case 2: {
                    if (instance is null) {
                        global::InnerMessage.TeamMemberInfo object1 = new global::InnerMessage.TeamMemberInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    int int32 = source.ReadInt32();
                    instance.killNum = int32;
                    break;
                }
                default: {
                    if (instance is null) {
                        global::InnerMessage.TeamMemberInfo object1 = new global::InnerMessage.TeamMemberInfo();
                        ProtoReader.NoteObject(object1, source);
                        instance = object1;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance is null) {
            global::InnerMessage.TeamMemberInfo object1 = new global::InnerMessage.TeamMemberInfo();
            ProtoReader.NoteObject(object1, source);
            instance = object1;
        }
        return instance;
    }
    /// <summary>
    /// Writes ToolBoxInfo's six scalar fields in field-number order. id, time and randomCode are
    /// int64 varints, and boxId, index and state are int32 varints. Each is written only when
    /// non-zero.
    /// </summary>
    private static void Write(global::InnerMessage.ToolBoxInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(global::InnerMessage.ToolBoxInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.ToolBoxInfo), instance.GetType());
        }
        long id = instance.id;
        if (id != 0L) {
            // id is field 1 with the varint wire type, so a written id begins with the header byte
            // 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(id, dest);
        }
        int boxId = instance.boxId;
        if (boxId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(boxId, dest);
        }
        int index = instance.index;
        // An index of 0 is not written, so on the wire it looks the same as an absent index.
        if (index != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(index, dest);
        }
        int state = instance.state;
        if (state != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(state, dest);
        }
        long time = instance.time;
        if (time != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt64(time, dest);
        }
        long randomCode = instance.randomCode;
        // randomCode is written as a plain varint, not zigzag, so a negative value costs ten
        // bytes. For example randomCode = 300 writes 0x30 0xAC 0x02.
        if (randomCode != 0L) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(randomCode, dest);
        }
        // Unknown fields held by the instance are appended after field 6, keeping them across a
        // read-then-write pass.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
