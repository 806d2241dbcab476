/*
 * Converts a set of config record types to and from the protobuf wire format by driving
 * protobuf-net's ProtoReader and ProtoWriter directly, with static Read and Write overloads inside
 * this partial TypeModel subclass. Each Write checks the exact runtime type, emits the members
 * that hold non-default values as field header plus value pairs in field-number order, and then
 * re-emits any stored extension data. Each Read loops over incoming field headers until the reader
 * reports none left, creates its target object lazily, and sends unknown field numbers into
 * extension data. The UnitEntry pair nests config.Unit messages: Write hands each element to the
 * config.Unit Write overload inside a sub-item frame, and Read calls the config.Unit Read overload
 * once per element. Most writers skip zero, 0f and empty values, and the readers assign only
 * members whose fields arrive, so a default member round-trips as whatever the receiving object
 * already held.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel
{
    /// <summary>
    /// Merges one config.Unit message from the reader into obj, or into a new instance when obj is
    /// null, and returns that instance. ReadFieldHeader returns the next field number and returns 0
    /// when the current message or stream ends, which stops the loop. Field numbers 1 to 13 map to
    /// members, and any other number goes to extension data. Members whose fields never appear keep
    /// their prior values, so passing an existing Unit merges into it rather than replacing it.
    /// </summary>
    private static config.Unit Read(config.Unit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // These are scratch locals, reset on every pass; each case assigns the one it uses
            // before reading it, so no value carries over between fields.
            int num2 = default(int);
            string text = default(string);
            bool flag = default(bool);
            switch (num)
            {
                // Unknown field numbers land here. AppendExtensionData stores the raw field on obj
                // so that a later Write of the same object can emit it again instead of losing it.
                default:
                {
                    // Every case repeats this lazy creation, so the instance exists as soon as the
                    // first field of any number arrives. NoteObject registers the new object with
                    // the reader before any member is filled in.
                    if (obj == null)
                    {
                        config.Unit obj2 = new config.Unit();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null)
                    {
                        config.Unit obj3 = new config.Unit();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    // Field 1 is a varint. A negative int such as -1 arrives as a 10-byte varint,
                    // because protobuf sign-extends int32 to 64 bits before encoding.
                    num2 = reader.ReadInt32();
                    obj.ID = num2;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        config.Unit obj4 = new config.Unit();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    num2 = reader.ReadInt32();
                    obj.FloorId = num2;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        config.Unit obj5 = new config.Unit();
                        ProtoReader.NoteObject(obj5, reader);
                        obj = obj5;
                    }
                    num2 = reader.ReadInt32();
                    obj.LinkId = num2;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        config.Unit obj6 = new config.Unit();
                        ProtoReader.NoteObject(obj6, reader);
                        obj = obj6;
                    }
                    num2 = reader.ReadInt32();
                    obj.CampId = num2;
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        config.Unit obj7 = new config.Unit();
                        ProtoReader.NoteObject(obj7, reader);
                        obj = obj7;
                    }
                    // A zero-length string field yields "" and is assigned. The null check only
                    // guards against ReadString producing no string, in which case Pos keeps its
                    // earlier value.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.Pos = text;
                    }
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        config.Unit obj8 = new config.Unit();
                        ProtoReader.NoteObject(obj8, reader);
                        obj = obj8;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.Pos2 = text;
                    }
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        config.Unit obj9 = new config.Unit();
                        ProtoReader.NoteObject(obj9, reader);
                        obj = obj9;
                    }
                    // Field 7 is a Fixed32 value: four little-endian bytes holding an IEEE
                    // single-precision float.
                    float num3 = reader.ReadSingle();
                    obj.RotAngle = num3;
                    continue;
                }
                case 8:
                {
                    if (obj == null)
                    {
                        config.Unit obj10 = new config.Unit();
                        ProtoReader.NoteObject(obj10, reader);
                        obj = obj10;
                    }
                    // Field 8 is a varint flag, where 0 means false and 1 means true.
                    flag = reader.ReadBoolean();
                    obj.IsEnable = flag;
                    continue;
                }
                case 9:
                {
                    if (obj == null)
                    {
                        config.Unit obj11 = new config.Unit();
                        ProtoReader.NoteObject(obj11, reader);
                        obj = obj11;
                    }
                    // IdleAnimSet accepts both repeated-int encodings. In the packed form, one
                    // length-delimited field (WireType.String) carries many varints. In the
                    // unpacked form, every value has its own header with the variant wire type.
                    List<int> list = obj.IdleAnimSet;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    if (reader.WireType == WireType.String)
                    {
                        // StartSubItem limits reading to the packed block's length prefix, and
                        // HasSubValue turns false once that block is used up. For example, a block
                        // with length 3 and bytes 03 05 07 appends 3, 5 and 7. EndSubItem must
                        // follow with the same token to restore the outer message's bounds.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In the unpacked form, the header for the first value has already been
                        // consumed, so the do-loop reads that value first. TryReadFieldHeader then
                        // consumes the next header only if it has this same field number, which
                        // batches adjacent repeats. A repeat that comes after some other field is
                        // handled by a later pass through this case.
                        num2 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num2));
                    }
                    continue;
                }
                case 10:
                {
                    if (obj == null)
                    {
                        config.Unit obj12 = new config.Unit();
                        ProtoReader.NoteObject(obj12, reader);
                        obj = obj12;
                    }
                    // Fields 10 and 11 are plain varint ints, handled like fields 1 to 4.
                    num2 = reader.ReadInt32();
                    obj.AiLogic = num2;
                    continue;
                }
                case 11:
                {
                    if (obj == null)
                    {
                        config.Unit obj13 = new config.Unit();
                        ProtoReader.NoteObject(obj13, reader);
                        obj = obj13;
                    }
                    num2 = reader.ReadInt32();
                    obj.AiParamDesc0 = num2;
                    continue;
                }
                case 12:
                {
                    if (obj == null)
                    {
                        config.Unit obj14 = new config.Unit();
                        ProtoReader.NoteObject(obj14, reader);
                        obj = obj14;
                    }
                    // Repeated strings have no packed encoding in protobuf, so only the
                    // one-header-per-value loop is needed here and in field 13.
                    List<string> list2 = obj.AiParam;
                    if (list2 == null)
                    {
                        list2 = new List<string>();
                    }
                    num2 = reader.FieldNumber;
                    do
                    {
                        // Each element is read as its own length-delimited string, so an empty
                        // entry is added as "" and keeps its position in the list.
                        list2.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
                }
                case 13:
                {
                    if (obj == null)
                    {
                        config.Unit obj15 = new config.Unit();
                        ProtoReader.NoteObject(obj15, reader);
                        obj = obj15;
                    }
                    List<string> list3 = obj.AiParamDesc;
                    if (list3 == null)
                    {
                        list3 = new List<string>();
                    }
                    num2 = reader.FieldNumber;
                    do
                    {
                        list3.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
                }
            }
        }
        // obj is still null here only when it came in null and the message held no fields at all.
        // In that case an empty message still produces a default-constructed Unit, never a null
        // result.
        if (obj == null)
        {
            config.Unit obj16 = new config.Unit();
            ProtoReader.NoteObject(obj16, reader);
            obj = obj16;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a UnitEntry as field 1 (key) followed by repeated field 2, one nested Unit
    /// message per list element. The exact-type test throws for an instance of a derived class,
    /// because this writer only knows the members declared on UnitEntry and would silently drop any
    /// others.
    /// </summary>
    private static void Write(config.UnitEntry obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(config.UnitEntry))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.UnitEntry), obj.GetType());
        }
        string key = obj.key;
        // key is written whenever it is non-null, including the empty string, unlike the string
        // members of the other writers here, which also skip "". For example, key "a" is written
        // as 0A 01 61, where 0A is (1<<3)|2.
        if (key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(key, writer);
        }
        List<config.Unit> value = obj.value;
        // A null or empty list writes nothing, so the reader sees no field 2 and leaves its own
        // list as it was.
        if (value != null && value.Count > 0)
        {
            List<config.Unit>.Enumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
            {
                config.Unit current = enumerator.Current;
                // Each element gets its own tag 0x12, computed as (2<<3)|2, so the repeated
                // messages are unpacked. StartSubItem and EndSubItem frame the bytes produced by
                // the config.Unit Write overload as one length-delimited value and must be called
                // in matched pairs with the same token.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Any unknown fields kept on obj by an earlier Read are emitted after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the UnitEntry writer. Field 1 sets key, each field 2 occurrence adds one nested
    /// Unit, and any other number goes to extension data. The result is never null: an input with
    /// no fields still yields a new UnitEntry.
    /// </summary>
    private static config.UnitEntry Read(config.UnitEntry obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (obj == null)
                    {
                        config.UnitEntry obj2 = new config.UnitEntry();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null)
                    {
                        config.UnitEntry obj3 = new config.UnitEntry();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.key = text;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        config.UnitEntry obj4 = new config.UnitEntry();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    List<config.Unit> list = obj.value;
                    if (list == null)
                    {
                        list = new List<config.Unit>();
                    }
                    // For each element, StartSubItem bounds the reader to that element's length
                    // prefix. The cast on null selects the config.Unit overload and makes it build
                    // a fresh Unit for every element. EndSubItem returns the reader to the outer
                    // UnitEntry message before TryReadFieldHeader checks for another field 2.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<config.Unit> obj5 = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        config.Unit item = Read((config.Unit)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        obj5.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
        }
        if (obj == null)
        {
            config.UnitEntry obj6 = new config.UnitEntry();
            ProtoReader.NoteObject(obj6, reader);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes a VendingMachineInfo with default values skipped. The wire order follows the field
    /// numbers: 1 to 6, then y as 7, then 8 to 13. This differs from the x, y, z grouping of the
    /// members, but the reader dispatches by number, so the order does not affect decoding.
    /// </summary>
    private static void Write(config.VendingMachineInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(config.VendingMachineInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.VendingMachineInfo), obj.GetType());
        }
        int iD = obj.ID;
        if (iD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iD, writer);
        }
        int sceneid = obj.sceneid;
        if (sceneid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sceneid, writer);
        }
        int floor = obj.floor;
        if (floor != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(floor, writer);
        }
        // Floats are written as Fixed32, always four bytes. The != 0f test also skips -0f, because
        // -0f == 0f, while NaN compares unequal to 0f and is written.
        float x = obj.x;
        if (x != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(x, writer);
        }
        float z = obj.z;
        if (z != 0f)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(z, writer);
        }
        // item is written unpacked, with a field-6 header (0x30, computed as (6<<3)|0) before
        // every int. For example, the list [4, 9] becomes 30 04 30 09. The matching reader also
        // accepts the packed form.
        List<int> item = obj.item;
        if (item != null && item.Count > 0)
        {
            List<int>.Enumerator enumerator = item.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(current, writer);
            }
        }
        float y = obj.y;
        if (y != 0f)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(y, writer);
        }
        string c4Prefab = obj.c4Prefab;
        // String members are skipped when null or empty, so either value reads back as whatever
        // the target object already holds.
        if (c4Prefab != null && c4Prefab != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(c4Prefab, writer);
        }
        string airDropPrefab = obj.airDropPrefab;
        if (airDropPrefab != null && airDropPrefab != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(airDropPrefab, writer);
        }
        // x1, z1 and y1 follow the same Fixed32 rule as x, z and y, under fields 10, 11 and 12.
        float x2 = obj.x1;
        if (x2 != 0f)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(x2, writer);
        }
        float z2 = obj.z1;
        if (z2 != 0f)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(z2, writer);
        }
        float y2 = obj.y1;
        if (y2 != 0f)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(y2, writer);
        }
        // effectId is field 13, so its header is 0x68, computed as (13<<3)|0; an effectId of 0 is
        // not written.
        int effectId = obj.effectId;
        if (effectId != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effectId, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a VendingMachineInfo from fields 1 to 13 in whatever order they arrive. If a scalar
    /// field appears twice, the second assignment overwrites the first, so the last value wins.
    /// Unknown numbers go to extension data.
    /// </summary>
    private static config.VendingMachineInfo Read(config.VendingMachineInfo obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2 = default(int);
            string text = default(string);
            switch (num)
            {
                default:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj2 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj3 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    num2 = reader.ReadInt32();
                    obj.ID = num2;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj4 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    num2 = reader.ReadInt32();
                    obj.sceneid = num2;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj5 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj5, reader);
                        obj = obj5;
                    }
                    num2 = reader.ReadInt32();
                    obj.floor = num2;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj6 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj6, reader);
                        obj = obj6;
                    }
                    float num3 = reader.ReadSingle();
                    obj.x = num3;
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj7 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj7, reader);
                        obj = obj7;
                    }
                    float num4 = reader.ReadSingle();
                    obj.z = num4;
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj8 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj8, reader);
                        obj = obj8;
                    }
                    // item uses the same dual packed and unpacked handling as IdleAnimSet in the
                    // config.Unit reader, so data from packed writers also decodes.
                    List<int> list = obj.item;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        num2 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num2));
                    }
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj9 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj9, reader);
                        obj = obj9;
                    }
                    // Field 7 maps to y, not to the seventh member in declaration order; this
                    // matches the writer's numbering.
                    float num5 = reader.ReadSingle();
                    obj.y = num5;
                    continue;
                }
                case 8:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj10 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj10, reader);
                        obj = obj10;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.c4Prefab = text;
                    }
                    continue;
                }
                case 9:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj11 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj11, reader);
                        obj = obj11;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.airDropPrefab = text;
                    }
                    continue;
                }
                case 10:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj12 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj12, reader);
                        obj = obj12;
                    }
                    float num6 = reader.ReadSingle();
                    obj.x1 = num6;
                    continue;
                }
                case 11:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj13 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj13, reader);
                        obj = obj13;
                    }
                    float num7 = reader.ReadSingle();
                    obj.z1 = num7;
                    continue;
                }
                case 12:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj14 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj14, reader);
                        obj = obj14;
                    }
                    float num8 = reader.ReadSingle();
                    obj.y1 = num8;
                    continue;
                }
                case 13:
                {
                    if (obj == null)
                    {
                        config.VendingMachineInfo obj15 = new config.VendingMachineInfo();
                        ProtoReader.NoteObject(obj15, reader);
                        obj = obj15;
                    }
                    num2 = reader.ReadInt32();
                    obj.effectId = num2;
                    continue;
                }
            }
        }
        // An empty message still returns a new VendingMachineInfo rather than null.
        if (obj == null)
        {
            config.VendingMachineInfo obj16 = new config.VendingMachineInfo();
            ProtoReader.NoteObject(obj16, reader);
            obj = obj16;
        }
        return obj;
    }

    /// <summary>
    /// All six members are ints written as varints under fields 1 to 6, each only when non-zero.
    /// For example, ID 7 and time 300 with the rest zero produce 08 07 18 AC 02, because 300 needs
    /// two varint bytes (0xAC with the continuation bit, then 0x02).
    /// </summary>
    private static void Write(config.VendingMachineRefresh obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(config.VendingMachineRefresh))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.VendingMachineRefresh), obj.GetType());
        }
        int iD = obj.ID;
        if (iD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iD, writer);
        }
        int sceneid = obj.sceneid;
        if (sceneid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sceneid, writer);
        }
        int time = obj.time;
        if (time != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(time, writer);
        }
        int number = obj.number;
        if (number != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
        int marktime = obj.marktime;
        if (marktime != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(marktime, writer);
        }
        int intervaltime = obj.intervaltime;
        if (intervaltime != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intervaltime, writer);
        }
        // The extension data is written last, after field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the VendingMachineRefresh writer. A member whose field is missing keeps its existing
    /// value, so an all-zero object round-trips as an empty message and comes back as a
    /// default-constructed instance.
    /// </summary>
    private static config.VendingMachineRefresh Read(config.VendingMachineRefresh obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2 = default(int);
            switch (num)
            {
                default:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj2 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj3 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    // The six cases differ only in the member they set; every field here is a
                    // varint int.
                    num2 = reader.ReadInt32();
                    obj.ID = num2;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj4 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    num2 = reader.ReadInt32();
                    obj.sceneid = num2;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj5 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj5, reader);
                        obj = obj5;
                    }
                    num2 = reader.ReadInt32();
                    obj.time = num2;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj6 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj6, reader);
                        obj = obj6;
                    }
                    num2 = reader.ReadInt32();
                    obj.number = num2;
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj7 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj7, reader);
                        obj = obj7;
                    }
                    num2 = reader.ReadInt32();
                    obj.marktime = num2;
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        config.VendingMachineRefresh obj8 = new config.VendingMachineRefresh();
                        ProtoReader.NoteObject(obj8, reader);
                        obj = obj8;
                    }
                    num2 = reader.ReadInt32();
                    obj.intervaltime = num2;
                    continue;
                }
            }
        }
        if (obj == null)
        {
            config.VendingMachineRefresh obj9 = new config.VendingMachineRefresh();
            ProtoReader.NoteObject(obj9, reader);
            obj = obj9;
        }
        return obj;
    }

    /// <summary>
    /// Writes five string members as length-delimited fields 1 to 5, skipping each one that is null
    /// or empty. For example, MainNum "1" with the others empty produces 0A 01 31: the tag, a
    /// length of 1, then the UTF-8 byte.
    /// </summary>
    private static void Write(config.VersionConfig obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(config.VersionConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.VersionConfig), obj.GetType());
        }
        string mainNum = obj.MainNum;
        if (mainNum != null && mainNum != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(mainNum, writer);
        }
        string subNum = obj.SubNum;
        if (subNum != null && subNum != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(subNum, writer);
        }
        string stepNum = obj.StepNum;
        if (stepNum != null && stepNum != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(stepNum, writer);
        }
        string dateNum = obj.DateNum;
        if (dateNum != null && dateNum != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(dateNum, writer);
        }
        string greekSymbols = obj.GreekSymbols;
        if (greekSymbols != null && greekSymbols != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(greekSymbols, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a VersionConfig from string fields 1 to 5, and the result is never null. A field whose
    /// bytes decode to "" sets that member to "", even though the writer would not have produced
    /// such a field.
    /// </summary>
    private static config.VersionConfig Read(config.VersionConfig obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text = default(string);
            switch (num)
            {
                default:
                {
                    if (obj == null)
                    {
                        config.VersionConfig obj2 = new config.VersionConfig();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null)
                    {
                        config.VersionConfig obj3 = new config.VersionConfig();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.MainNum = text;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        config.VersionConfig obj4 = new config.VersionConfig();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.SubNum = text;
                    }
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        config.VersionConfig obj5 = new config.VersionConfig();
                        ProtoReader.NoteObject(obj5, reader);
                        obj = obj5;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.StepNum = text;
                    }
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        config.VersionConfig obj6 = new config.VersionConfig();
                        ProtoReader.NoteObject(obj6, reader);
                        obj = obj6;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.DateNum = text;
                    }
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        config.VersionConfig obj7 = new config.VersionConfig();
                        ProtoReader.NoteObject(obj7, reader);
                        obj = obj7;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.GreekSymbols = text;
                    }
                    continue;
                }
            }
        }
        if (obj == null)
        {
            config.VersionConfig obj8 = new config.VersionConfig();
            ProtoReader.NoteObject(obj8, reader);
            obj = obj8;
        }
        return obj;
    }

    /// <summary>
    /// Writes the Ints as varints, price as Fixed32 under field 5 with tag 0x2D ((5&lt;&lt;3)|5),
    /// and rewardInTime as a length-delimited string, omitting default values throughout. For
    /// example, a price of 1.5f becomes 2D 00 00 C0 3F, the float's bits written in little-endian
    /// order.
    /// </summary>
    private static void Write(config.VipConfig obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(config.VipConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.VipConfig), obj.GetType());
        }
        int id = obj.Id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int duration = obj.duration;
        if (duration != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(duration, writer);
        }
        int confine = obj.confine;
        if (confine != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(confine, writer);
        }
        // A price of 0f is never written, so a reader cannot tell a free entry from one whose
        // price field was absent.
        float price = obj.price;
        if (price != 0f)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(price, writer);
        }
        string rewardInTime = obj.rewardInTime;
        if (rewardInTime != null && rewardInTime != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(rewardInTime, writer);
        }
        // ExtraBoxNumber is field 7, so it follows rewardInTime on the wire.
        int extraBoxNumber = obj.ExtraBoxNumber;
        if (extraBoxNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(extraBoxNumber, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the VipConfig writer. Fields 1 to 4 and 7 set ints, field 5 reads the Fixed32 price,
    /// and field 6 sets rewardInTime. Unknown numbers go to extension data, and the method always
    /// returns an instance.
    /// </summary>
    private static config.VipConfig Read(config.VipConfig obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2 = default(int);
            string text = default(string);
            switch (num)
            {
                default:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj2 = new config.VipConfig();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj3 = new config.VipConfig();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    num2 = reader.ReadInt32();
                    obj.Id = num2;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj4 = new config.VipConfig();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    num2 = reader.ReadInt32();
                    obj.type = num2;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj5 = new config.VipConfig();
                        ProtoReader.NoteObject(obj5, reader);
                        obj = obj5;
                    }
                    num2 = reader.ReadInt32();
                    obj.duration = num2;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj6 = new config.VipConfig();
                        ProtoReader.NoteObject(obj6, reader);
                        obj = obj6;
                    }
                    num2 = reader.ReadInt32();
                    obj.confine = num2;
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj7 = new config.VipConfig();
                        ProtoReader.NoteObject(obj7, reader);
                        obj = obj7;
                    }
                    // ReadSingle expects the four-byte Fixed32 layout that the writer uses for
                    // price.
                    float num3 = reader.ReadSingle();
                    obj.price = num3;
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj8 = new config.VipConfig();
                        ProtoReader.NoteObject(obj8, reader);
                        obj = obj8;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.rewardInTime = text;
                    }
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        config.VipConfig obj9 = new config.VipConfig();
                        ProtoReader.NoteObject(obj9, reader);
                        obj = obj9;
                    }
                    num2 = reader.ReadInt32();
                    obj.ExtraBoxNumber = num2;
                    continue;
                }
            }
        }
        // Reached with obj still null only when no field arrived, in which case a
        // default-constructed VipConfig is returned.
        if (obj == null)
        {
            config.VipConfig obj10 = new config.VipConfig();
            ProtoReader.NoteObject(obj10, reader);
            obj = obj10;
        }
        return obj;
    }
}
