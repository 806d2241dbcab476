/*
 * Converts several config record types to and from the protocol buffer wire format with
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload first rejects derived
 * instances. It then emits every field that is not at its default, in ascending field-number
 * order, and finally re-emits any extension data the object carries. Each Read overload loops over
 * field headers and creates the target object on the first field, or at the end if there were
 * none. It assigns values by field number and stores unrecognised fields as extension data, so
 * unknown fields survive a read-then-write round trip. DialogEntry nests a list of Dialog messages
 * as length-prefixed sub-items, so its methods call the Dialog overloads.
 */
using config;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Resources;

public sealed partial class configSerializer : TypeModel
{
    /// <summary>
    /// Writes the fields of a DefenseEquipment as protobuf fields 1 to 10, in number order: eight
    /// integers as varints and two strings. A field at its default (0, null or "") is left out
    /// entirely, so the output for an all-default object holds only extension data. The caller must
    /// already have started the enclosing message or sub-item, because this method writes field
    /// bodies only.
    /// </summary>
    private static void Write(DefenseEquipment obj, ProtoWriter writer)
    {
        // The check is for the exact type, not assignability. A subclass instance throws here
        // instead of being written as a DefenseEquipment with its extra members silently dropped.
        if (obj.GetType() != typeof(DefenseEquipment))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DefenseEquipment), obj.GetType());
        }
        int iD = obj.ID;
        // Zero is the protobuf default, so it is not written. Read then leaves the field as the
        // fresh object has it. For example, ID 5 becomes the two bytes 0x08 0x05, and ID 0
        // produces no bytes at all.
        if (iD != 0)
        {
            // The header packs the field number and wire type as (field << 3) | type. Field 1 with
            // Variant (type 0) gives the single tag byte 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iD, writer);
        }
        int num = obj.name;
        // name holds an int here, not text, so it goes out as a varint under field 2 like the
        // other integer fields.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        string text = obj.icon;
        // Both null and the empty string are skipped, so Read cannot tell them apart: either way
        // it leaves icon untouched. A string of spaces is not empty and is written.
        if (text != null && text != "")
        {
            // Field 3 with wire type String (length-delimited, type 2) gives tag byte 0x1A,
            // followed by the UTF-8 byte length and the bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        int tips = obj.tips;
        // WriteInt32 sign-extends negative values, so a value such as -1 costs ten varint bytes on
        // the wire, while 1 costs one.
        if (tips != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tips, writer);
        }
        string text2 = obj.modle;
        if (text2 != null && text2 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(text2, writer);
        }
        int num2 = obj.quality;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int effecttype = obj.effecttype;
        if (effecttype != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effecttype, writer);
        }
        int effectnumber = obj.effectnumber;
        if (effectnumber != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effectnumber, writer);
        }
        int durability = obj.durability;
        if (durability != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(durability, writer);
        }
        // Extension data goes after the known fields. Fields that Read did not recognise are then
        // emitted again, and the output keeps them even though this code has no property for them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj from the reader, or builds a new DefenseEquipment when obj is null, and returns
    /// the instance that was filled. When an existing object is passed in, fields present in the
    /// stream overwrite its values and absent fields keep what it already had.
    /// </summary>
    private static DefenseEquipment Read(DefenseEquipment obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop. Fields may arrive in any order.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested inequality tests act as a switch on the field number. Each else branch
            // handles one known field, and the innermost branch handles every unknown number.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    // Every branch repeats the lazy creation so the
                                                    // object exists before its first assignment.
                                                    // NoteObject registers the new instance with the
                                                    // reader right after it is constructed.
                                                    if (obj == null)
                                                    {
                                                        DefenseEquipment obj5 = new DefenseEquipment();
                                                        ProtoReader.NoteObject(obj5, reader);
                                                        obj = obj5;
                                                    }
                                                    // An unrecognised field is stored on the object as
                                                    // extension data rather than discarded. This is what
                                                    // Write's AppendExtensionData later re-emits.
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        DefenseEquipment obj11 = new DefenseEquipment();
                                                        ProtoReader.NoteObject(obj11, reader);
                                                        obj = obj11;
                                                    }
                                                    // If field 10 occurs more than once in the stream,
                                                    // each occurrence overwrites the previous one, so
                                                    // the last value wins.
                                                    int num10 = reader.ReadInt32();
                                                    obj.durability = num10;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    DefenseEquipment obj10 = new DefenseEquipment();
                                                    ProtoReader.NoteObject(obj10, reader);
                                                    obj = obj10;
                                                }
                                                int num9 = reader.ReadInt32();
                                                obj.effectnumber = num9;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                DefenseEquipment obj9 = new DefenseEquipment();
                                                ProtoReader.NoteObject(obj9, reader);
                                                obj = obj9;
                                            }
                                            int num8 = reader.ReadInt32();
                                            obj.effecttype = num8;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            DefenseEquipment obj8 = new DefenseEquipment();
                                            ProtoReader.NoteObject(obj8, reader);
                                            obj = obj8;
                                        }
                                        int num7 = reader.ReadInt32();
                                        obj.type = num7;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        DefenseEquipment obj7 = new DefenseEquipment();
                                        ProtoReader.NoteObject(obj7, reader);
                                        obj = obj7;
                                    }
                                    int num6 = reader.ReadInt32();
                                    obj.quality = num6;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    DefenseEquipment obj6 = new DefenseEquipment();
                                    ProtoReader.NoteObject(obj6, reader);
                                    obj = obj6;
                                }
                                string text = reader.ReadString();
                                // The assignment happens only for a non-null result. A null from
                                // the reader keeps whatever modle value the object already had.
                                if (text != null)
                                {
                                    obj.modle = text;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                DefenseEquipment obj5 = new DefenseEquipment();
                                ProtoReader.NoteObject(obj5, reader);
                                obj = obj5;
                            }
                            int num5 = reader.ReadInt32();
                            obj.tips = num5;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            DefenseEquipment obj4 = new DefenseEquipment();
                            ProtoReader.NoteObject(obj4, reader);
                            obj = obj4;
                        }
                        string text2 = reader.ReadString();
                        if (text2 != null)
                        {
                            obj.icon = text2;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        DefenseEquipment obj3 = new DefenseEquipment();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    int num4 = reader.ReadInt32();
                    // Field 2 is read back as an int, which matches the varint Write emits for
                    // name.
                    obj.name = num4;
                }
            }
            else
            {
                if (obj == null)
                {
                    DefenseEquipment obj2 = new DefenseEquipment();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                int num11 = reader.ReadInt32();
                obj.ID = num11;
            }
        }
        // A message with no fields at all never enters the loop body. This fallback creates the
        // object so that the method does not return null for an empty message.
        if (obj == null)
        {
            DefenseEquipment obj12 = new DefenseEquipment();
            ProtoReader.NoteObject(obj12, reader);
            obj = obj12;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Dialog as nine protobuf fields in number order. ID and UnitId are varints,
    /// IntervalTime is a four-byte float, and the other six are strings. Each field at its default
    /// is skipped, and extension data is appended last.
    /// </summary>
    private static void Write(Dialog obj, ProtoWriter writer)
    {
        // Only an exact Dialog instance is written. A derived type throws instead of losing its
        // extra members.
        if (obj.GetType() != typeof(Dialog))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Dialog), obj.GetType());
        }
        int iD = obj.ID;
        if (iD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iD, writer);
        }
        float intervalTime = obj.IntervalTime;
        // The float test also treats -0f as equal to 0f, so negative zero is omitted and reads
        // back as the object's own default. NaN compares unequal to zero and is written.
        if (intervalTime != 0f)
        {
            // Fixed32 (wire type 5) stores the float as four little-endian bytes. Field 2 with
            // type 5 gives the tag byte 0x15.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(intervalTime, writer);
        }
        int unitId = obj.UnitId;
        if (unitId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(unitId, writer);
        }
        string speakerName = obj.SpeakerName;
        // Each of the six string fields is skipped when null or empty, so Read leaves that
        // property untouched in both cases.
        if (speakerName != null && speakerName != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(speakerName, writer);
        }
        string imageLeftAtlas = obj.ImageLeftAtlas;
        if (imageLeftAtlas != null && imageLeftAtlas != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(imageLeftAtlas, writer);
        }
        string imageLeft = obj.ImageLeft;
        if (imageLeft != null && imageLeft != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(imageLeft, writer);
        }
        string imageRightAtlas = obj.ImageRightAtlas;
        if (imageRightAtlas != null && imageRightAtlas != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(imageRightAtlas, writer);
        }
        string imageRight = obj.ImageRight;
        if (imageRight != null && imageRight != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(imageRight, writer);
        }
        string words = obj.Words;
        if (words != null && words != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(words, writer);
        }
        // Unknown fields read earlier into this Dialog are written after field 9 and survive the
        // round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a Dialog into obj, or into a new instance when obj is null, and returns it.
    /// DialogEntry's Read calls this with a null target once per nested item, so each item gets its
    /// own object.
    /// </summary>
    private static Dialog Read(Dialog obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                // Any field number other than 1 to 9 ends up here
                                                // and is kept as extension data.
                                                if (obj == null)
                                                {
                                                    Dialog obj9 = new Dialog();
                                                    ProtoReader.NoteObject(obj9, reader);
                                                    obj = obj9;
                                                }
                                                reader.AppendExtensionData(obj);
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    Dialog obj8 = new Dialog();
                                                    ProtoReader.NoteObject(obj8, reader);
                                                    obj = obj8;
                                                }
                                                string text = reader.ReadString();
                                                // A null string result keeps the previous Words
                                                // value instead of clearing it.
                                                if (text != null)
                                                {
                                                    obj.Words = text;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                Dialog obj7 = new Dialog();
                                                ProtoReader.NoteObject(obj7, reader);
                                                obj = obj7;
                                            }
                                            string text2 = reader.ReadString();
                                            if (text2 != null)
                                            {
                                                obj.ImageRight = text2;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            Dialog obj6 = new Dialog();
                                            ProtoReader.NoteObject(obj6, reader);
                                            obj = obj6;
                                        }
                                        string text3 = reader.ReadString();
                                        if (text3 != null)
                                        {
                                            obj.ImageRightAtlas = text3;
                                        }
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        Dialog obj5 = new Dialog();
                                        ProtoReader.NoteObject(obj5, reader);
                                        obj = obj5;
                                    }
                                    string text4 = reader.ReadString();
                                    if (text4 != null)
                                    {
                                        obj.ImageLeft = text4;
                                    }
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    Dialog obj4 = new Dialog();
                                    ProtoReader.NoteObject(obj4, reader);
                                    obj = obj4;
                                }
                                string text5 = reader.ReadString();
                                if (text5 != null)
                                {
                                    obj.ImageLeftAtlas = text5;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Dialog obj3 = new Dialog();
                                ProtoReader.NoteObject(obj3, reader);
                                obj = obj3;
                            }
                            string text6 = reader.ReadString();
                            if (text6 != null)
                            {
                                obj.SpeakerName = text6;
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Dialog obj2 = new Dialog();
                            ProtoReader.NoteObject(obj2, reader);
                            obj = obj2;
                        }
                        int num2 = reader.ReadInt32();
                        obj.UnitId = num2;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Dialog obj2 = new Dialog();
                        ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    // ReadSingle consumes the four Fixed32 bytes written for IntervalTime, so the
                    // wire type written for field 2 and the call used here must stay in step.
                    float itime = reader.ReadSingle();
                    obj.IntervalTime = itime;
                }
            }
            else
            {
                if (obj == null)
                {
                    Dialog obj2 = new Dialog();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                int num3 = reader.ReadInt32();
                obj.ID = num3;
            }
        }
        // Guarantees a non-null result when the Dialog message is empty, which is the case for a
        // nested Dialog whose fields are all at their defaults.
        if (obj == null)
        {
            Dialog obj10 = new Dialog();
            ProtoReader.NoteObject(obj10, reader);
            obj = obj10;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DialogEntry: the key string as field 1, then each Dialog in value as its own
    /// field-2 sub-message, then any extension data.
    /// </summary>
    private static void Write(DialogEntry obj, ProtoWriter writer)
    {
        // The exact-type check stops a subclass from being written as a plain DialogEntry.
        if (obj.GetType() != typeof(DialogEntry))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DialogEntry), obj.GetType());
        }
        string key = obj.key;
        // Unlike the other string fields in these methods, key is skipped only when null. An empty
        // key is still written, as the two bytes 0x0A 0x00, and reads back as "".
        if (key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(key, writer);
        }
        List<Dialog> value = obj.value;
        // A null list writes nothing for field 2. An empty list also writes nothing, so the reader
        // cannot tell the two apart.
        if (value != null)
        {
            List<Dialog> list = value;
            foreach (Dialog item in list)
            {
                // Each element repeats field 2 with wire type String, the length-delimited type
                // used for embedded messages. The list is not packed into one field.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can put the
                // sub-message's length in front of its bytes. The token from StartSubItem must be
                // passed to the matching EndSubItem.
                SubItemToken val = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the Dialog Write for each item. A null element reaches
                // that method, where obj.GetType() is called on it.
                Write(item, writer);
                ProtoWriter.EndSubItem(val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DialogEntry into obj, or into a new instance when obj is null, and returns it. Field
    /// 1 becomes key, and runs of field 2 are parsed as nested Dialog messages.
    /// </summary>
    private static DialogEntry Read(DialogEntry obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        DialogEntry obj4 = new DialogEntry();
                        ProtoReader.NoteObject(obj4, reader);
                        obj = obj4;
                    }
                    // Unknown fields are stored as extension data so that DialogEntry's Write
                    // emits them again.
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        DialogEntry obj3 = new DialogEntry();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    // A list is built here when obj.value is null, and the parsed Dialog items are
                    // added to that local list.
                    List<Dialog> list = obj.value;
                    if (list == null)
                    {
                        list = new List<Dialog>();
                    }
                    // The field number is saved so that the loop below can match following headers
                    // against it.
                    int field = reader.FieldNumber;
                    // The loop reads one length-prefixed Dialog per pass. TryReadFieldHeader
                    // consumes the next header only when it is field 2 again. Three consecutive
                    // entries are therefore read in one visit, and any other header is left for
                    // the outer loop.
                    do
                    {
                        List<Dialog> obj5 = list;
                        // StartSubItem limits the reader to the nested message's length. The inner
                        // Read therefore stops at the end of that Dialog instead of running into
                        // the entry's remaining fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The null target makes the Dialog Read create a fresh object for every
                        // item, so items never share an instance.
                        Dialog item = Read((Dialog)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        obj5.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                }
            }
            else
            {
                if (obj == null)
                {
                    DialogEntry obj3 = new DialogEntry();
                    ProtoReader.NoteObject(obj3, reader);
                    obj = obj3;
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.key = text;
                }
            }
        }
        // Ensures an empty DialogEntry message still yields an object rather than null.
        if (obj == null)
        {
            DialogEntry obj5 = new DialogEntry();
            ProtoReader.NoteObject(obj5, reader);
            obj = obj5;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DoorConfig as ten fields in number order. Fields 1 to 3 and 9 to 10 are varint
    /// integers, fields 4 to 7 are four-byte floats, and field 8 is a string. Defaults are skipped
    /// and extension data comes last.
    /// </summary>
    private static void Write(DoorConfig obj, ProtoWriter writer)
    {
        // Only the exact DoorConfig type is accepted. Subclasses throw.
        if (obj.GetType() != typeof(DoorConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DoorConfig), obj.GetType());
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
        float x = obj.x;
        // The zero test skips both 0f and -0f, since they compare equal. Field 4 with Fixed32
        // gives the tag byte 0x25 followed by four float bytes.
        if (x != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(x, writer);
        }
        float y = obj.y;
        if (y != 0f)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(y, writer);
        }
        float z = obj.z;
        if (z != 0f)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(z, writer);
        }
        float rotaY = obj.rotaY;
        if (rotaY != 0f)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(rotaY, writer);
        }
        string modelId = obj.modelId;
        // modelId is a string here even though the other identifiers are integers. Null and "" are
        // both skipped.
        if (modelId != null && modelId != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(modelId, writer);
        }
        int interactionTypes = obj.interactionTypes;
        if (interactionTypes != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(interactionTypes, writer);
        }
        int arg = obj.arg1;
        // The local arg holds arg1, which goes out as field 10. Field 10 as a varint gives the tag
        // byte 0x50.
        if (arg != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arg, writer);
        }
        // Extension data captured by Read is appended after field 10.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DoorConfig into obj, or into a new instance when obj is null, and returns it. Fields
    /// 4 to 7 are read as floats and the rest as ints or a string, matching the wire types Write
    /// uses.
    /// </summary>
    private static DoorConfig Read(DoorConfig obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    // Numbers outside 1 to 10 are kept as extension data
                                                    // on the object.
                                                    if (obj == null)
                                                    {
                                                        DoorConfig obj10 = new DoorConfig();
                                                        ProtoReader.NoteObject(obj10, reader);
                                                        obj = obj10;
                                                    }
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        DoorConfig obj16 = new DoorConfig();
                                                        ProtoReader.NoteObject(obj16, reader);
                                                        obj = obj16;
                                                    }
                                                    int num9 = reader.ReadInt32();
                                                    obj.arg1 = num9;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    DoorConfig obj15 = new DoorConfig();
                                                    ProtoReader.NoteObject(obj15, reader);
                                                    obj = obj15;
                                                }
                                                int num8 = reader.ReadInt32();
                                                obj.interactionTypes = num8;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                DoorConfig obj14 = new DoorConfig();
                                                ProtoReader.NoteObject(obj14, reader);
                                                obj = obj14;
                                            }
                                            string text = reader.ReadString();
                                            // A null result from ReadString keeps the existing
                                            // modelId.
                                            if (text != null)
                                            {
                                                obj.modelId = text;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            DoorConfig obj13 = new DoorConfig();
                                            ProtoReader.NoteObject(obj13, reader);
                                            obj = obj13;
                                        }
                                        // ReadSingle expects the Fixed32 encoding that Write uses
                                        // for rotaY.
                                        float num7 = reader.ReadSingle();
                                        obj.rotaY = num7;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        DoorConfig obj12 = new DoorConfig();
                                        ProtoReader.NoteObject(obj12, reader);
                                        obj = obj12;
                                    }
                                    float num6 = reader.ReadSingle();
                                    obj.z = num6;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    DoorConfig obj11 = new DoorConfig();
                                    ProtoReader.NoteObject(obj11, reader);
                                    obj = obj11;
                                }
                                float num5 = reader.ReadSingle();
                                obj.y = num5;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                DoorConfig obj10 = new DoorConfig();
                                ProtoReader.NoteObject(obj10, reader);
                                obj = obj10;
                            }
                            float num4 = reader.ReadSingle();
                            obj.x = num4;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            DoorConfig obj9 = new DoorConfig();
                            ProtoReader.NoteObject(obj9, reader);
                            obj = obj9;
                        }
                        int floor = reader.ReadInt32();
                        obj.floor = floor;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        DoorConfig obj8 = new DoorConfig();
                        ProtoReader.NoteObject(obj8, reader);
                        obj = obj8;
                    }
                    int num3 = reader.ReadInt32();
                    obj.sceneid = num3;
                }
            }
            else
            {
                if (obj == null)
                {
                    DoorConfig obj15 = new DoorConfig();
                    ProtoReader.NoteObject(obj15, reader);
                    obj = obj15;
                }
                int num10 = reader.ReadInt32();
                obj.ID = num10;
            }
        }
        // Returns a new DoorConfig for an empty message, so the result is never null.
        if (obj == null)
        {
            DoorConfig obj11 = new DoorConfig();
            ProtoReader.NoteObject(obj11, reader);
            obj = obj11;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DressColor as three fields: ID as a varint, and color and model as strings. Each is
    /// skipped at its default, and extension data follows.
    /// </summary>
    private static void Write(DressColor obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DressColor))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DressColor), obj.GetType());
        }
        int iD = obj.ID;
        if (iD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iD, writer);
        }
        string color = obj.color;
        // color is a string field here. Null and "" are both left out, and Read then keeps the
        // object's existing color.
        if (color != null && color != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(color, writer);
        }
        string model = obj.model;
        if (model != null && model != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(model, writer);
        }
        // Unknown fields captured during Read are emitted again after field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DressColor into obj, or into a new instance when obj is null, and returns it. Fields
    /// 1 to 3 map to ID, color and model, and anything else becomes extension data.
    /// </summary>
    private static DressColor Read(DressColor obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null)
                        {
                            DressColor obj5 = new DressColor();
                            ProtoReader.NoteObject(obj5, reader);
                            obj = obj5;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            DressColor obj4 = new DressColor();
                            ProtoReader.NoteObject(obj4, reader);
                            obj = obj4;
                        }
                        string text = reader.ReadString();
                        // A null string result keeps the existing model.
                        if (text != null)
                        {
                            obj.model = text;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        DressColor obj3 = new DressColor();
                        ProtoReader.NoteObject(obj3, reader);
                        obj = obj3;
                    }
                    string text2 = reader.ReadString();
                    if (text2 != null)
                    {
                        obj.color = text2;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    DressColor obj2 = new DressColor();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                int num2 = reader.ReadInt32();
                obj.ID = num2;
            }
        }
        // An empty message still produces a DressColor object.
        if (obj == null)
        {
            DressColor obj6 = new DressColor();
            ProtoReader.NoteObject(obj6, reader);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DressConfig as up to twenty fields in number order. Most are varint integers, icon
    /// and model are strings, and effect and effectvalue are repeated fields written one element at
    /// a time. Defaults and null lists are skipped, and extension data comes last.
    /// </summary>
    private static void Write(DressConfig obj, ProtoWriter writer)
    {
        // Only an exact DressConfig is accepted. A subclass throws rather than being written
        // without its extra members.
        if (obj.GetType() != typeof(DressConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DressConfig), obj.GetType());
        }
        int iD = obj.ID;
        // As in the other writers, a zero integer is omitted and costs no bytes on the wire.
        if (iD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iD, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int name = obj.name;
        // name is an int here, written as the varint field 3.
        if (name != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(name, writer);
        }
        string icon = obj.icon;
        // Null and "" are both skipped for icon and model.
        if (icon != null && icon != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(icon, writer);
        }
        string model = obj.model;
        if (model != null && model != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(model, writer);
        }
        int part = obj.part;
        if (part != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(part, writer);
        }
        int quality = obj.quality;
        if (quality != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(quality, writer);
        }
        int introduce = obj.introduce;
        if (introduce != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(introduce, writer);
        }
        int level = obj.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int nextlevelid = obj.nextlevelid;
        if (nextlevelid != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nextlevelid, writer);
        }
        int maxlevel = obj.maxlevel;
        if (maxlevel != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxlevel, writer);
        }
        int upgradenumber = obj.upgradenumber;
        if (upgradenumber != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(upgradenumber, writer);
        }
        int goldnumber = obj.goldnumber;
        if (goldnumber != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goldnumber, writer);
        }
        List<int> effect = obj.effect;
        // A null or empty effect list writes nothing under field 14.
        if (effect != null)
        {
            List<int> list = effect;
            foreach (int item in list)
            {
                // The elements are not packed. Each int repeats its own field-14 header, whose tag
                // byte is 0x70. For example, [3, 7] becomes 0x70 0x03 0x70 0x07, and a zero
                // element is still written because there is no default check inside the loop.
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        List<string> effectvalue = obj.effectvalue;
        if (effectvalue != null)
        {
            List<string> list2 = effectvalue;
            foreach (string item2 in list2)
            {
                // Each string gets its own field-15 header, tag byte 0x7A. Empty strings inside
                // the list are written, unlike the single string fields above.
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        int dressbaseprice = obj.dressbaseprice;
        if (dressbaseprice != 0)
        {
            // Field numbers from 16 upward need two-byte tags. Field 16 as a varint is (16 << 3) |
            // 0 = 128, which is encoded as 0x80 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dressbaseprice, writer);
        }
        int dressaddprice = obj.dressaddprice;
        if (dressaddprice != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dressaddprice, writer);
        }
        int sex = obj.sex;
        if (sex != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sex, writer);
        }
        int isRandom = obj.isRandom;
        // isRandom is an int, not a bool. Any nonzero value is written, and 0 is omitted.
        if (isRandom != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isRandom, writer);
        }
        int suitsID = obj.suitsID;
        if (suitsID != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(suitsID, writer);
        }
        // Extension data is appended after field 20, so fields unknown to this code go back out
        // after the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
