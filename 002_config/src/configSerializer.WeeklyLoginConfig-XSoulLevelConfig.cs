/*
 * Converts two config record types to and from the protobuf wire format inside a protobuf-net
 * TypeModel, and routes untyped serialize calls to the matching typed writer. Each Write method
 * checks the exact runtime type and skips scalar fields that hold their default. It writes
 * repeated ints with one header per element, then appends any stored extension data. Each Read
 * method loops over field headers until the end of the message and creates the object when the
 * first header arrives. It accepts repeated ints in either unpacked or packed form and keeps
 * unknown fields as extension data. GetKeyImpl turns a runtime type into an integer key through
 * knownTypes, and Serialize switches on such a key to choose the typed Write.
 */
using config;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes fields in ascending field-number order (1 to 7), then appends extension data after
	/// them.
	/// </summary>
	private static void Write(config.WeeklyLoginConfig value, ProtoWriter writer) {
		// A subclass instance would lose its extra members if written through this base layout, so
		// any type other than the exact one throws instead.
		if (value.GetType() != typeof(config.WeeklyLoginConfig))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.WeeklyLoginConfig), value.GetType());
		}
		// A zero is the protobuf default and produces no bytes. For example, Id 0 writes nothing,
		// while Id 5 writes header byte 0x08 (field 1 << 3, varint) followed by 0x05.
		int id = value.Id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		int activityType = value.ActivityType;
		if (activityType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(activityType, writer);
		}
		string startTime = value.StartTime;
		// Null and empty strings both produce no bytes, so a reader cannot tell one from the other
		// after a round trip.
		if (startTime != null && startTime != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(startTime, writer);
		}
		string endTime = value.EndTime;
		if (endTime != null && endTime != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(endTime, writer);
		}
		int sumDay = value.SumDay;
		if (sumDay != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sumDay, writer);
		}
		// Each element gets its own header (unpacked form). For example, [10, 20] becomes 0x30
		// 0x0A 0x30 0x14, where 0x30 is field 6 with varint wire type. An empty list writes
		// nothing, just like null.
		List<int> dayRewardItemId = value.DayRewardItemId;
		if (dayRewardItemId != null)
		{
			foreach (int item in dayRewardItemId)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		List<int> dayRewardItemCount = value.DayRewardItemCount;
		if (dayRewardItemCount != null)
		{
			foreach (int item in dayRewardItemCount)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		// Unknown fields captured by Read are written back here, so data from fields this code
		// does not model survives a read-then-write cycle.
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}
	/// <summary>
	/// When value is non-null, fields read from the stream overwrite or extend that existing object
	/// instead of building a new one.
	/// </summary>
	private static config.WeeklyLoginConfig Read(config.WeeklyLoginConfig value, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only when a field actually arrives, and it is registered with
			// the reader as soon as it exists.
			if (value == null)
			{
				value = new config.WeeklyLoginConfig();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
				{
					value.Id = reader.ReadInt32();
					break;
				}
				case 2:
				{
					value.ActivityType = reader.ReadInt32();
					break;
				}
				case 3:
				{
					string startTime = reader.ReadString();
					// A null result leaves the property's current value in place rather than
					// clearing it.
					if (startTime != null)
					{
						value.StartTime = startTime;
					}
					break;
				}
				case 4:
				{
					string endTime = reader.ReadString();
					if (endTime != null)
					{
						value.EndTime = endTime;
					}
					break;
				}
				case 5:
				{
					value.SumDay = reader.ReadInt32();
					break;
				}
				case 6:
				{
					// Values are added to the list already held by the property, so reading into a
					// populated object adds entries rather than replacing them.
					List<int> list = value.DayRewardItemId;
					if (list == null)
					{
						list = new List<int>();
					}
					// A non-String wire type means unpacked form. The first value is read, then
					// TryReadFieldHeader consumes each immediately following header only if it
					// carries the same field number, which collects runs such as 0x30 0x0A 0x30
					// 0x14 in one pass.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed form is one length-prefixed block of consecutive varints. For
						// example, 0x32 0x02 0x0A 0x14 yields 10 and 20. HasSubValue stays true
						// until the block's end, and EndSubItem then returns the reader to the
						// enclosing message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 7:
				{
					List<int> list = value.DayRewardItemCount;
					if (list == null)
					{
						list = new List<int>();
					}
					// Same two-form handling as field 6, applied to DayRewardItemCount.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				default:
				{
					// Any field number other than 1 to 7 is stored on the object instead of
					// discarded, so Write can re-emit it.
					reader.AppendExtensionData((IExtensible)value);
					break;
				}
			}
		}
		// A message with no fields at all (for example, zero bytes) still returns a fresh
		// instance, so the result is never null.
		if (value == null)
		{
			value = new config.WeeklyLoginConfig();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
	/// <summary>
	/// Same layout as the WeeklyLoginConfig writer: ItemId is field 1, ExperienceProvideItems is
	/// field 2, MaxLevel is field 3 and Level_ is field 4.
	/// </summary>
	private static void Write(config.XSoulLevelConfig value, ProtoWriter writer) {
		if (value.GetType() != typeof(config.XSoulLevelConfig))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.XSoulLevelConfig), value.GetType());
		}
		// ItemId 0 is omitted. ItemId 7 writes 0x08 0x07.
		int itemId = value.ItemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemId, writer);
		}
		// Each element is written with header 0x10 (field 2, varint), one header per element.
		List<int> experienceProvideItems = value.ExperienceProvideItems;
		if (experienceProvideItems != null)
		{
			foreach (int item in experienceProvideItems)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		int maxLevel = value.MaxLevel;
		if (maxLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(maxLevel, writer);
		}
		// The list comes from the Level_ property, and each element is written with header 0x20
		// (field 4, varint).
		List<int> levels = value.Level_;
		if (levels != null)
		{
			foreach (int item in levels)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}
	/// <summary>
	/// Lazy creation, merge into an existing object, and the empty-message result all work as in
	/// the WeeklyLoginConfig reader.
	/// </summary>
	private static config.XSoulLevelConfig Read(config.XSoulLevelConfig value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new config.XSoulLevelConfig();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
				{
					value.ItemId = reader.ReadInt32();
					break;
				}
				case 2:
				{
					List<int> list = value.ExperienceProvideItems;
					if (list == null)
					{
						list = new List<int>();
					}
					// Accepts both unpacked runs of field-2 headers and a single packed block
					// (header 0x12) for ExperienceProvideItems.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 3:
				{
					value.MaxLevel = reader.ReadInt32();
					break;
				}
				case 4:
				{
					List<int> list = value.Level_;
					if (list == null)
					{
						list = new List<int>();
					}
					// The same unpacked/packed handling applies to Level_. A packed block arrives
					// under header 0x22 (field 4, length-delimited).
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				default:
				{
					// Unrecognised field numbers (anything but 1 to 4) are kept as extension data.
					reader.AppendExtensionData((IExtensible)value);
					break;
				}
			}
		}
		if (value == null)
		{
			value = new config.XSoulLevelConfig();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
	/// <summary>
	/// Looks the type up in knownTypes and returns its stored index, or -1 when the type is absent,
	/// which marks it as not handled by this model.
	/// </summary>
	protected override int GetKeyImpl(System.Type key) {
		int index;
		if (knownTypes.TryGetValue(key, out index))
		{
			return index;
		}
		else
		{
			return -1;
		}
	}
	/// <summary>
	/// Each case casts the boxed value and calls the typed Write for that key. The cast throws if
	/// the value does not match the type the key selects, and a key outside 0 to 145 matches no
	/// case, so nothing is written.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest) {
		switch (key)
		{
			case 0: Write((config.AchievementConfig)value, dest); break;
			case 1: Write((config.ActionConfig)value, dest); break;
			case 2: Write((config.ActivationCode)value, dest); break;
			case 3: Write((config.ActiveConfig)value, dest); break;
			case 4: Write((config.Advertise)value, dest); break;
			case 5: Write((config.AIActionConfig)value, dest); break;
			case 6: Write((config.AIConfig)value, dest); break;
			case 7: Write((config.AirDropEffect)value, dest); break;
			case 8: Write((config.AISkillComboList)value, dest); break;
			case 9: Write((config.AppendAttributeConfig)value, dest); break;
			case 10: Write((config.ArenaBaseConfig)value, dest); break;
			case 11: Write((config.ArenaBuyFightCountConfig)value, dest); break;
			case 12: Write((config.ArenaPrizeConfig)value, dest); break;
			case 13: Write((config.ArenaRobotConfig)value, dest); break;
			case 14: Write((config.ArticleBone)value, dest); break;
			case 15: Write((config.AttemptTollgateConfig)value, dest); break;
			case 16: Write((config.AttrData)value, dest); break;
			case 17: Write((config.AttributeScoreConfig)value, dest); break;
			case 18: Write((config.BaseSet)value, dest); break;
			case 19: Write((config.BattleRank)value, dest); break;
			case 20: Write((config.BattleScenes)value, dest); break;
			case 21: Write((config.BirthPos)value, dest); break;
			case 22: Write((config.BonceParam)value, dest); break;
			case 23: Write((config.BoxDrop)value, dest); break;
			case 24: Write((config.BuffConfig)value, dest); break;
			case 25: Write((config.BuffData)value, dest); break;
			case 26: Write((config.BuyMoneyConfig)value, dest); break;
			case 27: Write((config.BuyStaminaConfig)value, dest); break;
			case 28: Write((config.CameraConfig)value, dest); break;
			case 29: Write((config.ClickNpcConfig)value, dest); break;
			case 30: Write((config.Constant)value, dest); break;
			case 31: Write((config.ConstantConfig)value, dest); break;
			case 32: Write((config.CrossHair)value, dest); break;
			case 33: Write((config.CuteLastName)value, dest); break;
			case 34: Write((config.DailyConfig)value, dest); break;
			case 35: Write((config.DataMan)value, dest); break;
			case 36: Write((config.DefenseEquipment)value, dest); break;
			case 37: Write((config.Dialog)value, dest); break;
			case 38: Write((config.DialogEntry)value, dest); break;
			case 39: Write((config.DoorConfig)value, dest); break;
			case 40: Write((config.DressColor)value, dest); break;
			case 41: Write((config.DressConfig)value, dest); break;
			case 42: Write((config.DressEffect)value, dest); break;
			case 43: Write((config.DressRefresh)value, dest); break;
			case 44: Write((config.DressType)value, dest); break;
			case 45: Write((config.DynamicSceneConfig)value, dest); break;
			case 46: Write((config.EffectData)value, dest); break;
			case 47: Write((config.Equipment)value, dest); break;
			case 48: Write((config.EquipmentConfig)value, dest); break;
			case 49: Write((config.ExchangeShop)value, dest); break;
			case 50: Write((config.ExpeditionMonsterAttrConfig)value, dest); break;
			case 51: Write((config.ExpeditionMonsterConfig)value, dest); break;
			case 52: Write((config.ExpeditionTollgateConfig)value, dest); break;
			case 53: Write((config.FirstName)value, dest); break;
			case 54: Write((config.FloorAnimation)value, dest); break;
			case 55: Write((config.FloorConfig)value, dest); break;
			case 56: Write((config.FunctionSwitch)value, dest); break;
			case 57: Write((config.GiftConfig)value, dest); break;
			case 58: Write((config.GmList)value, dest); break;
			case 59: Write((config.GowConst)value, dest); break;
			case 60: Write((config.GowFormula)value, dest); break;
			case 61: Write((config.GowPrize)value, dest); break;
			case 62: Write((config.GowTime)value, dest); break;
			case 63: Write((config.Headphoto)value, dest); break;
			case 64: Write((config.HitSoundConfig)value, dest); break;
			case 65: Write((config.I18NIcon)value, dest); break;
			case 66: Write((config.I18NString)value, dest); break;
			case 67: Write((config.ImpactData)value, dest); break;
			case 68: Write((config.ItemCompoundConfig)value, dest); break;
			case 69: Write((config.ItemConfig)value, dest); break;
			case 70: Write((config.ItemData)value, dest); break;
			case 71: Write((config.ItemInfo)value, dest); break;
			case 72: Write((config.ItemLevelupConfig)value, dest); break;
			case 73: Write((config.LanguageType)value, dest); break;
			case 74: Write((config.LastName)value, dest); break;
			case 75: Write((config.LegacyComplexAttrConfig)value, dest); break;
			case 76: Write((config.LegacyLevelupConfig)value, dest); break;
			case 77: Write((config.LevelConfig)value, dest); break;
			case 78: Write((config.LevelLock)value, dest); break;
			case 79: Write((config.LoadingChange)value, dest); break;
			case 80: Write((config.LoadingTips)value, dest); break;
			case 81: Write((config.LobbyPlayerConfig)value, dest); break;
			case 82: Write((config.LogicServerConfig)value, dest); break;
			case 83: Write((config.MatchRuleConfig)value, dest); break;
			case 84: Write((config.Messages)value, dest); break;
			case 85: Write((config.MissionConfig)value, dest); break;
			case 86: Write((config.MonthCardConfig)value, dest); break;
			case 87: Write((config.MpveMonsterConfig)value, dest); break;
			case 88: Write((config.MpveTimeConfig)value, dest); break;
			case 89: Write((config.Music)value, dest); break;
			case 90: Write((config.Nameshield)value, dest); break;
			case 91: Write((config.NewbieGuide)value, dest); break;
			case 92: Write((config.NotificationConfig)value, dest); break;
			case 93: Write((config.NpcConfig)value, dest); break;
			case 94: Write((config.NpcLevelupConfig)value, dest); break;
			case 95: Write((config.OnlineDurationReward)value, dest); break;
			case 96: Write((config.OperationConfig)value, dest); break;
			case 97: Write((config.PartnerConfig)value, dest); break;
			case 98: Write((config.PartnerLevelUpConfig)value, dest); break;
			case 99: Write((config.PartnerStageUpConfig)value, dest); break;
			case 100: Write((config.PlayerConfig)value, dest); break;
			case 101: Write((config.PlayerLevelupConfig)value, dest); break;
			case 102: Write((config.PlayerLevelupExpConfig)value, dest); break;
			case 103: Write((config.PopupWindow)value, dest); break;
			case 104: Write((config.RandomGoods)value, dest); break;
			case 105: Write((config.RandomLibrary)value, dest); break;
			case 106: Write((config.RandSceneConfig)value, dest); break;
			case 107: Write((config.ResPoolConfig)value, dest); break;
			case 108: Write((config.Reward)value, dest); break;
			case 109: Write((config.RobotDressConfig)value, dest); break;
			case 110: Write((config.RobotsName)value, dest); break;
			case 111: Write((config.RubbishInfo)value, dest); break;
			case 112: Write((config.RubbishNum)value, dest); break;
			case 113: Write((config.SceneConfig)value, dest); break;
			case 114: Write((config.SceneDropOut)value, dest); break;
			case 115: Write((config.SceneLogic)value, dest); break;
			case 116: Write((config.SceneLogicEntry)value, dest); break;
			case 117: Write((config.ScrollMessage)value, dest); break;
			case 118: Write((config.ServerConfig)value, dest); break;
			case 119: Write((config.Sheet1)value, dest); break;
			case 120: Write((config.ShopConfig)value, dest); break;
			case 121: Write((config.SignInRewardConfig)value, dest); break;
			case 122: Write((config.SignReward)value, dest); break;
			case 123: Write((config.SkillData)value, dest); break;
			case 124: Write((config.SkillLevelupConfig)value, dest); break;
			case 125: Write((config.SmogConfig)value, dest); break;
			case 126: Write((config.SoundConfig)value, dest); break;
			case 127: Write((config.SoundData)value, dest); break;
			case 128: Write((config.StrDictionary)value, dest); break;
			case 129: Write((config.SwitchFunctionConfig)value, dest); break;
			case 130: Write((config.SystemData)value, dest); break;
			case 131: Write((config.SystemGuideConfig)value, dest); break;
			case 132: Write((config.TeamBanttlerank)value, dest); break;
			case 133: Write((config.ThrowingItemConfig)value, dest); break;
			case 134: Write((config.ToolBoxConfig)value, dest); break;
			case 135: Write((config.TrapConfig)value, dest); break;
			case 136: Write((config.TutorialConfig)value, dest); break;
			case 137: Write((config.UiConfig)value, dest); break;
			case 138: Write((config.Unit)value, dest); break;
			case 139: Write((config.UnitEntry)value, dest); break;
			case 140: Write((config.VendingMachineInfo)value, dest); break;
			case 141: Write((config.VendingMachineRefresh)value, dest); break;
			case 142: Write((config.VersionConfig)value, dest); break;
			case 143: Write((config.VipConfig)value, dest); break;
			// The two types handled in this file sit at keys 144 and 145. These numbers must agree
			// with the indexes knownTypes holds for them, or values would be cast to the wrong
			// type.
			case 144: Write((config.WeeklyLoginConfig)value, dest); break;
			case 145: Write((config.XSoulLevelConfig)value, dest); break;
		}
	}
}
