/*
 * Serializes config objects in the protocol buffers format through a protobuf-net TypeModel, using
 * hand-written read and write routines instead of reflection. A static dictionary, filled once by
 * the static constructor, gives each of 146 config types a consecutive integer key from 0 to 145.
 * For AchievementConfig, Write emits each field as a tag plus a value, and it skips any field that
 * holds a default value. Read consumes tags one at a time and fills either the instance passed in
 * or one it creates itself. Extension data links the two routines, so tags that Read does not
 * recognise are stored on the object and written again by Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using config;

public sealed partial class configSerializer : TypeModel
{
     /// <summary>
     /// Maps each config type to a dense index from 0 to 145. The initial capacity of 146 equals
     /// the number of entries added, so the dictionary never resizes while it is filled. The map is
     /// static and read-only after the static constructor finishes, so every instance of the
     /// serializer shares it.
     /// </summary>
     private static readonly Dictionary<System.Type, int> knownTypes = new Dictionary<System.Type, int>(146);

     /// <summary>
     /// Does no setup because all state this class holds is static and is built by the static
     /// constructor.
     /// </summary>
     public configSerializer()
     {
     }

     /// <summary>
     /// Runs once, before the first use of the class, so the map is complete before any lookup.
     /// Dictionary.Add throws on a duplicate key, so listing a type twice would make the type
     /// initializer fail, and the class would then be unusable.
     /// </summary>
     static configSerializer()
     {
          // Each type's index is its position in this list. For example, AchievementConfig gets 0,
          // ActionConfig gets 1, and XSoulLevelConfig, the last entry, gets 145. Inserting a type
          // in the middle shifts every index after it.
          knownTypes.Add(typeof(config.AchievementConfig), 0);
          knownTypes.Add(typeof(config.ActionConfig), 1);
          knownTypes.Add(typeof(config.ActivationCode), 2);
          knownTypes.Add(typeof(config.ActiveConfig), 3);
          knownTypes.Add(typeof(config.Advertise), 4);
          knownTypes.Add(typeof(config.AIActionConfig), 5);
          knownTypes.Add(typeof(config.AIConfig), 6);
          knownTypes.Add(typeof(config.AirDropEffect), 7);
          knownTypes.Add(typeof(config.AISkillComboList), 8);
          knownTypes.Add(typeof(config.AppendAttributeConfig), 9);
          knownTypes.Add(typeof(config.ArenaBaseConfig), 10);
          knownTypes.Add(typeof(config.ArenaBuyFightCountConfig), 11);
          knownTypes.Add(typeof(config.ArenaPrizeConfig), 12);
          knownTypes.Add(typeof(config.ArenaRobotConfig), 13);
          knownTypes.Add(typeof(config.ArticleBone), 14);
          knownTypes.Add(typeof(config.AttemptTollgateConfig), 15);
          knownTypes.Add(typeof(config.AttrData), 16);
          knownTypes.Add(typeof(config.AttributeScoreConfig), 17);
          knownTypes.Add(typeof(config.BaseSet), 18);
          knownTypes.Add(typeof(config.BattleRank), 19);
          knownTypes.Add(typeof(config.BattleScenes), 20);
          knownTypes.Add(typeof(config.BirthPos), 21);
          knownTypes.Add(typeof(config.BonceParam), 22);
          knownTypes.Add(typeof(config.BoxDrop), 23);
          knownTypes.Add(typeof(config.BuffConfig), 24);
          knownTypes.Add(typeof(config.BuffData), 25);
          knownTypes.Add(typeof(config.BuyMoneyConfig), 26);
          knownTypes.Add(typeof(config.BuyStaminaConfig), 27);
          knownTypes.Add(typeof(config.CameraConfig), 28);
          knownTypes.Add(typeof(config.ClickNpcConfig), 29);
          knownTypes.Add(typeof(config.Constant), 30);
          knownTypes.Add(typeof(config.ConstantConfig), 31);
          knownTypes.Add(typeof(config.CrossHair), 32);
          knownTypes.Add(typeof(config.CuteLastName), 33);
          knownTypes.Add(typeof(config.DailyConfig), 34);
          knownTypes.Add(typeof(config.DataMan), 35);
          knownTypes.Add(typeof(config.DefenseEquipment), 36);
          knownTypes.Add(typeof(config.Dialog), 37);
          knownTypes.Add(typeof(config.DialogEntry), 38);
          knownTypes.Add(typeof(config.DoorConfig), 39);
          knownTypes.Add(typeof(config.DressColor), 40);
          knownTypes.Add(typeof(config.DressConfig), 41);
          knownTypes.Add(typeof(config.DressEffect), 42);
          knownTypes.Add(typeof(config.DressRefresh), 43);
          knownTypes.Add(typeof(config.DressType), 44);
          knownTypes.Add(typeof(config.DynamicSceneConfig), 45);
          knownTypes.Add(typeof(config.EffectData), 46);
          knownTypes.Add(typeof(config.Equipment), 47);
          knownTypes.Add(typeof(config.EquipmentConfig), 48);
          knownTypes.Add(typeof(config.ExchangeShop), 49);
          knownTypes.Add(typeof(config.ExpeditionMonsterAttrConfig), 50);
          knownTypes.Add(typeof(config.ExpeditionMonsterConfig), 51);
          knownTypes.Add(typeof(config.ExpeditionTollgateConfig), 52);
          knownTypes.Add(typeof(config.FirstName), 53);
          knownTypes.Add(typeof(config.FloorAnimation), 54);
          knownTypes.Add(typeof(config.FloorConfig), 55);
          knownTypes.Add(typeof(config.FunctionSwitch), 56);
          knownTypes.Add(typeof(config.GiftConfig), 57);
          knownTypes.Add(typeof(config.GmList), 58);
          knownTypes.Add(typeof(config.GowConst), 59);
          knownTypes.Add(typeof(config.GowFormula), 60);
          knownTypes.Add(typeof(config.GowPrize), 61);
          knownTypes.Add(typeof(config.GowTime), 62);
          knownTypes.Add(typeof(config.Headphoto), 63);
          knownTypes.Add(typeof(config.HitSoundConfig), 64);
          knownTypes.Add(typeof(config.I18NIcon), 65);
          knownTypes.Add(typeof(config.I18NString), 66);
          knownTypes.Add(typeof(config.ImpactData), 67);
          knownTypes.Add(typeof(config.ItemCompoundConfig), 68);
          knownTypes.Add(typeof(config.ItemConfig), 69);
          knownTypes.Add(typeof(config.ItemData), 70);
          knownTypes.Add(typeof(config.ItemInfo), 71);
          knownTypes.Add(typeof(config.ItemLevelupConfig), 72);
          knownTypes.Add(typeof(config.LanguageType), 73);
          knownTypes.Add(typeof(config.LastName), 74);
          knownTypes.Add(typeof(config.LegacyComplexAttrConfig), 75);
          knownTypes.Add(typeof(config.LegacyLevelupConfig), 76);
          knownTypes.Add(typeof(config.LevelConfig), 77);
          knownTypes.Add(typeof(config.LevelLock), 78);
          knownTypes.Add(typeof(config.LoadingChange), 79);
          knownTypes.Add(typeof(config.LoadingTips), 80);
          knownTypes.Add(typeof(config.LobbyPlayerConfig), 81);
          knownTypes.Add(typeof(config.LogicServerConfig), 82);
          knownTypes.Add(typeof(config.MatchRuleConfig), 83);
          knownTypes.Add(typeof(config.Messages), 84);
          knownTypes.Add(typeof(config.MissionConfig), 85);
          knownTypes.Add(typeof(config.MonthCardConfig), 86);
          knownTypes.Add(typeof(config.MpveMonsterConfig), 87);
          knownTypes.Add(typeof(config.MpveTimeConfig), 88);
          knownTypes.Add(typeof(config.Music), 89);
          knownTypes.Add(typeof(config.Nameshield), 90);
          knownTypes.Add(typeof(config.NewbieGuide), 91);
          knownTypes.Add(typeof(config.NotificationConfig), 92);
          knownTypes.Add(typeof(config.NpcConfig), 93);
          knownTypes.Add(typeof(config.NpcLevelupConfig), 94);
          knownTypes.Add(typeof(config.OnlineDurationReward), 95);
          knownTypes.Add(typeof(config.OperationConfig), 96);
          knownTypes.Add(typeof(config.PartnerConfig), 97);
          knownTypes.Add(typeof(config.PartnerLevelUpConfig), 98);
          knownTypes.Add(typeof(config.PartnerStageUpConfig), 99);
          knownTypes.Add(typeof(config.PlayerConfig), 100);
          knownTypes.Add(typeof(config.PlayerLevelupConfig), 101);
          knownTypes.Add(typeof(config.PlayerLevelupExpConfig), 102);
          knownTypes.Add(typeof(config.PopupWindow), 103);
          knownTypes.Add(typeof(config.RandomGoods), 104);
          knownTypes.Add(typeof(config.RandomLibrary), 105);
          knownTypes.Add(typeof(config.RandSceneConfig), 106);
          knownTypes.Add(typeof(config.ResPoolConfig), 107);
          knownTypes.Add(typeof(config.Reward), 108);
          knownTypes.Add(typeof(config.RobotDressConfig), 109);
          knownTypes.Add(typeof(config.RobotsName), 110);
          knownTypes.Add(typeof(config.RubbishInfo), 111);
          knownTypes.Add(typeof(config.RubbishNum), 112);
          knownTypes.Add(typeof(config.SceneConfig), 113);
          knownTypes.Add(typeof(config.SceneDropOut), 114);
          knownTypes.Add(typeof(config.SceneLogic), 115);
          knownTypes.Add(typeof(config.SceneLogicEntry), 116);
          knownTypes.Add(typeof(config.ScrollMessage), 117);
          knownTypes.Add(typeof(config.ServerConfig), 118);
          knownTypes.Add(typeof(config.Sheet1), 119);
          knownTypes.Add(typeof(config.ShopConfig), 120);
          knownTypes.Add(typeof(config.SignInRewardConfig), 121);
          knownTypes.Add(typeof(config.SignReward), 122);
          knownTypes.Add(typeof(config.SkillData), 123);
          knownTypes.Add(typeof(config.SkillLevelupConfig), 124);
          knownTypes.Add(typeof(config.SmogConfig), 125);
          knownTypes.Add(typeof(config.SoundConfig), 126);
          knownTypes.Add(typeof(config.SoundData), 127);
          knownTypes.Add(typeof(config.StrDictionary), 128);
          knownTypes.Add(typeof(config.SwitchFunctionConfig), 129);
          knownTypes.Add(typeof(config.SystemData), 130);
          knownTypes.Add(typeof(config.SystemGuideConfig), 131);
          knownTypes.Add(typeof(config.TeamBanttlerank), 132);
          knownTypes.Add(typeof(config.ThrowingItemConfig), 133);
          knownTypes.Add(typeof(config.ToolBoxConfig), 134);
          knownTypes.Add(typeof(config.TrapConfig), 135);
          knownTypes.Add(typeof(config.TutorialConfig), 136);
          knownTypes.Add(typeof(config.UiConfig), 137);
          knownTypes.Add(typeof(config.Unit), 138);
          knownTypes.Add(typeof(config.UnitEntry), 139);
          knownTypes.Add(typeof(config.VendingMachineInfo), 140);
          knownTypes.Add(typeof(config.VendingMachineRefresh), 141);
          knownTypes.Add(typeof(config.VersionConfig), 142);
          knownTypes.Add(typeof(config.VipConfig), 143);
          knownTypes.Add(typeof(config.WeeklyLoginConfig), 144);
          // This is the last entry, so the keys run from 0 to 145, which is 146 types and matches
          // the capacity given above.
          knownTypes.Add(typeof(config.XSoulLevelConfig), 145);
     }

	#region Read/write methods for AchievementConfig

     /// <summary>
     /// Writes only the fields that differ from their default, so an AchievementConfig whose values
     /// are all default produces no field bytes except any stored extension data. Field numbers 1
     /// to 8 are fixed here and must match the cases in Read.
     /// </summary>
     private static void Write(config.AchievementConfig obj, ProtoWriter writer)
     {
          // Rejects subclasses because this routine knows only the fields of AchievementConfig
          // itself, and silently dropping a subclass's extra fields would lose data.
          if ((((object)obj).GetType() != typeof(config.AchievementConfig))) TypeModel.ThrowUnexpectedSubtype(typeof(config.AchievementConfig), ((object)obj).GetType());
          // Zero is treated as absent and is not written. For example, an ID of 0 emits nothing,
          // while an ID of 7 emits the tag for field 1 followed by the varint 7. On read, a
          // missing field leaves whatever the target object already holds.
          int num = obj.ID;
          if (num != 0)
          {
               // With the Variant wire type, field 1 encodes as the single tag byte 8, which is
               // the field number shifted left three bits with wire type 0.
               ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
               // Int32 values go out as plain varints, so a negative value takes ten bytes, while
               // small positive values take one or two.
               ProtoWriter.WriteInt32(num, writer);
          }
          int num2 = obj.missionType;
          if (num2 != 0)
          {
               ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
               ProtoWriter.WriteInt32(num2, writer);
          }
          int num3 = obj.level;
          if (num3 != 0)
          {
               ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
               ProtoWriter.WriteInt32(num3, writer);
          }
          int num4 = obj.name;
          if (num4 != 0)
          {
               ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
               ProtoWriter.WriteInt32(num4, writer);
          }
          int num5 = obj.describe;
          if (num5 != 0)
          {
               ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
               ProtoWriter.WriteInt32(num5, writer);
          }
          // Both null and an empty string are omitted, so after a round trip the reader cannot
          // tell which of the two the icon held. It keeps the target object's existing value
          // instead.
          string str = obj.icon;
               if (str == null)
               {
                   }
               else
               {
                    if ((str != ""))
                    {
                         // The String wire type is length-delimited, so field 6 gets tag byte 50,
                         // followed by the UTF-8 byte length and then the bytes.
                         ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                         ProtoWriter.WriteString(str, writer);
                         }
                    }
          int num6 = obj.missionNum;
          if (num6 != 0)
          {
               ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
               ProtoWriter.WriteInt32(num6, writer);
          }
          // Reward follows the same rule as icon: null or empty writes nothing, and any other
          // value goes out as length-delimited field 8.
          string str2 = obj.reward;
               if (str2 == null)
               {
                   }
               else
               {
                    if ((str2 != ""))
                    {
                         ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                         ProtoWriter.WriteString(str2, writer);
                         }
                    }
          // Writes back any unknown fields that Read stored on the object. This keeps tags outside
          // 1 to 8 through a read-then-write round trip instead of dropping them.
          ProtoWriter.AppendExtensionData(obj, writer);
     }

     /// <summary>
     /// Merges the stream into obj when obj is not null. Otherwise it creates an instance on the
     /// first field it reads. Fields present in the stream overwrite the matching members, and
     /// fields that are absent keep their prior values.
     /// </summary>
     private static config.AchievementConfig Read(config.AchievementConfig obj, ProtoReader reader)
     {
          int num;
          // ReadFieldHeader returns the field number of the next tag. A value of zero or less
          // means the message has no more fields, which ends the loop.
          while ((num = reader.ReadFieldHeader()) > 0)
          {
               switch (num)
               {
                    case 1:
                    {
                         // Every case repeats this lazy creation because any field may arrive
                         // first, and fields can come in any order. NoteObject registers the new
                         // instance with the reader as soon as it exists, before any member is
                         // set.
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig, reader);
                              obj = achievementConfig;
                         }
                              // If the same field number appears more than once, each read
                              // overwrites the last, so the final occurrence wins.
                              int num2 = obj.ID = reader.ReadInt32();
                         continue;
                    }
                    case 2:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig2 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig2, reader);
                              obj = achievementConfig2;
                         }
                              // Field 2 fills missionType using the same last-wins assignment as
                              // ID. The number must stay the same as the one Write uses for this
                              // member.
                              int num2 = obj.missionType = reader.ReadInt32();
                         continue;
                    }
                    case 3:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig3 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig3, reader);
                              obj = achievementConfig3;
                         }
                              int num2 = obj.level = reader.ReadInt32();
                         continue;
                    }
                    case 4:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig4 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig4, reader);
                              obj = achievementConfig4;
                         }
                              int num2 = obj.name = reader.ReadInt32();
                         continue;
                    }
                    case 5:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig5 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig5, reader);
                              obj = achievementConfig5;
                         }
                              int num2 = obj.describe = reader.ReadInt32();
                         continue;
                    }
                    case 6:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig6 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig6, reader);
                              obj = achievementConfig6;
                         }
                              // The member is assigned only when ReadString returns a non-null
                              // value, so the icon already on a merged object is never replaced
                              // with null.
                              string str = reader.ReadString();
                              if (str != null)
                              {
                                   obj.icon = str;
                                   }
                         continue;
                    }
                    case 7:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig7 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig7, reader);
                              obj = achievementConfig7;
                         }
                              // Field 7 is missionNum. Note that field numbers follow the declared
                              // order in Write, not the alphabetical order of the member names.
                              int num2 = obj.missionNum = reader.ReadInt32();
                         continue;
                    }
                    case 8:
                    {
                         if (obj == null)
                         {
                              config.AchievementConfig achievementConfig8 = new config.AchievementConfig();
                              ProtoReader.NoteObject(achievementConfig8, reader);
                              obj = achievementConfig8;
                         }
                              // Field 8 fills reward under the same non-null rule as icon.
                              string str2 = reader.ReadString();
                              if (str2 != null)
                              {
                                   obj.reward = str2;
                                   }
                         continue;
                    }
               }
               // Field numbers outside 1 to 8 fall through the switch to this point. The object is
               // still created, so unknown data has somewhere to live.
               if (obj == null)
               {
                    config.AchievementConfig achievementConfig9 = new config.AchievementConfig();
                    ProtoReader.NoteObject(achievementConfig9, reader);
                    obj = achievementConfig9;
               }
               // Stores the unrecognised field on the object as extension data instead of skipping
               // it. The AppendExtensionData call in Write later emits it again.
               reader.AppendExtensionData(obj);
          }
          // Covers an input with no fields at all. In that case the loop never creates an object,
          // and a fresh default instance is made here instead.
          if(obj == null)
          {
               config.AchievementConfig achievementConfig10 = new config.AchievementConfig();
               ProtoReader.NoteObject(achievementConfig10, reader);
               obj = achievementConfig10;
          }
          // Never returns null. It returns either the caller's own instance, updated in place, or
          // the new instance created during reading.
          return obj;
     }

	#endregion
}
