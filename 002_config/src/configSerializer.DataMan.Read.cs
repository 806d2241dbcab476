/*
 * Decodes a protobuf stream into a DataMan object that holds 141 lists, one for each of field
 * numbers 1 to 141, and each list entry is a nested message. The outer loop reads one field header
 * at a time and switches on its number. Each case makes sure the DataMan exists and registers it
 * with the reader. It then decodes a run of consecutive entries of that field through the matching
 * per-type Read overload of this partial class, opening and closing the entry's bounds with
 * StartSubItem and EndSubItem around each call. Field numbers with no case are kept on the
 * instance as extension data. When the stream carries no fields at all, a new empty DataMan is
 * still created, so the method never returns null.
 */
using System.Collections.Generic;
using config;

  public sealed partial class configSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Takes an existing instance to merge into, or null to build a new one. Entries read for a
    /// field are appended to the list the instance already holds, so a populated DataMan gains data
    /// rather than having it replaced. The reader must be positioned at the start of a DataMan
    /// body, for example at the top of a stream or inside a StartSubItem scope opened by a caller.
    /// </summary>
    private static global::config.DataMan Read(global::config.DataMan instance, global::ProtoBuf.ProtoReader source)
    {
      // num holds the field number of the header just read; the loop test lets the switch see only
      // values above zero.
      int num;
      // ReadFieldHeader returns 0 once the current message or stream has no more fields, and that
      // ends the loop. Field numbers without a case go to the default branch instead of ending it.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          // Field 1 is the defenseEquipment list. When written length-prefixed, its key varint is
          // 1*8+2 = 10, a single byte. Every case up to field 15 has a one-byte key, and from
          // field 16 on the key takes two bytes.
          case 1:
            // The instance is created lazily, when the first field of any kind arrives. The same
            // guard repeats in every case and after the loop, so a null argument is handled
            // whichever field comes first.
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              // NoteObject hands the new DataMan to the reader's object tracking before any of its
              // children are decoded, so the parent is known to the reader ahead of the entries
              // read below.
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            // The existing list is reused, so entries build up across repeated runs of field 1 in
            // one stream and across calls that pass a populated instance.
            List<DefenseEquipment> defenseEquipment = instance.defenseEquipment;
            if (defenseEquipment == null)
              defenseEquipment = new List<DefenseEquipment>();
            // The field number is saved before the loop because each nested Read moves the reader
            // through the child's own headers. Afterwards source.FieldNumber no longer names field
            // 1, while fieldNumber1 still does.
            int fieldNumber1 = source.FieldNumber;
            // Each pass of the do-while decodes one entry. TryReadFieldHeader consumes the next
            // header only when it carries the same field number. A run of consecutive field 1
            // entries is therefore read here in one go, and any other header is left for the outer
            // ReadFieldHeader.
            do
            {
              List<DefenseEquipment> list = defenseEquipment;
              // StartSubItem reads the entry's length prefix and confines the reader to those
              // bytes. The returned token records the outer limit so it can be put back
              // afterwards.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null rather than an existing element makes each entry a separate
              // DefenseEquipment, instead of merging it into an earlier one.
              DefenseEquipment defenseEquipment1 = Read((DefenseEquipment) null, source);
              // EndSubItem takes the same token after the child Read, in that order. It checks
              // that the reader stopped at the entry's end and restores the outer limit. Without
              // it, the next header would be read inside the wrong bounds.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              // Entries are appended in stream order with no de-duplication, so two identical
              // entries give two list items.
              list.Add(defenseEquipment1);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            // continue returns to the outer while, which then reads the header that
            // TryReadFieldHeader declined.
            continue;
          // Field 2 feeds dressColor with key byte 18 (2*8+2). Take two DressColor entries
          // followed by a field 3 entry: the do-while runs twice and exits when the header check
          // meets field 3, which case 3 then handles.
          case 2:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DressColor> dressColor = instance.dressColor;
            if (dressColor == null)
              dressColor = new List<DressColor>();
            int fieldNumber2 = source.FieldNumber;
            do
            {
              List<DressColor> list = dressColor;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DressColor dressColor1 = Read((DressColor) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dressColor1);
            }
            while (source.TryReadFieldHeader(fieldNumber2));
            continue;
          // Field 3 maps to battleRank, with key byte 26. If battleRank entries appear again after
          // other fields, this case is entered a second time. The later entries are appended after
          // the earlier ones rather than starting a new list.
          case 3:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BattleRank> battleRank = instance.battleRank;
            if (battleRank == null)
              battleRank = new List<BattleRank>();
            int fieldNumber3 = source.FieldNumber;
            do
            {
              List<BattleRank> list = battleRank;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BattleRank battleRank1 = Read((BattleRank) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(battleRank1);
            }
            while (source.TryReadFieldHeader(fieldNumber3));
            continue;
          // Field 4, vipConfig, uses key byte 34. Each VipConfig is read entirely within the
          // bounds set by StartSubItem. A child that stops short of the entry's end is caught by
          // the position check in EndSubItem, rather than its leftover bytes being read as the
          // next vipConfig entry.
          case 4:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<VipConfig> vipConfig = instance.vipConfig;
            if (vipConfig == null)
              vipConfig = new List<VipConfig>();
            int fieldNumber4 = source.FieldNumber;
            do
            {
              List<VipConfig> list = vipConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              VipConfig vipConfig1 = Read((VipConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(vipConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber4));
            continue;
          // Field 5, operationConfig, has key byte 42. Suppose the caller passes a DataMan whose
          // operationConfig already has 2 items, and the stream carries 3 entries of field 5. The
          // list ends with 5 items, the 3 new ones last and in stream order.
          case 5:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<OperationConfig> operationConfig = instance.operationConfig;
            if (operationConfig == null)
              operationConfig = new List<OperationConfig>();
            int fieldNumber5 = source.FieldNumber;
            do
            {
              List<OperationConfig> list = operationConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              OperationConfig operationConfig1 = Read((OperationConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(operationConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber5));
            continue;
          // Field 6 is xSoulLevelConfig, key byte 50. The saved fieldNumber6 stays 6 for the whole
          // run. The child's own headers, such as its field 1 or 2, change source.FieldNumber but
          // not the value tested by TryReadFieldHeader.
          case 6:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<XSoulLevelConfig> xsoulLevelConfig = instance.xSoulLevelConfig;
            if (xsoulLevelConfig == null)
              xsoulLevelConfig = new List<XSoulLevelConfig>();
            int fieldNumber6 = source.FieldNumber;
            do
            {
              List<XSoulLevelConfig> list = xsoulLevelConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              XSoulLevelConfig xsoulLevelConfig1 = Read((XSoulLevelConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(xsoulLevelConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber6));
            continue;
          // Field 7, systemGuideConfig, key byte 58. An entry with length prefix 0 still passes
          // through StartSubItem, the child Read and EndSubItem. Whatever that Read returns is
          // added, so an empty entry contributes one item.
          case 7:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SystemGuideConfig> systemGuideConfig = instance.systemGuideConfig;
            if (systemGuideConfig == null)
              systemGuideConfig = new List<SystemGuideConfig>();
            int fieldNumber7 = source.FieldNumber;
            do
            {
              List<SystemGuideConfig> list = systemGuideConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SystemGuideConfig systemGuideConfig1 = Read((SystemGuideConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(systemGuideConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber7));
            continue;
          // Field 8 fills itemInfo, key byte 66. If the ItemInfo child Read throws partway through
          // a run, the items added earlier in that run stay in the list, because nothing here
          // rolls the list back.
          case 8:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ItemInfo> itemInfo = instance.itemInfo;
            if (itemInfo == null)
              itemInfo = new List<ItemInfo>();
            int fieldNumber8 = source.FieldNumber;
            do
            {
              List<ItemInfo> list = itemInfo;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ItemInfo itemInfo1 = Read((ItemInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(itemInfo1);
            }
            while (source.TryReadFieldHeader(fieldNumber8));
            continue;
          // Field 9, playerLevelupExpConfig, has key byte 74. The header sequence 9, 9, 9, 10 is
          // decoded as three passes of this do-while. The fourth check fails on field 10 and
          // leaves that header for case 10 through the outer loop.
          case 9:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PlayerLevelupExpConfig> playerLevelupExpConfig = instance.playerLevelupExpConfig;
            if (playerLevelupExpConfig == null)
              playerLevelupExpConfig = new List<PlayerLevelupExpConfig>();
            int fieldNumber9 = source.FieldNumber;
            do
            {
              List<PlayerLevelupExpConfig> list = playerLevelupExpConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PlayerLevelupExpConfig playerLevelupExpConfig1 = Read((PlayerLevelupExpConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(playerLevelupExpConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber9));
            continue;
          // Field 10, buffData, key byte 82. The token from StartSubItem lives only for one pass,
          // so each buffData entry opens and closes its own bounds and no token is shared between
          // entries.
          case 10:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BuffData> buffData = instance.buffData;
            if (buffData == null)
              buffData = new List<BuffData>();
            int fieldNumber10 = source.FieldNumber;
            do
            {
              List<BuffData> list = buffData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BuffData buffData1 = Read((BuffData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(buffData1);
            }
            while (source.TryReadFieldHeader(fieldNumber10));
            continue;
          // Field 11 maps to vendingMachineRefresh, with key byte 90. The order of the cases in
          // the switch has no effect on decoding. Fields may arrive in any order, and each header
          // is routed purely by its number.
          case 11:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<VendingMachineRefresh> vendingMachineRefresh = instance.vendingMachineRefresh;
            if (vendingMachineRefresh == null)
              vendingMachineRefresh = new List<VendingMachineRefresh>();
            int fieldNumber11 = source.FieldNumber;
            do
            {
              List<VendingMachineRefresh> list = vendingMachineRefresh;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              VendingMachineRefresh vendingMachineRefresh1 = Read((VendingMachineRefresh) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(vendingMachineRefresh1);
            }
            while (source.TryReadFieldHeader(fieldNumber11));
            continue;
          // Field 12, dynamicSceneConfig, key byte 98. Each pass calls Read with a null
          // DynamicSceneConfig, so two entries with equal contents still become two distinct
          // objects in the list.
          case 12:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DynamicSceneConfig> dynamicSceneConfig = instance.dynamicSceneConfig;
            if (dynamicSceneConfig == null)
              dynamicSceneConfig = new List<DynamicSceneConfig>();
            int fieldNumber12 = source.FieldNumber;
            do
            {
              List<DynamicSceneConfig> list = dynamicSceneConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DynamicSceneConfig dynamicSceneConfig1 = Read((DynamicSceneConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dynamicSceneConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber12));
            continue;
          // Field 13 goes to aIConfig, key byte 106. The AIConfig child Read reads that entry's
          // headers itself, inside the sub-item bounds. When it returns, the reader is at the
          // entry's end, ready for EndSubItem.
          case 13:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AIConfig> aiConfig = instance.aIConfig;
            if (aiConfig == null)
              aiConfig = new List<AIConfig>();
            int fieldNumber13 = source.FieldNumber;
            do
            {
              List<AIConfig> list = aiConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AIConfig aiConfig1 = Read((AIConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(aiConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber13));
            continue;
          // Field 14, trapConfig, key byte 114. Like every case, it first makes sure instance
          // exists, because the list is fetched from instance. Without the guard, a null argument
          // would fail at instance.trapConfig.
          case 14:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<TrapConfig> trapConfig = instance.trapConfig;
            if (trapConfig == null)
              trapConfig = new List<TrapConfig>();
            int fieldNumber14 = source.FieldNumber;
            do
            {
              List<TrapConfig> list = trapConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              TrapConfig trapConfig1 = Read((TrapConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(trapConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber14));
            continue;
          // Field 15, smogConfig, is the last field whose key fits in one byte: 15*8+2 = 122,
          // which is below 128. A run of four smogConfig entries takes four passes of the do-while
          // and four Add calls.
          case 15:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SmogConfig> smogConfig = instance.smogConfig;
            if (smogConfig == null)
              smogConfig = new List<SmogConfig>();
            int fieldNumber15 = source.FieldNumber;
            do
            {
              List<SmogConfig> list = smogConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SmogConfig smogConfig1 = Read((SmogConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(smogConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber15));
            continue;
          // Field 16, cuteLastName, is the first field with a two-byte key. 16*8+2 = 130 exceeds
          // 127, so the varint is the low seven bits (2) plus 128, giving 130, followed by 130 /
          // 128 = 1. ReadFieldHeader decodes those bytes back to field 16.
          case 16:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<CuteLastName> cuteLastName = instance.cuteLastName;
            if (cuteLastName == null)
              cuteLastName = new List<CuteLastName>();
            int fieldNumber16 = source.FieldNumber;
            do
            {
              List<CuteLastName> list = cuteLastName;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              CuteLastName cuteLastName1 = Read((CuteLastName) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(cuteLastName1);
            }
            while (source.TryReadFieldHeader(fieldNumber16));
            continue;
          // Field 17, partnerLevelUpConfig, has key 138, encoded as bytes 138 and 1. Field 17
          // entries that arrive after field 18 entries are still appended here, because routing
          // goes by field number and not by position.
          case 17:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PartnerLevelUpConfig> partnerLevelUpConfig = instance.partnerLevelUpConfig;
            if (partnerLevelUpConfig == null)
              partnerLevelUpConfig = new List<PartnerLevelUpConfig>();
            int fieldNumber17 = source.FieldNumber;
            do
            {
              List<PartnerLevelUpConfig> list = partnerLevelUpConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PartnerLevelUpConfig partnerLevelUpConfig1 = Read((PartnerLevelUpConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(partnerLevelUpConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber17));
            continue;
          // Field 18, partnerStageUpConfig, has key 146, sent as bytes 146 and 1. The list
          // variable inside the loop refers to the same object as partnerStageUpConfig, so every
          // Add in the run lands in that one list.
          case 18:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PartnerStageUpConfig> partnerStageUpConfig = instance.partnerStageUpConfig;
            if (partnerStageUpConfig == null)
              partnerStageUpConfig = new List<PartnerStageUpConfig>();
            int fieldNumber18 = source.FieldNumber;
            do
            {
              List<PartnerStageUpConfig> list = partnerStageUpConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PartnerStageUpConfig partnerStageUpConfig1 = Read((PartnerStageUpConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(partnerStageUpConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber18));
            continue;
          // Field 19, playerConfig, key 154 (bytes 154, 1). If the caller supplies a DataMan with
          // an empty playerConfig and the stream holds one entry, the list ends with exactly one
          // item.
          case 19:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PlayerConfig> playerConfig = instance.playerConfig;
            if (playerConfig == null)
              playerConfig = new List<PlayerConfig>();
            int fieldNumber19 = source.FieldNumber;
            do
            {
              List<PlayerConfig> list = playerConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PlayerConfig playerConfig1 = Read((PlayerConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(playerConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber19));
            continue;
          // Field 20, lobbyPlayerConfig, key 162 (bytes 162, 1). StartSubItem has to come before
          // the child Read. Without it, the child would read past the entry into the following
          // fields of the DataMan.
          case 20:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LobbyPlayerConfig> lobbyPlayerConfig = instance.lobbyPlayerConfig;
            if (lobbyPlayerConfig == null)
              lobbyPlayerConfig = new List<LobbyPlayerConfig>();
            int fieldNumber20 = source.FieldNumber;
            do
            {
              List<LobbyPlayerConfig> list = lobbyPlayerConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LobbyPlayerConfig lobbyPlayerConfig1 = Read((LobbyPlayerConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(lobbyPlayerConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber20));
            continue;
          // Field 21, partnerConfig, key 170 sent as 170 then 1. An interleaving such as 21, 22,
          // 21 enters this case twice. The second visit reads instance.partnerConfig again and
          // appends the later entry after the first.
          case 21:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PartnerConfig> partnerConfig = instance.partnerConfig;
            if (partnerConfig == null)
              partnerConfig = new List<PartnerConfig>();
            int fieldNumber21 = source.FieldNumber;
            do
            {
              List<PartnerConfig> list = partnerConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PartnerConfig partnerConfig1 = Read((PartnerConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(partnerConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber21));
            continue;
          // Field 22, uiConfig, key 178 (178, 1). Because the saved number is 22, a header for
          // field 23 ends the run even when it follows immediately. The next outer pass routes it
          // to case 23.
          case 22:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<UiConfig> uiConfig = instance.uiConfig;
            if (uiConfig == null)
              uiConfig = new List<UiConfig>();
            int fieldNumber22 = source.FieldNumber;
            do
            {
              List<UiConfig> list = uiConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              UiConfig uiConfig1 = Read((UiConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(uiConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber22));
            continue;
          // Field 23, mpveMonsterConfig, key 186 (186, 1). Each entry has its own length prefix,
          // which StartSubItem reads before the child body. The key itself was already consumed by
          // ReadFieldHeader or by TryReadFieldHeader.
          case 23:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<MpveMonsterConfig> mpveMonsterConfig = instance.mpveMonsterConfig;
            if (mpveMonsterConfig == null)
              mpveMonsterConfig = new List<MpveMonsterConfig>();
            int fieldNumber23 = source.FieldNumber;
            do
            {
              List<MpveMonsterConfig> list = mpveMonsterConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              MpveMonsterConfig mpveMonsterConfig1 = Read((MpveMonsterConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(mpveMonsterConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber23));
            continue;
          // Field 24, exchangeShop, key 194 (194, 1). Repeated exchangeShop entries in the stream
          // are kept as separate items, because nothing here compares one entry with another.
          case 24:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ExchangeShop> exchangeShop = instance.exchangeShop;
            if (exchangeShop == null)
              exchangeShop = new List<ExchangeShop>();
            int fieldNumber24 = source.FieldNumber;
            do
            {
              List<ExchangeShop> list = exchangeShop;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ExchangeShop exchangeShop1 = Read((ExchangeShop) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(exchangeShop1);
            }
            while (source.TryReadFieldHeader(fieldNumber24));
            continue;
          // Field 25, strDictionary, key 202 (202, 1). The field is a List of StrDictionary, so
          // entries keep their arrival order and none replaces another.
          case 25:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<StrDictionary> strDictionary = instance.strDictionary;
            if (strDictionary == null)
              strDictionary = new List<StrDictionary>();
            int fieldNumber25 = source.FieldNumber;
            do
            {
              List<StrDictionary> list = strDictionary;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              StrDictionary strDictionary1 = Read((StrDictionary) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(strDictionary1);
            }
            while (source.TryReadFieldHeader(fieldNumber25));
            continue;
          // Field 26, onlineDurationReward, key 210 (210, 1). A run of N entries makes N calls
          // each to StartSubItem, Read and EndSubItem. It also makes N calls to
          // TryReadFieldHeader, and only the last of those returns false.
          case 26:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<OnlineDurationReward> onlineDurationReward = instance.onlineDurationReward;
            if (onlineDurationReward == null)
              onlineDurationReward = new List<OnlineDurationReward>();
            int fieldNumber26 = source.FieldNumber;
            do
            {
              List<OnlineDurationReward> list = onlineDurationReward;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              OnlineDurationReward onlineDurationReward1 = Read((OnlineDurationReward) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(onlineDurationReward1);
            }
            while (source.TryReadFieldHeader(fieldNumber26));
            continue;
          // Field 27, itemData, key 218 (218, 1). itemData and itemInfo, field 8, are separate
          // lists filled by separate cases. An entry of field 27 is never routed to field 8.
          case 27:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ItemData> itemData = instance.itemData;
            if (itemData == null)
              itemData = new List<ItemData>();
            int fieldNumber27 = source.FieldNumber;
            do
            {
              List<ItemData> list = itemData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ItemData itemData1 = Read((ItemData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(itemData1);
            }
            while (source.TryReadFieldHeader(fieldNumber27));
            continue;
          // Field 28, aIActionConfig, key 226 (226, 1). If an AIActionConfig child Read leaves
          // bytes unread, EndSubItem's position check reports it. The outer loop does not go on to
          // misread those bytes as a DataMan header.
          case 28:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AIActionConfig> aiActionConfig = instance.aIActionConfig;
            if (aiActionConfig == null)
              aiActionConfig = new List<AIActionConfig>();
            int fieldNumber28 = source.FieldNumber;
            do
            {
              List<AIActionConfig> list = aiActionConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AIActionConfig aiActionConfig1 = Read((AIActionConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(aiActionConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber28));
            continue;
          // Field 29, doorConfig, key 234 (234, 1). The instance guard creates an object only on
          // the first field seen. Once instance is set, this case and every later one go straight
          // to the list.
          case 29:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DoorConfig> doorConfig = instance.doorConfig;
            if (doorConfig == null)
              doorConfig = new List<DoorConfig>();
            int fieldNumber29 = source.FieldNumber;
            do
            {
              List<DoorConfig> list = doorConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DoorConfig doorConfig1 = Read((DoorConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(doorConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber29));
            continue;
          // Field 30, functionSwitch, key 242 (242, 1). Field 123 holds switchFunctionConfig, a
          // different list with a different element type. Entries of the two fields are never
          // mixed here.
          case 30:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<FunctionSwitch> functionSwitch = instance.functionSwitch;
            if (functionSwitch == null)
              functionSwitch = new List<FunctionSwitch>();
            int fieldNumber30 = source.FieldNumber;
            do
            {
              List<FunctionSwitch> list = functionSwitch;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              FunctionSwitch functionSwitch1 = Read((FunctionSwitch) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(functionSwitch1);
            }
            while (source.TryReadFieldHeader(fieldNumber30));
            continue;
          // Field 31, weeklyLoginConfig, key 250 (250, 1). This is the largest key whose second
          // byte is still 1; field 32 moves the second byte to 2. Each WeeklyLoginConfig entry is
          // bounded, decoded and appended in turn.
          case 31:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<WeeklyLoginConfig> weeklyLoginConfig = instance.weeklyLoginConfig;
            if (weeklyLoginConfig == null)
              weeklyLoginConfig = new List<WeeklyLoginConfig>();
            int fieldNumber31 = source.FieldNumber;
            do
            {
              List<WeeklyLoginConfig> list = weeklyLoginConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              WeeklyLoginConfig weeklyLoginConfig1 = Read((WeeklyLoginConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(weeklyLoginConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber31));
            continue;
          // Field 32, nameshield, key 8*32+2 = 258. Its low seven bits are 2, plus 128 gives 130,
          // and 258 / 128 = 2, so the bytes are 130 and 2. Each Nameshield entry is decoded
          // separately and appended.
          case 32:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Nameshield> nameshield = instance.nameshield;
            if (nameshield == null)
              nameshield = new List<Nameshield>();
            int fieldNumber32 = source.FieldNumber;
            do
            {
              List<Nameshield> list = nameshield;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Nameshield nameshield1 = Read((Nameshield) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(nameshield1);
            }
            while (source.TryReadFieldHeader(fieldNumber32));
            continue;
          // Field 33, constantConfig, key 266 (138, 2). Field 128 fills constant, a separate list
          // of Constant, and no entries are shared between the two.
          case 33:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ConstantConfig> constantConfig = instance.constantConfig;
            if (constantConfig == null)
              constantConfig = new List<ConstantConfig>();
            int fieldNumber33 = source.FieldNumber;
            do
            {
              List<ConstantConfig> list = constantConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ConstantConfig constantConfig1 = Read((ConstantConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(constantConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber33));
            continue;
          // Field 34, randomGoods, key 274 (146, 2). In a stream with only field 34 entries, the
          // instance is created here on the first one, and the final guard after the loop then has
          // nothing to do.
          case 34:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RandomGoods> randomGoods = instance.randomGoods;
            if (randomGoods == null)
              randomGoods = new List<RandomGoods>();
            int fieldNumber34 = source.FieldNumber;
            do
            {
              List<RandomGoods> list = randomGoods;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RandomGoods randomGoods1 = Read((RandomGoods) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(randomGoods1);
            }
            while (source.TryReadFieldHeader(fieldNumber34));
            continue;
          // Field 35, newbieGuide, key 282 (154, 2). Each run ends on the first header with a
          // different number. newbieGuide entries separated by an unknown field are therefore read
          // as two runs, with the unknown field stored by the default branch in between.
          case 35:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<NewbieGuide> newbieGuide = instance.newbieGuide;
            if (newbieGuide == null)
              newbieGuide = new List<NewbieGuide>();
            int fieldNumber35 = source.FieldNumber;
            do
            {
              List<NewbieGuide> list = newbieGuide;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              NewbieGuide newbieGuide1 = Read((NewbieGuide) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(newbieGuide1);
            }
            while (source.TryReadFieldHeader(fieldNumber35));
            continue;
          // Field 36, legacyLevelupConfig, key 290 (162, 2). Because entries are appended rather
          // than assigned, decoding the same bytes twice into one instance doubles this list.
          case 36:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LegacyLevelupConfig> legacyLevelupConfig = instance.legacyLevelupConfig;
            if (legacyLevelupConfig == null)
              legacyLevelupConfig = new List<LegacyLevelupConfig>();
            int fieldNumber36 = source.FieldNumber;
            do
            {
              List<LegacyLevelupConfig> list = legacyLevelupConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LegacyLevelupConfig legacyLevelupConfig1 = Read((LegacyLevelupConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(legacyLevelupConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber36));
            continue;
          // Field 37, activeConfig, key 298 (170, 2). The SubItemToken is created and consumed
          // within the same pass, which keeps the nested bounds balanced for each entry.
          case 37:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ActiveConfig> activeConfig = instance.activeConfig;
            if (activeConfig == null)
              activeConfig = new List<ActiveConfig>();
            int fieldNumber37 = source.FieldNumber;
            do
            {
              List<ActiveConfig> list = activeConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ActiveConfig activeConfig1 = Read((ActiveConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(activeConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber37));
            continue;
          // Field 38, equipment, key 306 (178, 2). Field 62 fills equipmentConfig with
          // EquipmentConfig items. The two lists are distinct and each has its own case.
          case 38:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Equipment> equipment = instance.equipment;
            if (equipment == null)
              equipment = new List<Equipment>();
            int fieldNumber38 = source.FieldNumber;
            do
            {
              List<Equipment> list = equipment;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Equipment equipment1 = Read((Equipment) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(equipment1);
            }
            while (source.TryReadFieldHeader(fieldNumber38));
            continue;
          // Field 39, skillLevelupConfig, key 314 (186, 2). Within a run the reader does not go
          // back to the switch, so a long run of entries is decoded without dispatching on the
          // field number again for each one.
          case 39:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SkillLevelupConfig> skillLevelupConfig = instance.skillLevelupConfig;
            if (skillLevelupConfig == null)
              skillLevelupConfig = new List<SkillLevelupConfig>();
            int fieldNumber39 = source.FieldNumber;
            do
            {
              List<SkillLevelupConfig> list = skillLevelupConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SkillLevelupConfig skillLevelupConfig1 = Read((SkillLevelupConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(skillLevelupConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber39));
            continue;
          // Field 40, dressConfig, key 322 (194, 2). For three entries with lengths 5, 0 and 12,
          // StartSubItem limits the child to 5, 0 and 12 bytes in turn. Three items are appended
          // in that order.
          case 40:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DressConfig> dressConfig = instance.dressConfig;
            if (dressConfig == null)
              dressConfig = new List<DressConfig>();
            int fieldNumber40 = source.FieldNumber;
            do
            {
              List<DressConfig> list = dressConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DressConfig dressConfig1 = Read((DressConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dressConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber40));
            continue;
          // Field 41, aISkillComboList, key 330 (202, 2). Each entry yields one AISkillComboList
          // object, and nothing here flattens any lists nested inside an entry.
          case 41:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AISkillComboList> aiSkillComboList = instance.aISkillComboList;
            if (aiSkillComboList == null)
              aiSkillComboList = new List<AISkillComboList>();
            int fieldNumber41 = source.FieldNumber;
            do
            {
              List<AISkillComboList> list = aiSkillComboList;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AISkillComboList aiSkillComboList1 = Read((AISkillComboList) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(aiSkillComboList1);
            }
            while (source.TryReadFieldHeader(fieldNumber41));
            continue;
          // Field 42, scrollMessage, key 338 (210, 2). If the stream ends in the middle of a run,
          // TryReadFieldHeader finds no further header and the do-while stops. The outer
          // ReadFieldHeader then returns 0 and the method finishes.
          case 42:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ScrollMessage> scrollMessage = instance.scrollMessage;
            if (scrollMessage == null)
              scrollMessage = new List<ScrollMessage>();
            int fieldNumber42 = source.FieldNumber;
            do
            {
              List<ScrollMessage> list = scrollMessage;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ScrollMessage scrollMessage1 = Read((ScrollMessage) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(scrollMessage1);
            }
            while (source.TryReadFieldHeader(fieldNumber42));
            continue;
          // Field 43, tutorialConfig, key 346 (218, 2). The child Read gets the same source
          // reader. Its own field numbers, which start again from 1, are read only inside the
          // tutorialConfig entry's bounds.
          case 43:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<TutorialConfig> tutorialConfig = instance.tutorialConfig;
            if (tutorialConfig == null)
              tutorialConfig = new List<TutorialConfig>();
            int fieldNumber43 = source.FieldNumber;
            do
            {
              List<TutorialConfig> list = tutorialConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              TutorialConfig tutorialConfig1 = Read((TutorialConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(tutorialConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber43));
            continue;
          // Field 44, signInRewardConfig, key 354 (226, 2). Field 94 fills signReward, a different
          // list of SignReward entries with its own case.
          case 44:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SignInRewardConfig> signInRewardConfig = instance.signInRewardConfig;
            if (signInRewardConfig == null)
              signInRewardConfig = new List<SignInRewardConfig>();
            int fieldNumber44 = source.FieldNumber;
            do
            {
              List<SignInRewardConfig> list = signInRewardConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SignInRewardConfig signInRewardConfig1 = Read((SignInRewardConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(signInRewardConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber44));
            continue;
          // Field 45, attemptTollgateConfig, key 362 (234, 2). If this header arrives before any
          // other, this case creates the DataMan and calls NoteObject before reading the list. The
          // object therefore exists before its first child is decoded.
          case 45:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AttemptTollgateConfig> attemptTollgateConfig = instance.attemptTollgateConfig;
            if (attemptTollgateConfig == null)
              attemptTollgateConfig = new List<AttemptTollgateConfig>();
            int fieldNumber45 = source.FieldNumber;
            do
            {
              List<AttemptTollgateConfig> list = attemptTollgateConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AttemptTollgateConfig attemptTollgateConfig1 = Read((AttemptTollgateConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(attemptTollgateConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber45));
            continue;
          // Field 46, crossHair, key 370 (242, 2). A single crossHair entry gives one pass of the
          // do-while: the body runs once and the header check fails right after.
          case 46:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<CrossHair> crossHair = instance.crossHair;
            if (crossHair == null)
              crossHair = new List<CrossHair>();
            int fieldNumber46 = source.FieldNumber;
            do
            {
              List<CrossHair> list = crossHair;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              CrossHair crossHair1 = Read((CrossHair) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(crossHair1);
            }
            while (source.TryReadFieldHeader(fieldNumber46));
            continue;
          // Field 47, sceneDropOut, key 378 (250, 2). This is the last key in the 130 to 250 band
          // with second byte 2; field 48 starts the band with second byte 3.
          case 47:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SceneDropOut> sceneDropOut = instance.sceneDropOut;
            if (sceneDropOut == null)
              sceneDropOut = new List<SceneDropOut>();
            int fieldNumber47 = source.FieldNumber;
            do
            {
              List<SceneDropOut> list = sceneDropOut;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SceneDropOut sceneDropOut1 = Read((SceneDropOut) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(sceneDropOut1);
            }
            while (source.TryReadFieldHeader(fieldNumber47));
            continue;
          // Field 48, soundConfig, key 386 (130, 3). Field 117 holds soundData and field 92 holds
          // hitSoundConfig. Each of these three lists is filled only by its own case.
          case 48:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SoundConfig> soundConfig = instance.soundConfig;
            if (soundConfig == null)
              soundConfig = new List<SoundConfig>();
            int fieldNumber48 = source.FieldNumber;
            do
            {
              List<SoundConfig> list = soundConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SoundConfig soundConfig1 = Read((SoundConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(soundConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber48));
            continue;
          // Field 49, i18NIcon, key 394 (138, 3). Elements are stored by reference, so the list
          // holds the very I18NIcon objects that the child Read returned.
          case 49:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<I18NIcon> i18Nicon = instance.i18NIcon;
            if (i18Nicon == null)
              i18Nicon = new List<I18NIcon>();
            int fieldNumber49 = source.FieldNumber;
            do
            {
              List<I18NIcon> list = i18Nicon;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              I18NIcon i18Nicon1 = Read((I18NIcon) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(i18Nicon1);
            }
            while (source.TryReadFieldHeader(fieldNumber49));
            continue;
          // Field 50 fills legacyComplexAttrConfig, key 402 (146, 3). The local variable has a
          // shorter name, but the list it reads is instance.legacyComplexAttrConfig.
          case 50:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LegacyComplexAttrConfig> complexAttrConfig = instance.legacyComplexAttrConfig;
            if (complexAttrConfig == null)
              complexAttrConfig = new List<LegacyComplexAttrConfig>();
            int fieldNumber50 = source.FieldNumber;
            do
            {
              List<LegacyComplexAttrConfig> list = complexAttrConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LegacyComplexAttrConfig complexAttrConfig1 = Read((LegacyComplexAttrConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(complexAttrConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber50));
            continue;
          // Field 51, itemConfig, key 410 (154, 3). When a caller reuses one DataMan across
          // several decodes, itemConfig grows by the number of field 51 entries in each stream.
          case 51:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ItemConfig> itemConfig = instance.itemConfig;
            if (itemConfig == null)
              itemConfig = new List<ItemConfig>();
            int fieldNumber51 = source.FieldNumber;
            do
            {
              List<ItemConfig> list = itemConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ItemConfig itemConfig1 = Read((ItemConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(itemConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber51));
            continue;
          // Field 52, gmList, key 418 (162, 3). If the stream has no field 52 entries, this case
          // never runs and gmList keeps whatever the instance already held.
          case 52:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<GmList> gmList = instance.gmList;
            if (gmList == null)
              gmList = new List<GmList>();
            int fieldNumber52 = source.FieldNumber;
            do
            {
              List<GmList> list = gmList;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              GmList gmList1 = Read((GmList) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(gmList1);
            }
            while (source.TryReadFieldHeader(fieldNumber52));
            continue;
          // Field 53, activationCode, key 426 (170, 3). Each entry's bytes are read exactly once,
          // and the list stores decoded ActivationCode objects rather than raw bytes.
          case 53:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ActivationCode> activationCode = instance.activationCode;
            if (activationCode == null)
              activationCode = new List<ActivationCode>();
            int fieldNumber53 = source.FieldNumber;
            do
            {
              List<ActivationCode> list = activationCode;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ActivationCode activationCode1 = Read((ActivationCode) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(activationCode1);
            }
            while (source.TryReadFieldHeader(fieldNumber53));
            continue;
          // Field 54, gowConst, key 434 (178, 3). Fields 85, 91 and 131 hold gowFormula, gowPrize
          // and gowTime. The wire number, not the name, decides which list an entry joins.
          case 54:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<GowConst> gowConst = instance.gowConst;
            if (gowConst == null)
              gowConst = new List<GowConst>();
            int fieldNumber54 = source.FieldNumber;
            do
            {
              List<GowConst> list = gowConst;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              GowConst gowConst1 = Read((GowConst) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(gowConst1);
            }
            while (source.TryReadFieldHeader(fieldNumber54));
            continue;
          // Field 55, expeditionTollgateConfig, key 442 (186, 3). An error inside the child Read
          // propagates out of this method. EndSubItem is then never called for that token, and
          // decoding of the DataMan stops there.
          case 55:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ExpeditionTollgateConfig> expeditionTollgateConfig = instance.expeditionTollgateConfig;
            if (expeditionTollgateConfig == null)
              expeditionTollgateConfig = new List<ExpeditionTollgateConfig>();
            int fieldNumber55 = source.FieldNumber;
            do
            {
              List<ExpeditionTollgateConfig> list = expeditionTollgateConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ExpeditionTollgateConfig expeditionTollgateConfig1 = Read((ExpeditionTollgateConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(expeditionTollgateConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber55));
            continue;
          // Field 56, logicServerConfig, key 450 (194, 3). The do-while reads at least one entry
          // per visit. This matches the fact that the case is entered only after a field 56 header
          // has already been read.
          case 56:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LogicServerConfig> logicServerConfig = instance.logicServerConfig;
            if (logicServerConfig == null)
              logicServerConfig = new List<LogicServerConfig>();
            int fieldNumber56 = source.FieldNumber;
            do
            {
              List<LogicServerConfig> list = logicServerConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LogicServerConfig logicServerConfig1 = Read((LogicServerConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(logicServerConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber56));
            continue;
          // Field 57, clickNpcConfig, key 458 (202, 3). Routing is exact: header 57 reaches only
          // this case, while a number such as 157 falls to the default branch as extension data.
          case 57:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ClickNpcConfig> clickNpcConfig = instance.clickNpcConfig;
            if (clickNpcConfig == null)
              clickNpcConfig = new List<ClickNpcConfig>();
            int fieldNumber57 = source.FieldNumber;
            do
            {
              List<ClickNpcConfig> list = clickNpcConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ClickNpcConfig clickNpcConfig1 = Read((ClickNpcConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(clickNpcConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber57));
            continue;
          // Field 58, resPoolConfig, key 466 (210, 3). When both the instance and its
          // resPoolConfig already exist, this case touches only that list and the reader.
          case 58:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ResPoolConfig> resPoolConfig = instance.resPoolConfig;
            if (resPoolConfig == null)
              resPoolConfig = new List<ResPoolConfig>();
            int fieldNumber58 = source.FieldNumber;
            do
            {
              List<ResPoolConfig> list = resPoolConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ResPoolConfig resPoolConfig1 = Read((ResPoolConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(resPoolConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber58));
            continue;
          // Field 59, vendingMachineInfo, key 474 (218, 3). Field 11, vendingMachineRefresh, is
          // read by its own case, and a stream may carry either field, both or neither.
          case 59:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<VendingMachineInfo> vendingMachineInfo = instance.vendingMachineInfo;
            if (vendingMachineInfo == null)
              vendingMachineInfo = new List<VendingMachineInfo>();
            int fieldNumber59 = source.FieldNumber;
            do
            {
              List<VendingMachineInfo> list = vendingMachineInfo;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              VendingMachineInfo vendingMachineInfo1 = Read((VendingMachineInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(vendingMachineInfo1);
            }
            while (source.TryReadFieldHeader(fieldNumber59));
            continue;
          // Field 60, baseSet, key 482 (226, 3). Each BaseSet is added after its EndSubItem, so an
          // item appears in the list only once its bounds have been closed.
          case 60:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BaseSet> baseSet = instance.baseSet;
            if (baseSet == null)
              baseSet = new List<BaseSet>();
            int fieldNumber60 = source.FieldNumber;
            do
            {
              List<BaseSet> list = baseSet;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BaseSet baseSet1 = Read((BaseSet) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(baseSet1);
            }
            while (source.TryReadFieldHeader(fieldNumber60));
            continue;
          // Field 61, birthPos, key 490 (234, 3). With the header order 61, 61, 5, 61, this case
          // is entered twice: two passes on the first visit and one on the second. All three items
          // end up in stream order.
          case 61:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BirthPos> birthPos = instance.birthPos;
            if (birthPos == null)
              birthPos = new List<BirthPos>();
            int fieldNumber61 = source.FieldNumber;
            do
            {
              List<BirthPos> list = birthPos;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BirthPos birthPos1 = Read((BirthPos) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(birthPos1);
            }
            while (source.TryReadFieldHeader(fieldNumber61));
            continue;
          // Field 62, equipmentConfig, key 498 (242, 3). instance.equipmentConfig is read on every
          // visit, so a list the caller placed there before decoding is the one that receives the
          // items.
          case 62:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<EquipmentConfig> equipmentConfig = instance.equipmentConfig;
            if (equipmentConfig == null)
              equipmentConfig = new List<EquipmentConfig>();
            int fieldNumber62 = source.FieldNumber;
            do
            {
              List<EquipmentConfig> list = equipmentConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              EquipmentConfig equipmentConfig1 = Read((EquipmentConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(equipmentConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber62));
            continue;
          // Field 63, teamBanttlerank, key 506 (250, 3). Field 3, battleRank, holds BattleRank
          // items, while TeamBanttlerank items are read only by this case.
          case 63:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<TeamBanttlerank> teamBanttlerank = instance.teamBanttlerank;
            if (teamBanttlerank == null)
              teamBanttlerank = new List<TeamBanttlerank>();
            int fieldNumber63 = source.FieldNumber;
            do
            {
              List<TeamBanttlerank> list = teamBanttlerank;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              TeamBanttlerank teamBanttlerank1 = Read((TeamBanttlerank) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(teamBanttlerank1);
            }
            while (source.TryReadFieldHeader(fieldNumber63));
            continue;
          // Field 64, randomLibrary, key 514 (130, 4). The keys for fields 64 to 79 all end in
          // byte 4, because 8*64+2 = 514 and 514 / 128 rounds down to 4.
          case 64:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RandomLibrary> randomLibrary = instance.randomLibrary;
            if (randomLibrary == null)
              randomLibrary = new List<RandomLibrary>();
            int fieldNumber64 = source.FieldNumber;
            do
            {
              List<RandomLibrary> list = randomLibrary;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RandomLibrary randomLibrary1 = Read((RandomLibrary) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(randomLibrary1);
            }
            while (source.TryReadFieldHeader(fieldNumber64));
            continue;
          // Field 65, robotsName, key 522 (138, 4). Each RobotsName entry is decoded by its own
          // Read overload in this partial class, and the list only stores the results.
          case 65:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RobotsName> robotsName = instance.robotsName;
            if (robotsName == null)
              robotsName = new List<RobotsName>();
            int fieldNumber65 = source.FieldNumber;
            do
            {
              List<RobotsName> list = robotsName;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RobotsName robotsName1 = Read((RobotsName) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(robotsName1);
            }
            while (source.TryReadFieldHeader(fieldNumber65));
            continue;
          // Field 66, rubbishInfo, key 530 (146, 4). Field 118 fills rubbishNum. A stream carrying
          // 3 rubbishInfo entries and 2 rubbishNum entries adds 3 and 2 items to the two lists.
          case 66:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RubbishInfo> rubbishInfo = instance.rubbishInfo;
            if (rubbishInfo == null)
              rubbishInfo = new List<RubbishInfo>();
            int fieldNumber66 = source.FieldNumber;
            do
            {
              List<RubbishInfo> list = rubbishInfo;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RubbishInfo rubbishInfo1 = Read((RubbishInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(rubbishInfo1);
            }
            while (source.TryReadFieldHeader(fieldNumber66));
            continue;
          // Field 67, appendAttributeConfig, key 538 (154, 4). The body runs at least once because
          // the outer loop has already consumed a field 67 header. A loop that tested the header
          // first would skip that entry.
          case 67:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AppendAttributeConfig> appendAttributeConfig = instance.appendAttributeConfig;
            if (appendAttributeConfig == null)
              appendAttributeConfig = new List<AppendAttributeConfig>();
            int fieldNumber67 = source.FieldNumber;
            do
            {
              List<AppendAttributeConfig> list = appendAttributeConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AppendAttributeConfig appendAttributeConfig1 = Read((AppendAttributeConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(appendAttributeConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber67));
            continue;
          // Field 68, expeditionMonsterConfig, key 546 (162, 4). Field 115 fills
          // expeditionMonsterAttrConfig with a different element type, and each type goes through
          // its own Read overload.
          case 68:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ExpeditionMonsterConfig> expeditionMonsterConfig = instance.expeditionMonsterConfig;
            if (expeditionMonsterConfig == null)
              expeditionMonsterConfig = new List<ExpeditionMonsterConfig>();
            int fieldNumber68 = source.FieldNumber;
            do
            {
              List<ExpeditionMonsterConfig> list = expeditionMonsterConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ExpeditionMonsterConfig expeditionMonsterConfig1 = Read((ExpeditionMonsterConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(expeditionMonsterConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber68));
            continue;
          // Field 69, floorAnimation, key 554 (170, 4). The bounds from StartSubItem nest inside
          // any outer bounds. A DataMan that is itself a sub-message therefore reads its
          // floorAnimation entries within the parent's limit.
          case 69:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<FloorAnimation> floorAnimation = instance.floorAnimation;
            if (floorAnimation == null)
              floorAnimation = new List<FloorAnimation>();
            int fieldNumber69 = source.FieldNumber;
            do
            {
              List<FloorAnimation> list = floorAnimation;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              FloorAnimation floorAnimation1 = Read((FloorAnimation) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(floorAnimation1);
            }
            while (source.TryReadFieldHeader(fieldNumber69));
            continue;
          // Field 70, versionConfig, key 562 (178, 4). Items are added with List.Add, which grows
          // capacity as needed, and no count is read from the stream in advance.
          case 70:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<VersionConfig> versionConfig = instance.versionConfig;
            if (versionConfig == null)
              versionConfig = new List<VersionConfig>();
            int fieldNumber70 = source.FieldNumber;
            do
            {
              List<VersionConfig> list = versionConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              VersionConfig versionConfig1 = Read((VersionConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(versionConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber70));
            continue;
          // Field 71, airDropEffect, key 570 (186, 4). If the stream ends with one airDropEffect
          // entry, the run stops when TryReadFieldHeader finds nothing more. The outer
          // ReadFieldHeader then returns 0.
          case 71:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AirDropEffect> airDropEffect = instance.airDropEffect;
            if (airDropEffect == null)
              airDropEffect = new List<AirDropEffect>();
            int fieldNumber71 = source.FieldNumber;
            do
            {
              List<AirDropEffect> list = airDropEffect;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AirDropEffect airDropEffect1 = Read((AirDropEffect) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(airDropEffect1);
            }
            while (source.TryReadFieldHeader(fieldNumber71));
            continue;
          // Field 72, firstName, key 578 (194, 4). Fields 16 and 73 hold cuteLastName and
          // lastName, and each of these lists is filled only from its own field number.
          case 72:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<FirstName> firstName = instance.firstName;
            if (firstName == null)
              firstName = new List<FirstName>();
            int fieldNumber72 = source.FieldNumber;
            do
            {
              List<FirstName> list = firstName;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              FirstName firstName1 = Read((FirstName) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(firstName1);
            }
            while (source.TryReadFieldHeader(fieldNumber72));
            continue;
          // Field 73, lastName, key 586 (202, 4). A lastName run right after a firstName run
          // begins only after field 72's TryReadFieldHeader declines the 73 header and the outer
          // loop reads it.
          case 73:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LastName> lastName = instance.lastName;
            if (lastName == null)
              lastName = new List<LastName>();
            int fieldNumber73 = source.FieldNumber;
            do
            {
              List<LastName> list = lastName;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LastName lastName1 = Read((LastName) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(lastName1);
            }
            while (source.TryReadFieldHeader(fieldNumber73));
            continue;
          // Field 74, levelConfig, key 594 (210, 4). The case reads instance.levelConfig once per
          // visit, before the run, and uses that same reference for every Add in the run.
          case 74:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LevelConfig> levelConfig = instance.levelConfig;
            if (levelConfig == null)
              levelConfig = new List<LevelConfig>();
            int fieldNumber74 = source.FieldNumber;
            do
            {
              List<LevelConfig> list = levelConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LevelConfig levelConfig1 = Read((LevelConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(levelConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber74));
            continue;
          // Field 75, arenaPrizeConfig, key 602 (218, 4). Fields 75, 78, 87 and 98 each have their
          // own case and list, and nothing is shared between them.
          case 75:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ArenaPrizeConfig> arenaPrizeConfig = instance.arenaPrizeConfig;
            if (arenaPrizeConfig == null)
              arenaPrizeConfig = new List<ArenaPrizeConfig>();
            int fieldNumber75 = source.FieldNumber;
            do
            {
              List<ArenaPrizeConfig> list = arenaPrizeConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ArenaPrizeConfig arenaPrizeConfig1 = Read((ArenaPrizeConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(arenaPrizeConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber75));
            continue;
          // Field 76, music, key 610 (226, 4). A zero-length music entry is accepted: StartSubItem
          // then sets an end equal to the current position, and EndSubItem finds the reader
          // already there.
          case 76:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Music> music = instance.music;
            if (music == null)
              music = new List<Music>();
            int fieldNumber76 = source.FieldNumber;
            do
            {
              List<Music> list = music;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Music music1 = Read((Music) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(music1);
            }
            while (source.TryReadFieldHeader(fieldNumber76));
            continue;
          // Field 77, buyMoneyConfig, key 618 (234, 4). Field 126 fills buyStaminaConfig. A
          // buyMoneyConfig run followed by field 126 entries ends at the first of them.
          case 77:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BuyMoneyConfig> buyMoneyConfig = instance.buyMoneyConfig;
            if (buyMoneyConfig == null)
              buyMoneyConfig = new List<BuyMoneyConfig>();
            int fieldNumber77 = source.FieldNumber;
            do
            {
              List<BuyMoneyConfig> list = buyMoneyConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BuyMoneyConfig buyMoneyConfig1 = Read((BuyMoneyConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(buyMoneyConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber77));
            continue;
          // Field 78 fills arenaBuyFightCountConfig, key 626 (242, 4). The element local is named
          // fightCountConfig, but it holds an ArenaBuyFightCountConfig that is added to this same
          // list.
          case 78:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ArenaBuyFightCountConfig> arenaBuyFightCountConfig = instance.arenaBuyFightCountConfig;
            if (arenaBuyFightCountConfig == null)
              arenaBuyFightCountConfig = new List<ArenaBuyFightCountConfig>();
            int fieldNumber78 = source.FieldNumber;
            do
            {
              List<ArenaBuyFightCountConfig> list = arenaBuyFightCountConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ArenaBuyFightCountConfig fightCountConfig = Read((ArenaBuyFightCountConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(fightCountConfig);
            }
            while (source.TryReadFieldHeader(fieldNumber78));
            continue;
          // Field 79, articleBone, key 634 (250, 4), is the last field whose key has 4 as its
          // second byte. Each ArticleBone entry is bounded, decoded and appended before the next
          // header check.
          case 79:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ArticleBone> articleBone = instance.articleBone;
            if (articleBone == null)
              articleBone = new List<ArticleBone>();
            int fieldNumber79 = source.FieldNumber;
            do
            {
              List<ArticleBone> list = articleBone;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ArticleBone articleBone1 = Read((ArticleBone) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(articleBone1);
            }
            while (source.TryReadFieldHeader(fieldNumber79));
            continue;
          // Field 80, npcLevelupConfig, key 642 (130, 5). Field 132 fills npcConfig. The two may
          // appear in either order in the stream without changing which list receives which entry.
          case 80:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<NpcLevelupConfig> npcLevelupConfig = instance.npcLevelupConfig;
            if (npcLevelupConfig == null)
              npcLevelupConfig = new List<NpcLevelupConfig>();
            int fieldNumber80 = source.FieldNumber;
            do
            {
              List<NpcLevelupConfig> list = npcLevelupConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              NpcLevelupConfig npcLevelupConfig1 = Read((NpcLevelupConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(npcLevelupConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber80));
            continue;
          // Field 81, battleScenes, key 650 (138, 5). Like every case it ends with continue, so
          // control goes back to ReadFieldHeader rather than on to the next case.
          case 81:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BattleScenes> battleScenes = instance.battleScenes;
            if (battleScenes == null)
              battleScenes = new List<BattleScenes>();
            int fieldNumber81 = source.FieldNumber;
            do
            {
              List<BattleScenes> list = battleScenes;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BattleScenes battleScenes1 = Read((BattleScenes) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(battleScenes1);
            }
            while (source.TryReadFieldHeader(fieldNumber81));
            continue;
          // Field 82, notificationConfig, key 658 (146, 5). A run of 100 entries makes 100 child
          // Read calls and leaves the list 100 items longer than before.
          case 82:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<NotificationConfig> notificationConfig = instance.notificationConfig;
            if (notificationConfig == null)
              notificationConfig = new List<NotificationConfig>();
            int fieldNumber82 = source.FieldNumber;
            do
            {
              List<NotificationConfig> list = notificationConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              NotificationConfig notificationConfig1 = Read((NotificationConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(notificationConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber82));
            continue;
          // Field 83, systemData, key 666 (154, 5). The value returned by the child Read is added
          // exactly as received, with no inspection of the SystemData object.
          case 83:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SystemData> systemData = instance.systemData;
            if (systemData == null)
              systemData = new List<SystemData>();
            int fieldNumber83 = source.FieldNumber;
            do
            {
              List<SystemData> list = systemData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SystemData systemData1 = Read((SystemData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(systemData1);
            }
            while (source.TryReadFieldHeader(fieldNumber83));
            continue;
          // Field 84, levelLock, key 674 (162, 5). Field 74, levelConfig, is a separate list, and
          // the reader moves from one to the other only through the outer loop.
          case 84:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LevelLock> levelLock = instance.levelLock;
            if (levelLock == null)
              levelLock = new List<LevelLock>();
            int fieldNumber84 = source.FieldNumber;
            do
            {
              List<LevelLock> list = levelLock;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LevelLock levelLock1 = Read((LevelLock) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(levelLock1);
            }
            while (source.TryReadFieldHeader(fieldNumber84));
            continue;
          // Field 85, gowFormula, key 682 (170, 5). StartSubItem reads each entry's length prefix,
          // so a 300-byte entry is consumed in full by the child Read before the next header
          // check.
          case 85:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<GowFormula> gowFormula = instance.gowFormula;
            if (gowFormula == null)
              gowFormula = new List<GowFormula>();
            int fieldNumber85 = source.FieldNumber;
            do
            {
              List<GowFormula> list = gowFormula;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              GowFormula gowFormula1 = Read((GowFormula) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(gowFormula1);
            }
            while (source.TryReadFieldHeader(fieldNumber85));
            continue;
          // Field 86, headphoto, key 690 (178, 5). The list keeps the order of the wire, so the
          // first headphoto entry in the stream is the first one added during this decode.
          case 86:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Headphoto> headphoto = instance.headphoto;
            if (headphoto == null)
              headphoto = new List<Headphoto>();
            int fieldNumber86 = source.FieldNumber;
            do
            {
              List<Headphoto> list = headphoto;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Headphoto headphoto1 = Read((Headphoto) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(headphoto1);
            }
            while (source.TryReadFieldHeader(fieldNumber86));
            continue;
          // Field 87, arenaBaseConfig, key 698 (186, 5). If the instance already has
          // arenaBaseConfig items, those stay at the front and the new entries are added behind
          // them.
          case 87:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ArenaBaseConfig> arenaBaseConfig = instance.arenaBaseConfig;
            if (arenaBaseConfig == null)
              arenaBaseConfig = new List<ArenaBaseConfig>();
            int fieldNumber87 = source.FieldNumber;
            do
            {
              List<ArenaBaseConfig> list = arenaBaseConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ArenaBaseConfig arenaBaseConfig1 = Read((ArenaBaseConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(arenaBaseConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber87));
            continue;
          // Field 88, throwingItemConfig, key 706 (194, 5). If a throwingItemConfig header is the
          // very first field, this case performs the lazy creation of the DataMan.
          case 88:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ThrowingItemConfig> throwingItemConfig = instance.throwingItemConfig;
            if (throwingItemConfig == null)
              throwingItemConfig = new List<ThrowingItemConfig>();
            int fieldNumber88 = source.FieldNumber;
            do
            {
              List<ThrowingItemConfig> list = throwingItemConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ThrowingItemConfig throwingItemConfig1 = Read((ThrowingItemConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(throwingItemConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber88));
            continue;
          // Field 89, dressEffect, key 714 (202, 5). The token returned by StartSubItem is passed
          // back unchanged to EndSubItem, which uses it to restore the bound that was active
          // before this entry.
          case 89:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DressEffect> dressEffect = instance.dressEffect;
            if (dressEffect == null)
              dressEffect = new List<DressEffect>();
            int fieldNumber89 = source.FieldNumber;
            do
            {
              List<DressEffect> list = dressEffect;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DressEffect dressEffect1 = Read((DressEffect) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dressEffect1);
            }
            while (source.TryReadFieldHeader(fieldNumber89));
            continue;
          // Field 90, languageType, key 722 (210, 5). Two languageType entries followed by the end
          // of input call TryReadFieldHeader twice: the first call returns true and the second
          // returns false.
          case 90:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LanguageType> languageType = instance.languageType;
            if (languageType == null)
              languageType = new List<LanguageType>();
            int fieldNumber90 = source.FieldNumber;
            do
            {
              List<LanguageType> list = languageType;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LanguageType languageType1 = Read((LanguageType) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(languageType1);
            }
            while (source.TryReadFieldHeader(fieldNumber90));
            continue;
          // Field 91, gowPrize, key 730 (218, 5). Each entry is its own sub-message, so the fields
          // inside it are never seen by this switch, only by the GowPrize overload.
          case 91:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<GowPrize> gowPrize = instance.gowPrize;
            if (gowPrize == null)
              gowPrize = new List<GowPrize>();
            int fieldNumber91 = source.FieldNumber;
            do
            {
              List<GowPrize> list = gowPrize;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              GowPrize gowPrize1 = Read((GowPrize) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(gowPrize1);
            }
            while (source.TryReadFieldHeader(fieldNumber91));
            continue;
          // Field 92, hitSoundConfig, key 738 (226, 5). Once this case starts, it consumes entries
          // until the header changes, and the switch is entered again only after the run ends.
          case 92:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<HitSoundConfig> hitSoundConfig = instance.hitSoundConfig;
            if (hitSoundConfig == null)
              hitSoundConfig = new List<HitSoundConfig>();
            int fieldNumber92 = source.FieldNumber;
            do
            {
              List<HitSoundConfig> list = hitSoundConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              HitSoundConfig hitSoundConfig1 = Read((HitSoundConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(hitSoundConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber92));
            continue;
          // Field 93, floorConfig, key 746 (234, 5). Field 69, floorAnimation, has its own list.
          // Headers 93 and 69 never share a run, because the run is tied to the saved number 93.
          case 93:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<FloorConfig> floorConfig = instance.floorConfig;
            if (floorConfig == null)
              floorConfig = new List<FloorConfig>();
            int fieldNumber93 = source.FieldNumber;
            do
            {
              List<FloorConfig> list = floorConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              FloorConfig floorConfig1 = Read((FloorConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(floorConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber93));
            continue;
          // Field 94, signReward, key 754 (242, 5). A stream that carries only field 94 entries,
          // and none of field 44, leaves signInRewardConfig unchanged.
          case 94:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SignReward> signReward = instance.signReward;
            if (signReward == null)
              signReward = new List<SignReward>();
            int fieldNumber94 = source.FieldNumber;
            do
            {
              List<SignReward> list = signReward;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SignReward signReward1 = Read((SignReward) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(signReward1);
            }
            while (source.TryReadFieldHeader(fieldNumber94));
            continue;
          // Field 95, mpveTimeConfig, key 762 (250, 5). Field 23 holds mpveMonsterConfig. The two
          // runs may alternate freely, and each visit adds to its own list only.
          case 95:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<MpveTimeConfig> mpveTimeConfig = instance.mpveTimeConfig;
            if (mpveTimeConfig == null)
              mpveTimeConfig = new List<MpveTimeConfig>();
            int fieldNumber95 = source.FieldNumber;
            do
            {
              List<MpveTimeConfig> list = mpveTimeConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              MpveTimeConfig mpveTimeConfig1 = Read((MpveTimeConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(mpveTimeConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber95));
            continue;
          // Field 96, reward, key 770 (130, 6). Fields 96 to 111 share second byte 6, because
          // 8*96+2 = 770 and 770 / 128 rounds down to 6.
          case 96:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Reward> reward = instance.reward;
            if (reward == null)
              reward = new List<Reward>();
            int fieldNumber96 = source.FieldNumber;
            do
            {
              List<Reward> list = reward;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Reward reward1 = Read((Reward) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(reward1);
            }
            while (source.TryReadFieldHeader(fieldNumber96));
            continue;
          // Field 97, monthCardConfig, key 778 (138, 6). The case does not inspect an element
          // after decoding it; it only stores the MonthCardConfig returned by the child Read.
          case 97:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<MonthCardConfig> monthCardConfig = instance.monthCardConfig;
            if (monthCardConfig == null)
              monthCardConfig = new List<MonthCardConfig>();
            int fieldNumber97 = source.FieldNumber;
            do
            {
              List<MonthCardConfig> list = monthCardConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              MonthCardConfig monthCardConfig1 = Read((MonthCardConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(monthCardConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber97));
            continue;
          // Field 98, arenaRobotConfig, key 786 (146, 6). With 4 existing items and a run of 2
          // entries, arenaRobotConfig ends with 6 items, the two new ones at indices 4 and 5.
          case 98:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ArenaRobotConfig> arenaRobotConfig = instance.arenaRobotConfig;
            if (arenaRobotConfig == null)
              arenaRobotConfig = new List<ArenaRobotConfig>();
            int fieldNumber98 = source.FieldNumber;
            do
            {
              List<ArenaRobotConfig> list = arenaRobotConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ArenaRobotConfig arenaRobotConfig1 = Read((ArenaRobotConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(arenaRobotConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber98));
            continue;
          // Field 99, toolBoxConfig, key 794 (154, 6). The run check compares against
          // fieldNumber99, which TryReadFieldHeader receives as its argument. num keeps the value
          // 99 and is not updated within the run.
          case 99:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ToolBoxConfig> toolBoxConfig = instance.toolBoxConfig;
            if (toolBoxConfig == null)
              toolBoxConfig = new List<ToolBoxConfig>();
            int fieldNumber99 = source.FieldNumber;
            do
            {
              List<ToolBoxConfig> list = toolBoxConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ToolBoxConfig toolBoxConfig1 = Read((ToolBoxConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(toolBoxConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber99));
            continue;
          // Field 100, robotDressConfig, key 802 (162, 6). Field 65 carries robotsName. The two
          // are separate lists that fill independently.
          case 100:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RobotDressConfig> robotDressConfig = instance.robotDressConfig;
            if (robotDressConfig == null)
              robotDressConfig = new List<RobotDressConfig>();
            int fieldNumber100 = source.FieldNumber;
            do
            {
              List<RobotDressConfig> list = robotDressConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RobotDressConfig robotDressConfig1 = Read((RobotDressConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(robotDressConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber100));
            continue;
          // Field 101, actionConfig, key 810 (170, 6). Field 28, aIActionConfig, uses a different
          // type and overload, so an actionConfig entry is never parsed with the AIActionConfig
          // reader.
          case 101:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ActionConfig> actionConfig = instance.actionConfig;
            if (actionConfig == null)
              actionConfig = new List<ActionConfig>();
            int fieldNumber101 = source.FieldNumber;
            do
            {
              List<ActionConfig> list = actionConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ActionConfig actionConfig1 = Read((ActionConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(actionConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber101));
            continue;
          // Field 102, advertise, key 818 (178, 6). Each pass decodes exactly one Advertise
          // between StartSubItem and EndSubItem, so the list grows by one per pass.
          case 102:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Advertise> advertise = instance.advertise;
            if (advertise == null)
              advertise = new List<Advertise>();
            int fieldNumber102 = source.FieldNumber;
            do
            {
              List<Advertise> list = advertise;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Advertise advertise1 = Read((Advertise) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(advertise1);
            }
            while (source.TryReadFieldHeader(fieldNumber102));
            continue;
          // Field 103, achievementConfig, key 826 (186, 6). The list is fetched from the instance
          // only after the instance guard, and that order is what lets a null argument work for
          // this field.
          case 103:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AchievementConfig> achievementConfig = instance.achievementConfig;
            if (achievementConfig == null)
              achievementConfig = new List<AchievementConfig>();
            int fieldNumber103 = source.FieldNumber;
            do
            {
              List<AchievementConfig> list = achievementConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AchievementConfig achievementConfig1 = Read((AchievementConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(achievementConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber103));
            continue;
          // Field 104, loadingTips, key 834 (194, 6). Field 107, loadingChange, has its own case,
          // so a loadingTips run stops at the first loadingChange header.
          case 104:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LoadingTips> loadingTips = instance.loadingTips;
            if (loadingTips == null)
              loadingTips = new List<LoadingTips>();
            int fieldNumber104 = source.FieldNumber;
            do
            {
              List<LoadingTips> list = loadingTips;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LoadingTips loadingTips1 = Read((LoadingTips) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(loadingTips1);
            }
            while (source.TryReadFieldHeader(fieldNumber104));
            continue;
          // Field 105, cameraConfig, key 842 (202, 6). A stream may supply cameraConfig entries in
          // several places. Each place becomes a separate visit, and the list ends up in overall
          // stream order.
          case 105:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<CameraConfig> cameraConfig = instance.cameraConfig;
            if (cameraConfig == null)
              cameraConfig = new List<CameraConfig>();
            int fieldNumber105 = source.FieldNumber;
            do
            {
              List<CameraConfig> list = cameraConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              CameraConfig cameraConfig1 = Read((CameraConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(cameraConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber105));
            continue;
          // Field 106, boxDrop, key 850 (210, 6). Take three boxDrop entries of 10 bytes each.
          // With a two-byte key and a one-byte length before each, the run consumes 3 * 13 = 39
          // bytes of the stream.
          case 106:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BoxDrop> boxDrop = instance.boxDrop;
            if (boxDrop == null)
              boxDrop = new List<BoxDrop>();
            int fieldNumber106 = source.FieldNumber;
            do
            {
              List<BoxDrop> list = boxDrop;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BoxDrop boxDrop1 = Read((BoxDrop) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(boxDrop1);
            }
            while (source.TryReadFieldHeader(fieldNumber106));
            continue;
          // Field 107, loadingChange, key 858 (218, 6). This case leaves loadingTips untouched,
          // even when entries of fields 104 and 107 alternate.
          case 107:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<LoadingChange> loadingChange = instance.loadingChange;
            if (loadingChange == null)
              loadingChange = new List<LoadingChange>();
            int fieldNumber107 = source.FieldNumber;
            do
            {
              List<LoadingChange> list = loadingChange;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              LoadingChange loadingChange1 = Read((LoadingChange) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(loadingChange1);
            }
            while (source.TryReadFieldHeader(fieldNumber107));
            continue;
          // Field 108, giftConfig, key 866 (226, 6). Each GiftConfig is read with the reader
          // already limited to its entry, so the child cannot see the DataMan's next field.
          case 108:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<GiftConfig> giftConfig = instance.giftConfig;
            if (giftConfig == null)
              giftConfig = new List<GiftConfig>();
            int fieldNumber108 = source.FieldNumber;
            do
            {
              List<GiftConfig> list = giftConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              GiftConfig giftConfig1 = Read((GiftConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(giftConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber108));
            continue;
          // Field 109, serverConfig, key 874 (234, 6). Nothing in this case depends on values
          // inside the entries. Routing and appending are decided only by the field number and the
          // wire framing.
          case 109:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ServerConfig> serverConfig = instance.serverConfig;
            if (serverConfig == null)
              serverConfig = new List<ServerConfig>();
            int fieldNumber109 = source.FieldNumber;
            do
            {
              List<ServerConfig> list = serverConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ServerConfig serverConfig1 = Read((ServerConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(serverConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber109));
            continue;
          // Field 110, effectData, key 882 (242, 6). Each sub-item is opened and closed as a
          // strict pair per pass. This method goes one level deep, and any deeper levels are read
          // inside the child Read.
          case 110:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<EffectData> effectData = instance.effectData;
            if (effectData == null)
              effectData = new List<EffectData>();
            int fieldNumber110 = source.FieldNumber;
            do
            {
              List<EffectData> list = effectData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              EffectData effectData1 = Read((EffectData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(effectData1);
            }
            while (source.TryReadFieldHeader(fieldNumber110));
            continue;
          // Field 111, missionConfig, key 890 (250, 6), is the last field with second byte 6;
          // fields 112 to 127 use 7. Every missionConfig entry is appended as soon as its bounds
          // close.
          case 111:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<MissionConfig> missionConfig = instance.missionConfig;
            if (missionConfig == null)
              missionConfig = new List<MissionConfig>();
            int fieldNumber111 = source.FieldNumber;
            do
            {
              List<MissionConfig> list = missionConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              MissionConfig missionConfig1 = Read((MissionConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(missionConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber111));
            continue;
          // Field 112, skillData, key 898 (130, 7). Field 39 fills skillLevelupConfig, and the two
          // lists are read independently.
          case 112:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SkillData> skillData = instance.skillData;
            if (skillData == null)
              skillData = new List<SkillData>();
            int fieldNumber112 = source.FieldNumber;
            do
            {
              List<SkillData> list = skillData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SkillData skillData1 = Read((SkillData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(skillData1);
            }
            while (source.TryReadFieldHeader(fieldNumber112));
            continue;
          // Field 113, bonceParam, key 906 (138, 7). The BonceParam overload receives null as its
          // target, so no element from an earlier pass or an earlier decode is reused.
          case 113:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BonceParam> bonceParam = instance.bonceParam;
            if (bonceParam == null)
              bonceParam = new List<BonceParam>();
            int fieldNumber113 = source.FieldNumber;
            do
            {
              List<BonceParam> list = bonceParam;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BonceParam bonceParam1 = Read((BonceParam) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(bonceParam1);
            }
            while (source.TryReadFieldHeader(fieldNumber113));
            continue;
          // Field 114, sheet1, key 914 (146, 7). A run of sheet1 entries of any length is handled
          // the same way, and no limit on the count is applied here.
          case 114:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Sheet1> sheet1 = instance.sheet1;
            if (sheet1 == null)
              sheet1 = new List<Sheet1>();
            int fieldNumber114 = source.FieldNumber;
            do
            {
              List<Sheet1> list = sheet1;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Sheet1 sheet11 = Read((Sheet1) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(sheet11);
            }
            while (source.TryReadFieldHeader(fieldNumber114));
            continue;
          // Field 115 fills expeditionMonsterAttrConfig, key 922 (154, 7). The shorter local name
          // refers to that same list, which is separate from expeditionMonsterConfig at field 68.
          case 115:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ExpeditionMonsterAttrConfig> monsterAttrConfig = instance.expeditionMonsterAttrConfig;
            if (monsterAttrConfig == null)
              monsterAttrConfig = new List<ExpeditionMonsterAttrConfig>();
            int fieldNumber115 = source.FieldNumber;
            do
            {
              List<ExpeditionMonsterAttrConfig> list = monsterAttrConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ExpeditionMonsterAttrConfig monsterAttrConfig1 = Read((ExpeditionMonsterAttrConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(monsterAttrConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber115));
            continue;
          // Field 116, dailyConfig, key 930 (162, 7). If dailyConfig entries come before any other
          // field, the DataMan is created and registered here before the first DailyConfig is
          // decoded.
          case 116:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DailyConfig> dailyConfig = instance.dailyConfig;
            if (dailyConfig == null)
              dailyConfig = new List<DailyConfig>();
            int fieldNumber116 = source.FieldNumber;
            do
            {
              List<DailyConfig> list = dailyConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DailyConfig dailyConfig1 = Read((DailyConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dailyConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber116));
            continue;
          // Field 117, soundData, key 938 (170, 7). The reader only moves forward and never seeks
          // back, so each soundData entry is seen once.
          case 117:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SoundData> soundData = instance.soundData;
            if (soundData == null)
              soundData = new List<SoundData>();
            int fieldNumber117 = source.FieldNumber;
            do
            {
              List<SoundData> list = soundData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SoundData soundData1 = Read((SoundData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(soundData1);
            }
            while (source.TryReadFieldHeader(fieldNumber117));
            continue;
          // Field 118, rubbishNum, key 946 (178, 7). A RubbishNum entry of zero length still leads
          // to one Add, the same as any other entry.
          case 118:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RubbishNum> rubbishNum = instance.rubbishNum;
            if (rubbishNum == null)
              rubbishNum = new List<RubbishNum>();
            int fieldNumber118 = source.FieldNumber;
            do
            {
              List<RubbishNum> list = rubbishNum;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RubbishNum rubbishNum1 = Read((RubbishNum) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(rubbishNum1);
            }
            while (source.TryReadFieldHeader(fieldNumber118));
            continue;
          // Field 119, dressRefresh, key 954 (186, 7). Every entry accepted by the run check for
          // 119 is added to dressRefresh and to no other list.
          case 119:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DressRefresh> dressRefresh = instance.dressRefresh;
            if (dressRefresh == null)
              dressRefresh = new List<DressRefresh>();
            int fieldNumber119 = source.FieldNumber;
            do
            {
              List<DressRefresh> list = dressRefresh;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DressRefresh dressRefresh1 = Read((DressRefresh) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dressRefresh1);
            }
            while (source.TryReadFieldHeader(fieldNumber119));
            continue;
          // Field 120, messages, key 962 (194, 7). Field 42, scrollMessage, is a separate list,
          // and a Messages entry never lands there.
          case 120:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Messages> messages = instance.messages;
            if (messages == null)
              messages = new List<Messages>();
            int fieldNumber120 = source.FieldNumber;
            do
            {
              List<Messages> list = messages;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Messages messages1 = Read((Messages) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(messages1);
            }
            while (source.TryReadFieldHeader(fieldNumber120));
            continue;
          // Field 121, playerLevelupConfig, key 970 (202, 7). Field 9, playerLevelupExpConfig, has
          // a different number and element type and its own case.
          case 121:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PlayerLevelupConfig> playerLevelupConfig = instance.playerLevelupConfig;
            if (playerLevelupConfig == null)
              playerLevelupConfig = new List<PlayerLevelupConfig>();
            int fieldNumber121 = source.FieldNumber;
            do
            {
              List<PlayerLevelupConfig> list = playerLevelupConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PlayerLevelupConfig playerLevelupConfig1 = Read((PlayerLevelupConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(playerLevelupConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber121));
            continue;
          // Field 122 fills i18NString, key 978 (210, 7). The local name differs slightly, but the
          // list is instance.i18NString. Field 49 holds i18NIcon separately.
          case 122:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<I18NString> i18NsString = instance.i18NString;
            if (i18NsString == null)
              i18NsString = new List<I18NString>();
            int fieldNumber122 = source.FieldNumber;
            do
            {
              List<I18NString> list = i18NsString;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              I18NString i18NsString1 = Read((I18NString) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(i18NsString1);
            }
            while (source.TryReadFieldHeader(fieldNumber122));
            continue;
          // Field 123, switchFunctionConfig, key 986 (218, 7). If headers for this field are
          // separated by field 30 headers, the loop alternates between visits to cases 123 and 30.
          case 123:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SwitchFunctionConfig> switchFunctionConfig = instance.switchFunctionConfig;
            if (switchFunctionConfig == null)
              switchFunctionConfig = new List<SwitchFunctionConfig>();
            int fieldNumber123 = source.FieldNumber;
            do
            {
              List<SwitchFunctionConfig> list = switchFunctionConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SwitchFunctionConfig switchFunctionConfig1 = Read((SwitchFunctionConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(switchFunctionConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber123));
            continue;
          // Field 124, shopConfig, key 994 (226, 7). Field 24, exchangeShop, is not affected by
          // shopConfig entries; each of these lists depends only on its own header number.
          case 124:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ShopConfig> shopConfig = instance.shopConfig;
            if (shopConfig == null)
              shopConfig = new List<ShopConfig>();
            int fieldNumber124 = source.FieldNumber;
            do
            {
              List<ShopConfig> list = shopConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ShopConfig shopConfig1 = Read((ShopConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(shopConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber124));
            continue;
          // Field 125, dressType, key 1002 (234, 7). After the last dressType entry, the reader
          // sits just past that entry's bytes, which is where the outer loop picks up.
          case 125:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DressType> dressType = instance.dressType;
            if (dressType == null)
              dressType = new List<DressType>();
            int fieldNumber125 = source.FieldNumber;
            do
            {
              List<DressType> list = dressType;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DressType dressType1 = Read((DressType) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dressType1);
            }
            while (source.TryReadFieldHeader(fieldNumber125));
            continue;
          // Field 126, buyStaminaConfig, key 1010 (242, 7). Each BuyStaminaConfig is fully read
          // when it is added, because Add comes after EndSubItem.
          case 126:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BuyStaminaConfig> buyStaminaConfig = instance.buyStaminaConfig;
            if (buyStaminaConfig == null)
              buyStaminaConfig = new List<BuyStaminaConfig>();
            int fieldNumber126 = source.FieldNumber;
            do
            {
              List<BuyStaminaConfig> list = buyStaminaConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BuyStaminaConfig buyStaminaConfig1 = Read((BuyStaminaConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(buyStaminaConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber126));
            continue;
          // Field 127, popupWindow, key 1018 (250, 7). Field 128 is the first whose key has 8 as
          // its second byte, and a popupWindow run ends at a 128 header just as at any other
          // different number.
          case 127:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<PopupWindow> popupWindow = instance.popupWindow;
            if (popupWindow == null)
              popupWindow = new List<PopupWindow>();
            int fieldNumber127 = source.FieldNumber;
            do
            {
              List<PopupWindow> list = popupWindow;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              PopupWindow popupWindow1 = Read((PopupWindow) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(popupWindow1);
            }
            while (source.TryReadFieldHeader(fieldNumber127));
            continue;
          // Field 128, constant, key 1026. The low seven bits are 2, plus 128 gives 130, and 1026
          // / 128 = 8, so the bytes are 130 and 8. Field 33, constantConfig, is a separate list.
          case 128:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<Constant> constant = instance.constant;
            if (constant == null)
              constant = new List<Constant>();
            int fieldNumber128 = source.FieldNumber;
            do
            {
              List<Constant> list = constant;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              Constant constant1 = Read((Constant) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(constant1);
            }
            while (source.TryReadFieldHeader(fieldNumber128));
            continue;
          // Field 129, itemLevelupConfig, key 1034 (138, 8). Its entries are decoded with the
          // ItemLevelupConfig overload and do not affect itemConfig at field 51.
          case 129:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ItemLevelupConfig> itemLevelupConfig = instance.itemLevelupConfig;
            if (itemLevelupConfig == null)
              itemLevelupConfig = new List<ItemLevelupConfig>();
            int fieldNumber129 = source.FieldNumber;
            do
            {
              List<ItemLevelupConfig> list = itemLevelupConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ItemLevelupConfig itemLevelupConfig1 = Read((ItemLevelupConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(itemLevelupConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber129));
            continue;
          // Field 130, attributeScoreConfig, key 1042 (146, 8). The existing list object is
          // modified in place, so a caller holding a reference to it sees each new item as soon as
          // its Add runs.
          case 130:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<AttributeScoreConfig> attributeScoreConfig = instance.attributeScoreConfig;
            if (attributeScoreConfig == null)
              attributeScoreConfig = new List<AttributeScoreConfig>();
            int fieldNumber130 = source.FieldNumber;
            do
            {
              List<AttributeScoreConfig> list = attributeScoreConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              AttributeScoreConfig attributeScoreConfig1 = Read((AttributeScoreConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(attributeScoreConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber130));
            continue;
          // Field 131, gowTime, key 1050 (154, 8). Four gowTime entries, each separated by another
          // field, cost four visits to this case, with the do-while running once per visit.
          case 131:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<GowTime> gowTime = instance.gowTime;
            if (gowTime == null)
              gowTime = new List<GowTime>();
            int fieldNumber131 = source.FieldNumber;
            do
            {
              List<GowTime> list = gowTime;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              GowTime gowTime1 = Read((GowTime) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(gowTime1);
            }
            while (source.TryReadFieldHeader(fieldNumber131));
            continue;
          // Field 132, npcConfig, key 1058 (162, 8). Field 57, clickNpcConfig, and field 80,
          // npcLevelupConfig, are separate lists; this case fills only npcConfig.
          case 132:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<NpcConfig> npcConfig = instance.npcConfig;
            if (npcConfig == null)
              npcConfig = new List<NpcConfig>();
            int fieldNumber132 = source.FieldNumber;
            do
            {
              List<NpcConfig> list = npcConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              NpcConfig npcConfig1 = Read((NpcConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(npcConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber132));
            continue;
          // Field 133, matchRuleConfig, key 1066 (170, 8). The entry's end position is fixed by
          // its length prefix before the MatchRuleConfig body is read, and EndSubItem checks
          // against it afterwards.
          case 133:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<MatchRuleConfig> matchRuleConfig = instance.matchRuleConfig;
            if (matchRuleConfig == null)
              matchRuleConfig = new List<MatchRuleConfig>();
            int fieldNumber133 = source.FieldNumber;
            do
            {
              List<MatchRuleConfig> list = matchRuleConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              MatchRuleConfig matchRuleConfig1 = Read((MatchRuleConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(matchRuleConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber133));
            continue;
          // Field 134, sceneConfig, key 1074 (178, 8). Field 135 carries randSceneConfig, and a
          // sceneConfig run ends at the first 135 header.
          case 134:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SceneConfig> sceneConfig = instance.sceneConfig;
            if (sceneConfig == null)
              sceneConfig = new List<SceneConfig>();
            int fieldNumber134 = source.FieldNumber;
            do
            {
              List<SceneConfig> list = sceneConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SceneConfig sceneConfig1 = Read((SceneConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(sceneConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber134));
            continue;
          // Field 135, randSceneConfig, key 1082 (186, 8). Each randSceneConfig entry is decoded
          // in full before the header after it is examined.
          case 135:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<RandSceneConfig> randSceneConfig = instance.randSceneConfig;
            if (randSceneConfig == null)
              randSceneConfig = new List<RandSceneConfig>();
            int fieldNumber135 = source.FieldNumber;
            do
            {
              List<RandSceneConfig> list = randSceneConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              RandSceneConfig randSceneConfig1 = Read((RandSceneConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(randSceneConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber135));
            continue;
          // Field 136, buffConfig, key 1090 (194, 8). Field 10, buffData, holds BuffData items. A
          // buffConfig header never extends a buffData run, because the saved number differs.
          case 136:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<BuffConfig> buffConfig = instance.buffConfig;
            if (buffConfig == null)
              buffConfig = new List<BuffConfig>();
            int fieldNumber136 = source.FieldNumber;
            do
            {
              List<BuffConfig> list = buffConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              BuffConfig buffConfig1 = Read((BuffConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(buffConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber136));
            continue;
          // Field 137, impactData, key 1098 (202, 8). The ImpactData overload decodes each entry
          // within the bounds opened for it, and impactData grows by one per entry.
          case 137:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ImpactData> impactData = instance.impactData;
            if (impactData == null)
              impactData = new List<ImpactData>();
            int fieldNumber137 = source.FieldNumber;
            do
            {
              List<ImpactData> list = impactData;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ImpactData impactData1 = Read((ImpactData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(impactData1);
            }
            while (source.TryReadFieldHeader(fieldNumber137));
            continue;
          // Field 138, itemCompoundConfig, key 1106 (210, 8). Fields 8, 27, 51, 129 and 138 each
          // map to a different list, and the header number alone selects this one.
          case 138:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<ItemCompoundConfig> itemCompoundConfig = instance.itemCompoundConfig;
            if (itemCompoundConfig == null)
              itemCompoundConfig = new List<ItemCompoundConfig>();
            int fieldNumber138 = source.FieldNumber;
            do
            {
              List<ItemCompoundConfig> list = itemCompoundConfig;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              ItemCompoundConfig itemCompoundConfig1 = Read((ItemCompoundConfig) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(itemCompoundConfig1);
            }
            while (source.TryReadFieldHeader(fieldNumber138));
            continue;
          // Field 139 fills sceneLogicMap, a List of SceneLogicEntry, with key 1114 (218, 8).
          // Entries with the same content are both kept, because nothing here builds a lookup or
          // removes repeats.
          case 139:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<SceneLogicEntry> sceneLogicMap = instance.sceneLogicMap;
            if (sceneLogicMap == null)
              sceneLogicMap = new List<SceneLogicEntry>();
            int fieldNumber139 = source.FieldNumber;
            do
            {
              List<SceneLogicEntry> list = sceneLogicMap;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              SceneLogicEntry sceneLogicEntry = Read((SceneLogicEntry) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(sceneLogicEntry);
            }
            while (source.TryReadFieldHeader(fieldNumber139));
            continue;
          // Field 140 fills unitMap, a List of UnitEntry, with key 1122 (226, 8). The list keeps
          // every entry in stream order, so repeated entries both remain.
          case 140:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<UnitEntry> unitMap = instance.unitMap;
            if (unitMap == null)
              unitMap = new List<UnitEntry>();
            int fieldNumber140 = source.FieldNumber;
            do
            {
              List<UnitEntry> list = unitMap;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              UnitEntry unitEntry = Read((UnitEntry) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(unitEntry);
            }
            while (source.TryReadFieldHeader(fieldNumber140));
            continue;
          // Field 141, dialogMap, a List of DialogEntry, is the highest number with a case; its
          // key is 1130 (234, 8). Any header above 141 goes to the default branch.
          case 141:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            List<DialogEntry> dialogMap = instance.dialogMap;
            if (dialogMap == null)
              dialogMap = new List<DialogEntry>();
            int fieldNumber141 = source.FieldNumber;
            do
            {
              List<DialogEntry> list = dialogMap;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              DialogEntry dialogEntry = Read((DialogEntry) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(dialogEntry);
            }
            while (source.TryReadFieldHeader(fieldNumber141));
            continue;
          // Numbers 1 through 141 each have a case, so only numbers above 141 reach this branch.
          // The instance guard still runs here so the unknown data has an object to be kept on.
          default:
            if (instance == null)
            {
              DataMan dataMan = new DataMan();
              global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
              instance = dataMan;
            }
            // AppendExtensionData reads the unknown field's payload and keeps its bytes on the
            // instance through IExtensible. The field is passed over in the decode but its data is
            // retained with the object.
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            // continue goes back to ReadFieldHeader, so an unknown field never ends the loop by
            // itself.
            continue;
        }
      // Reached once ReadFieldHeader returns 0. If the stream held no fields, no case created the
      // instance, so it is created and registered here. Empty input with a null argument therefore
      // gives an empty DataMan rather than null.
      if (instance == null)
      {
        DataMan dataMan = new DataMan();
        global::ProtoBuf.ProtoReader.NoteObject((object) dataMan, source);
        instance = dataMan;
      }
      // Returns the caller's own object with its lists extended when one was passed; otherwise it
      // returns the DataMan created during decoding.
      return instance;
    }
  }
