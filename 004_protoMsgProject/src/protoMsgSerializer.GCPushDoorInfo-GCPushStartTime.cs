/*
 * Converts a set of battle push messages to and from the protocol buffer wire format, using pairs
 * of static Write and Read overloads on the partial serializer class that C# overload resolution
 * selects by message type. Each Write first rejects any subclass of its exact type. It then emits
 * every field that differs from its default in ascending field-number order, nests list elements
 * through the element type's own Write between StartSubItem and EndSubItem, and finally replays
 * stored extension data. Each Read loops over field headers until the reader reports none left,
 * creating the message lazily, dispatching on the field number and routing unknown numbers into
 * extension data. One writer or reader is shared across all nested calls, so every StartSubItem
 * token must be closed by its own EndSubItem before the next field is handled.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : global::ProtoBuf.Meta.TypeModel { 
    /// <summary>
    /// Serializes the door list as repeated field 1, unpacked: each element gets its own
    /// length-delimited header, so a list of three doors produces three separate field-1 entries.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushDoorInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact runtime type passes this check; any derived instance is handed to
        // TypeModel.ThrowUnexpectedSubtype before a single field is written. The empty then-branch
        // is the normal path.
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushDoorInfo))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushDoorInfo), instance.GetType());
        }
        global::System.Collections.Generic.List<global::InnerMessage.DoorInfo> doors = instance.door;
        // A null list and an empty list both produce no bytes for field 1, so a reader cannot tell
        // the two apart.
        if(doors != null) {
            foreach(global::InnerMessage.DoorInfo item in doors) {
                // Field 1 with wire type String (length-delimited) gives the tag byte (1 << 3) | 2
                // = 0x0A in front of each element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-prefixed region for this element; the token it
                // returns must reach EndSubItem, which closes that region once the nested Write
                // has finished.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the DoorInfo Write, which may open further sub-items
                // of its own on the same writer.
                protoMsgSerializer.Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Runs after all known fields, so any unknown fields that a Read stored on this instance
        // are written back behind them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Deserializes into the given instance, or into a new object when instance is null; even input
    /// with no fields returns a fresh object rather than null.
    /// </summary>
    private static global::BattleMessage.GCPushDoorInfo Read(global::BattleMessage.GCPushDoorInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is a field number.
        while((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only once a header has been seen and is registered with
            // NoteObject for the reader's object tracking before any field is assigned.
            if(instance == null) {
                instance = new global::BattleMessage.GCPushDoorInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                global::System.Collections.Generic.List<global::InnerMessage.DoorInfo> doors = instance.door;
                // When the property holds no list, a new one is created in this local variable;
                // the loop below fills whichever list the variable refers to.
                if(doors == null) {
                    doors = new global::System.Collections.Generic.List<global::InnerMessage.DoorInfo>();
                }
                // Keeps the current field number so the do-while can go on consuming headers that
                // repeat the same number.
                int fieldNumber = reader.FieldNumber;
                // Runs at least once because the first element's header has already been read. For
                // example, three field-1 elements sent back to back are read in one pass:
                // TryReadFieldHeader(1) returns true twice, then false at the next different field
                // or at the end, leaving that header for the outer loop.
                do
                {
                    // Enters the length-delimited element so the nested Read treats the element's
                    // end as the end of its input.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read build a new DoorInfo for every element
                    // instead of reusing an existing one.
                    global::InnerMessage.DoorInfo item = protoMsgSerializer.Read((global::InnerMessage.DoorInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    doors.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                // Skips the extension-data call below, which is reached only for field numbers
                // other than 1.
                continue;
            }
            // Unknown fields are stored on the instance rather than dropped, which is what lets
            // Write re-emit them through AppendExtensionData.
            reader.AppendExtensionData(instance);
        }
        // Reached only when the input held no fields at all, for example a zero-length sub-item;
        // the caller still gets a registered empty object.
        if(instance == null) {
            instance = new global::BattleMessage.GCPushDoorInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Same repeated-message layout as the door message: each FloorItemNum in floorItemNum becomes
    /// its own field-1 length-delimited entry.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushFloorItemNumInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard as in the other Write overloads; a subclass never reaches the field
        // code.
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushFloorItemNumInfo))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushFloorItemNumInfo), instance.GetType());
        }
        global::System.Collections.Generic.List<global::InnerMessage.FloorItemNum> itemNums = instance.floorItemNum;
        if(itemNums != null) {
            foreach(global::InnerMessage.FloorItemNum item in itemNums) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Dispatches to the FloorItemNum overload; the element's bytes land inside the
                // length prefix opened just above.
                protoMsgSerializer.Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes last, after the repeated field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Mirror of the door-list Read for FloorItemNum elements; each field-1 entry yields one new
    /// element object.
    /// </summary>
    private static global::BattleMessage.GCPushFloorItemNumInfo Read(global::BattleMessage.GCPushFloorItemNumInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushFloorItemNumInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                global::System.Collections.Generic.List<global::InnerMessage.FloorItemNum> itemNums = instance.floorItemNum;
                if(itemNums == null) {
                    itemNums = new global::System.Collections.Generic.List<global::InnerMessage.FloorItemNum>();
                }
                // The do-while stops at the first header that is not field 1, leaving it to the
                // outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null target makes the nested Read allocate a new FloorItemNum for each
                    // entry.
                    global::InnerMessage.FloorItemNum item = protoMsgSerializer.Read((global::InnerMessage.FloorItemNum)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    itemNums.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        // Empty input still yields a non-null message.
        if(instance == null) {
            instance = new global::BattleMessage.GCPushFloorItemNumInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Two int32 scalars as fields 1 and 2, each skipped when zero, so with both counts at zero
    /// only extension data, if any, is written.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushFloorPlayerNum instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushFloorPlayerNum))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushFloorPlayerNum), instance.GetType());
        }
        int floorPlayerNum = instance.floorPlayerNum;
        // Zero is the protobuf default and is omitted; Read then never assigns floorPlayerNum, so
        // the instance keeps whatever value it had on creation.
        if(floorPlayerNum != 0) {
                // The varint header for field 1 is the byte 0x08; field 2 below gives (2 << 3) | 0
                // = 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Int32 varint encoding: 5 takes one byte (0x05), while a negative value such as -1 is
            // sign-extended and takes ten bytes under standard encoding.
            global::ProtoBuf.ProtoWriter.WriteInt32(floorPlayerNum, writer);
        }
        
        int allPlayerNum = instance.allPlayerNum;
        if(allPlayerNum != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(allPlayerNum, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Switch-based Read for the two counts; a field number that appears twice overwrites the
    /// earlier value, so the last occurrence wins.
    /// </summary>
    private static global::BattleMessage.GCPushFloorPlayerNum Read(global::BattleMessage.GCPushFloorPlayerNum instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushFloorPlayerNum();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            switch(field) {
                case 1:
                    instance.floorPlayerNum = reader.ReadInt32();
                    break;
                case 2:
                    instance.allPlayerNum = reader.ReadInt32();
                    break;
                // Every field number other than 1 and 2 is stored as extension data instead of
                // being dropped.
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // No header at all still produces an empty, registered message.
        if(instance == null) {
            instance = new global::BattleMessage.GCPushFloorPlayerNum();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes eleven scalar fields numbered 1 to 11 in the order shown; ten are int32 varints and
    /// killerName is a string, and each is written only when it differs from its default.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushGameOver instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushGameOver))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushGameOver), instance.GetType());
        }
        int rank = instance.rank;
        if(rank != 0) {
                // Tag for field 1 as a varint is 0x08; the last field here, 11, becomes (11 << 3)
                // | 0 = 0x58.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        }
        
        int gameMoney = instance.gameMoney;
        if(gameMoney != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gameMoney, writer);
        }
        
        int toolBoxId = instance.toolBoxId;
        if(toolBoxId != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(toolBoxId, writer);
        }
        
        int exp = instance.exp;
        if(exp != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        }
        
        global::System.String killerName = instance.killerName;
        // Both null and the empty string are skipped, so Read sees neither and leaves killerName
        // at its prior value in both cases.
        if(killerName != null) {
                if(killerName != "") {
                // Length-delimited string: tag (5 << 3) | 2 = 0x2A, then the UTF-8 byte length as
                // a varint, then the bytes themselves.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(killerName, writer);
        }
        
        }
        
        int killNum = instance.killNum;
        if(killNum != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(killNum, writer);
        }
        
        int model = instance.model;
        if(model != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(model, writer);
        }
        
        int playerNum = instance.playerNum;
        if(playerNum != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(playerNum, writer);
        }
        
        int makeHurt = instance.makeHurt;
        if(makeHurt != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(makeHurt, writer);
        }
        
        int survivalTime = instance.survivalTime;
        if(survivalTime != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(survivalTime, writer);
        }
        
        int boxStatus = instance.boxStatus;
        if(boxStatus != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(boxStatus, writer);
        }
        
        // Unknown fields kept from an earlier Read follow field 11.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Fields may arrive in any order; each case assigns its property directly, and a field seen
    /// twice keeps its last value.
    /// </summary>
    private static global::BattleMessage.GCPushGameOver Read(global::BattleMessage.GCPushGameOver instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushGameOver();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            switch(field) {
                case 1:
                    instance.rank = reader.ReadInt32();
                    break;
                case 2:
                    instance.gameMoney = reader.ReadInt32();
                    break;
                case 3:
                    instance.toolBoxId = reader.ReadInt32();
                    break;
                case 4:
                    instance.exp = reader.ReadInt32();
                    break;
                // Braces give the local killerName its own scope inside this case.
                case 5:
                {
                    global::System.String killerName = reader.ReadString();
                    // A null from ReadString never overwrites killerName, while an empty string
                    // read from the wire is still assigned because it is not null.
                    if(killerName != null) {
                        instance.killerName = killerName;
                    }
                    break;
                }
                case 6:
                    instance.killNum = reader.ReadInt32();
                    break;
                case 7:
                    instance.model = reader.ReadInt32();
                    break;
                case 8:
                    instance.playerNum = reader.ReadInt32();
                    break;
                case 9:
                    instance.makeHurt = reader.ReadInt32();
                    break;
                case 10:
                    instance.survivalTime = reader.ReadInt32();
                    break;
                case 11:
                    instance.boxStatus = reader.ReadInt32();
                    break;
                // Field numbers outside 1 to 11 are kept as extension data.
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Returns an empty message for input with no fields.
        if(instance == null) {
            instance = new global::BattleMessage.GCPushGameOver();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Single int64 playerId as field 1, omitted when 0L.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushGrenadeFireBufOff instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushGrenadeFireBufOff))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushGrenadeFireBufOff), instance.GetType());
        }
        long playerId = instance.playerId;
        if(playerId != 0L) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Int64 varint: a playerId of 300 encodes as 0xAC 0x02 after the 0x08 tag, while
            // values up to 127 fit in one byte.
            global::ProtoBuf.ProtoWriter.WriteInt64(playerId, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Single-field Read: because this uses an if instead of a switch, the continue is what keeps
    /// field 1 away from the extension-data call.
    /// </summary>
    private static global::BattleMessage.GCPushGrenadeFireBufOff Read(global::BattleMessage.GCPushGrenadeFireBufOff instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushGrenadeFireBufOff();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                instance.playerId = reader.ReadInt64();
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        // Same empty-input fallback as the other Read overloads.
        if(instance == null) {
            instance = new global::BattleMessage.GCPushGrenadeFireBufOff();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Same single-field layout as the grenade Off message, so for an equal playerId and no
    /// extension data the two payloads are byte-identical; only the type the caller chooses tells
    /// them apart.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushGrenadeFireBufOn instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushGrenadeFireBufOn))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushGrenadeFireBufOn), instance.GetType());
        }
        long playerId = instance.playerId;
        if(playerId != 0L) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(playerId, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads field 1 into playerId; everything else becomes extension data.
    /// </summary>
    private static global::BattleMessage.GCPushGrenadeFireBufOn Read(global::BattleMessage.GCPushGrenadeFireBufOn instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushGrenadeFireBufOn();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                instance.playerId = reader.ReadInt64();
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null) {
            instance = new global::BattleMessage.GCPushGrenadeFireBufOn();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// One int32 floorId as field 1, omitted when zero.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushRandomFloor instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushRandomFloor))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushRandomFloor), instance.GetType());
        }
        int floorId = instance.floorId;
        if(floorId != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(floorId, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads floorId from field 1; a repeated field 1 overwrites the earlier value.
    /// </summary>
    private static global::BattleMessage.GCPushRandomFloor Read(global::BattleMessage.GCPushRandomFloor instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushRandomFloor();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                instance.floorId = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null) {
            instance = new global::BattleMessage.GCPushRandomFloor();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// beginTime is written as int64, so values beyond the int32 range survive; 0L is treated as
    /// absent.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushReadyStart instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushReadyStart))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushReadyStart), instance.GetType());
        }
        long beginTime = instance.beginTime;
        if(beginTime != 0L) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(beginTime, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads beginTime with ReadInt64, matching the int64 Write above.
    /// </summary>
    private static global::BattleMessage.GCPushReadyStart Read(global::BattleMessage.GCPushReadyStart instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushReadyStart();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                instance.beginTime = reader.ReadInt64();
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null) {
            instance = new global::BattleMessage.GCPushReadyStart();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes the rubbishs list of RefreshItemInfo elements as repeated length-delimited field
    /// 1, one header per element.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushRefreshItemInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushRefreshItemInfo))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushRefreshItemInfo), instance.GetType());
        }
        global::System.Collections.Generic.List<global::InnerMessage.RefreshItemInfo> rubbishs = instance.rubbishs;
        // No bytes are written for a null or empty list.
        if(rubbishs != null) {
            foreach(global::InnerMessage.RefreshItemInfo item in rubbishs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Nested RefreshItemInfo Write inside the element's length prefix.
                protoMsgSerializer.Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Collects consecutive field-1 entries as RefreshItemInfo elements, one new object per entry.
    /// </summary>
    private static global::BattleMessage.GCPushRefreshItemInfo Read(global::BattleMessage.GCPushRefreshItemInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushRefreshItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                global::System.Collections.Generic.List<global::InnerMessage.RefreshItemInfo> rubbishs = instance.rubbishs;
                if(rubbishs == null) {
                    rubbishs = new global::System.Collections.Generic.List<global::InnerMessage.RefreshItemInfo>();
                }
                // The field number drives TryReadFieldHeader so the run ends at the first
                // different header.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::InnerMessage.RefreshItemInfo item = protoMsgSerializer.Read((global::InnerMessage.RefreshItemInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Elements are added in wire order, which is the order Write iterated the
                    // list.
                    rubbishs.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null) {
            instance = new global::BattleMessage.GCPushRefreshItemInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// One int32 beginFloor as field 1, omitted when zero.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushSelectFloorWindows instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushSelectFloorWindows))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushSelectFloorWindows), instance.GetType());
        }
        int beginFloor = instance.beginFloor;
        if(beginFloor != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(beginFloor, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads beginFloor from field 1; other numbers go to extension data.
    /// </summary>
    private static global::BattleMessage.GCPushSelectFloorWindows Read(global::BattleMessage.GCPushSelectFloorWindows instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushSelectFloorWindows();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                instance.beginFloor = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null) {
            instance = new global::BattleMessage.GCPushSelectFloorWindows();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// One int32 time as field 1; a time of 0 is not written, so the receiver sees an absent field.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushStartCountdown instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushStartCountdown))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushStartCountdown), instance.GetType());
        }
        int time = instance.time;
        if(time != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(time, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads time from field 1; if absent, time keeps its value from creation.
    /// </summary>
    private static global::BattleMessage.GCPushStartCountdown Read(global::BattleMessage.GCPushStartCountdown instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(instance == null) {
                instance = new global::BattleMessage.GCPushStartCountdown();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            if(field == 1) {
                instance.time = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null) {
            instance = new global::BattleMessage.GCPushStartCountdown();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Two fields, int64 beginTime as field 1 and int32 num as field 2, written in that order and
    /// each skipped at zero.
    /// </summary>
    private static void Write(global::BattleMessage.GCPushStartTime instance, global::ProtoBuf.ProtoWriter writer)
    {
        if(object.ReferenceEquals(instance.GetType(), typeof(global::BattleMessage.GCPushStartTime))) {
        } else { TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushStartTime), instance.GetType());
        }
        long beginTime = instance.beginTime;
        if(beginTime != 0L) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(beginTime, writer);
        }
        
        int num = instance.num;
        if(num != 0) {
                // Tag 0x10 for field 2; with beginTime = 0 and num = 3 the known fields produce
                // just 0x10 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        
        // Unknown fields previously read into this instance are written after field 2.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}
