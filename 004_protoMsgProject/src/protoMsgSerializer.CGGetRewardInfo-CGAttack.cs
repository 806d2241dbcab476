/*
 * Converts advertisement reward, AI sync and battle attack messages to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. The partial TypeModel has one Write
 * and one Read overload per message type. Nested messages and list entries are handled by calling
 * the matching overload between StartSubItem and EndSubItem, so a CGAttack write recurses into
 * BulletInfo and Vector3Info. Each Read creates its instance lazily, keeps unknown fields as
 * extension data and returns a non-null object. Each Write rejects subclasses and ends by
 * appending stored extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class protoMsgSerializer : TypeModel {
	/// <summary>
	/// CGGetRewardInfo has no known fields here, so every field header read goes straight to
	/// AppendExtensionData, which keeps the raw field on the instance's extension storage. The loop
	/// ends when ReadFieldHeader returns 0, at the end of the message or of the current sub-item.
	/// </summary>
	private static global::AdvertisementMessage.CGGetRewardInfo Read(global::AdvertisementMessage.CGGetRewardInfo instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			// The instance is created on the first field header rather than up front, so an
			// instance the caller supplies is filled in place. NoteObject registers a newly
			// created object with the reader for protobuf-net's reference tracking.
			if (instance == null) {
				global::AdvertisementMessage.CGGetRewardInfo instance2 = new global::AdvertisementMessage.CGGetRewardInfo();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		// An empty message yields no field headers, so this fallback returns a fresh empty object
		// instead of null.
		if (instance == null) {
			global::AdvertisementMessage.CGGetRewardInfo instance3 = new global::AdvertisementMessage.CGGetRewardInfo();
			ProtoReader.NoteObject(instance3, source);
			instance = instance3;
		}
		return instance;
	}
	/// <summary>
	/// The exact-type check makes a subclass instance throw rather than be written with only the
	/// base type's fields.
	/// </summary>
	private static void Write(global::AdvertisementMessage.GCGetRewardResult instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::AdvertisementMessage.GCGetRewardResult)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::AdvertisementMessage.GCGetRewardResult), ((object)instance).GetType());
		}
		int value = instance.result;
		// Zero values are skipped. With result = 1 and errorCode = 0, only the bytes 0x08 0x01 are
		// emitted; the header 0x08 is (1 << 3) | 0, for field 1 with wire type Variant.
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		int value2 = instance.errorCode;
		if (value2 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value2, dest);
		}
		// Any unknown fields kept on the instance are written after the known ones.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Fields may arrive in any order and may repeat, and a repeated field number overwrites the
	/// earlier value. A field that is absent leaves the member at the value it already had.
	/// </summary>
	private static global::AdvertisementMessage.GCGetRewardResult Read(global::AdvertisementMessage.GCGetRewardResult instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			int value;
			switch (num) {
			case 1:
				if (instance == null) {
					global::AdvertisementMessage.GCGetRewardResult instance2 = new global::AdvertisementMessage.GCGetRewardResult();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt32();
				instance.result = value;
				continue;
			case 2:
				if (instance == null) {
					global::AdvertisementMessage.GCGetRewardResult instance2 = new global::AdvertisementMessage.GCGetRewardResult();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt32();
				instance.errorCode = value;
				continue;
			}
			// Field numbers other than 1 and 2 fall through the switch to here. They are kept as
			// extension data rather than dropped.
			if (instance == null) {
				global::AdvertisementMessage.GCGetRewardResult instance2 = new global::AdvertisementMessage.GCGetRewardResult();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::AdvertisementMessage.GCGetRewardResult instance2 = new global::AdvertisementMessage.GCGetRewardResult();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// Each list entry gets its own field-1 header with wire type String, the length-delimited
	/// type. StartSubItem and EndSubItem wrap the nested RewardItem so that its byte length is
	/// written in front of it. A null list writes nothing, and so does an empty one.
	/// </summary>
	private static void Write(global::AdvertisementMessage.GCPushRewardsInfo instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::AdvertisementMessage.GCPushRewardsInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::AdvertisementMessage.GCPushRewardsInfo), ((object)instance).GetType());
		}
		List<global::AdvertisementMessage.RewardItem> items = instance.items;
		if (items != null) {
			List<global::AdvertisementMessage.RewardItem> list = items;
			foreach (global::AdvertisementMessage.RewardItem item in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// level is written after the list. Two items with level 3 therefore produce two field-1
		// blocks followed by one field-2 entry.
		int value = instance.level;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// The outer loop routes field 1 to the repeated-item reader, field 2 to level and anything
	/// else to extension data, in whatever order the fields arrive.
	/// </summary>
	private static global::AdvertisementMessage.GCPushRewardsInfo Read(global::AdvertisementMessage.GCPushRewardsInfo instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			List<global::AdvertisementMessage.RewardItem> items;
			int value;
			switch (num) {
			case 1: {
				if (instance == null) {
					global::AdvertisementMessage.GCPushRewardsInfo instance2 = new global::AdvertisementMessage.GCPushRewardsInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				items = instance.items;
				if (items == null) {
					items = new List<global::AdvertisementMessage.RewardItem>();
				}
				// The field number is captured so the do/while below keeps reading entries while
				// the next header has the same number. TryReadFieldHeader consumes a header only
				// when it matches, which leaves any other field for the outer loop.
				int fieldNumber = source.FieldNumber;
				do {
					List<global::AdvertisementMessage.RewardItem> list = items;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each entry is read by passing null, so every entry becomes a new RewardItem
					// and entries never merge into one another. The sub-item token limits the read
					// to this entry's length prefix.
					global::AdvertisementMessage.RewardItem value2 = Read((global::AdvertisementMessage.RewardItem)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(value2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 2:
				if (instance == null) {
					global::AdvertisementMessage.GCPushRewardsInfo instance2 = new global::AdvertisementMessage.GCPushRewardsInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt32();
				instance.level = value;
				continue;
			}
			if (instance == null) {
				global::AdvertisementMessage.GCPushRewardsInfo instance2 = new global::AdvertisementMessage.GCPushRewardsInfo();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::AdvertisementMessage.GCPushRewardsInfo instance2 = new global::AdvertisementMessage.GCPushRewardsInfo();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// Uses the same layout as GCPushRewardsInfo: repeated RewardItem entries under field 1, then
	/// level under field 2 when it is nonzero.
	/// </summary>
	private static void Write(global::AdvertisementMessage.GCPushRewardsInfoAgain instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::AdvertisementMessage.GCPushRewardsInfoAgain)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::AdvertisementMessage.GCPushRewardsInfoAgain), ((object)instance).GetType());
		}
		List<global::AdvertisementMessage.RewardItem> items = instance.items;
		if (items != null) {
			List<global::AdvertisementMessage.RewardItem> list = items;
			foreach (global::AdvertisementMessage.RewardItem item in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int value = instance.level;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the GCPushRewardsInfo reader field for field. A change to this message's field
	/// numbers must be made in both its Write and its Read.
	/// </summary>
	private static global::AdvertisementMessage.GCPushRewardsInfoAgain Read(global::AdvertisementMessage.GCPushRewardsInfoAgain instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			List<global::AdvertisementMessage.RewardItem> items;
			int value;
			switch (num) {
			case 1: {
				if (instance == null) {
					global::AdvertisementMessage.GCPushRewardsInfoAgain instance2 = new global::AdvertisementMessage.GCPushRewardsInfoAgain();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				items = instance.items;
				if (items == null) {
					items = new List<global::AdvertisementMessage.RewardItem>();
				}
				// Consecutive field-1 headers are consumed here in one pass. A field-1 entry that
				// arrives after a different field re-enters this case from the outer loop.
				int fieldNumber = source.FieldNumber;
				do {
					List<global::AdvertisementMessage.RewardItem> list = items;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::AdvertisementMessage.RewardItem value2 = Read((global::AdvertisementMessage.RewardItem)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(value2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 2:
				if (instance == null) {
					global::AdvertisementMessage.GCPushRewardsInfoAgain instance2 = new global::AdvertisementMessage.GCPushRewardsInfoAgain();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt32();
				instance.level = value;
				continue;
			}
			if (instance == null) {
				global::AdvertisementMessage.GCPushRewardsInfoAgain instance2 = new global::AdvertisementMessage.GCPushRewardsInfoAgain();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::AdvertisementMessage.GCPushRewardsInfoAgain instance2 = new global::AdvertisementMessage.GCPushRewardsInfoAgain();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// id is written only when nonzero and gained only when true. A default RewardItem therefore
	/// has an empty body and, when nested, gets a zero length prefix.
	/// </summary>
	private static void Write(global::AdvertisementMessage.RewardItem instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::AdvertisementMessage.RewardItem)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::AdvertisementMessage.RewardItem), ((object)instance).GetType());
		}
		int value = instance.id;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		bool value2 = instance.gained;
		if (value2) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value2, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// The list readers call this with null. On that path the item is created on its first field,
	/// known or unknown, or by the fallback at the end when the sub-item is empty.
	/// </summary>
	private static global::AdvertisementMessage.RewardItem Read(global::AdvertisementMessage.RewardItem instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (instance == null) {
					global::AdvertisementMessage.RewardItem instance2 = new global::AdvertisementMessage.RewardItem();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				// id is read as a 32-bit varint, the same encoding Write uses for field 1.
				instance.id = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) {
					global::AdvertisementMessage.RewardItem instance2 = new global::AdvertisementMessage.RewardItem();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				instance.gained = source.ReadBoolean();
				continue;
			}
			if (instance == null) {
				global::AdvertisementMessage.RewardItem instance2 = new global::AdvertisementMessage.RewardItem();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::AdvertisementMessage.RewardItem instance2 = new global::AdvertisementMessage.RewardItem();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// Unlike the reward messages, role_id is written unconditionally, so a zero id still costs a
	/// header byte and one value byte. A 64-bit value is written as a varint of up to ten bytes.
	/// </summary>
	private static void Write(global::AIMessage.GCAIPathPoints instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::AIMessage.GCAIPathPoints)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::AIMessage.GCAIPathPoints), ((object)instance).GetType());
		}
		long num = instance.role_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		// Each point is a separate field-2 entry holding a length-prefixed Vector3Info; its header
		// byte is (2 << 3) | 2 = 0x12.
		List<global::InnerMessage.Vector3Info> points = instance.points;
		if (points != null) {
			List<global::InnerMessage.Vector3Info> list = points;
			foreach (global::InnerMessage.Vector3Info item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// The reader does not require role_id even though Write always sends it. If field 1 is absent,
	/// role_id keeps its existing value.
	/// </summary>
	private static global::AIMessage.GCAIPathPoints Read(global::AIMessage.GCAIPathPoints instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (instance == null) {
					global::AIMessage.GCAIPathPoints instance2 = new global::AIMessage.GCAIPathPoints();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				instance.role_id = source.ReadInt64();
				continue;
			case 2: {
				if (instance == null) {
					global::AIMessage.GCAIPathPoints instance2 = new global::AIMessage.GCAIPathPoints();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				List<global::InnerMessage.Vector3Info> points = instance.points;
				if (points == null) {
					points = new List<global::InnerMessage.Vector3Info>();
				}
				// Reads a run of consecutive field-2 headers as points, each parsed into a new
				// Vector3Info because null is passed.
				int fieldNumber = source.FieldNumber;
				do {
					List<global::InnerMessage.Vector3Info> list = points;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::InnerMessage.Vector3Info value = Read((global::InnerMessage.Vector3Info)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(value);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (instance == null) {
				global::AIMessage.GCAIPathPoints instance2 = new global::AIMessage.GCAIPathPoints();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::AIMessage.GCAIPathPoints instance2 = new global::AIMessage.GCAIPathPoints();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// All four fields are written unconditionally, including zeros, in field order 1 to 4. A
	/// negative hp, np or state is written by WriteInt32 as a ten-byte varint under standard
	/// protobuf encoding.
	/// </summary>
	private static void Write(global::AIMessage.GCSyncProperty instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::AIMessage.GCSyncProperty)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::AIMessage.GCSyncProperty), ((object)instance).GetType());
		}
		long num = instance.role_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		int num2 = instance.hp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.np;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.state;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Fields are accepted in any order and none is required, so a message without hp leaves hp at
	/// its existing value.
	/// </summary>
	private static global::AIMessage.GCSyncProperty Read(global::AIMessage.GCSyncProperty instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			long value;
			int value2;
			switch (num) {
			case 1:
				if (instance == null) {
					global::AIMessage.GCSyncProperty instance2 = new global::AIMessage.GCSyncProperty();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt64();
				instance.role_id = value;
				continue;
			case 2:
				if (instance == null) {
					global::AIMessage.GCSyncProperty instance2 = new global::AIMessage.GCSyncProperty();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value2 = source.ReadInt32();
				instance.hp = value2;
				continue;
			case 3:
				if (instance == null) {
					global::AIMessage.GCSyncProperty instance2 = new global::AIMessage.GCSyncProperty();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value2 = source.ReadInt32();
				instance.np = value2;
				continue;
			case 4:
				if (instance == null) {
					global::AIMessage.GCSyncProperty instance2 = new global::AIMessage.GCSyncProperty();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value2 = source.ReadInt32();
				instance.state = value2;
				continue;
			}
			if (instance == null) {
				global::AIMessage.GCSyncProperty instance2 = new global::AIMessage.GCSyncProperty();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::AIMessage.GCSyncProperty instance2 = new global::AIMessage.GCSyncProperty();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// Skips each scalar at its default (0 or false) and a null dirPos, so a default BulletInfo has
	/// an empty body.
	/// </summary>
	private static void Write(global::BattleMessage.BulletInfo instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::BattleMessage.BulletInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.BulletInfo), ((object)instance).GetType());
		}
		int value = instance.percent;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		// dirPos is nested as a length-delimited Vector3Info under field 2 and is omitted entirely
		// when null.
		global::InnerMessage.Vector3Info dirPos = instance.dirPos;
		if (dirPos != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(dirPos, dest);
			Write(dirPos, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// The two flags are written only when true, so a false flag and an absent flag read back
		// the same.
		bool value2 = instance.isHit;
		if (value2) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value2, dest);
		}
		bool value3 = instance.isHeadshot;
		if (value3) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value3, dest);
		}
		int value4 = instance.hitPos;
		if (value4 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value4, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field numbers 1 to 5 match the order the Write overload uses; other numbers go to extension
	/// data.
	/// </summary>
	private static global::BattleMessage.BulletInfo Read(global::BattleMessage.BulletInfo instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			int value;
			bool value3;
			switch (num) {
			case 1:
				if (instance == null) {
					global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt32();
				instance.percent = value;
				continue;
			case 2: {
				if (instance == null) {
					global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				// The current dirPos, which is null on a fresh instance, is passed to the
				// Vector3Info reader as the instance to fill, unlike the list readers, which pass
				// null. The result replaces dirPos only when it is not null.
				global::InnerMessage.Vector3Info vector3Info = instance.dirPos;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::InnerMessage.Vector3Info value2 = Read(vector3Info, source);
				ProtoReader.EndSubItem(token, source);
				global::InnerMessage.Vector3Info vector3Info2 = value2;
				if (vector3Info2 != null) {
					instance.dirPos = vector3Info2;
				}
				continue;
			}
			case 3:
				if (instance == null) {
					global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value3 = source.ReadBoolean();
				instance.isHit = value3;
				continue;
			case 4:
				if (instance == null) {
					global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value3 = source.ReadBoolean();
				instance.isHeadshot = value3;
				continue;
			case 5:
				if (instance == null) {
					global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				value = source.ReadInt32();
				instance.hitPos = value;
				continue;
			}
			// Unknown field numbers land here and are stored as extension data on the BulletInfo.
			if (instance == null) {
				global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
				ProtoReader.NoteObject(instance2, source);
				instance = instance2;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::BattleMessage.BulletInfo instance2 = new global::BattleMessage.BulletInfo();
			ProtoReader.NoteObject(instance2, source);
			instance = instance2;
		}
		return instance;
	}
	/// <summary>
	/// Emits fields in ascending number order from 1 to 11, skipping null members, null lists and
	/// zero scalars. Message-valued members are nested through StartSubItem and EndSubItem.
	/// </summary>
	private static void Write(global::BattleMessage.CGAttack instance, ProtoWriter dest) {
		if (((object)instance).GetType() != typeof(global::BattleMessage.CGAttack)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.CGAttack), ((object)instance).GetType());
		}
		global::InnerMessage.Vector3Info fromPos = instance.fromPos;
		if (fromPos != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(fromPos, dest);
			Write(fromPos, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		global::InnerMessage.Vector3Info fromDir = instance.fromDir;
		if (fromDir != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(fromDir, dest);
			Write(fromDir, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// targetId is 64-bit and is sent as a varint only when it is nonzero.
		long value = instance.targetId;
		if (value != 0L) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(value, dest);
		}
		int value2 = instance.weaponId;
		if (value2 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value2, dest);
		}
		int value3 = instance.clientTime;
		if (value3 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value3, dest);
		}
		int value4 = instance.attitude;
		if (value4 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value4, dest);
		}
		// Each BulletInfo becomes its own field-7 entry with header byte (7 << 3) | 2 = 0x3A, so
		// three bullets produce three consecutive 0x3A-prefixed length-delimited blocks.
		List<global::BattleMessage.BulletInfo> bulletInfo = instance.bulletInfo;
		if (bulletInfo != null) {
			List<global::BattleMessage.BulletInfo> list = bulletInfo;
			foreach (global::BattleMessage.BulletInfo item in list) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int value5 = instance.type;
		if (value5 != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value5, dest);
		}
		int value6 = instance.targetType;
		if (value6 != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value6, dest);
		}
		// Field numbers up to 15 keep the header to one byte; here (10 << 3) | 2 = 82.
		global::InnerMessage.Vector3Info targetPos = instance.targetPos;
		if (targetPos != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(targetPos, dest);
			Write(targetPos, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Each grenadeInfo entry is nested as its own length-delimited field-11 block by the
		// GrenadeInfo overload of Write. A null list writes nothing.
		List<global::InnerMessage.GrenadeInfo> grenadeInfo = instance.grenadeInfo;
		if (grenadeInfo != null) {
			List<global::InnerMessage.GrenadeInfo> list = grenadeInfo;
			foreach (global::InnerMessage.GrenadeInfo item2 in list) {
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data goes last, after field 11, so unknown fields follow all the known ones on
		// the wire.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
