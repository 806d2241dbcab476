/*
 * Encodes and decodes several shop and trap messages in protobuf wire format, as members of the
 * serializer model. Each message type has a Write that emits its non-default fields in ascending
 * field-number order and then any retained unknown fields. Each Read loops over field headers
 * until the reader reports the end of the current message scope. Nested messages and list elements
 * are framed by StartSubItem/EndSubItem token pairs around a recursive call to the matching
 * overload, so every pair must stay balanced. Read creates its target lazily, registers it with
 * the reader, and never returns null.
 */
using InnerMessage;
using TrapMessage;
using ShopMessage;

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Decodes a GCPushShopConfig from the current scope, merging into obj when the caller passes
    /// one. Field 1 is the only known field. Any other number is kept through AppendExtensionData
    /// so it can be written back later.
    /// </summary>
    private static global::ShopMessage.GCPushShopConfig Read(global::ShopMessage.GCPushShopConfig obj, ProtoReader reader)
    {
        global::ProtoBuf.SubItemToken token;
        int num;
        // ReadFieldHeader yields 0 once the enclosing length or the stream is used up, and that is
        // the only way out of this loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                // The instance is made on the first field seen and noted with the reader before it
                // is filled. An input with no fields at all still gets an object from the check
                // after the loop.
                if (obj == null) { global::ShopMessage.GCPushShopConfig newobj = new global::ShopMessage.GCPushShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                // When obj already holds a list, entries read here are appended after the ones
                // already in it instead of replacing them.
                List<global::ShopMessage.ShopConfig> s_shopConfig = obj.shopConfig;
                if (s_shopConfig == null)
                {
                    s_shopConfig = new List<global::ShopMessage.ShopConfig>();
                }
                // Keeping the field number lets the do-while drain a run of adjacent field-1
                // entries in one pass. TryReadFieldHeader consumes the next header only when it
                // carries this same number; otherwise it leaves that header for the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::ShopMessage.ShopConfig> shopConfigs = s_shopConfig;
                    // Each ShopConfig element is a length-delimited sub-message. StartSubItem
                    // reads its length and confines the nested Read to those bytes, and EndSubItem
                    // closes that scope before the next header is read.
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read build a fresh ShopConfig for every
                    // element, rather than merging into an earlier one.
                    shopConfigs.Add(global::protoMsgSerializer.Read((global::ShopMessage.ShopConfig)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            default:
                // Unknown fields are kept on obj instead of being skipped, so fields this code
                // does not know survive a decode followed by a re-encode.
                if (obj == null) { global::ShopMessage.GCPushShopConfig newobj = new global::ShopMessage.GCPushShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        // Reached when the scope held no fields, such as a zero-length sub-message. The caller
        // then still receives an empty instance.
        if (obj == null) { global::ShopMessage.GCPushShopConfig newobj = new global::ShopMessage.GCPushShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes a GCPushToolBoxInfo. Each toolBoxInfo element becomes its own field-1
    /// length-delimited entry, a null list writes nothing, and retained unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.GCPushToolBoxInfo obj, ProtoWriter writer)
    {
        // The check compares the exact runtime type, so a subclass instance throws instead of
        // being written with only the base layout.
        if (((object)obj).GetType() != typeof(global::ShopMessage.GCPushToolBoxInfo)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCPushToolBoxInfo), ((object)obj).GetType()); }
        List<global::InnerMessage.ToolBoxInfo> s_toolBoxInfo = obj.toolBoxInfo;
        if (s_toolBoxInfo != null)
        {
            List<global::InnerMessage.ToolBoxInfo> toolBoxInfos = s_toolBoxInfo;
            using (List<global::InnerMessage.ToolBoxInfo>.Enumerator enumerator = toolBoxInfos.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::InnerMessage.ToolBoxInfo current = enumerator.Current;
                    // Field 1 with wire type String gives the tag byte 0x0A, which is (1 << 3) |
                    // 2. The header is repeated for each element because lists of messages are
                    // never packed.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed scope for this element and EndSubItem
                    // closes it after the nested Write. That prefix is how the reader later finds
                    // where the element ends.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    global::protoMsgSerializer.Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields captured by an earlier Read are appended after the known ones, so they
        // reach the output unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a GCPushToolBoxInfo the same way as GCPushShopConfig. Repeated field 1 holds
    /// ToolBoxInfo sub-messages, each read inside its own framed scope. Other fields go to
    /// extension data, and an empty input still yields a new instance.
    /// </summary>
    private static global::ShopMessage.GCPushToolBoxInfo Read(global::ShopMessage.GCPushToolBoxInfo obj, ProtoReader reader)
    {
        global::ProtoBuf.SubItemToken token;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                if (obj == null) { global::ShopMessage.GCPushToolBoxInfo newobj = new global::ShopMessage.GCPushToolBoxInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                // A list already on obj is extended, not cleared.
                List<global::InnerMessage.ToolBoxInfo> s_toolBoxInfo = obj.toolBoxInfo;
                if (s_toolBoxInfo == null)
                {
                    s_toolBoxInfo = new List<global::InnerMessage.ToolBoxInfo>();
                }
                // A run such as three adjacent field-1 entries is taken by the inner do-while. An
                // unrelated field in between ends the run, and a later field-1 entry starts a new
                // run through the outer switch.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::InnerMessage.ToolBoxInfo> toolBoxInfos = s_toolBoxInfo;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read with a null target, so every list entry is a separate
                    // ToolBoxInfo.
                    toolBoxInfos.Add(global::protoMsgSerializer.Read((global::InnerMessage.ToolBoxInfo)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if (obj == null) { global::ShopMessage.GCPushToolBoxInfo newobj = new global::ShopMessage.GCPushToolBoxInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { global::ShopMessage.GCPushToolBoxInfo newobj = new global::ShopMessage.GCPushToolBoxInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes the single result field. As in proto3, zero is the default and is not written, so a
    /// result of 0 produces only the extension data.
    /// </summary>
    private static void Write(global::ShopMessage.GCRefreshFashionResult obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::ShopMessage.GCRefreshFashionResult)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCRefreshFashionResult), ((object)obj).GetType()); }
        int m_result = obj.result;
        // For result 5 the output is 0x08 0x05. A negative result is encoded as a sign-extended
        // 64-bit varint and takes ten bytes.
        if (m_result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_result, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes GCRefreshFashionResult. If field 1 appears more than once, the last value wins. If
    /// it is absent, result keeps whatever obj held, or the new instance's default.
    /// </summary>
    private static global::ShopMessage.GCRefreshFashionResult Read(global::ShopMessage.GCRefreshFashionResult obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                if (obj == null) { global::ShopMessage.GCRefreshFashionResult newobj = new global::ShopMessage.GCRefreshFashionResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                // The value is stored as read, with no range check, so any 32-bit value, negatives
                // included, reaches obj.result.
                int result = reader.ReadInt32();
                obj.result = result;
                break;
            default:
                if (obj == null) { global::ShopMessage.GCRefreshFashionResult newobj = new global::ShopMessage.GCRefreshFashionResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { global::ShopMessage.GCRefreshFashionResult newobj = new global::ShopMessage.GCRefreshFashionResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes GCShopFashionInfo: three repeated int lists on fields 1 to 3, and refreshTime on
    /// field 4. The lists are written unpacked, one header per element, and each is written on its
    /// own, so nothing here requires them to have equal lengths.
    /// </summary>
    private static void Write(global::ShopMessage.GCShopFashionInfo obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::ShopMessage.GCShopFashionInfo)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCShopFashionInfo), ((object)obj).GetType()); }
        List<int> s_fashionId = obj.fashionId;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if (s_fashionId != null)
        {
            List<int> fashionIds = s_fashionId;
            // The using block disposes the enumerator. Changing the list while it is being written
            // would make MoveNext throw.
            using (List<int>.Enumerator enumerator = fashionIds.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Example: fashionId [3, 300] writes 0x08 0x03 0x08 0xAC 0x02, because 300
                    // needs two varint bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
        }
        // gold uses the same unpacked layout under field 2, with tag byte 0x10.
        List<int> s_gold = obj.gold;
        if (s_gold != null)
        {
            List<int> golds = s_gold;
            using (List<int>.Enumerator enumerator = golds.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
        }
        // num uses field 3, with tag byte 0x18. Elements go out in list order and the reader
        // appends them in the order received, so the order survives a round trip.
        List<int> s_num = obj.num;
        if (s_num != null)
        {
            List<int> nums = s_num;
            using (List<int>.Enumerator enumerator = nums.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
        }
        long m_refreshTime = obj.refreshTime;
        // refreshTime is a 64-bit value on field 4 (tag 0x20) and is omitted when zero, like the
        // other scalar fields.
        if (m_refreshTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(m_refreshTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes GCShopFashionInfo. Each repeated int field is accepted in both protobuf encodings:
    /// unpacked, as a run of varint entries with the same number, or packed, as one
    /// length-delimited block of varints. Both forms append to the same list, so one message may
    /// mix them for a field.
    /// </summary>
    private static global::ShopMessage.GCShopFashionInfo Read(global::ShopMessage.GCShopFashionInfo obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                {
                    if (obj == null) { global::ShopMessage.GCShopFashionInfo newobj = new global::ShopMessage.GCShopFashionInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // An existing fashionId list is extended, not cleared, so a merge keeps
                    // earlier values ahead of the new ones.
                    List<int> s_fashionId = obj.fashionId;
                    if (s_fashionId == null)
                    {
                        s_fashionId = new List<int>();
                    }
                    // Any wire type other than String means one unpacked element. The loop then
                    // keeps taking further headers with the same number. This is the form the
                    // matching Write produces.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            s_fashionId.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // continue goes back to the outer while for the next header and skips the
                        // packed branch below. The break at the end of the packed branch has the
                        // same effect.
                        continue;
                    }
                    // In packed form, fashionId [3, 300] arrives as 0x0A 0x03 0x03 0xAC 0x02: one
                    // header, a length of 3 bytes, then the varints. HasSubValue stays true until
                    // those 3 bytes are used up.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        s_fashionId.Add(reader.ReadInt32());
                    }
                    // EndSubItem closes the packed scope and restores the outer message limit
                    // before the next header is read.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    break;
                }
            case 2:
                {
                    if (obj == null) { global::ShopMessage.GCShopFashionInfo newobj = new global::ShopMessage.GCShopFashionInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    List<int> s_gold = obj.gold;
                    if (s_gold == null)
                    {
                        s_gold = new List<int>();
                    }
                    // gold (field 2) gets the same two-form handling as fashionId.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            s_gold.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        s_gold.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    break;
                }
            case 3:
                {
                    if (obj == null) { global::ShopMessage.GCShopFashionInfo newobj = new global::ShopMessage.GCShopFashionInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    List<int> s_num = obj.num;
                    if (s_num == null)
                    {
                        s_num = new List<int>();
                    }
                    // num (field 3) follows the same pattern. The local num holding the field
                    // number is a different variable from obj.num.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            s_num.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        s_num.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    break;
                }
            case 4:
                {
                    if (obj == null) { global::ShopMessage.GCShopFashionInfo newobj = new global::ShopMessage.GCShopFashionInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // refreshTime is a single 64-bit value. A repeated field 4 overwrites the
                    // previous value.
                    long refreshTime = reader.ReadInt64();
                    obj.refreshTime = refreshTime;
                    break;
                }
            default:
                if (obj == null) { global::ShopMessage.GCShopFashionInfo newobj = new global::ShopMessage.GCShopFashionInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { global::ShopMessage.GCShopFashionInfo newobj = new global::ShopMessage.GCShopFashionInfo(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes ShopConfig, thirteen fields in ascending number order. Every int field is skipped
    /// when 0, and every string field when null or empty, so a default-constructed ShopConfig
    /// writes only its extension data.
    /// </summary>
    private static void Write(global::ShopMessage.ShopConfig obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::ShopMessage.ShopConfig)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.ShopConfig), ((object)obj).GetType()); }
        int m_id = obj.id;
        if (m_id != 0)
        {
            // id 1 encodes as 0x08 0x01. Ids above 127 take two or more varint bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_id, writer);
        }
        int m_type = obj.type;
        if (m_type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_type, writer);
        }
        int m_page = obj.page;
        if (m_page != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_page, writer);
        }
        int m_sid = obj.sid;
        if (m_sid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_sid, writer);
        }
        int m_number = obj.number;
        if (m_number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_number, writer);
        }
        string m_icon = obj.icon;
        // An empty string is treated like null and is not sent. After a round trip, the reader
        // therefore does not assign icon at all, so it keeps whatever value the target already
        // had.
        if (m_icon != null && m_icon != "")
        {
            // Strings use wire type String: tag byte 0x32 for field 6, then the UTF-8 byte length,
            // then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(m_icon, writer);
        }
        int m_gold = obj.gold;
        if (m_gold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_gold, writer);
        }
        int m_diamond = obj.diamond;
        if (m_diamond != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_diamond, writer);
        }
        int m_skull = obj.skull;
        if (m_skull != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_skull, writer);
        }
        string m_beginTime = obj.beginTime;
        if (m_beginTime != null && m_beginTime != "")
        {
            // Field 10 has tag byte 0x52. beginTime and endTime are sent as plain strings, and
            // this code does no format check on them.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(m_beginTime, writer);
        }
        string m_endTime = obj.endTime;
        if (m_endTime != null && m_endTime != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(m_endTime, writer);
        }
        int m_percent = obj.percent;
        if (m_percent != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            // percent is sent as a plain int32 varint, and nothing here limits its range.
            ProtoBuf.ProtoWriter.WriteInt32(m_percent, writer);
        }
        int m_describe = obj.describe;
        if (m_describe != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_describe, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes ShopConfig field by field. Headers may come in any order, and a repeated scalar
    /// field keeps its last value. Absent fields leave obj untouched, which is what lets a caller
    /// merge into an existing instance.
    /// </summary>
    private static global::ShopMessage.ShopConfig Read(global::ShopMessage.ShopConfig obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int id = reader.ReadInt32();
                    obj.id = id;
                    break;
                }
            case 2:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    break;
                }
            case 3:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int page = reader.ReadInt32();
                    obj.page = page;
                    break;
                }
            case 4:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int sid = reader.ReadInt32();
                    obj.sid = sid;
                    break;
                }
            case 5:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int number = reader.ReadInt32();
                    obj.number = number;
                    break;
                }
            case 6:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string icon = reader.ReadString();
                    // icon is assigned only when ReadString returns non-null, so an existing icon
                    // is never replaced with null.
                    if (icon != null)
                    {
                        obj.icon = icon;
                    }
                    break;
                }
            case 7:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int gold = reader.ReadInt32();
                    obj.gold = gold;
                    break;
                }
            case 8:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int diamond = reader.ReadInt32();
                    obj.diamond = diamond;
                    break;
                }
            case 9:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int skull = reader.ReadInt32();
                    obj.skull = skull;
                    break;
                }
            case 10:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // beginTime, and endTime on field 11, follow the same non-null rule as icon.
                    string beginTime = reader.ReadString();
                    if (beginTime != null)
                    {
                        obj.beginTime = beginTime;
                    }
                    break;
                }
            case 11:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string endTime = reader.ReadString();
                    if (endTime != null)
                    {
                        obj.endTime = endTime;
                    }
                    break;
                }
            case 12:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int percent = reader.ReadInt32();
                    obj.percent = percent;
                    break;
                }
            case 13:
                {
                    if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int describe = reader.ReadInt32();
                    obj.describe = describe;
                    break;
                }
            default:
                // Unknown field numbers, including any above 13, are kept as extension data
                // instead of being dropped.
                if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { global::ShopMessage.ShopConfig newobj = new global::ShopMessage.ShopConfig(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes CGMakeTrap: six scalar fields, plus pos and direction as nested Vector3Info messages
    /// on fields 5 and 6. A null nested message is left out entirely. A non-null one is always
    /// written with its header and length, even when its own content is empty.
    /// </summary>
    private static void Write(global::TrapMessage.CGMakeTrap obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::TrapMessage.CGMakeTrap)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TrapMessage.CGMakeTrap), ((object)obj).GetType()); }
        long m_guid = obj.guid;
        // guid is a 64-bit value on field 1 and, like the other scalars here, is not sent when
        // zero.
        if (m_guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(m_guid, writer);
        }
        int m_type = obj.type;
        if (m_type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_type, writer);
        }
        int m_templateId = obj.templateId;
        if (m_templateId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_templateId, writer);
        }
        int m_rubbishId = obj.rubbishId;
        if (m_rubbishId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_rubbishId, writer);
        }
        global::InnerMessage.Vector3Info m_pos = obj.pos;
        if (m_pos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            // The Vector3Info content is framed as a sub-item so the reader can tell where pos
            // ends and field 6 begins.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(m_pos, writer);
            global::protoMsgSerializer.Write(m_pos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::InnerMessage.Vector3Info m_direction = obj.direction;
        if (m_direction != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(m_direction, writer);
            global::protoMsgSerializer.Write(m_direction, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int m_dropSid = obj.dropSid;
        if (m_dropSid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_dropSid, writer);
        }
        int m_dropType = obj.dropType;
        if (m_dropType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_dropType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes CGMakeTrap, merging into obj when one is given. Scalars are overwritten whenever
    /// their field appears. The nested pos and direction are read inside their own framed scopes.
    /// </summary>
    private static global::TrapMessage.CGMakeTrap Read(global::TrapMessage.CGMakeTrap obj, ProtoReader reader)
    {
        // Both nested cases share one token variable. Each use is opened and closed within its own
        // case, so it never spans two sub-items.
        global::ProtoBuf.SubItemToken token;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    long guid = reader.ReadInt64();
                    obj.guid = guid;
                    break;
                }
            case 2:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    break;
                }
            case 3:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int templateId = reader.ReadInt32();
                    obj.templateId = templateId;
                    break;
                }
            case 4:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int rubbishId = reader.ReadInt32();
                    obj.rubbishId = rubbishId;
                    break;
                }
            case 5:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // The current pos, which may be null, is passed as the target of the nested
                    // Read. A pos already on obj is handed over to be filled, instead of always
                    // starting from a new Vector3Info.
                    global::InnerMessage.Vector3Info oldPos = obj.pos;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::InnerMessage.Vector3Info readPos = global::protoMsgSerializer.Read(oldPos, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::InnerMessage.Vector3Info pos = readPos;
                    // obj.pos is overwritten only when the nested Read returns an instance, so a
                    // null result leaves the existing pos in place.
                    if (pos != null)
                    {
                        obj.pos = pos;
                    }
                    break;
                }
            case 6:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // direction on field 6 is handled exactly like pos, in its own framed scope.
                    global::InnerMessage.Vector3Info oldDirection = obj.direction;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::InnerMessage.Vector3Info readDirection = global::protoMsgSerializer.Read(oldDirection, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::InnerMessage.Vector3Info direction = readDirection;
                    if (direction != null)
                    {
                        obj.direction = direction;
                    }
                    break;
                }
            case 7:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int dropSid = reader.ReadInt32();
                    obj.dropSid = dropSid;
                    break;
                }
            case 8:
                {
                    if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int dropType = reader.ReadInt32();
                    obj.dropType = dropType;
                    break;
                }
            default:
                if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { global::TrapMessage.CGMakeTrap newobj = new global::TrapMessage.CGMakeTrap(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes CGTrapHurtResult as trapId (int32, field 1) and playerID (int64, field 2). Each is
    /// left out when zero, and retained unknown fields follow.
    /// </summary>
    private static void Write(global::TrapMessage.CGTrapHurtResult obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::TrapMessage.CGTrapHurtResult)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TrapMessage.CGTrapHurtResult), ((object)obj).GetType()); }
        int m_trapId = obj.trapId;
        if (m_trapId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(m_trapId, writer);
        }
        long m_playerID = obj.playerID;
        // playerID 1 encodes as 0x10 0x01. Larger values grow by one varint byte per 7 bits, up to
        // ten bytes for a 64-bit value.
        if (m_playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(m_playerID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes CGTrapHurtResult. With neither field present, the result is a new instance with
    /// defaults, or obj unchanged when one was passed in.
    /// </summary>
    private static global::TrapMessage.CGTrapHurtResult Read(global::TrapMessage.CGTrapHurtResult obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num) {
            case 1:
                {
                    if (obj == null) { global::TrapMessage.CGTrapHurtResult newobj = new global::TrapMessage.CGTrapHurtResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int trapId = reader.ReadInt32();
                    obj.trapId = trapId;
                    break;
                }
            case 2:
                {
                    if (obj == null) { global::TrapMessage.CGTrapHurtResult newobj = new global::TrapMessage.CGTrapHurtResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    long playerID = reader.ReadInt64();
                    obj.playerID = playerID;
                    break;
                }
            default:
                if (obj == null) { global::TrapMessage.CGTrapHurtResult newobj = new global::TrapMessage.CGTrapHurtResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { global::TrapMessage.CGTrapHurtResult newobj = new global::TrapMessage.CGTrapHurtResult(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes GCPushTrapInfos as one field-1 length-delimited entry per TrapInfo, in list order.
    /// Each entry is delegated to the TrapInfo Write inside its own sub-item, and a null or empty
    /// list writes no entries.
    /// </summary>
    private static void Write(global::TrapMessage.GCPushTrapInfos obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::TrapMessage.GCPushTrapInfos)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TrapMessage.GCPushTrapInfos), ((object)obj).GetType()); }
        List<global::TrapMessage.TrapInfo> s_trapInfos = obj.trapInfos;
        if (s_trapInfos != null)
        {
            List<global::TrapMessage.TrapInfo> trapInfos = s_trapInfos;
            using (List<global::TrapMessage.TrapInfo>.Enumerator enumerator = trapInfos.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::TrapMessage.TrapInfo current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // Each element gets its own scope, opened here and closed after its Write, so
                    // its length prefix covers only that element.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    global::protoMsgSerializer.Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data goes last, after every TrapInfo entry.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
