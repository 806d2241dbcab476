/*
 * Writes one DataMan object to a protobuf-net ProtoWriter in protocol buffer binary form. It first
 * rejects any object whose runtime type is not exactly DataMan. It then walks 141 collection
 * members in a fixed order, field numbers 1 through 141, and writes every element as its own
 * length-delimited record. Each element is wrapped in a StartSubItem/EndSubItem pair, and its body
 * comes from the Write overload for that element's type, so the calls nest one level per element.
 * Null and empty collections add nothing. Any extension data held by the object is appended last.
 */
using config;

public sealed partial class configSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The object's bytes are appended to whatever the writer already holds; this method neither
    /// flushes nor closes the writer. Every block below uses the same four steps in the same order:
    /// a header with the field number and wire type String, then opening a sub-item, then the
    /// element's Write, then closing the sub-item. obj must be non-null, because GetType is called
    /// on it before anything is written.
    /// </summary>
    private static void Write(config.DataMan obj, global::ProtoBuf.ProtoWriter writer)
    {
        // This is an exact type comparison, not an `is` test, so an instance of any class derived
        // from DataMan fails it. A null obj throws NullReferenceException here, before any byte is
        // emitted.
        if (obj.GetType() != typeof(config.DataMan))
        {
            // This throws, so a derived instance stops here. This method writes no bytes for it,
            // rather than writing only the DataMan part under DataMan's field layout.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.DataMan), obj.GetType());
        }

        // serialize defenseEquipment (List<config.DefenseEquipment>)
        if (obj.defenseEquipment != null)
        {
            // Message elements have no packed form. Each element therefore becomes a separate
            // record, and a collection of three items yields three headers and three length
            // prefixes, in enumeration order.
            foreach (config.DefenseEquipment item in obj.defenseEquipment)
            {
                // The key is (1 << 3) | 2 = 10, one varint byte 0x0A. Wire type String is
                // protobuf's length-delimited type 2, which every nested message in this method
                // uses.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // This opens a length-delimited region for one element. The returned token is the
                // only handle EndSubItem has for closing this exact region and settling its length
                // prefix.
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // This binds at compile time to the Write overload for DefenseEquipment, chosen
                // from the loop variable's declared type. It writes that element's own fields
                // inside the region just opened.
                Write(item, writer);
                // This must receive the token from the matching StartSubItem. Closing regions out
                // of order, or skipping this call, leaves the length wrong for this record and for
                // any enclosing one.
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dressColor (List<config.DressColor>)
        if (obj.dressColor != null)
        {
            // A null member is skipped by the test above and an empty one by this loop. Both emit
            // zero bytes, so a reader cannot tell them apart.
            foreach (config.DressColor item in obj.dressColor)
            {
                // Field 2 gives key 2 * 8 + 2 = 18, the single byte 0x12.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize battleRank (List<config.BattleRank>)
        if (obj.battleRank != null)
        {
            // Elements go out in enumeration order. A reader that appends each record as it
            // arrives rebuilds the same sequence.
            foreach (config.BattleRank item in obj.battleRank)
            {
                // Field 3 gives key 26, byte 0x1A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize vipConfig (List<config.VipConfig>)
        if (obj.vipConfig != null)
        {
            // If the same element object appears twice, it is written twice in full. Nothing here
            // tracks repeated references.
            foreach (config.VipConfig item in obj.vipConfig)
            {
                // Field 4 gives key 34, byte 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize operationConfig (List<config.OperationConfig>)
        if (obj.operationConfig != null)
        {
            // Each header number must stay unique within this method and must match what reads
            // this data. Renumbering a block changes how existing encoded data is interpreted.
            foreach (config.OperationConfig item in obj.operationConfig)
            {
                // Field 5 gives key 42, byte 0x2A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize xSoulLevelConfig (List<config.XSoulLevelConfig>)
        if (obj.xSoulLevelConfig != null)
        {
            // If an element's Write throws, the exception leaves this method before EndSubItem
            // runs, with that element's sub-item still open.
            foreach (config.XSoulLevelConfig item in obj.xSoulLevelConfig)
            {
                // Field 6 gives key 50, byte 0x32.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize systemGuideConfig (List<config.SystemGuideConfig>)
        if (obj.systemGuideConfig != null)
        {
            // Blocks run in ascending field order. Protobuf readers accept fields in any order,
            // but the fixed order here makes equal inputs produce identical bytes.
            foreach (config.SystemGuideConfig item in obj.systemGuideConfig)
            {
                // Field 7 gives key 58, byte 0x3A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize itemInfo (List<config.ItemInfo>)
        if (obj.itemInfo != null)
        {
            // Per-element cost is the key, the length varint and the body. For example, a 200-byte
            // body takes a two-byte length 0xC8 0x01, so the record is 1 + 2 + 200 = 203 bytes.
            foreach (config.ItemInfo item in obj.itemInfo)
            {
                // Field 8 gives key 66, byte 0x42.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize playerLevelupExpConfig (List<config.PlayerLevelupExpConfig>)
        if (obj.playerLevelupExpConfig != null)
        {
            // A body under 128 bytes takes a single length byte. A 40-byte body here therefore
            // costs 1 + 1 + 40 = 42 bytes.
            foreach (config.PlayerLevelupExpConfig item in obj.playerLevelupExpConfig)
            {
                // Field 9 gives key 74, byte 0x4A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize buffData (List<config.BuffData>)
        if (obj.buffData != null)
        {
            // Even an element whose Write emits nothing still produces a record: the header plus a
            // zero length, which is two bytes for this field.
            foreach (config.BuffData item in obj.buffData)
            {
                // Field 10 gives key 82, byte 0x52.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize vendingMachineRefresh (List<config.VendingMachineRefresh>)
        if (obj.vendingMachineRefresh != null)
        {
            // Every block closes its sub-item before the next header is written. At most one
            // element region opened by this method is therefore pending at any time.
            foreach (config.VendingMachineRefresh item in obj.vendingMachineRefresh)
            {
                // Field 11 gives key 90, byte 0x5A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dynamicSceneConfig (List<config.DynamicSceneConfig>)
        if (obj.dynamicSceneConfig != null)
        {
            // Under protobuf merge rules, repeated fields concatenate. Writing two DataMan objects
            // back to back and reading them as one appends the second object's elements to the
            // first object's elements.
            foreach (config.DynamicSceneConfig item in obj.dynamicSceneConfig)
            {
                // Field 12 gives key 98, byte 0x62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize aIConfig (List<config.AIConfig>)
        if (obj.aIConfig != null)
        {
            // This call only compiles because an AIConfig overload of Write exists. A new element
            // type needs its own overload.
            foreach (config.AIConfig item in obj.aIConfig)
            {
                // Field 13 gives key 106, byte 0x6A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize trapConfig (List<config.TrapConfig>)
        if (obj.trapConfig != null)
        {
            // The element count is written nowhere. A reader learns it only by counting the
            // field-14 records it meets.
            foreach (config.TrapConfig item in obj.trapConfig)
            {
                // Field 14 gives key 114, byte 0x72.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize smogConfig (List<config.SmogConfig>)
        if (obj.smogConfig != null)
        {
            // This is the last block whose key fits in one byte. From field 16 onward, each
            // element header costs two bytes.
            foreach (config.SmogConfig item in obj.smogConfig)
            {
                // Field 15 gives key 122, byte 0x7A, the largest single-byte key here; keys from
                // 128 upward need a second varint byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize cuteLastName (List<config.CuteLastName>)
        if (obj.cuteLastName != null)
        {
            // Two-byte keys start here. For example, 100 elements cost 200 header bytes, against
            // 100 for any block above.
            foreach (config.CuteLastName item in obj.cuteLastName)
            {
                // Field 16 gives key 130, varint 0x82 0x01. The low seven bits are 2 with the
                // continuation bit set, followed by 130 >> 7 = 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize partnerLevelUpConfig (List<config.PartnerLevelUpConfig>)
        if (obj.partnerLevelUpConfig != null)
        {
            // It is the StartSubItem/EndSubItem pair around each element, rather than one pair
            // around the whole list, that makes each element a separate record.
            foreach (config.PartnerLevelUpConfig item in obj.partnerLevelUpConfig)
            {
                // Field 17 gives key 138, bytes 0x8A 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize partnerStageUpConfig (List<config.PartnerStageUpConfig>)
        if (obj.partnerStageUpConfig != null)
        {
            // The null test above is what keeps foreach from throwing NullReferenceException on an
            // unset member.
            foreach (config.PartnerStageUpConfig item in obj.partnerStageUpConfig)
            {
                // Field 18 gives key 146, bytes 0x92 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize playerConfig (List<config.PlayerConfig>)
        if (obj.playerConfig != null)
        {
            // The overload is chosen by the declared type PlayerConfig, not by each element's
            // runtime type.
            foreach (config.PlayerConfig item in obj.playerConfig)
            {
                // Field 19 gives key 154, bytes 0x9A 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize lobbyPlayerConfig (List<config.LobbyPlayerConfig>)
        if (obj.lobbyPlayerConfig != null)
        {
            // The record count equals the element count. A collection of 5 yields 5 records of
            // field 20.
            foreach (config.LobbyPlayerConfig item in obj.lobbyPlayerConfig)
            {
                // Field 20 gives key 162, bytes 0xA2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize partnerConfig (List<config.PartnerConfig>)
        if (obj.partnerConfig != null)
        {
            // The width of the length prefix grows with body size: up to 127 bytes takes one byte,
            // and up to 16383 bytes takes two.
            foreach (config.PartnerConfig item in obj.partnerConfig)
            {
                // Field 21 gives key 170, bytes 0xAA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize uiConfig (List<config.UiConfig>)
        if (obj.uiConfig != null)
        {
            // A field-22 record is two key bytes, then the length varint, then the body. A
            // 300-byte body gives length bytes 0xAC 0x02, for 304 bytes in total.
            foreach (config.UiConfig item in obj.uiConfig)
            {
                // Field 22 gives key 178, bytes 0xB2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize mpveMonsterConfig (List<config.MpveMonsterConfig>)
        if (obj.mpveMonsterConfig != null)
        {
            // The body comes from the MpveMonsterConfig overload, written inside the region that
            // StartSubItem opens below.
            foreach (config.MpveMonsterConfig item in obj.mpveMonsterConfig)
            {
                // Field 23 gives key 186, bytes 0xBA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize exchangeShop (List<config.ExchangeShop>)
        if (obj.exchangeShop != null)
        {
            // Each block is independent. A null member here does not affect what the other blocks
            // emit.
            foreach (config.ExchangeShop item in obj.exchangeShop)
            {
                // Field 24 gives key 194, bytes 0xC2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize strDictionary (List<config.StrDictionary>)
        if (obj.strDictionary != null)
        {
            foreach (config.StrDictionary item in obj.strDictionary)
            {
                // Field 25 gives key 202, bytes 0xCA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize onlineDurationReward (List<config.OnlineDurationReward>)
        if (obj.onlineDurationReward != null)
        {
            // Elements keep their enumeration order on the wire, one record each.
            foreach (config.OnlineDurationReward item in obj.onlineDurationReward)
            {
                // Field 26 gives key 210, bytes 0xD2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize itemData (List<config.ItemData>)
        if (obj.itemData != null)
        {
            foreach (config.ItemData item in obj.itemData)
            {
                // Field 27 gives key 218, bytes 0xDA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize aIActionConfig (List<config.AIActionConfig>)
        if (obj.aIActionConfig != null)
        {
            // Calling this loop twice would write every element twice; each pass appends rather
            // than replaces.
            foreach (config.AIActionConfig item in obj.aIActionConfig)
            {
                // Field 28 gives key 226, bytes 0xE2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize doorConfig (List<config.DoorConfig>)
        if (obj.doorConfig != null)
        {
            foreach (config.DoorConfig item in obj.doorConfig)
            {
                // Field 29 gives key 234, bytes 0xEA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize functionSwitch (List<config.FunctionSwitch>)
        if (obj.functionSwitch != null)
        {
            // An empty collection takes zero loop passes and writes no header, not even a
            // zero-length record.
            foreach (config.FunctionSwitch item in obj.functionSwitch)
            {
                // Field 30 gives key 242, bytes 0xF2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize weeklyLoginConfig (List<config.WeeklyLoginConfig>)
        if (obj.weeklyLoginConfig != null)
        {
            foreach (config.WeeklyLoginConfig item in obj.weeklyLoginConfig)
            {
                // Field 31 gives key 250, bytes 0xFA 0x01, the last key whose second byte is 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize nameshield (List<config.Nameshield>)
        if (obj.nameshield != null)
        {
            // From this block the key's second varint byte becomes 2, because 32 / 16 = 2.
            foreach (config.Nameshield item in obj.nameshield)
            {
                // Field 32 gives key 258, bytes 0x82 0x02: 258 & 0x7F = 2 with the continuation
                // bit set, then 258 >> 7 = 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize constantConfig (List<config.ConstantConfig>)
        if (obj.constantConfig != null)
        {
            // A 1000-byte element body here has length bytes 0xE8 0x07, so the record is 2 + 2 +
            // 1000 = 1004 bytes.
            foreach (config.ConstantConfig item in obj.constantConfig)
            {
                // Field 33 gives key 266, bytes 0x8A 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize randomGoods (List<config.RandomGoods>)
        if (obj.randomGoods != null)
        {
            foreach (config.RandomGoods item in obj.randomGoods)
            {
                // Field 34 gives key 274, bytes 0x92 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize newbieGuide (List<config.NewbieGuide>)
        if (obj.newbieGuide != null)
        {
            // The element's fields are written by the NewbieGuide overload, nested one level
            // inside this record.
            foreach (config.NewbieGuide item in obj.newbieGuide)
            {
                // Field 35 gives key 282, bytes 0x9A 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize legacyLevelupConfig (List<config.LegacyLevelupConfig>)
        if (obj.legacyLevelupConfig != null)
        {
            foreach (config.LegacyLevelupConfig item in obj.legacyLevelupConfig)
            {
                // Field 36 gives key 290, bytes 0xA2 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize activeConfig (List<config.ActiveConfig>)
        if (obj.activeConfig != null)
        {
            // Each element is bracketed separately, so one element's length never includes its
            // neighbours.
            foreach (config.ActiveConfig item in obj.activeConfig)
            {
                // Field 37 gives key 298, bytes 0xAA 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize equipment (List<config.Equipment>)
        if (obj.equipment != null)
        {
            foreach (config.Equipment item in obj.equipment)
            {
                // Field 38 gives key 306, bytes 0xB2 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize skillLevelupConfig (List<config.SkillLevelupConfig>)
        if (obj.skillLevelupConfig != null)
        {
            // The header, open, write and close steps must stay in this order. Writing the header
            // after StartSubItem would put the key inside the length-counted body.
            foreach (config.SkillLevelupConfig item in obj.skillLevelupConfig)
            {
                // Field 39 gives key 314, bytes 0xBA 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dressConfig (List<config.DressConfig>)
        if (obj.dressConfig != null)
        {
            foreach (config.DressConfig item in obj.dressConfig)
            {
                // Field 40 gives key 322, bytes 0xC2 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize aISkillComboList (List<config.AISkillComboList>)
        if (obj.aISkillComboList != null)
        {
            // Each AISkillComboList element gets its own record under field 41.
            foreach (config.AISkillComboList item in obj.aISkillComboList)
            {
                // Field 41 gives key 330, bytes 0xCA 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize scrollMessage (List<config.ScrollMessage>)
        if (obj.scrollMessage != null)
        {
            foreach (config.ScrollMessage item in obj.scrollMessage)
            {
                // Field 42 gives key 338, bytes 0xD2 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize tutorialConfig (List<config.TutorialConfig>)
        if (obj.tutorialConfig != null)
        {
            // A reader that does not know field 43 can still skip these records by their length
            // prefix without parsing the bodies.
            foreach (config.TutorialConfig item in obj.tutorialConfig)
            {
                // Field 43 gives key 346, bytes 0xDA 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize signInRewardConfig (List<config.SignInRewardConfig>)
        if (obj.signInRewardConfig != null)
        {
            foreach (config.SignInRewardConfig item in obj.signInRewardConfig)
            {
                // Field 44 gives key 354, bytes 0xE2 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize attemptTollgateConfig (List<config.AttemptTollgateConfig>)
        if (obj.attemptTollgateConfig != null)
        {
            // Element records of this block all sit together, after every record of field 44 and
            // before any record of field 46.
            foreach (config.AttemptTollgateConfig item in obj.attemptTollgateConfig)
            {
                // Field 45 gives key 362, bytes 0xEA 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize crossHair (List<config.CrossHair>)
        if (obj.crossHair != null)
        {
            foreach (config.CrossHair item in obj.crossHair)
            {
                // Field 46 gives key 370, bytes 0xF2 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize sceneDropOut (List<config.SceneDropOut>)
        if (obj.sceneDropOut != null)
        {
            // A body of exactly 128 bytes is the first to need a two-byte length, 0x80 0x01; 127
            // still fits in 0x7F.
            foreach (config.SceneDropOut item in obj.sceneDropOut)
            {
                // Field 47 gives key 378, bytes 0xFA 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize soundConfig (List<config.SoundConfig>)
        if (obj.soundConfig != null)
        {
            // The key's second byte becomes 3 here, since 48 / 16 = 3.
            foreach (config.SoundConfig item in obj.soundConfig)
            {
                // Field 48 gives key 386, bytes 0x82 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize i18NIcon (List<config.I18NIcon>)
        if (obj.i18NIcon != null)
        {
            foreach (config.I18NIcon item in obj.i18NIcon)
            {
                // Field 49 gives key 394, bytes 0x8A 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize legacyComplexAttrConfig (List<config.LegacyComplexAttrConfig>)
        if (obj.legacyComplexAttrConfig != null)
        {
            // The body of each record is whatever the LegacyComplexAttrConfig overload writes
            // between the open and close calls.
            foreach (config.LegacyComplexAttrConfig item in obj.legacyComplexAttrConfig)
            {
                // Field 50 gives key 402, bytes 0x92 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize itemConfig (List<config.ItemConfig>)
        if (obj.itemConfig != null)
        {
            foreach (config.ItemConfig item in obj.itemConfig)
            {
                // Field 51 gives key 410, bytes 0x9A 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize gmList (List<config.GmList>)
        if (obj.gmList != null)
        {
            // A null gmList member writes nothing and does not stop the blocks that follow.
            foreach (config.GmList item in obj.gmList)
            {
                // Field 52 gives key 418, bytes 0xA2 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize activationCode (List<config.ActivationCode>)
        if (obj.activationCode != null)
        {
            foreach (config.ActivationCode item in obj.activationCode)
            {
                // Field 53 gives key 426, bytes 0xAA 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize gowConst (List<config.GowConst>)
        if (obj.gowConst != null)
        {
            // Each element is wrapped with its own token. Reusing one token across elements would
            // misclose the regions.
            foreach (config.GowConst item in obj.gowConst)
            {
                // Field 54 gives key 434, bytes 0xB2 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize expeditionTollgateConfig (List<config.ExpeditionTollgateConfig>)
        if (obj.expeditionTollgateConfig != null)
        {
            foreach (config.ExpeditionTollgateConfig item in obj.expeditionTollgateConfig)
            {
                // Field 55 gives key 442, bytes 0xBA 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize logicServerConfig (List<config.LogicServerConfig>)
        if (obj.logicServerConfig != null)
        {
            // The records for this field keep the list's order, one per element.
            foreach (config.LogicServerConfig item in obj.logicServerConfig)
            {
                // Field 56 gives key 450, bytes 0xC2 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize clickNpcConfig (List<config.ClickNpcConfig>)
        if (obj.clickNpcConfig != null)
        {
            foreach (config.ClickNpcConfig item in obj.clickNpcConfig)
            {
                // Field 57 gives key 458, bytes 0xCA 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize resPoolConfig (List<config.ResPoolConfig>)
        if (obj.resPoolConfig != null)
        {
            // A body of 16384 bytes or more needs a three-byte length. For example, exactly 16384
            // encodes as 0x80 0x80 0x01.
            foreach (config.ResPoolConfig item in obj.resPoolConfig)
            {
                // Field 58 gives key 466, bytes 0xD2 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize vendingMachineInfo (List<config.VendingMachineInfo>)
        if (obj.vendingMachineInfo != null)
        {
            foreach (config.VendingMachineInfo item in obj.vendingMachineInfo)
            {
                // Field 59 gives key 474, bytes 0xDA 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize baseSet (List<config.BaseSet>)
        if (obj.baseSet != null)
        {
            // Each BaseSet element is written by its own overload, inside its own region.
            foreach (config.BaseSet item in obj.baseSet)
            {
                // Field 60 gives key 482, bytes 0xE2 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize birthPos (List<config.BirthPos>)
        if (obj.birthPos != null)
        {
            foreach (config.BirthPos item in obj.birthPos)
            {
                // Field 61 gives key 490, bytes 0xEA 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize equipmentConfig (List<config.EquipmentConfig>)
        if (obj.equipmentConfig != null)
        {
            // Using the same number as another block here would make a reader mix two element
            // types under one field.
            foreach (config.EquipmentConfig item in obj.equipmentConfig)
            {
                // Field 62 gives key 498, bytes 0xF2 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize teamBanttlerank (List<config.TeamBanttlerank>)
        if (obj.teamBanttlerank != null)
        {
            foreach (config.TeamBanttlerank item in obj.teamBanttlerank)
            {
                // Field 63 gives key 506, bytes 0xFA 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize randomLibrary (List<config.RandomLibrary>)
        if (obj.randomLibrary != null)
        {
            // The key's second byte becomes 4 from this block, since 64 / 16 = 4.
            foreach (config.RandomLibrary item in obj.randomLibrary)
            {
                // Field 64 gives key 514, bytes 0x82 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize robotsName (List<config.RobotsName>)
        if (obj.robotsName != null)
        {
            foreach (config.RobotsName item in obj.robotsName)
            {
                // Field 65 gives key 522, bytes 0x8A 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize rubbishInfo (List<config.RubbishInfo>)
        if (obj.rubbishInfo != null)
        {
            // Ten elements here cost 20 key bytes plus 10 length prefixes before any body byte.
            foreach (config.RubbishInfo item in obj.rubbishInfo)
            {
                // Field 66 gives key 530, bytes 0x92 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize appendAttributeConfig (List<config.AppendAttributeConfig>)
        if (obj.appendAttributeConfig != null)
        {
            foreach (config.AppendAttributeConfig item in obj.appendAttributeConfig)
            {
                // Field 67 gives key 538, bytes 0x9A 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize expeditionMonsterConfig (List<config.ExpeditionMonsterConfig>)
        if (obj.expeditionMonsterConfig != null)
        {
            // Records are emitted in the collection's order and are not sorted or deduplicated.
            foreach (config.ExpeditionMonsterConfig item in obj.expeditionMonsterConfig)
            {
                // Field 68 gives key 546, bytes 0xA2 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize floorAnimation (List<config.FloorAnimation>)
        if (obj.floorAnimation != null)
        {
            foreach (config.FloorAnimation item in obj.floorAnimation)
            {
                // Field 69 gives key 554, bytes 0xAA 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize versionConfig (List<config.VersionConfig>)
        if (obj.versionConfig != null)
        {
            // Each VersionConfig element is written by that type's own Write overload, inside its
            // own length-delimited record.
            foreach (config.VersionConfig item in obj.versionConfig)
            {
                // Field 70 gives key 562, bytes 0xB2 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize airDropEffect (List<config.AirDropEffect>)
        if (obj.airDropEffect != null)
        {
            foreach (config.AirDropEffect item in obj.airDropEffect)
            {
                // Field 71 gives key 570, bytes 0xBA 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize firstName (List<config.FirstName>)
        if (obj.firstName != null)
        {
            // The skip-on-null test is repeated in every block, so each member is optional on its
            // own.
            foreach (config.FirstName item in obj.firstName)
            {
                // Field 72 gives key 578, bytes 0xC2 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize lastName (List<config.LastName>)
        if (obj.lastName != null)
        {
            foreach (config.LastName item in obj.lastName)
            {
                // Field 73 gives key 586, bytes 0xCA 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize levelConfig (List<config.LevelConfig>)
        if (obj.levelConfig != null)
        {
            // An element whose body is 60 bytes costs 2 + 1 + 60 = 63 bytes under this field.
            foreach (config.LevelConfig item in obj.levelConfig)
            {
                // Field 74 gives key 594, bytes 0xD2 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize arenaPrizeConfig (List<config.ArenaPrizeConfig>)
        if (obj.arenaPrizeConfig != null)
        {
            foreach (config.ArenaPrizeConfig item in obj.arenaPrizeConfig)
            {
                // Field 75 gives key 602, bytes 0xDA 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize music (List<config.Music>)
        if (obj.music != null)
        {
            // Each Music element becomes one record of field 76.
            foreach (config.Music item in obj.music)
            {
                // Field 76 gives key 610, bytes 0xE2 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize buyMoneyConfig (List<config.BuyMoneyConfig>)
        if (obj.buyMoneyConfig != null)
        {
            foreach (config.BuyMoneyConfig item in obj.buyMoneyConfig)
            {
                // Field 77 gives key 618, bytes 0xEA 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize arenaBuyFightCountConfig (List<config.ArenaBuyFightCountConfig>)
        if (obj.arenaBuyFightCountConfig != null)
        {
            // The element body is nested, so any sub-items it opens must also close before
            // EndSubItem below runs.
            foreach (config.ArenaBuyFightCountConfig item in obj.arenaBuyFightCountConfig)
            {
                // Field 78 gives key 626, bytes 0xF2 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize articleBone (List<config.ArticleBone>)
        if (obj.articleBone != null)
        {
            foreach (config.ArticleBone item in obj.articleBone)
            {
                // Field 79 gives key 634, bytes 0xFA 0x04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize npcLevelupConfig (List<config.NpcLevelupConfig>)
        if (obj.npcLevelupConfig != null)
        {
            // The key's second byte becomes 5 here, since 80 / 16 = 5.
            foreach (config.NpcLevelupConfig item in obj.npcLevelupConfig)
            {
                // Field 80 gives key 642, bytes 0x82 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize battleScenes (List<config.BattleScenes>)
        if (obj.battleScenes != null)
        {
            foreach (config.BattleScenes item in obj.battleScenes)
            {
                // Field 81 gives key 650, bytes 0x8A 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize notificationConfig (List<config.NotificationConfig>)
        if (obj.notificationConfig != null)
        {
            // Empty and null collections look the same in the output: no field-82 bytes at all.
            foreach (config.NotificationConfig item in obj.notificationConfig)
            {
                // Field 82 gives key 658, bytes 0x92 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize systemData (List<config.SystemData>)
        if (obj.systemData != null)
        {
            foreach (config.SystemData item in obj.systemData)
            {
                // Field 83 gives key 666, bytes 0x9A 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize levelLock (List<config.LevelLock>)
        if (obj.levelLock != null)
        {
            // Records follow the collection's enumeration order.
            foreach (config.LevelLock item in obj.levelLock)
            {
                // Field 84 gives key 674, bytes 0xA2 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize gowFormula (List<config.GowFormula>)
        if (obj.gowFormula != null)
        {
            foreach (config.GowFormula item in obj.gowFormula)
            {
                // Field 85 gives key 682, bytes 0xAA 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize headphoto (List<config.Headphoto>)
        if (obj.headphoto != null)
        {
            // Headphoto elements are written through the Headphoto overload, one region each.
            foreach (config.Headphoto item in obj.headphoto)
            {
                // Field 86 gives key 690, bytes 0xB2 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize arenaBaseConfig (List<config.ArenaBaseConfig>)
        if (obj.arenaBaseConfig != null)
        {
            foreach (config.ArenaBaseConfig item in obj.arenaBaseConfig)
            {
                // Field 87 gives key 698, bytes 0xBA 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize throwingItemConfig (List<config.ThrowingItemConfig>)
        if (obj.throwingItemConfig != null)
        {
            // A length prefix counts only the element's body, never its own key or length bytes.
            foreach (config.ThrowingItemConfig item in obj.throwingItemConfig)
            {
                // Field 88 gives key 706, bytes 0xC2 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(88, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dressEffect (List<config.DressEffect>)
        if (obj.dressEffect != null)
        {
            foreach (config.DressEffect item in obj.dressEffect)
            {
                // Field 89 gives key 714, bytes 0xCA 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(89, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize languageType (List<config.LanguageType>)
        if (obj.languageType != null)
        {
            // Each LanguageType element is closed before the next one's header is written.
            foreach (config.LanguageType item in obj.languageType)
            {
                // Field 90 gives key 722, bytes 0xD2 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(90, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize gowPrize (List<config.GowPrize>)
        if (obj.gowPrize != null)
        {
            foreach (config.GowPrize item in obj.gowPrize)
            {
                // Field 91 gives key 730, bytes 0xDA 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(91, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize hitSoundConfig (List<config.HitSoundConfig>)
        if (obj.hitSoundConfig != null)
        {
            // Elements of this block are written consecutively, so all field-92 records are
            // contiguous in the output.
            foreach (config.HitSoundConfig item in obj.hitSoundConfig)
            {
                // Field 92 gives key 738, bytes 0xE2 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(92, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize floorConfig (List<config.FloorConfig>)
        if (obj.floorConfig != null)
        {
            foreach (config.FloorConfig item in obj.floorConfig)
            {
                // Field 93 gives key 746, bytes 0xEA 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(93, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize signReward (List<config.SignReward>)
        if (obj.signReward != null)
        {
            // This block produces one record per element, in list order.
            foreach (config.SignReward item in obj.signReward)
            {
                // Field 94 gives key 754, bytes 0xF2 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(94, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize mpveTimeConfig (List<config.MpveTimeConfig>)
        if (obj.mpveTimeConfig != null)
        {
            foreach (config.MpveTimeConfig item in obj.mpveTimeConfig)
            {
                // Field 95 gives key 762, bytes 0xFA 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(95, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize reward (List<config.Reward>)
        if (obj.reward != null)
        {
            // The key's second byte becomes 6 from this block, since 96 / 16 = 6.
            foreach (config.Reward item in obj.reward)
            {
                // Field 96 gives key 770, bytes 0x82 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(96, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize monthCardConfig (List<config.MonthCardConfig>)
        if (obj.monthCardConfig != null)
        {
            foreach (config.MonthCardConfig item in obj.monthCardConfig)
            {
                // Field 97 gives key 778, bytes 0x8A 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(97, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize arenaRobotConfig (List<config.ArenaRobotConfig>)
        if (obj.arenaRobotConfig != null)
        {
            // The ArenaRobotConfig overload writes each body. This loop only frames the records.
            foreach (config.ArenaRobotConfig item in obj.arenaRobotConfig)
            {
                // Field 98 gives key 786, bytes 0x92 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(98, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize toolBoxConfig (List<config.ToolBoxConfig>)
        if (obj.toolBoxConfig != null)
        {
            foreach (config.ToolBoxConfig item in obj.toolBoxConfig)
            {
                // Field 99 gives key 794, bytes 0x9A 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize robotDressConfig (List<config.RobotDressConfig>)
        if (obj.robotDressConfig != null)
        {
            // This is the first three-digit field number, but its key still fits in two bytes;
            // every key up to 16383 does.
            foreach (config.RobotDressConfig item in obj.robotDressConfig)
            {
                // Field 100 gives key 802, bytes 0xA2 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize actionConfig (List<config.ActionConfig>)
        if (obj.actionConfig != null)
        {
            foreach (config.ActionConfig item in obj.actionConfig)
            {
                // Field 101 gives key 810, bytes 0xAA 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize advertise (List<config.Advertise>)
        if (obj.advertise != null)
        {
            // A single Advertise element with a 5-byte body costs 2 + 1 + 5 = 8 bytes.
            foreach (config.Advertise item in obj.advertise)
            {
                // Field 102 gives key 818, bytes 0xB2 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(102, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize achievementConfig (List<config.AchievementConfig>)
        if (obj.achievementConfig != null)
        {
            foreach (config.AchievementConfig item in obj.achievementConfig)
            {
                // Field 103 gives key 826, bytes 0xBA 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize loadingTips (List<config.LoadingTips>)
        if (obj.loadingTips != null)
        {
            // Each element is written independently of the others, so their relative order is the
            // only link between them on the wire.
            foreach (config.LoadingTips item in obj.loadingTips)
            {
                // Field 104 gives key 834, bytes 0xC2 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(104, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize cameraConfig (List<config.CameraConfig>)
        if (obj.cameraConfig != null)
        {
            foreach (config.CameraConfig item in obj.cameraConfig)
            {
                // Field 105 gives key 842, bytes 0xCA 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(105, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize boxDrop (List<config.BoxDrop>)
        if (obj.boxDrop != null)
        {
            // A null boxDrop member writes nothing for field 106.
            foreach (config.BoxDrop item in obj.boxDrop)
            {
                // Field 106 gives key 850, bytes 0xD2 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(106, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize loadingChange (List<config.LoadingChange>)
        if (obj.loadingChange != null)
        {
            foreach (config.LoadingChange item in obj.loadingChange)
            {
                // Field 107 gives key 858, bytes 0xDA 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(107, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize giftConfig (List<config.GiftConfig>)
        if (obj.giftConfig != null)
        {
            // Each GiftConfig element gets its own header, length and body.
            foreach (config.GiftConfig item in obj.giftConfig)
            {
                // Field 108 gives key 866, bytes 0xE2 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(108, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize serverConfig (List<config.ServerConfig>)
        if (obj.serverConfig != null)
        {
            foreach (config.ServerConfig item in obj.serverConfig)
            {
                // Field 109 gives key 874, bytes 0xEA 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(109, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize effectData (List<config.EffectData>)
        if (obj.effectData != null)
        {
            // EndSubItem must run for each element before the next StartSubItem; the loop body
            // keeps that pairing.
            foreach (config.EffectData item in obj.effectData)
            {
                // Field 110 gives key 882, bytes 0xF2 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(110, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize missionConfig (List<config.MissionConfig>)
        if (obj.missionConfig != null)
        {
            foreach (config.MissionConfig item in obj.missionConfig)
            {
                // Field 111 gives key 890, bytes 0xFA 0x06.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(111, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize skillData (List<config.SkillData>)
        if (obj.skillData != null)
        {
            // The key's second byte becomes 7 here, since 112 / 16 = 7.
            foreach (config.SkillData item in obj.skillData)
            {
                // Field 112 gives key 898, bytes 0x82 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(112, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize bonceParam (List<config.BonceParam>)
        if (obj.bonceParam != null)
        {
            foreach (config.BonceParam item in obj.bonceParam)
            {
                // Field 113 gives key 906, bytes 0x8A 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(113, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize sheet1 (List<config.Sheet1>)
        if (obj.sheet1 != null)
        {
            // Sheet1 elements are framed the same way as every other block.
            foreach (config.Sheet1 item in obj.sheet1)
            {
                // Field 114 gives key 914, bytes 0x92 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(114, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize expeditionMonsterAttrConfig (List<config.ExpeditionMonsterAttrConfig>)
        if (obj.expeditionMonsterAttrConfig != null)
        {
            foreach (config.ExpeditionMonsterAttrConfig item in obj.expeditionMonsterAttrConfig)
            {
                // Field 115 gives key 922, bytes 0x9A 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(115, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dailyConfig (List<config.DailyConfig>)
        if (obj.dailyConfig != null)
        {
            // Records for field 116 appear once per element, in enumeration order.
            foreach (config.DailyConfig item in obj.dailyConfig)
            {
                // Field 116 gives key 930, bytes 0xA2 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(116, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize soundData (List<config.SoundData>)
        if (obj.soundData != null)
        {
            foreach (config.SoundData item in obj.soundData)
            {
                // Field 117 gives key 938, bytes 0xAA 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(117, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize rubbishNum (List<config.RubbishNum>)
        if (obj.rubbishNum != null)
        {
            // An empty rubbishNum collection adds no bytes.
            foreach (config.RubbishNum item in obj.rubbishNum)
            {
                // Field 118 gives key 946, bytes 0xB2 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(118, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dressRefresh (List<config.DressRefresh>)
        if (obj.dressRefresh != null)
        {
            foreach (config.DressRefresh item in obj.dressRefresh)
            {
                // Field 119 gives key 954, bytes 0xBA 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(119, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize messages (List<config.Messages>)
        if (obj.messages != null)
        {
            // Each Messages element is written by its own overload, inside its own
            // length-delimited record.
            foreach (config.Messages item in obj.messages)
            {
                // Field 120 gives key 962, bytes 0xC2 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(120, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize playerLevelupConfig (List<config.PlayerLevelupConfig>)
        if (obj.playerLevelupConfig != null)
        {
            foreach (config.PlayerLevelupConfig item in obj.playerLevelupConfig)
            {
                // Field 121 gives key 970, bytes 0xCA 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(121, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize i18NString (List<config.I18NString>)
        if (obj.i18NString != null)
        {
            // A body of 2000 bytes here has length bytes 0xD0 0x0F, so the record is 2 + 2 + 2000
            // = 2004 bytes.
            foreach (config.I18NString item in obj.i18NString)
            {
                // Field 122 gives key 978, bytes 0xD2 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(122, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize switchFunctionConfig (List<config.SwitchFunctionConfig>)
        if (obj.switchFunctionConfig != null)
        {
            foreach (config.SwitchFunctionConfig item in obj.switchFunctionConfig)
            {
                // Field 123 gives key 986, bytes 0xDA 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(123, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize shopConfig (List<config.ShopConfig>)
        if (obj.shopConfig != null)
        {
            // Each ShopConfig element becomes one record of field 124.
            foreach (config.ShopConfig item in obj.shopConfig)
            {
                // Field 124 gives key 994, bytes 0xE2 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(124, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dressType (List<config.DressType>)
        if (obj.dressType != null)
        {
            foreach (config.DressType item in obj.dressType)
            {
                // Field 125 gives key 1002, bytes 0xEA 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(125, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize buyStaminaConfig (List<config.BuyStaminaConfig>)
        if (obj.buyStaminaConfig != null)
        {
            // The null test above is what lets foreach run only on a set member.
            foreach (config.BuyStaminaConfig item in obj.buyStaminaConfig)
            {
                // Field 126 gives key 1010, bytes 0xF2 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(126, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize popupWindow (List<config.PopupWindow>)
        if (obj.popupWindow != null)
        {
            foreach (config.PopupWindow item in obj.popupWindow)
            {
                // Field 127 gives key 1018, bytes 0xFA 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(127, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize constant (List<config.Constant>)
        if (obj.constant != null)
        {
            // The key's second byte becomes 8 here, since 128 / 16 = 8.
            foreach (config.Constant item in obj.constant)
            {
                // Field 128 gives key 1026, bytes 0x82 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(128, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize itemLevelupConfig (List<config.ItemLevelupConfig>)
        if (obj.itemLevelupConfig != null)
        {
            foreach (config.ItemLevelupConfig item in obj.itemLevelupConfig)
            {
                // Field 129 gives key 1034, bytes 0x8A 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(129, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize attributeScoreConfig (List<config.AttributeScoreConfig>)
        if (obj.attributeScoreConfig != null)
        {
            // One record per element, with no count written ahead of them.
            foreach (config.AttributeScoreConfig item in obj.attributeScoreConfig)
            {
                // Field 130 gives key 1042, bytes 0x92 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(130, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize gowTime (List<config.GowTime>)
        if (obj.gowTime != null)
        {
            foreach (config.GowTime item in obj.gowTime)
            {
                // Field 131 gives key 1050, bytes 0x9A 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(131, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize npcConfig (List<config.NpcConfig>)
        if (obj.npcConfig != null)
        {
            // Each NpcConfig element is written through its overload, nested one level.
            foreach (config.NpcConfig item in obj.npcConfig)
            {
                // Field 132 gives key 1058, bytes 0xA2 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(132, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize matchRuleConfig (List<config.MatchRuleConfig>)
        if (obj.matchRuleConfig != null)
        {
            foreach (config.MatchRuleConfig item in obj.matchRuleConfig)
            {
                // Field 133 gives key 1066, bytes 0xAA 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(133, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize sceneConfig (List<config.SceneConfig>)
        if (obj.sceneConfig != null)
        {
            // Records for this field follow the collection's order.
            foreach (config.SceneConfig item in obj.sceneConfig)
            {
                // Field 134 gives key 1074, bytes 0xB2 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(134, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize randSceneConfig (List<config.RandSceneConfig>)
        if (obj.randSceneConfig != null)
        {
            foreach (config.RandSceneConfig item in obj.randSceneConfig)
            {
                // Field 135 gives key 1082, bytes 0xBA 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(135, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize buffConfig (List<config.BuffConfig>)
        if (obj.buffConfig != null)
        {
            // A null or empty buffConfig adds nothing for field 136.
            foreach (config.BuffConfig item in obj.buffConfig)
            {
                // Field 136 gives key 1090, bytes 0xC2 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(136, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize impactData (List<config.ImpactData>)
        if (obj.impactData != null)
        {
            foreach (config.ImpactData item in obj.impactData)
            {
                // Field 137 gives key 1098, bytes 0xCA 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(137, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize itemCompoundConfig (List<config.ItemCompoundConfig>)
        if (obj.itemCompoundConfig != null)
        {
            // Each ItemCompoundConfig element gets its own header and length prefix.
            foreach (config.ItemCompoundConfig item in obj.itemCompoundConfig)
            {
                // Field 138 gives key 1106, bytes 0xD2 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(138, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize sceneLogicMap (List<config.SceneLogicEntry>)
        if (obj.sceneLogicMap != null)
        {
            // Although the member is named as a map, it is written exactly like the list blocks
            // above: one length-delimited SceneLogicEntry record per entry under field 139, in
            // enumeration order.
            foreach (config.SceneLogicEntry item in obj.sceneLogicMap)
            {
                // Field 139 gives key 1114, bytes 0xDA 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(139, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize unitMap (List<config.UnitEntry>)
        if (obj.unitMap != null)
        {
            // As with sceneLogicMap, each UnitEntry is a separate record under field 140. Nothing
            // here checks entries for duplicates.
            foreach (config.UnitEntry item in obj.unitMap)
            {
                // Field 140 gives key 1122, bytes 0xE2 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(140, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // serialize dialogMap (List<config.DialogEntry>)
        if (obj.dialogMap != null)
        {
            // This is the last collection. Each DialogEntry is one record under field 141, the
            // highest number written by this method.
            foreach (config.DialogEntry item in obj.dialogMap)
            {
                // Field 141 gives key 1130, bytes 0xEA 0x08: 1130 & 0x7F = 106, which is 0x6A with
                // the continuation bit set, then 1130 >> 7 = 8.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(141, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }

        // If obj implements protobuf-net's IExtensible, this copies back fields kept from earlier
        // reads that this method does not know, so they survive a round trip. It runs last, after
        // every known field, and adds nothing for an object without extension data.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
