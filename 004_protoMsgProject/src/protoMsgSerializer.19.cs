using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using protoMsg;

public sealed partial class protoMsgSerializer : TypeModel
{
	#pragma warning disable 1591, 0612
	private static void Write(global::protoMsg.PlayerMessage.GCGetAchievementRewardResult ___GCGetAchievementRewardResult, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCGetAchievementRewardResult).GetType() != typeof(global::protoMsg.PlayerMessage.GCGetAchievementRewardResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCGetAchievementRewardResult), ((object)___GCGetAchievementRewardResult).GetType());
		if (___GCGetAchievementRewardResult.achievementId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetAchievementRewardResult.achievementId, writer); }
		if (___GCGetAchievementRewardResult.result != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetAchievementRewardResult.result, writer); }
		if (___GCGetAchievementRewardResult.errorCode != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetAchievementRewardResult.errorCode, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCGetAchievementRewardResult, writer);
	}
	private static global::protoMsg.PlayerMessage.GCGetAchievementRewardResult Read(global::protoMsg.PlayerMessage.GCGetAchievementRewardResult ___GCGetAchievementRewardResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCGetAchievementRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } ___GCGetAchievementRewardResult.achievementId = reader.ReadInt32(); break;
				case 2: if(___GCGetAchievementRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } ___GCGetAchievementRewardResult.result = reader.ReadInt32(); break;
				case 3: if(___GCGetAchievementRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } ___GCGetAchievementRewardResult.errorCode = reader.ReadInt32(); break;
				default:
					if(___GCGetAchievementRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } reader.AppendExtensionData(___GCGetAchievementRewardResult);
					break;
			} }
		if(___GCGetAchievementRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; }
		return ___GCGetAchievementRewardResult;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCGetDeadItemsResult ___GCGetDeadItemsResult, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCGetDeadItemsResult).GetType() != typeof(global::protoMsg.PlayerMessage.GCGetDeadItemsResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCGetDeadItemsResult), ((object)___GCGetDeadItemsResult).GetType());
		if (___GCGetDeadItemsResult.bagInfos != null) { var __list = ___GCGetDeadItemsResult.bagInfos; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCGetDeadItemsResult, writer);
	}
	private static global::protoMsg.PlayerMessage.GCGetDeadItemsResult Read(global::protoMsg.PlayerMessage.GCGetDeadItemsResult ___GCGetDeadItemsResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCGetDeadItemsResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetDeadItemsResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetDeadItemsResult = __newItem; } var ___bagInfos = ___GCGetDeadItemsResult.bagInfos; if (___bagInfos == null) { ___bagInfos = new List<global::protoMsg.PlayerMessage.BagInfo>(); } int _field = reader.FieldNumber; do { var __key = ___bagInfos; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::protoMsg.PlayerMessage.BagInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				default:
					if(___GCGetDeadItemsResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetDeadItemsResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetDeadItemsResult = __newItem; } reader.AppendExtensionData(___GCGetDeadItemsResult);
					break;
			} }
		if(___GCGetDeadItemsResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetDeadItemsResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetDeadItemsResult = __newItem; }
		return ___GCGetDeadItemsResult;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCGetTaskRewardResult ___GCGetTaskRewardResult, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCGetTaskRewardResult).GetType() != typeof(global::protoMsg.PlayerMessage.GCGetTaskRewardResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCGetTaskRewardResult), ((object)___GCGetTaskRewardResult).GetType());
		if (___GCGetTaskRewardResult.taskId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetTaskRewardResult.taskId, writer); }
		if (___GCGetTaskRewardResult.result != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetTaskRewardResult.result, writer); }
		if (___GCGetTaskRewardResult.errorCode != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetTaskRewardResult.errorCode, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCGetTaskRewardResult, writer);
	}
	private static global::protoMsg.PlayerMessage.GCGetTaskRewardResult Read(global::protoMsg.PlayerMessage.GCGetTaskRewardResult ___GCGetTaskRewardResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCGetTaskRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } ___GCGetTaskRewardResult.taskId = reader.ReadInt32(); break;
				case 2: if(___GCGetTaskRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } ___GCGetTaskRewardResult.result = reader.ReadInt32(); break;
				case 3: if(___GCGetTaskRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } ___GCGetTaskRewardResult.errorCode = reader.ReadInt32(); break;
				default:
					if(___GCGetTaskRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } reader.AppendExtensionData(___GCGetTaskRewardResult);
					break;
			} }
		if(___GCGetTaskRewardResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; }
		return ___GCGetTaskRewardResult;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPickDropResult ___GCPickDropResult, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPickDropResult).GetType() != typeof(global::protoMsg.PlayerMessage.GCPickDropResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPickDropResult), ((object)___GCPickDropResult).GetType());
		if (___GCPickDropResult.templateID != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPickDropResult.templateID, writer); }
		if (___GCPickDropResult.type != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPickDropResult.type, writer); }
		if (___GCPickDropResult.result != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPickDropResult.result, writer); }
		if (___GCPickDropResult.guid != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPickDropResult.guid, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPickDropResult, writer);
	}
	private static global::protoMsg.PlayerMessage.GCPickDropResult Read(global::protoMsg.PlayerMessage.GCPickDropResult ___GCPickDropResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCPickDropResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.templateID = reader.ReadInt32(); break;
				case 2: if(___GCPickDropResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.type = reader.ReadInt32(); break;
				case 3: if(___GCPickDropResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.result = reader.ReadInt32(); break;
				case 4: if(___GCPickDropResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.guid = reader.ReadInt64(); break;
				default:
					if(___GCPickDropResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } reader.AppendExtensionData(___GCPickDropResult);
					break;
			} }
		if(___GCPickDropResult == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; }
		return ___GCPickDropResult;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPushAchievementInfo ___GCPushAchievementInfo, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushAchievementInfo).GetType() != typeof(global::protoMsg.PlayerMessage.GCPushAchievementInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPushAchievementInfo), ((object)___GCPushAchievementInfo).GetType());
		if (___GCPushAchievementInfo.achievementInfo != null) { var __list = ___GCPushAchievementInfo.achievementInfo; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushAchievementInfo, writer);
	}
	private static global::protoMsg.PlayerMessage.GCPushAchievementInfo Read(global::protoMsg.PlayerMessage.GCPushAchievementInfo ___GCPushAchievementInfo, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCPushAchievementInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushAchievementInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAchievementInfo = __newItem; } var ___achievementInfo = ___GCPushAchievementInfo.achievementInfo; if (___achievementInfo == null) { ___achievementInfo = new List<global::protoMsg.InnerMessage.AchievementInfo>(); } int _field = reader.FieldNumber; do { var __key = ___achievementInfo; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::protoMsg.InnerMessage.AchievementInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				default:
					if(___GCPushAchievementInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushAchievementInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAchievementInfo = __newItem; } reader.AppendExtensionData(___GCPushAchievementInfo);
					break;
			} }
		if(___GCPushAchievementInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushAchievementInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAchievementInfo = __newItem; }
		return ___GCPushAchievementInfo;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPushAllSmogWarning ___GCPushAllSmogWarning, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushAllSmogWarning).GetType() != typeof(global::protoMsg.PlayerMessage.GCPushAllSmogWarning)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPushAllSmogWarning), ((object)___GCPushAllSmogWarning).GetType());
		if (___GCPushAllSmogWarning.smogInfo != null) { var __list = ___GCPushAllSmogWarning.smogInfo; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushAllSmogWarning, writer);
	}
	private static global::protoMsg.PlayerMessage.GCPushAllSmogWarning Read(global::protoMsg.PlayerMessage.GCPushAllSmogWarning ___GCPushAllSmogWarning, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCPushAllSmogWarning == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushAllSmogWarning(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAllSmogWarning = __newItem; } var ___smogInfo = ___GCPushAllSmogWarning.smogInfo; if (___smogInfo == null) { ___smogInfo = new List<global::protoMsg.InnerMessage.SmogInfo>(); } int _field = reader.FieldNumber; do { var __key = ___smogInfo; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::protoMsg.InnerMessage.SmogInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				default:
					if(___GCPushAllSmogWarning == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushAllSmogWarning(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAllSmogWarning = __newItem; } reader.AppendExtensionData(___GCPushAllSmogWarning);
					break;
			} }
		if(___GCPushAllSmogWarning == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushAllSmogWarning(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAllSmogWarning = __newItem; }
		return ___GCPushAllSmogWarning;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPushBagInfo ___GCPushBagInfo, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushBagInfo).GetType() != typeof(global::protoMsg.PlayerMessage.GCPushBagInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPushBagInfo), ((object)___GCPushBagInfo).GetType());
		if (___GCPushBagInfo.bagInfos != null) { var __list = ___GCPushBagInfo.bagInfos; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		if (___GCPushBagInfo.bagId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushBagInfo.bagId, writer); }
		if (___GCPushBagInfo.serverTime != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPushBagInfo.serverTime, writer); }
		if (___GCPushBagInfo.liftCardNum != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushBagInfo.liftCardNum, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushBagInfo, writer);
	}
	private static global::protoMsg.PlayerMessage.GCPushBagInfo Read(global::protoMsg.PlayerMessage.GCPushBagInfo ___GCPushBagInfo, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCPushBagInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } var ___bagInfos = ___GCPushBagInfo.bagInfos; if (___bagInfos == null) { ___bagInfos = new List<global::protoMsg.PlayerMessage.BagInfo>(); } int _field = reader.FieldNumber; do { var __key = ___bagInfos; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::protoMsg.PlayerMessage.BagInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				case 2: if(___GCPushBagInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } ___GCPushBagInfo.bagId = reader.ReadInt32(); break;
				case 3: if(___GCPushBagInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } ___GCPushBagInfo.serverTime = reader.ReadInt64(); break;
				case 4: if(___GCPushBagInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } ___GCPushBagInfo.liftCardNum = reader.ReadInt32(); break;
				default:
					if(___GCPushBagInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } reader.AppendExtensionData(___GCPushBagInfo);
					break;
			} }
		if(___GCPushBagInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; }
		return ___GCPushBagInfo;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPushBirthPos ___GCPushBirthPos, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushBirthPos).GetType() != typeof(global::protoMsg.PlayerMessage.GCPushBirthPos)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPushBirthPos), ((object)___GCPushBirthPos).GetType());
		if (___GCPushBirthPos.birthPos != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_birthPos = ProtoBuf.ProtoWriter.StartSubItem(___GCPushBirthPos.birthPos, writer); Write(___GCPushBirthPos.birthPos, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_birthPos, writer); }
		if (___GCPushBirthPos.birDis != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_birDis = ProtoBuf.ProtoWriter.StartSubItem(___GCPushBirthPos.birDis, writer); Write(___GCPushBirthPos.birDis, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_birDis, writer); }
		if (___GCPushBirthPos.floor != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushBirthPos.floor, writer); }
		if (___GCPushBirthPos.serverTime != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPushBirthPos.serverTime, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushBirthPos, writer);
	}
	private static global::protoMsg.PlayerMessage.GCPushBirthPos Read(global::protoMsg.PlayerMessage.GCPushBirthPos ___GCPushBirthPos, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: { if(___GCPushBirthPos == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } var __old_birthPos = ___GCPushBirthPos.birthPos; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read(__old_birthPos, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); if (__value != null) ___GCPushBirthPos.birthPos = __value; } break;
				case 2: { if(___GCPushBirthPos == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } var __old_birDis = ___GCPushBirthPos.birDis; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read(__old_birDis, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); if (__value != null) ___GCPushBirthPos.birDis = __value; } break;
				case 3: if(___GCPushBirthPos == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } ___GCPushBirthPos.floor = reader.ReadInt32(); break;
				case 4: if(___GCPushBirthPos == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } ___GCPushBirthPos.serverTime = reader.ReadInt64(); break;
				default:
					if(___GCPushBirthPos == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } reader.AppendExtensionData(___GCPushBirthPos);
					break;
			} }
		if(___GCPushBirthPos == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; }
		return ___GCPushBirthPos;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPushBoxInfo ___GCPushBoxInfo, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushBoxInfo).GetType() != typeof(global::protoMsg.PlayerMessage.GCPushBoxInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPushBoxInfo), ((object)___GCPushBoxInfo).GetType());
		if (___GCPushBoxInfo.rubbishs != null) { var __list = ___GCPushBoxInfo.rubbishs; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		if (___GCPushBoxInfo.serverTime != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPushBoxInfo.serverTime, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushBoxInfo, writer);
	}
	private static global::protoMsg.PlayerMessage.GCPushBoxInfo Read(global::protoMsg.PlayerMessage.GCPushBoxInfo ___GCPushBoxInfo, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCPushBoxInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; } var ___rubbishs = ___GCPushBoxInfo.rubbishs; if (___rubbishs == null) { ___rubbishs = new List<global::protoMsg.InnerMessage.RubbishInfo>(); } int _field = reader.FieldNumber; do { var __key = ___rubbishs; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::protoMsg.InnerMessage.RubbishInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				case 2: if(___GCPushBoxInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; } ___GCPushBoxInfo.serverTime = reader.ReadInt64(); break;
				default:
					if(___GCPushBoxInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; } reader.AppendExtensionData(___GCPushBoxInfo);
					break;
			} }
		if(___GCPushBoxInfo == null) { var __newItem = new global::protoMsg.PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; }
		return ___GCPushBoxInfo;
	}
	private static void Write(global::protoMsg.PlayerMessage.GCPushCenterSmogFloor ___GCPushCenterSmogFloor, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushCenterSmogFloor).GetType() != typeof(global::protoMsg.PlayerMessage.GCPushCenterSmogFloor)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protoMsg.PlayerMessage.GCPushCenterSmogFloor), ((object)___GCPushCenterSmogFloor).GetType());
		if (___GCPushCenterSmogFloor.floor != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushCenterSmogFloor.floor, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushCenterSmogFloor, writer);
	}
}
