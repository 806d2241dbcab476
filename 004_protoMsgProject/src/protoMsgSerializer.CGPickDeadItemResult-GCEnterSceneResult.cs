/*
 * Converts a set of player-related protobuf messages to wire bytes and back, as one part of the
 * protoMsgSerializer type model. Each message has a Write that rejects derived runtime types and
 * emits each member as a tagged field, usually only when it differs from its default. Nested
 * messages are wrapped in sub-item tokens, and stored unknown fields are copied out last. Each
 * matching Read loops over field headers until the current message or sub-item ends. It creates
 * the target lazily and registers it with NoteObject before setting any member, so even an empty
 * body yields an instance. Nested and repeated members go through the Write and Read overloads for
 * their own types, so tags, wire types and integer widths here must match those overloads and any
 * peer that decodes the same bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class protoMsgSerializer : TypeModel
{
    private static void Write(PlayerMessage.CGPickDeadItemResult obj, ProtoWriter writer)
    {
        // Only the exact message type is accepted. A derived instance is refused with an exception
        // rather than being written as its base type.
        if(obj.GetType() != typeof(PlayerMessage.CGPickDeadItemResult))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGPickDeadItemResult), obj.GetType());
        int num;
        // Zero is the default and is skipped, so a reader that finds no field 1 leaves result at
        // 0. For result = 5 the bytes are 08 05: the header 8 is field number 1 shifted left three
        // bits, combined with wire type 0 (varint).
        if((num = obj.result) != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // Unknown fields kept by an earlier Read are written after the known ones. A message
        // received and sent on through this model therefore keeps fields it does not declare.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj may be an existing instance, and fields read here then overwrite or add to its members.
    /// With null, a new instance is made when the first field arrives.
    /// </summary>
    private static PlayerMessage.CGPickDeadItemResult Read(PlayerMessage.CGPickDeadItemResult obj, ProtoReader reader)
    {
        int fieldNum;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is a field number to dispatch on.
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                // The instance is created and noted with the reader before the value is read. If
                // field 1 appears more than once, each ReadInt32 overwrites result, so the last
                // value wins.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDeadItemResult(), reader); obj.result = reader.ReadInt32(); break;
                // Any other field number is stored as extension data rather than skipped. This is
                // what lets Write re-emit it later.
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDeadItemResult(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        // Reached when the body had no fields at all, for example a zero-length sub-item. A fresh
        // instance is still returned, so this method does not return null.
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDeadItemResult(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGPickDrop obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGPickDrop))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGPickDrop), obj.GetType());
        int num;
        // templateID and type are written under tags 1 and 2, each only when nonzero. The shared
        // num holds whichever value was just tested.
        if((num = obj.templateID) != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.type) != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        List<InnerMessage.DropInfo> listVal;
        // A null picks list writes nothing. An empty list also writes nothing because the loop
        // body never runs, so after a round trip the two cases cannot be told apart.
        if(null != (listVal = obj.picks))
        {
            var list = listVal;
            foreach(var val in list)
            {
                // Each element gets its own field-3 header with the length-delimited wire type
                // (tag byte 0x1A = 3 << 3 | 2). The list therefore goes out as repeated entries,
                // one per element.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and returns a token. EndSubItem must
                // receive that same token once the element is written, so the prefix covers
                // exactly that element's bytes.
                var token = ProtoWriter.StartSubItem(val, writer);
                // Resolves to the Write overload for DropInfo, which writes the element body
                // inside the open sub-item.
                Write(val, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        long num2;
        // guid is 64-bit and goes out under tag 4 after all list entries. For guid = 300 the bytes
        // are 20 AC 02: 0x20 is field 4 with wire type 0, and AC 02 is 300 as a varint.
        if((num2 = obj.guid) != default(long))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }
        // Extension data always comes last, after the repeated picks entries.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGPickDrop Read(PlayerMessage.CGPickDrop obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDrop(), reader); obj.templateID = reader.ReadInt32(); break;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDrop(), reader); obj.type = reader.ReadInt32(); break;
                // Consecutive field-3 entries are read in one pass. fieldNum is set to the current
                // field number (3). After each element, TryReadFieldHeader consumes the next
                // header only if it is also field 3; otherwise it leaves the header for the outer
                // loop. Each element is read into a fresh DropInfo by passing null, and elements
                // are added to list in wire order.
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDrop(), reader); var list = obj.picks ?? new List<InnerMessage.DropInfo>(); fieldNum = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); var val = Read((InnerMessage.DropInfo)null, reader); ProtoReader.EndSubItem(token, reader); list.Add(val); } while (reader.TryReadFieldHeader(fieldNum)); break;
                // Field 4 is read as Int64 to match the WriteInt64 used for guid.
                case 4: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDrop(), reader); obj.guid = reader.ReadInt64(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDrop(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickDrop(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGPickEquip obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGPickEquip))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGPickEquip), obj.GetType());
        long num;
        // guid is 64-bit under tag 1 and templateId is 32-bit under tag 2. The reader below uses
        // the same width for each tag.
        if((num = obj.guid) != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        int num2;
        if((num2 = obj.templateId) != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGPickEquip Read(PlayerMessage.CGPickEquip obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                // Field 1 is read with ReadInt64 and field 2 with ReadInt32, matching the widths
                // chosen in Write.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickEquip(), reader); obj.guid = reader.ReadInt64(); break;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickEquip(), reader); obj.templateId = reader.ReadInt32(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickEquip(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPickEquip(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGPlayerChangeMoveType obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGPlayerChangeMoveType))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGPlayerChangeMoveType), obj.GetType());
        // moveType is written with no default check, so field 1 is present even when moveType is 0
        // (bytes 08 00). A reader gives the same result either way, because the member's default
        // is also 0.
        int num = obj.moveType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        long num2;
        // serverTime is 64-bit and left out when 0, so the smallest message here is the two bytes
        // carrying moveType.
        if((num2 = obj.serverTime) != default(long))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGPlayerChangeMoveType Read(PlayerMessage.CGPlayerChangeMoveType obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPlayerChangeMoveType(), reader); obj.moveType = reader.ReadInt32(); break;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPlayerChangeMoveType(), reader); obj.serverTime = reader.ReadInt64(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPlayerChangeMoveType(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGPlayerChangeMoveType(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGSetGuide obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGSetGuide))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGSetGuide), obj.GetType());
        long num;
        if((num = obj.playerID) != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        bool boolVal;
        // Only a true guide is written. False is the default, so a reader leaves guide false when
        // field 2 is absent. True encodes as 10 01, where 0x10 is field 2 with wire type 0.
        if(obj.guide)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(boolVal = obj.guide, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGSetGuide Read(PlayerMessage.CGSetGuide obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuide(), reader); obj.playerID = reader.ReadInt64(); break;
                // ReadBoolean reads the varint written by WriteBoolean. A later field-2 entry
                // overwrites an earlier one.
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuide(), reader); obj.guide = reader.ReadBoolean(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuide(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuide(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGSetGuideMark obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGSetGuideMark))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGSetGuideMark), obj.GetType());
        InnerMessage.GuideMarkInfo objVal;
        // A null guideMark leaves field 1 out entirely. A non-null one is written as a
        // length-delimited nested message (tag byte 0x0A), with its body framed by the sub-item
        // token.
        if(null != (objVal = obj.guideMark))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(objVal, writer);
            // Resolves to the Write overload for GuideMarkInfo, which runs inside the sub-item
            // opened just above.
            Write(objVal, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGSetGuideMark Read(PlayerMessage.CGSetGuideMark obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                // The current guideMark is passed to the nested Read, so a second field-1 entry is
                // read into the object from the first rather than into a new one. guideMark is
                // assigned only when the nested Read returns non-null, which keeps the existing
                // mark otherwise.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuideMark(), reader); var existing = obj.guideMark; SubItemToken token = ProtoReader.StartSubItem(reader); var val = Read(existing, reader); ProtoReader.EndSubItem(token, reader); if(null != val) obj.guideMark = val; break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuideMark(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGSetGuideMark(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGStartMove obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGStartMove))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGStartMove), obj.GetType());
        InnerMessage.Vector3Info objVal;
        // pos is written as nested field 1 only when it is non-null. Leaving it out lets a reader
        // keep whatever pos its target instance already holds.
        if(null != (objVal = obj.pos))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(objVal, writer);
            Write(objVal, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int num;
        // num is reused for direction and then moveType. Each goes out only when nonzero, under
        // tags 2 and 3.
        if((num = obj.direction) != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.moveType) != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGStartMove Read(PlayerMessage.CGStartMove obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                // The same merge-into-existing pattern as guideMark: the current pos is handed to
                // the nested Read, and it is replaced only by a non-null result.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGStartMove(), reader); var existing = obj.pos; SubItemToken token = ProtoReader.StartSubItem(reader); var val = Read(existing, reader); ProtoReader.EndSubItem(token, reader); if(null != val) obj.pos = val; break;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGStartMove(), reader); obj.direction = reader.ReadInt32(); break;
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGStartMove(), reader); obj.moveType = reader.ReadInt32(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGStartMove(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGStartMove(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGUpgradeFashion obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGUpgradeFashion))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGUpgradeFashion), obj.GetType());
        long num;
        // templateID is 64-bit in this message, so it goes through WriteInt64 here and ReadInt64
        // in the reader. A 32-bit read of the same tag would not round-trip values outside the int
        // range.
        if((num = obj.templateID) != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGUpgradeFashion Read(PlayerMessage.CGUpgradeFashion obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                // Must stay ReadInt64 to match the width used in Write.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUpgradeFashion(), reader); obj.templateID = reader.ReadInt64(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUpgradeFashion(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUpgradeFashion(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGUseBagItem obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGUseBagItem))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGUseBagItem), obj.GetType());
        long num;
        if((num = obj.guid) != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        int num2;
        // type and tempalateId share num2. Each check assigns before testing, so the value written
        // is always the one just taken from obj.
        if((num2 = obj.type) != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        // tempalateId goes out under tag 3 and is read back under the same tag in the Read below.
        if((num2 = obj.tempalateId) != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGUseBagItem Read(PlayerMessage.CGUseBagItem obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseBagItem(), reader); obj.guid = reader.ReadInt64(); break;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseBagItem(), reader); obj.type = reader.ReadInt32(); break;
                // Field 3 fills tempalateId. A repeat of the tag overwrites it, so the last value
                // wins.
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseBagItem(), reader); obj.tempalateId = reader.ReadInt32(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseBagItem(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseBagItem(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGUseEquip obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGUseEquip))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGUseEquip), obj.GetType());
        long num;
        // This uses the same layout as CGUseBagItem: guid as int64 under tag 1, and type and
        // tempalateId as int32 under tags 2 and 3.
        if((num = obj.guid) != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        int num2;
        if((num2 = obj.type) != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        if((num2 = obj.tempalateId) != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGUseEquip Read(PlayerMessage.CGUseEquip obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquip(), reader); obj.guid = reader.ReadInt64(); break;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquip(), reader); obj.type = reader.ReadInt32(); break;
                // The reader mirrors Write tag for tag. Changing a tag on one side alone would
                // send the value to extension data on the other.
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquip(), reader); obj.tempalateId = reader.ReadInt32(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquip(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquip(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGUseEquipResult obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGUseEquipResult))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGUseEquipResult), obj.GetType());
        int num;
        // Only a nonzero result is sent. A negative result is still nonzero and, as an int32
        // varint, takes ten bytes, because negative values are sign-extended to 64 bits on the
        // wire.
        if((num = obj.result) != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PlayerMessage.CGUseEquipResult Read(PlayerMessage.CGUseEquipResult obj, ProtoReader reader)
    {
        int fieldNum;
        while((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNum)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquipResult(), reader); obj.result = reader.ReadInt32(); break;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquipResult(), reader); reader.AppendExtensionData(obj); break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PlayerMessage.CGUseEquipResult(), reader);
        return obj;
    }
    private static void Write(PlayerMessage.CGUseItem obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PlayerMessage.CGUseItem))
            TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.CGUseItem), obj.GetType());
        long num;
        if((num = obj.guid) != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        int num2;
        if((num2 = obj.type) != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        // num goes under tag 3 and templateId under tag 4. The template id therefore sits at a
        // different tag here than tempalateId does in CGUseBagItem.
        if((num2 = obj.num) != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        if((num2 = obj.templateId) != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGUseItem, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGUseItem Read(global::PlayerMessage.CGUseItem obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // In this form the instance is created once at the top of the loop for any field,
            // known or not. The switch cases below can therefore use obj directly.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGUseItem(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    // continue skips the extension step below. Only field numbers with no matching
                    // case fall out of the switch and reach AppendExtensionData.
                    continue;
                case 2:
                    obj.type = reader.ReadInt32();
                    continue;
                case 3:
                    obj.num = reader.ReadInt32();
                    continue;
                case 4:
                    obj.templateId = reader.ReadInt32();
                    continue;
            }
            // Reached only for unmatched field numbers, which are kept so Write can send them on
            // later.
            reader.AppendExtensionData(obj);
        }
        // Covers the empty-body case, where the loop never ran and obj was passed in as null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGUseItem(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGWatchAdByBoxId. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGWatchAdByBoxId obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.CGWatchAdByBoxId)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGWatchAdByBoxId), obj.GetType());
        // boxId is 64-bit and compared against 0L. A zero boxId produces no field 1, and the
        // reader then leaves boxId at 0.
        if (obj.boxId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.boxId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGWatchAdByBoxId, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGWatchAdByBoxId Read(global::PlayerMessage.CGWatchAdByBoxId obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGWatchAdByBoxId(), reader);
            switch (num)
            {
                case 1:
                    // ReadInt64 matches the WriteInt64 used for boxId. A repeated field 1
                    // overwrites the earlier value.
                    obj.boxId = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGWatchAdByBoxId(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBroadPlayerMoveInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCBroadPlayerMoveInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCBroadPlayerMoveInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCBroadPlayerMoveInfo), obj.GetType());
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        // pos is nested field 2 here (tag byte 0x12), not field 1 as in CGStartMove, so the two
        // messages cannot decode each other's position.
        if (obj.pos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must go to the matching EndSubItem before the next field
            // is written, so the length prefix is completed for this nested message alone.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.pos, writer);
            Write(obj.pos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.direction != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.direction, writer);
        }
        if (obj.moveType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.moveType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBroadPlayerMoveInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCBroadPlayerMoveInfo Read(global::PlayerMessage.GCBroadPlayerMoveInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCBroadPlayerMoveInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.playerID = reader.ReadInt64();
                    continue;
                case 2:
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read's header loop therefore stops at the end of pos,
                        // and EndSubItem then releases the limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing pos is passed in so a repeated field 2 can be read into the
                        // same object. Unlike CGStartMove, the result is assigned without a null
                        // check.
                        obj.pos = Read(obj.pos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 3:
                    obj.direction = reader.ReadInt32();
                    continue;
                case 4:
                    obj.moveType = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCBroadPlayerMoveInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCCalculatePingResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCCalculatePingResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCCalculatePingResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCCalculatePingResult), obj.GetType());
        // id is written as int32 under tag 1 and time as int64 under tag 2. Each is skipped at 0.
        if (obj.id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
        }
        // For time = 1000 the bytes are 10 E8 07: 0x10 is field 2 with wire type 0, and E8 07 is
        // 1000 as a varint, with the low seven bits first.
        if (obj.time != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.time, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCCalculatePingResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCCalculatePingResult Read(global::PlayerMessage.GCCalculatePingResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCCalculatePingResult(), reader);
            switch (num)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    continue;
                case 2:
                    // time is read as Int64 to match the writer. Reading it as Int32 would not
                    // round-trip values above the int range.
                    obj.time = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCCalculatePingResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeEquipResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCChangeEquipResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCChangeEquipResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCChangeEquipResult), obj.GetType());
        // result is the only modeled member, so a result of 0 with no stored extensions produces
        // an empty body. The reader then returns a fresh instance with result 0.
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeEquipResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCChangeEquipResult Read(global::PlayerMessage.GCChangeEquipResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCChangeEquipResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCChangeEquipResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeFashionResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCChangeFashionResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCChangeFashionResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCChangeFashionResult), obj.GetType());
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        // errorCode goes under tag 2 and is skipped at 0. A reader cannot distinguish an errorCode
        // of 0 from one that was never set.
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeFashionResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCChangeFashionResult Read(global::PlayerMessage.GCChangeFashionResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCChangeFashionResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCChangeFashionResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeHeadPhotoResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCChangeHeadPhotoResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCChangeHeadPhotoResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCChangeHeadPhotoResult), obj.GetType());
        // There are no modeled members, so the only output is stored extension data. An instance
        // read earlier is re-sent with the fields it arrived with, and one with nothing stored
        // writes an empty body.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeHeadPhotoResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCChangeHeadPhotoResult Read(global::PlayerMessage.GCChangeHeadPhotoResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCChangeHeadPhotoResult(), reader);
            // Every field is unknown to this type, so each header leads straight to extension
            // data. There is no switch.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCChangeHeadPhotoResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCDeviceResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCDeviceResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCDeviceResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCDeviceResult), obj.GetType());
        // templateID and type are written as int32 under tags 1 and 2, only when nonzero, before
        // the repeated list.
        if (obj.templateID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateID, writer);
        }
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // dropInfos is iterated with no null check, so it must be non-null when Write runs. Each
        // element becomes its own field-3 entry, and an empty list writes nothing.
        foreach (global::InnerMessage.DropInfo item in obj.dropInfos)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCDeviceResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCDeviceResult Read(global::PlayerMessage.GCDeviceResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCDeviceResult(), reader);
            switch (num)
            {
                case 1:
                    obj.templateID = reader.ReadInt32();
                    continue;
                case 2:
                    obj.type = reader.ReadInt32();
                    continue;
                case 3:
                    // Runs of field-3 entries are handled here. Each element starts from null and
                    // is added to dropInfos, which must already exist on obj, including an
                    // instance created just above.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.dropInfos.Add(Read((global::InnerMessage.DropInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    // continue skips AppendExtensionData, so list entries are never also stored as
                    // unknown fields.
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCDeviceResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCEnterFloorResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCEnterFloorResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCEnterFloorResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCEnterFloorResult), obj.GetType());
        // result, serverTime and floorId go under tags 1, 2 and 3. serverTime is the only 64-bit
        // member.
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        if (obj.floorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floorId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCEnterFloorResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCEnterFloorResult Read(global::PlayerMessage.GCEnterFloorResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCEnterFloorResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    // serverTime is read as Int64 to match WriteInt64 in the writer.
                    obj.serverTime = reader.ReadInt64();
                    continue;
                case 3:
                    obj.floorId = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCEnterFloorResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCEnterSceneResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCEnterSceneResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.GCEnterSceneResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCEnterSceneResult), obj.GetType());
        // This uses the same first two tags and widths as GCEnterFloorResult (result int32 under
        // 1, serverTime int64 under 2), but tag 3 carries sceneLinkId here.
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        if (obj.sceneLinkId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.sceneLinkId, writer);
        }
        // battleSceneConfig is nested field 4 (tag byte 0x22) and is written only when non-null.
        // Its body goes through the Write overload for its own type.
        if (obj.battleSceneConfig != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.battleSceneConfig, writer);
            Write(obj.battleSceneConfig, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCEnterSceneResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCEnterSceneResult Read(global::PlayerMessage.GCEnterSceneResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCEnterSceneResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.serverTime = reader.ReadInt64();
                    continue;
                case 3:
                    obj.sceneLinkId = reader.ReadInt32();
                    continue;
                case 4:
                    {
                        // The sub-item limit confines the nested Read to the battleSceneConfig
                        // bytes. Fields after it in the outer message are therefore read by this
                        // loop, not by the nested one.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing battleSceneConfig is passed in, so a repeated field 4 is
                        // read into the same object. The return value is assigned with no null
                        // check.
                        obj.battleSceneConfig = Read(obj.battleSceneConfig, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // When the body is empty and obj was null, this still returns a fresh instance with result
        // 0, serverTime 0 and no battleSceneConfig.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCEnterSceneResult(), reader);
        return obj;
    }
}
