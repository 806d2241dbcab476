/*
 * Converts a run of message types to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader inside a TypeModel subclass. Each type has a Write and a Read. Write
 * checks the exact runtime type, emits each member under a fixed field number and wire type, then
 * appends kept unknown fields. Read loops over field headers until the reader reports the end,
 * creating its target object lazily. Nested messages and list items go to the matching Write or
 * Read overload, wrapped in sub-item tokens so each is length-prefixed. Unknown fields survive a
 * read followed by a write, because Read stores them as extension data and Write emits them last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{
	#pragma warning disable 1591, 0612
	/// <summary>
	/// Emits achievementId, result and errorCode as fields 1 to 3, all varint int32, each only when
	/// nonzero. An instance whose three values are zero and that holds no kept unknown fields
	/// encodes to zero bytes.
	/// </summary>
	private static void Write(global::PlayerMessage.GCGetAchievementRewardResult ___GCGetAchievementRewardResult, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw,
		// because this writer knows only the members listed here. A null argument fails even
		// earlier, at the GetType call, so callers must pass a real instance.
		if(((object)___GCGetAchievementRewardResult).GetType() != typeof(global::PlayerMessage.GCGetAchievementRewardResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCGetAchievementRewardResult), ((object)___GCGetAchievementRewardResult).GetType());
		// The header for field 1 with wire type Variant is the single byte 0x08, which is (1 << 3)
		// | 0. A value of 5 then adds the byte 0x05. A negative int32 is sign-extended and always
		// costs ten varint bytes.
		if (___GCGetAchievementRewardResult.achievementId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetAchievementRewardResult.achievementId, writer); }
		if (___GCGetAchievementRewardResult.result != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetAchievementRewardResult.result, writer); }
		if (___GCGetAchievementRewardResult.errorCode != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetAchievementRewardResult.errorCode, writer); }
		// Unknown fields kept from an earlier Read are written after the known ones. This lets a
		// message round-trip fields that have no case in the matching Read.
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCGetAchievementRewardResult, writer);
	}
	/// <summary>
	/// Returns the passed instance, filled in place, when it is non-null; otherwise returns a new
	/// one. A later value for the same scalar field overwrites an earlier one, so when a number
	/// repeats, the last occurrence wins.
	/// </summary>
	private static global::PlayerMessage.GCGetAchievementRewardResult Read(global::PlayerMessage.GCGetAchievementRewardResult ___GCGetAchievementRewardResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-message body, which
		// ends the loop. Any positive result is a field number for the switch to dispatch on.
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// Each case creates the instance on first need and registers it with NoteObject
				// before assigning. This keeps the reader's bookkeeping pointed at the same object
				// that will be returned.
				case 1: if(___GCGetAchievementRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } ___GCGetAchievementRewardResult.achievementId = reader.ReadInt32(); break;
				case 2: if(___GCGetAchievementRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } ___GCGetAchievementRewardResult.result = reader.ReadInt32(); break;
				case 3: if(___GCGetAchievementRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } ___GCGetAchievementRewardResult.errorCode = reader.ReadInt32(); break;
				// Field numbers other than 1 to 3 are not discarded. They are stored on the object
				// by AppendExtensionData, and the matching Write replays them later.
				default:
					if(___GCGetAchievementRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; } reader.AppendExtensionData(___GCGetAchievementRewardResult);
					break;
			} }
		// Reached when the body contained no fields at all. The caller still gets a fresh,
		// registered instance with default members rather than null.
		if(___GCGetAchievementRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetAchievementRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetAchievementRewardResult = __newItem; }
		return ___GCGetAchievementRewardResult;
	}
	/// <summary>
	/// Writes each bagInfos entry as its own field 1 record of wire type String (tag byte 0x0A).
	/// Three bags therefore yield three separate length-prefixed records rather than one packed
	/// block. A null list writes nothing, exactly like an empty one.
	/// </summary>
	private static void Write(global::PlayerMessage.GCGetDeadItemsResult ___GCGetDeadItemsResult, ProtoBuf.ProtoWriter writer)
	{
		// Same exact-type guard as every Write here. Serializing a derived type needs its own
		// overload, not this one.
		if(((object)___GCGetDeadItemsResult).GetType() != typeof(global::PlayerMessage.GCGetDeadItemsResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCGetDeadItemsResult), ((object)___GCGetDeadItemsResult).GetType());
		// StartSubItem and EndSubItem bracket the nested BagInfo Write, so its encoded size
		// becomes the record's length prefix. The token from StartSubItem must reach the matching
		// EndSubItem, and the calls must stay balanced even across the recursive Write.
		if (___GCGetDeadItemsResult.bagInfos != null) { var __list = ___GCGetDeadItemsResult.bagInfos; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCGetDeadItemsResult, writer);
	}
	/// <summary>
	/// Field 1 entries are each decoded by the BagInfo Read overload. Every other field number is
	/// kept as extension data.
	/// </summary>
	private static global::PlayerMessage.GCGetDeadItemsResult Read(global::PlayerMessage.GCGetDeadItemsResult ___GCGetDeadItemsResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// After the first field 1 record, TryReadFieldHeader(_field) consumes further
				// headers only while they carry the same number. A run of consecutive bag records
				// is therefore read in one pass, and a different header is left for the outer
				// loop. Each BagInfo starts from null, so it is a new object. The sub-item token
				// bounds its own loop to the record's length.
				case 1: if(___GCGetDeadItemsResult == null) { var __newItem = new global::PlayerMessage.GCGetDeadItemsResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetDeadItemsResult = __newItem; } var ___bagInfos = ___GCGetDeadItemsResult.bagInfos; if (___bagInfos == null) { ___bagInfos = new List<global::PlayerMessage.BagInfo>(); } int _field = reader.FieldNumber; do { var __key = ___bagInfos; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::PlayerMessage.BagInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				default:
					// The instance is created here as well, so an unknown field arriving first
					// still has an object to hold it.
					if(___GCGetDeadItemsResult == null) { var __newItem = new global::PlayerMessage.GCGetDeadItemsResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetDeadItemsResult = __newItem; } reader.AppendExtensionData(___GCGetDeadItemsResult);
					break;
			} }
		// Shared fallback: a body with no fields gives a new default instance, never null.
		if(___GCGetDeadItemsResult == null) { var __newItem = new global::PlayerMessage.GCGetDeadItemsResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetDeadItemsResult = __newItem; }
		return ___GCGetDeadItemsResult;
	}
	/// <summary>
	/// Same layout as the achievement reward result, with taskId in field 1. For example, taskId
	/// 300 with result and errorCode both 0 encodes as 0x08 0xAC 0x02. That is three bytes: 300
	/// splits into the 7-bit groups 0x2C and 0x02, the first carrying the continuation bit.
	/// </summary>
	private static void Write(global::PlayerMessage.GCGetTaskRewardResult ___GCGetTaskRewardResult, ProtoBuf.ProtoWriter writer)
	{
		// A null or derived instance never reaches the field writes below.
		if(((object)___GCGetTaskRewardResult).GetType() != typeof(global::PlayerMessage.GCGetTaskRewardResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCGetTaskRewardResult), ((object)___GCGetTaskRewardResult).GetType());
		if (___GCGetTaskRewardResult.taskId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetTaskRewardResult.taskId, writer); }
		// A result of 0 is indistinguishable on the wire from an absent result. A reader sees
		// either case as no field 2.
		if (___GCGetTaskRewardResult.result != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetTaskRewardResult.result, writer); }
		if (___GCGetTaskRewardResult.errorCode != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCGetTaskRewardResult.errorCode, writer); }
		// Any extension data gathered by the matching Read is written after field 3.
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCGetTaskRewardResult, writer);
	}
	/// <summary>
	/// When an existing instance is passed in, members whose fields are absent keep whatever value
	/// that instance already had. Reading into a reused object therefore merges rather than resets.
	/// </summary>
	private static global::PlayerMessage.GCGetTaskRewardResult Read(global::PlayerMessage.GCGetTaskRewardResult ___GCGetTaskRewardResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		// The loop runs until the reader signals the end of this message's bytes.
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				case 1: if(___GCGetTaskRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } ___GCGetTaskRewardResult.taskId = reader.ReadInt32(); break;
				case 2: if(___GCGetTaskRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } ___GCGetTaskRewardResult.result = reader.ReadInt32(); break;
				// Cases 1 to 3 mirror the writer's field numbers. Changing a number on one side
				// only would make that value land in extension data on read.
				case 3: if(___GCGetTaskRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } ___GCGetTaskRewardResult.errorCode = reader.ReadInt32(); break;
				default:
					// Unrecognised numbers are kept rather than skipped, so they reappear when the
					// object is written again.
					if(___GCGetTaskRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; } reader.AppendExtensionData(___GCGetTaskRewardResult);
					break;
			} }
		// An empty body still returns a registered default instance.
		if(___GCGetTaskRewardResult == null) { var __newItem = new global::PlayerMessage.GCGetTaskRewardResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCGetTaskRewardResult = __newItem; }
		return ___GCGetTaskRewardResult;
	}
	/// <summary>
	/// Three int32 fields plus guid as int64 in field 4. WriteInt64 keeps values beyond the int32
	/// range intact, and the zero check compares against default(long).
	/// </summary>
	private static void Write(global::PlayerMessage.GCPickDropResult ___GCPickDropResult, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPickDropResult).GetType() != typeof(global::PlayerMessage.GCPickDropResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPickDropResult), ((object)___GCPickDropResult).GetType());
		if (___GCPickDropResult.templateID != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPickDropResult.templateID, writer); }
		// type is field 2. Its tag byte is 0x10, which is (2 << 3) | 0.
		if (___GCPickDropResult.type != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPickDropResult.type, writer); }
		if (___GCPickDropResult.result != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPickDropResult.result, writer); }
		// A guid of 1 encodes as 0x20 0x01, since the tag byte is (4 << 3) | 0 = 0x20. Int64
		// varints take up to ten bytes, for example for any negative guid.
		if (___GCPickDropResult.guid != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPickDropResult.guid, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPickDropResult, writer);
	}
	/// <summary>
	/// Four known fields; the rest go to extension data. Repeated scalar fields overwrite, so the
	/// last one read is kept.
	/// </summary>
	private static global::PlayerMessage.GCPickDropResult Read(global::PlayerMessage.GCPickDropResult ___GCPickDropResult, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// templateID is read as int32, the same width the writer uses.
				case 1: if(___GCPickDropResult == null) { var __newItem = new global::PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.templateID = reader.ReadInt32(); break;
				case 2: if(___GCPickDropResult == null) { var __newItem = new global::PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.type = reader.ReadInt32(); break;
				case 3: if(___GCPickDropResult == null) { var __newItem = new global::PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.result = reader.ReadInt32(); break;
				// guid is read with ReadInt64 to match WriteInt64. Reading it as int32 would not
				// keep the upper bits.
				case 4: if(___GCPickDropResult == null) { var __newItem = new global::PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } ___GCPickDropResult.guid = reader.ReadInt64(); break;
				default:
					// Unknown numbers are attached to the instance created on demand here.
					if(___GCPickDropResult == null) { var __newItem = new global::PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; } reader.AppendExtensionData(___GCPickDropResult);
					break;
			} }
		// No fields means a new default instance.
		if(___GCPickDropResult == null) { var __newItem = new global::PlayerMessage.GCPickDropResult(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPickDropResult = __newItem; }
		return ___GCPickDropResult;
	}
	/// <summary>
	/// Each InnerMessage.AchievementInfo in achievementInfo becomes a separate field 1 record,
	/// encoded through the AchievementInfo Write overload.
	/// </summary>
	private static void Write(global::PlayerMessage.GCPushAchievementInfo ___GCPushAchievementInfo, ProtoBuf.ProtoWriter writer)
	{
		// Exact-type guard; a derived message type is rejected before anything is written.
		if(((object)___GCPushAchievementInfo).GetType() != typeof(global::PlayerMessage.GCPushAchievementInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushAchievementInfo), ((object)___GCPushAchievementInfo).GetType());
		// Overload resolution on the item's static type picks the AchievementInfo Write. List
		// order is wire order, and the reader sees the records in that same order.
		if (___GCPushAchievementInfo.achievementInfo != null) { var __list = ___GCPushAchievementInfo.achievementInfo; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushAchievementInfo, writer);
	}
	/// <summary>
	/// Decodes field 1 records through the AchievementInfo Read overload; all other numbers become
	/// extension data.
	/// </summary>
	private static global::PlayerMessage.GCPushAchievementInfo Read(global::PlayerMessage.GCPushAchievementInfo ___GCPushAchievementInfo, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// The field number is captured in _field so TryReadFieldHeader compares against
				// this list's own number. The first record's header was already consumed by the
				// outer ReadFieldHeader, hence a do-while rather than a while.
				case 1: if(___GCPushAchievementInfo == null) { var __newItem = new global::PlayerMessage.GCPushAchievementInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAchievementInfo = __newItem; } var ___achievementInfo = ___GCPushAchievementInfo.achievementInfo; if (___achievementInfo == null) { ___achievementInfo = new List<global::InnerMessage.AchievementInfo>(); } int _field = reader.FieldNumber; do { var __key = ___achievementInfo; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::InnerMessage.AchievementInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				default:
					// Unknown numbers are kept for rewriting.
					if(___GCPushAchievementInfo == null) { var __newItem = new global::PlayerMessage.GCPushAchievementInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAchievementInfo = __newItem; } reader.AppendExtensionData(___GCPushAchievementInfo);
					break;
			} }
		// Returns a default instance when the body was empty.
		if(___GCPushAchievementInfo == null) { var __newItem = new global::PlayerMessage.GCPushAchievementInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAchievementInfo = __newItem; }
		return ___GCPushAchievementInfo;
	}
	/// <summary>
	/// Writes the smogInfo list as repeated field 1 records of nested SmogInfo messages, followed
	/// by any kept unknown fields.
	/// </summary>
	private static void Write(global::PlayerMessage.GCPushAllSmogWarning ___GCPushAllSmogWarning, ProtoBuf.ProtoWriter writer)
	{
		// Rejects anything that is not exactly GCPushAllSmogWarning.
		if(((object)___GCPushAllSmogWarning).GetType() != typeof(global::PlayerMessage.GCPushAllSmogWarning)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushAllSmogWarning), ((object)___GCPushAllSmogWarning).GetType());
		// Every item is length-prefixed separately. An empty or null list leaves the body empty
		// apart from extension data.
		if (___GCPushAllSmogWarning.smogInfo != null) { var __list = ___GCPushAllSmogWarning.smogInfo; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushAllSmogWarning, writer);
	}
	/// <summary>
	/// Same dispatch as the other list-carrying Reads, with SmogInfo as the element type.
	/// </summary>
	private static global::PlayerMessage.GCPushAllSmogWarning Read(global::PlayerMessage.GCPushAllSmogWarning ___GCPushAllSmogWarning, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// Field 1 records separated by other fields are still read. The run stops at the
				// other field, the outer switch handles that field, and a later field 1 header
				// re-enters this case and starts a new run.
				case 1: if(___GCPushAllSmogWarning == null) { var __newItem = new global::PlayerMessage.GCPushAllSmogWarning(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAllSmogWarning = __newItem; } var ___smogInfo = ___GCPushAllSmogWarning.smogInfo; if (___smogInfo == null) { ___smogInfo = new List<global::InnerMessage.SmogInfo>(); } int _field = reader.FieldNumber; do { var __key = ___smogInfo; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::InnerMessage.SmogInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				default:
					// Any number other than 1 is kept as extension data.
					if(___GCPushAllSmogWarning == null) { var __newItem = new global::PlayerMessage.GCPushAllSmogWarning(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAllSmogWarning = __newItem; } reader.AppendExtensionData(___GCPushAllSmogWarning);
					break;
			} }
		// An empty body yields a new default instance.
		if(___GCPushAllSmogWarning == null) { var __newItem = new global::PlayerMessage.GCPushAllSmogWarning(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushAllSmogWarning = __newItem; }
		return ___GCPushAllSmogWarning;
	}
	/// <summary>
	/// Writes the bagInfos list first, then bagId, serverTime and liftCardNum. The reader does not
	/// depend on this order, because it dispatches on each header as it comes.
	/// </summary>
	private static void Write(global::PlayerMessage.GCPushBagInfo ___GCPushBagInfo, ProtoBuf.ProtoWriter writer)
	{
		// Exact-type guard before any bytes are emitted.
		if(((object)___GCPushBagInfo).GetType() != typeof(global::PlayerMessage.GCPushBagInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushBagInfo), ((object)___GCPushBagInfo).GetType());
		// One field 1 record per BagInfo, each length-prefixed through its own sub-item token.
		if (___GCPushBagInfo.bagInfos != null) { var __list = ___GCPushBagInfo.bagInfos; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		// bagId of 0 is omitted; tag 0x10 precedes nonzero values.
		if (___GCPushBagInfo.bagId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushBagInfo.bagId, writer); }
		// serverTime is int64, so large values need several varint bytes. For example, 2 to the
		// power 40 needs 41 bits and so six bytes, because each byte carries seven bits.
		if (___GCPushBagInfo.serverTime != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPushBagInfo.serverTime, writer); }
		// liftCardNum is field 4, tag byte 0x20, and is written only when nonzero.
		if (___GCPushBagInfo.liftCardNum != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushBagInfo.liftCardNum, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushBagInfo, writer);
	}
	/// <summary>
	/// Handles the list in field 1 and three scalars; anything else becomes extension data.
	/// </summary>
	private static global::PlayerMessage.GCPushBagInfo Read(global::PlayerMessage.GCPushBagInfo ___GCPushBagInfo, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// Runs of consecutive BagInfo records are consumed together; each record is
				// bounded by its own sub-item token.
				case 1: if(___GCPushBagInfo == null) { var __newItem = new global::PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } var ___bagInfos = ___GCPushBagInfo.bagInfos; if (___bagInfos == null) { ___bagInfos = new List<global::PlayerMessage.BagInfo>(); } int _field = reader.FieldNumber; do { var __key = ___bagInfos; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::PlayerMessage.BagInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				// The scalar cases are independent of the list case, so bagId may arrive before,
				// between or after the bag records.
				case 2: if(___GCPushBagInfo == null) { var __newItem = new global::PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } ___GCPushBagInfo.bagId = reader.ReadInt32(); break;
				// serverTime uses ReadInt64 to match the writer's WriteInt64.
				case 3: if(___GCPushBagInfo == null) { var __newItem = new global::PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } ___GCPushBagInfo.serverTime = reader.ReadInt64(); break;
				case 4: if(___GCPushBagInfo == null) { var __newItem = new global::PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } ___GCPushBagInfo.liftCardNum = reader.ReadInt32(); break;
				default:
					if(___GCPushBagInfo == null) { var __newItem = new global::PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; } reader.AppendExtensionData(___GCPushBagInfo);
					break;
			} }
		// A body with no fields still produces a registered instance.
		if(___GCPushBagInfo == null) { var __newItem = new global::PlayerMessage.GCPushBagInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBagInfo = __newItem; }
		return ___GCPushBagInfo;
	}
	/// <summary>
	/// birthPos and birDis are single nested messages, written only when non-null, followed by
	/// floor and serverTime as varints.
	/// </summary>
	private static void Write(global::PlayerMessage.GCPushBirthPos ___GCPushBirthPos, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type passes; a derived instance throws here.
		if(((object)___GCPushBirthPos).GetType() != typeof(global::PlayerMessage.GCPushBirthPos)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushBirthPos), ((object)___GCPushBirthPos).GetType());
		// A non-null nested object is always written, even when all of its own members are
		// default. In that case it becomes a zero-length record 0x0A 0x00; only null is omitted.
		if (___GCPushBirthPos.birthPos != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_birthPos = ProtoBuf.ProtoWriter.StartSubItem(___GCPushBirthPos.birthPos, writer); Write(___GCPushBirthPos.birthPos, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_birthPos, writer); }
		// birDis follows the same rule under field 2 (tag 0x12), so an empty but present birDis
		// still costs two bytes.
		if (___GCPushBirthPos.birDis != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_birDis = ProtoBuf.ProtoWriter.StartSubItem(___GCPushBirthPos.birDis, writer); Write(___GCPushBirthPos.birDis, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_birDis, writer); }
		// floor is field 3 and is omitted at 0.
		if (___GCPushBirthPos.floor != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushBirthPos.floor, writer); }
		if (___GCPushBirthPos.serverTime != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPushBirthPos.serverTime, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushBirthPos, writer);
	}
	/// <summary>
	/// Two nested cases that merge into existing members, plus two scalar cases.
	/// </summary>
	private static global::PlayerMessage.GCPushBirthPos Read(global::PlayerMessage.GCPushBirthPos ___GCPushBirthPos, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// The current birthPos is passed into the nested Read, so a second field 1 record
				// merges into the same object instead of replacing it. The member is reassigned
				// only when the nested Read returns non-null.
				case 1: { if(___GCPushBirthPos == null) { var __newItem = new global::PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } var __old_birthPos = ___GCPushBirthPos.birthPos; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read(__old_birthPos, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); if (__value != null) ___GCPushBirthPos.birthPos = __value; } break;
				// birDis is handled exactly like birthPos. An existing birDis is extended in place
				// by a repeated field 2 record.
				case 2: { if(___GCPushBirthPos == null) { var __newItem = new global::PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } var __old_birDis = ___GCPushBirthPos.birDis; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read(__old_birDis, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); if (__value != null) ___GCPushBirthPos.birDis = __value; } break;
				// floor is read as int32 and overwrites any earlier value.
				case 3: if(___GCPushBirthPos == null) { var __newItem = new global::PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } ___GCPushBirthPos.floor = reader.ReadInt32(); break;
				case 4: if(___GCPushBirthPos == null) { var __newItem = new global::PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } ___GCPushBirthPos.serverTime = reader.ReadInt64(); break;
				default:
					if(___GCPushBirthPos == null) { var __newItem = new global::PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; } reader.AppendExtensionData(___GCPushBirthPos);
					break;
			} }
		// With no fields, a new default instance is returned.
		if(___GCPushBirthPos == null) { var __newItem = new global::PlayerMessage.GCPushBirthPos(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBirthPos = __newItem; }
		return ___GCPushBirthPos;
	}
	/// <summary>
	/// Writes the rubbishs list of InnerMessage.RubbishInfo as field 1 records, then serverTime as
	/// field 2.
	/// </summary>
	private static void Write(global::PlayerMessage.GCPushBoxInfo ___GCPushBoxInfo, ProtoBuf.ProtoWriter writer)
	{
		// Exact-type guard.
		if(((object)___GCPushBoxInfo).GetType() != typeof(global::PlayerMessage.GCPushBoxInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushBoxInfo), ((object)___GCPushBoxInfo).GetType());
		// Each RubbishInfo is length-prefixed through its own token; a null list writes no field 1
		// at all.
		if (___GCPushBoxInfo.rubbishs != null) { var __list = ___GCPushBoxInfo.rubbishs; foreach(var __item in __list) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken __st_item = ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); ProtoBuf.ProtoWriter.EndSubItem(__st_item, writer); } }
		// serverTime is int64 and omitted at 0; its tag byte is 0x10.
		if (___GCPushBoxInfo.serverTime != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt64(___GCPushBoxInfo.serverTime, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushBoxInfo, writer);
	}
	/// <summary>
	/// List in field 1, scalar in field 2, everything else kept as extension data.
	/// </summary>
	private static global::PlayerMessage.GCPushBoxInfo Read(global::PlayerMessage.GCPushBoxInfo ___GCPushBoxInfo, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0) { switch (num)
			{
				// RubbishInfo records are read in runs of the same field number, each starting
				// from a new object.
				case 1: if(___GCPushBoxInfo == null) { var __newItem = new global::PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; } var ___rubbishs = ___GCPushBoxInfo.rubbishs; if (___rubbishs == null) { ___rubbishs = new List<global::InnerMessage.RubbishInfo>(); } int _field = reader.FieldNumber; do { var __key = ___rubbishs; var __t = ProtoBuf.ProtoReader.StartSubItem(reader); var __value = Read((global::InnerMessage.RubbishInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(__t, reader); __key.Add(__value); } while (reader.TryReadFieldHeader(_field)); break;
				// serverTime arriving between list runs does not end the list; a later field 1
				// header resumes it.
				case 2: if(___GCPushBoxInfo == null) { var __newItem = new global::PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; } ___GCPushBoxInfo.serverTime = reader.ReadInt64(); break;
				default:
					if(___GCPushBoxInfo == null) { var __newItem = new global::PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; } reader.AppendExtensionData(___GCPushBoxInfo);
					break;
			} }
		if(___GCPushBoxInfo == null) { var __newItem = new global::PlayerMessage.GCPushBoxInfo(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); ___GCPushBoxInfo = __newItem; }
		return ___GCPushBoxInfo;
	}
	/// <summary>
	/// Writes only floor, as field 1, and only when nonzero. A floor of 0 produces an empty body,
	/// which the reader turns back into a default instance.
	/// </summary>
	private static void Write(global::PlayerMessage.GCPushCenterSmogFloor ___GCPushCenterSmogFloor, ProtoBuf.ProtoWriter writer)
	{
		if(((object)___GCPushCenterSmogFloor).GetType() != typeof(global::PlayerMessage.GCPushCenterSmogFloor)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushCenterSmogFloor), ((object)___GCPushCenterSmogFloor).GetType());
		// floor 3 encodes as 0x08 0x03.
		if (___GCPushCenterSmogFloor.floor != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(___GCPushCenterSmogFloor.floor, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(___GCPushCenterSmogFloor, writer);
	}

    /// <summary>
    /// Reads a GCPushCenterSmogFloor, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushCenterSmogFloor Read(global::PlayerMessage.GCPushCenterSmogFloor obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number from each header.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created before the switch, on the first header of any number. Even
            // an unknown first field therefore has an object to attach its extension data to.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushCenterSmogFloor(), reader);
            switch (num)
            {
                case 1:
                    obj.floor = reader.ReadInt32();
                    // continue jumps straight to the next header and skips the AppendExtensionData
                    // below, which only unknown numbers reach.
                    continue;
            }
            // Fall-through point for every number the switch does not list.
            reader.AppendExtensionData(obj);
        }
        // Empty body: a new registered instance instead of null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushCenterSmogFloor(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushCircleSmogInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushCircleSmogInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // A derived type or a null obj fails here, before any field is written.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushCircleSmogInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushCircleSmogInfo), obj.GetType());
        // floor goes first as field 1, a varint written only when nonzero.
        if (obj.floor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floor, writer);
        }
        // randomSmogPos is a nested message under field 2 and is skipped only when null.
        if (obj.randomSmogPos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // The token marks where the length prefix belongs. The nested Write must finish before
            // EndSubItem closes the record.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.randomSmogPos, writer);
            Write(obj.randomSmogPos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // centerPos uses field 3 with the same nested pattern; tag byte 0x1A.
        if (obj.centerPos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.centerPos, writer);
            Write(obj.centerPos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Singles go as Fixed32, always four little-endian bytes after the tag. For example, 0.5f
        // under field 4 is 0x25 then 00 00 00 3F. The != 0f test also skips -0f, since -0f equals
        // 0f, while NaN compares unequal and is written.
        if (obj.safePosSpeed != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.safePosSpeed, writer);
        }
        // rSpeed is field 5 with tag 0x2D, which is (5 << 3) | 5 for Fixed32.
        if (obj.rSpeed != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.rSpeed, writer);
        }
        // restTime is an int32 varint in field 6, omitted at 0.
        if (obj.restTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.restTime, writer);
        }
        // Kept unknown fields go after all six known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushCircleSmogInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushCircleSmogInfo Read(global::PlayerMessage.GCPushCircleSmogInfo obj, ProtoBuf.ProtoReader reader)
    {
        // Holds each header's field number for the switch.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Creation happens on the first header, whatever its number.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushCircleSmogInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.floor = reader.ReadInt32();
                    continue;
                // Nested position in field 2.
                case 2:
                    {
                        // The sub-item token limits the nested Read to this record's length, so
                        // the nested loop sees end-of-body at the record boundary.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing randomSmogPos is passed in, so repeated field 2 records
                        // merge into one object. The result is assigned back unconditionally,
                        // without the null test some other Reads use.
                        obj.randomSmogPos = Read(obj.randomSmogPos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                // centerPos is read exactly like randomSmogPos, under field 3.
                case 3:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.centerPos = Read(obj.centerPos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                // ReadSingle matches the writer's Fixed32 encoding for safePosSpeed; a varint here
                // would mis-decode.
                case 4:
                    obj.safePosSpeed = reader.ReadSingle();
                    continue;
                case 5:
                    // rSpeed is field 5, read as four bytes.
                    obj.rSpeed = reader.ReadSingle();
                    continue;
                case 6:
                    // restTime is read as int32.
                    obj.restTime = reader.ReadInt32();
                    continue;
            }
            // Only numbers outside 1 to 6 reach this line.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a new default instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushCircleSmogInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushDeadItems. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushDeadItems obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard before writing guid and bagInfos.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushDeadItems)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushDeadItems), obj.GetType());
        // guid is an int64 varint under field 1 and is left out at 0.
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        // bagInfos is enumerated with no null check, so it must be non-null whenever this runs. An
        // empty list simply writes no field 2 records.
        foreach (global::PlayerMessage.BagInfo item in obj.bagInfos)
        {
            // Each bag is a field 2 record, tag byte 0x12 ((2 << 3) | 2).
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields follow the bag records.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushDeadItems, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushDeadItems Read(global::PlayerMessage.GCPushDeadItems obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The instance exists from the first header on, so obj.bagInfos can be reached in case
            // 2.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushDeadItems(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    continue;
                // Each consecutive field 2 record is decoded into a new BagInfo and added to
                // obj.bagInfos, which must therefore already be non-null on the instance.
                // TryReadFieldHeader(num) stops the run at the first header with another number.
                case 2:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the BagInfo Read build a fresh object for every
                        // record.
                        obj.bagInfos.Add(Read((global::PlayerMessage.BagInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // No fields still yields an instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushDeadItems(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushDropEquip. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushDropEquip obj, ProtoBuf.ProtoWriter writer)
    {
        // Rejects anything other than exactly GCPushDropEquip.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushDropEquip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushDropEquip), obj.GetType());
        // dropEquips is written first as repeated field 1 and is enumerated without a null check,
        // so it must be non-null here.
        foreach (global::InnerMessage.DropEquip item in obj.dropEquips)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // operate is field 2, tag 0x10, and is omitted at 0.
        if (obj.operate != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.operate, writer);
        }
        // type is field 3, tag 0x18.
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // Extension data comes last.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushDropEquip, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushDropEquip Read(global::PlayerMessage.GCPushDropEquip obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header of any number.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushDropEquip(), reader);
            switch (num)
            {
                // DropEquip records are appended to obj.dropEquips in wire order. The run
                // continues while the next header is again field 1.
                case 1:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element starts from null, so nothing is merged between records.
                        obj.dropEquips.Add(Read((global::InnerMessage.DropEquip)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 2:
                    // operate overwrites any earlier value; the last occurrence wins.
                    obj.operate = reader.ReadInt32();
                    continue;
                case 3:
                    // type is field 3, read as int32.
                    obj.type = reader.ReadInt32();
                    continue;
            }
            // Numbers other than 1 to 3 become extension data.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushDropEquip(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushEmptyBox. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushEmptyBox obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushEmptyBox)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushEmptyBox), obj.GetType());
        // Each rubbishIds entry is written unpacked, as a tag plus a varint per element. For
        // example, ids 7 and 8 give 0x08 0x07 0x08 0x08. The list must be non-null, as it is
        // enumerated directly.
        foreach (int item in obj.rubbishIds)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        // boxIds is repeated field 2, also unpacked, one 0x10 tag per element.
        foreach (int item in obj.boxIds)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        // type is field 3, omitted at 0.
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // range is field 4, omitted at 0.
        if (obj.range != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.range, writer);
        }
        // Each guid entry is an int64 varint under field 5, tag 0x28, written once per element.
        foreach (long item in obj.guid)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(item, writer);
        }
        // Kept unknown fields come after the five known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushEmptyBox, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushEmptyBox Read(global::PlayerMessage.GCPushEmptyBox obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header; the three lists are then appended to directly and must
            // already be non-null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushEmptyBox(), reader);
            switch (num)
            {
                case 1:
                    // Field 1 is accepted in both encodings the protobuf format allows for
                    // repeated scalars. Wire type String means a packed block, one length prefix
                    // over many varints, which this writer never produces itself.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        // HasSubValue reports whether unread bytes remain inside the packed block,
                        // and each pass reads one varint. The block 0x0A 0x02 0x07 0x08, for
                        // example, adds 7 and then 8.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.rubbishIds.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // Unpacked form: the first value's header is already consumed, and further
                        // field 1 values are taken only while they follow directly.
                        do { obj.rubbishIds.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 2:
                    // boxIds accepts packed and unpacked input the same way as rubbishIds.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        // A packed boxIds block is bounded by its own length prefix.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.boxIds.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // Unpacked boxIds values are added one per header.
                        do { obj.boxIds.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 3:
                    // type is a plain int32 scalar; the last occurrence wins.
                    obj.type = reader.ReadInt32();
                    continue;
                case 4:
                    // range is read as int32.
                    obj.range = reader.ReadInt32();
                    continue;
                case 5:
                    // guid accepts both encodings and reads every element with ReadInt64, matching
                    // WriteInt64.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        // Inside a packed guid block, each varint may be up to ten bytes long.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.guid.Add(reader.ReadInt64());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // The unpacked guid run ends at the first header with another number.
                        do { obj.guid.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
            }
            // Numbers other than 1 to 5 are kept as extension data.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a new instance with whatever lists its constructor set up.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushEmptyBox(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushFashionInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushFashionInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushFashionInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushFashionInfo), obj.GetType());
        // One field 1 record per FashionInfo, enumerated without a null check.
        foreach (global::InnerMessage.FashionInfo item in obj.fashionInfos)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data follows the records.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushFashionInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushFashionInfo Read(global::PlayerMessage.GCPushFashionInfo obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushFashionInfo(), reader);
            switch (num)
            {
                // FashionInfo records are added to obj.fashionInfos, consecutive ones in a single
                // pass.
                case 1:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is decoded fresh from null.
                        obj.fashionInfos.Add(Read((global::InnerMessage.FashionInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // An empty body returns a new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushFashionInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushFloorObj. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushFloorObj obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushFloorObj)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushFloorObj), obj.GetType());
        // players is written as repeated field 1 of nested PlayerInfo messages and must be
        // non-null.
        foreach (global::InnerMessage.PlayerInfo item in obj.players)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // serverTime is field 2, int64, omitted at 0.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Kept unknown fields go last.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushFloorObj, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushFloorObj Read(global::PlayerMessage.GCPushFloorObj obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header of any number.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushFloorObj(), reader);
            switch (num)
            {
                // PlayerInfo records are appended to obj.players in wire order; a run stops at the
                // first different header.
                case 1:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A new PlayerInfo is created for each record.
                        obj.players.Add(Read((global::InnerMessage.PlayerInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 2:
                    // serverTime is read with ReadInt64.
                    obj.serverTime = reader.ReadInt64();
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // Empty body: new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushFloorObj(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushGoodsInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushGoodsInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard; there are no known members after it.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushGoodsInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushGoodsInfo), obj.GetType());
        // Only kept extension data is written, so a freshly constructed instance encodes to zero
        // bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushGoodsInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushGoodsInfo Read(global::PlayerMessage.GCPushGoodsInfo obj, ProtoBuf.ProtoReader reader)
    {
        // Holds each header's number, which is never dispatched on.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushGoodsInfo(), reader);
            // Every field is unknown here, so each header goes straight to extension data. The
            // whole body is preserved for rewriting without being interpreted.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushGoodsInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushHeadPhotoInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushHeadPhotoInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushHeadPhotoInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushHeadPhotoInfo), obj.GetType());
        // Each HeadPhotoModelInfo becomes its own field 1 record; the list must be non-null.
        foreach (global::InnerMessage.HeadPhotoModelInfo item in obj.headPhotoInfo)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data comes after the records.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushHeadPhotoInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushHeadPhotoInfo Read(global::PlayerMessage.GCPushHeadPhotoInfo obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushHeadPhotoInfo(), reader);
            switch (num)
            {
                // HeadPhotoModelInfo records are appended to obj.headPhotoInfo, consecutive ones
                // together.
                case 1:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read into a new object.
                        obj.headPhotoInfo.Add(Read((global::InnerMessage.HeadPhotoModelInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // Empty body: new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushHeadPhotoInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushLoginStatusChanged. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushLoginStatusChanged obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushLoginStatusChanged)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushLoginStatusChanged), obj.GetType());
        // opCode is the only known field, field 1, and is omitted at 0. An opCode of 0 therefore
        // arrives as an empty body.
        if (obj.opCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.opCode, writer);
        }
        // Kept unknown fields follow opCode.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushLoginStatusChanged, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushLoginStatusChanged Read(global::PlayerMessage.GCPushLoginStatusChanged obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushLoginStatusChanged(), reader);
            switch (num)
            {
                case 1:
                    // opCode is read as int32; a repeated field 1 keeps the last value.
                    obj.opCode = reader.ReadInt32();
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a default instance, where opCode keeps its initial value.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushLoginStatusChanged(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushMsg. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushMsg obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushMsg), obj.GetType());
        // Null and empty msg are both left out, so a reader cannot tell them apart. A text of "hi"
        // is written as 0x0A 0x02 followed by its two UTF-8 bytes.
        if (obj.msg != null && obj.msg != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // WriteString emits the length prefix and the UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteString(obj.msg, writer);
        }
        // Extension data follows the message text.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushMsg, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushMsg Read(global::PlayerMessage.GCPushMsg obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushMsg(), reader);
            switch (num)
            {
                case 1:
                    // The ?? keeps the previous msg if ReadString yields null.
                    obj.msg = reader.ReadString() ?? obj.msg;
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // Empty body: new instance with the initial msg.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushMsg(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushNpcDead. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcDead obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushNpcDead)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcDead), obj.GetType());
        // npcId is written unconditionally, so field 1 is present even when npcId is 0, as 0x08
        // 0x00. serverTime, by contrast, is left out at 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(obj.npcId, writer);
        // serverTime is field 2, int64.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Extension data goes last.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushNpcDead, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcDead Read(global::PlayerMessage.GCPushNpcDead obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcDead(), reader);
            switch (num)
            {
                case 1:
                    // npcId is read with ReadInt64, matching WriteInt64.
                    obj.npcId = reader.ReadInt64();
                    continue;
                case 2:
                    // serverTime is read as int64.
                    obj.serverTime = reader.ReadInt64();
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // Empty body: new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcDead(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushNpcDisappear. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcDisappear obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushNpcDisappear)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcDisappear), obj.GetType());
        // npcId is always emitted, at least two bytes, whatever its value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(obj.npcId, writer);
        // serverTime is skipped when 0.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Kept unknown fields follow.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushNpcDisappear, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcDisappear Read(global::PlayerMessage.GCPushNpcDisappear obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcDisappear(), reader);
            switch (num)
            {
                case 1:
                    // Field 1 is int64 on both sides.
                    obj.npcId = reader.ReadInt64();
                    continue;
                case 2:
                    // serverTime is read as int64.
                    obj.serverTime = reader.ReadInt64();
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcDisappear(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushNpcFace. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcFace obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushNpcFace)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcFace), obj.GetType());
        // npcId is field 1 here and, unlike in the dead and disappear messages, is omitted at 0.
        if (obj.npcId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.npcId, writer);
        }
        // floorId is field 2, int32, omitted at 0.
        if (obj.floorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floorId, writer);
        }
        // faceDirection is always written, five bytes (tag 0x1D plus four), even at 0f.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.faceDirection, writer);
        // serverTime is field 4, int64, omitted at 0.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Extension data comes after all four fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushNpcFace, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcFace Read(global::PlayerMessage.GCPushNpcFace obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcFace(), reader);
            switch (num)
            {
                case 1:
                    // npcId is read as int64.
                    obj.npcId = reader.ReadInt64();
                    continue;
                case 2:
                    // floorId is read as int32.
                    obj.floorId = reader.ReadInt32();
                    continue;
                case 3:
                    // faceDirection is read as Fixed32 to match WriteSingle.
                    obj.faceDirection = reader.ReadSingle();
                    continue;
                case 4:
                    // serverTime is read as int64.
                    obj.serverTime = reader.ReadInt64();
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // Empty body: new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcFace(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushNpcInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushNpcInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcInfo), obj.GetType());
        // npcInfos is written as repeated field 1 of NpcMapInfo messages and must be non-null.
        foreach (global::InnerMessage.NpcMapInfo item in obj.npcInfos)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // serverTime is field 2, omitted at 0.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Kept unknown fields follow.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushNpcInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcInfo Read(global::PlayerMessage.GCPushNpcInfo obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcInfo(), reader);
            switch (num)
            {
                // NpcMapInfo records are appended to obj.npcInfos, consecutive ones in one pass.
                case 1:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read into a new object.
                        obj.npcInfos.Add(Read((global::InnerMessage.NpcMapInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 2:
                    // serverTime is read as int64.
                    obj.serverTime = reader.ReadInt64();
                    continue;
            }
            // Unknown numbers are kept.
            reader.AppendExtensionData(obj);
        }
        // Empty body: new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushNpcMove. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcMove obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushNpcMove)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcMove), obj.GetType());
        // npcId, the three current-position floats and isMoving are always written, unlike the
        // remaining optional fields. A default-valued message therefore still costs 19 bytes: 2
        // for field 1, 5 each for fields 5 to 7, and 2 for field 8.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(obj.npcId, writer);
        // unitId is field 2, tag 0x10, omitted at 0.
        if (obj.unitId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.unitId, writer);
        }
        // linkId is field 3, omitted at 0.
        if (obj.linkId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.linkId, writer);
        }
        // floorId is field 4, omitted at 0.
        if (obj.floorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floorId, writer);
        }
        // curPosX, curPosY and curPosZ are fields 5 to 7 as Fixed32, with tags 0x2D, 0x35 and
        // 0x3D.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.curPosX, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.curPosY, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.curPosZ, writer);
        // isMoving is a Variant boolean, one byte 0x01 or 0x00 after tag 0x40.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(obj.isMoving, writer);
        // From here on, each float is written only when it compares unequal to 0f. Both 0f and -0f
        // are omitted, and NaN is kept.
        if (obj.moveDirection != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.moveDirection, writer);
        }
        if (obj.faceDirection != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.faceDirection, writer);
        }
        if (obj.targetPosX != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.targetPosX, writer);
        }
        if (obj.targetPosY != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.targetPosY, writer);
        }
        if (obj.targetPosZ != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.targetPosZ, writer);
        }
        // velocityCoefficient is field 14, tag 0x75 ((14 << 3) | 5), still a single tag byte.
        if (obj.velocityCoefficient != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.velocityCoefficient, writer);
        }
        if (obj.velocity != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.velocity, writer);
        }
        // moveMode is field 16, int32. Its tag 128 already needs two varint bytes, 0x80 0x01.
        if (obj.moveMode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.moveMode, writer);
        }
        // serverTime is field 17 with tag (17 << 3) | 0 = 136, written as 0x88 0x01. Tags above
        // 127 spill into a second byte, so only fields 1 to 15 fit in one.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Extension data follows all seventeen known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushNpcMove, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCPushNpcMove Read(global::PlayerMessage.GCPushNpcMove obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcMove(), reader);
            switch (num)
            {
                // npcId is read as int64.
                case 1:
                    obj.npcId = reader.ReadInt64();
                    continue;
                case 2:
                    obj.unitId = reader.ReadInt32();
                    continue;
                case 3:
                    obj.linkId = reader.ReadInt32();
                    continue;
                case 4:
                    obj.floorId = reader.ReadInt32();
                    continue;
                // Position components use ReadSingle, matching the Fixed32 writer.
                case 5:
                    obj.curPosX = reader.ReadSingle();
                    continue;
                case 6:
                    obj.curPosY = reader.ReadSingle();
                    continue;
                case 7:
                    obj.curPosZ = reader.ReadSingle();
                    continue;
                // ReadBoolean for field 8 matches WriteBoolean.
                case 8:
                    obj.isMoving = reader.ReadBoolean();
                    continue;
                // The optional floats in fields 9 to 15 are each read as four bytes.
                case 9:
                    obj.moveDirection = reader.ReadSingle();
                    continue;
                case 10:
                    obj.faceDirection = reader.ReadSingle();
                    continue;
                case 11:
                    obj.targetPosX = reader.ReadSingle();
                    continue;
                case 12:
                    obj.targetPosY = reader.ReadSingle();
                    continue;
                case 13:
                    obj.targetPosZ = reader.ReadSingle();
                    continue;
                case 14:
                    obj.velocityCoefficient = reader.ReadSingle();
                    continue;
                case 15:
                    obj.velocity = reader.ReadSingle();
                    continue;
                // moveMode is read as int32.
                case 16:
                    obj.moveMode = reader.ReadInt32();
                    continue;
                // serverTime in field 17 is read as int64.
                case 17:
                    obj.serverTime = reader.ReadInt64();
                    continue;
            }
            // Numbers outside 1 to 17 are kept.
            reader.AppendExtensionData(obj);
        }
        // An empty body gives a new instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCPushNpcMove(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushNpcSkill. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCPushNpcSkill obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard.
        if (obj.GetType() != typeof(global::PlayerMessage.GCPushNpcSkill)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCPushNpcSkill), obj.GetType());
        // npcId and skillId are always written, even at 0. Field 1 is int64 and field 2 is int32
        // (tag 0x10).
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(obj.npcId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.skillId, writer);
        // floorId is field 3, omitted at 0.
        if (obj.floorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floorId, writer);
        }
        // The stand position components, fields 4 to 6, are always written as Fixed32, five bytes
        // each.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.standPosX, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.standPosY, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.standPosZ, writer);
        // faceDirection is field 7, tag 0x3D, always written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.faceDirection, writer);
        // serverTime is field 8, tag 0x40, omitted at 0.
        if (obj.serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverTime, writer);
        }
        // Kept unknown fields go after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
