/*
 * Converts message objects to and from protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader, with one Write and one Read overload per type, chosen by the argument's static
 * type. Each Write rejects subclasses, emits known fields in ascending field number, mostly
 * skipping zero, false, null or empty values, and appends stored unknown fields last. Each Read
 * loops over field headers until the current message or sub-item ends, creates its target lazily,
 * overwrites scalars and appends repeated elements. Nested overloads call one another, so every
 * StartSubItem must be closed by EndSubItem on the same reader or writer before the parent goes
 * on.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class protoMsgSerializer : TypeModel
{
/// <summary>
/// When given an instance, this merges into it. Scalar fields take the last value seen, and absent
/// fields keep their current values. With null, it builds a new SignInfo.
/// </summary>
private static global::DailySignMessage.SignInfo Read(global::DailySignMessage.SignInfo instance, global::ProtoBuf.ProtoReader source)
	{
		// num receives each field number in turn. The wire type from the same header stays on the
		// reader, and ReadInt32 decodes the value according to it.
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// num3 is one scratch slot for every decoded value. Each case fills it and copies it
			// into the matching member right away.
			int num3;
			switch (num)
			{
			default:
				// The instance is created lazily on the first field. NoteObject registers it with
				// the reader before its fields are filled in, so the reader can track that object.
				if (instance == null)
				{
					global::DailySignMessage.SignInfo signInfo = new global::DailySignMessage.SignInfo();
					global::ProtoBuf.ProtoReader.NoteObject(signInfo, source);
					instance = signInfo;
				}
				// Any field number without a case is stored as extension data rather than skipped.
				// This is what lets Write reproduce it later.
				source.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					global::DailySignMessage.SignInfo signInfo2 = new global::DailySignMessage.SignInfo();
					global::ProtoBuf.ProtoReader.NoteObject(signInfo2, source);
					instance = signInfo2;
				}
				// Field 1 with the value 5 arrives as 0x08 0x05, since the header byte for a
				// varint is (1 << 3) | 0 = 8. If field 1 appears twice, the second value replaces
				// the first.
				num3 = source.ReadInt32();
				instance.day = num3;
				break;
			case 2:
				if (instance == null)
				{
					global::DailySignMessage.SignInfo signInfo3 = new global::DailySignMessage.SignInfo();
					global::ProtoBuf.ProtoReader.NoteObject(signInfo3, source);
					instance = signInfo3;
				}
				// Field 2's varint header byte is (2 << 3) | 0 = 0x10, so a flag of 1 is the two
				// bytes 0x10 0x01.
				num3 = source.ReadInt32();
				instance.flag = num3;
				break;
			case 3:
				if (instance == null)
				{
					global::DailySignMessage.SignInfo signInfo4 = new global::DailySignMessage.SignInfo();
					global::ProtoBuf.ProtoReader.NoteObject(signInfo4, source);
					instance = signInfo4;
				}
				// Field 3 uses header byte 0x18. Fields may arrive in any order, and each case
				// only touches its own member, so the order on the wire doesn't change the result.
				num3 = source.ReadInt32();
				instance.extraFlag = num3;
				break;
			}
		}
		// A message with no fields still yields a new instance. This method never returns null.
		if (instance == null)
		{
			global::DailySignMessage.SignInfo signInfo5 = new global::DailySignMessage.SignInfo();
			global::ProtoBuf.ProtoReader.NoteObject(signInfo5, source);
			return signInfo5;
		}
		// When the caller passed an instance, that same reference comes back, already updated in
		// place. With null, the caller must use the return value.
		return instance;
	}
/// <summary>
/// Writes fields 1 to 3 as varints in field-number order, skipping zeros. Unknown fields captured
/// on read are appended last.
/// </summary>
private static void Write(global::InnerMessage.AchievementInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass may carry members this method would silently
		// drop, so it throws instead of writing a partial message.
		if (instance.GetType() != typeof(global::InnerMessage.AchievementInfo))
		{
			// GetType is called on the instance, so a null argument fails with a
			// NullReferenceException before any bytes are written. Callers must pass a non-null
			// object.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.AchievementInfo), instance.GetType());
		}
		// num is read once per member and reused for all three fields, so each member's value is
		// taken a single time.
		int num = instance.achievementId;
		// Zero values are omitted, as proto3 defaults are. When reading into an existing instance,
		// an absent field leaves the old value in place. Writing 0 therefore can't clear a nonzero
		// value on the receiving side.
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Int32 goes out as a plain varint, not zigzag. 300 takes two bytes, but any negative
			// value, such as -1, takes ten.
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// state goes out as field 2. With achievementId 7, state 0 and schedule 150, the body is
		// 08 07 18 96 01: field 2 is skipped, and 150 needs two varint bytes.
		num = instance.state;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// 150 encodes as 0x96 0x01. The first byte is the low seven bits, 0x16, with the
		// continuation bit set, and the second is the remaining 1. Values from 128 to 16383 take
		// two bytes like this.
		num = instance.schedule;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// Unknown fields captured on read are appended after the known ones. A message passed
		// through this code keeps fields the local type doesn't define.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
/// <summary>
/// Same merge rules as the other readers: last value wins for each scalar, and unknown fields go to
/// extension data.
/// </summary>
private static global::InnerMessage.AchievementInfo Read(global::InnerMessage.AchievementInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// Fields are handled as they come, not in number order. A sender that writes schedule
		// before achievementId still fills every member.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (num)
			{
			// A field such as 4, which has no case here, is copied with its raw bytes into the
			// instance's extension data, so Write emits it again after field 3.
			default:
				if (instance == null)
				{
					global::InnerMessage.AchievementInfo achievementInfo = new global::InnerMessage.AchievementInfo();
					global::ProtoBuf.ProtoReader.NoteObject(achievementInfo, source);
					instance = achievementInfo;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					global::InnerMessage.AchievementInfo achievementInfo2 = new global::InnerMessage.AchievementInfo();
					global::ProtoBuf.ProtoReader.NoteObject(achievementInfo2, source);
					instance = achievementInfo2;
				}
				// achievementId is overwritten on every occurrence. Merging a body that holds only
				// field 1 into an existing instance leaves state and schedule untouched.
				num3 = source.ReadInt32();
				instance.achievementId = num3;
				break;
			case 2:
				if (instance == null)
				{
					global::InnerMessage.AchievementInfo achievementInfo3 = new global::InnerMessage.AchievementInfo();
					global::ProtoBuf.ProtoReader.NoteObject(achievementInfo3, source);
					instance = achievementInfo3;
				}
				num3 = source.ReadInt32();
				instance.state = num3;
				break;
			case 3:
				if (instance == null)
				{
					global::InnerMessage.AchievementInfo achievementInfo4 = new global::InnerMessage.AchievementInfo();
					global::ProtoBuf.ProtoReader.NoteObject(achievementInfo4, source);
					instance = achievementInfo4;
				}
				num3 = source.ReadInt32();
				instance.schedule = num3;
				break;
			}
		}
		// An all-zero AchievementInfo is written as zero bytes, and reading zero bytes ends here.
		// Such an object therefore round-trips as a fresh all-zero instance.
		if (instance == null)
		{
			global::InnerMessage.AchievementInfo achievementInfo5 = new global::InnerMessage.AchievementInfo();
			global::ProtoBuf.ProtoReader.NoteObject(achievementInfo5, source);
			return achievementInfo5;
		}
		return instance;
	}
	/// <summary>
	/// Same layout as AchievementInfo: three int32 fields, zeros omitted.
	/// </summary>
	private static void Write(global::InnerMessage.AirBoxInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Same exact-type rule as the other writers: a derived instance stops serialization with
		// an exception instead of writing only the base members.
		if (instance.GetType() != typeof(global::InnerMessage.AirBoxInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.AirBoxInfo), instance.GetType());
		}
		int num = instance.aidDropId;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.state;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// time is an int32 varint. 1,000,000 lies between 2^14 and 2^21, so it needs three value
		// bytes, or four bytes with its header 0x18.
		num = instance.time;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// Extension data is written after field 3 whatever its field numbers are, so captured
		// unknown fields can land out of numeric order. Protobuf readers accept fields in any
		// order.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads one AirBoxInfo body. The AirBoxMsg reader calls it inside a sub-item with a null
	/// instance, so the loop ends at the element's length boundary and each element becomes its own
	/// object.
	/// </summary>
	private static global::InnerMessage.AirBoxInfo Read(global::InnerMessage.AirBoxInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (num)
			{
			// Unknown fields are kept per element. An AirBoxInfo inside an AirBoxMsg holds its own
			// extra fields rather than handing them to the parent.
			default:
				if (instance == null)
				{
					global::InnerMessage.AirBoxInfo airBoxInfo = new global::InnerMessage.AirBoxInfo();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxInfo, source);
					instance = airBoxInfo;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					global::InnerMessage.AirBoxInfo airBoxInfo2 = new global::InnerMessage.AirBoxInfo();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxInfo2, source);
					instance = airBoxInfo2;
				}
				// aidDropId is taken as a signed int32, so a value sent as -1 comes back as -1,
				// not as a large unsigned number.
				num3 = source.ReadInt32();
				instance.aidDropId = num3;
				break;
			case 2:
				if (instance == null)
				{
					global::InnerMessage.AirBoxInfo airBoxInfo3 = new global::InnerMessage.AirBoxInfo();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxInfo3, source);
					instance = airBoxInfo3;
				}
				num3 = source.ReadInt32();
				instance.state = num3;
				break;
			case 3:
				if (instance == null)
				{
					global::InnerMessage.AirBoxInfo airBoxInfo4 = new global::InnerMessage.AirBoxInfo();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxInfo4, source);
					instance = airBoxInfo4;
				}
				num3 = source.ReadInt32();
				instance.time = num3;
				break;
			}
		}
		// A zero-length element body, which Write emits for an all-zero AirBoxInfo, still produces
		// an object here, so no list element read through this method is null.
		if (instance == null)
		{
			global::InnerMessage.AirBoxInfo airBoxInfo5 = new global::InnerMessage.AirBoxInfo();
			global::ProtoBuf.ProtoReader.NoteObject(airBoxInfo5, source);
			return airBoxInfo5;
		}
		return instance;
	}
/// <summary>
/// Writes floor, then each AirBoxInfo as a nested message under field 2.
/// </summary>
private static void Write(global::InnerMessage.AirBoxMsg instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::InnerMessage.AirBoxMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.AirBoxMsg), instance.GetType());
		}
		// floor is written first, as field 1, so it precedes all the list elements on the wire.
		int num = instance.floor;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// A null list and an empty list both write nothing, so the reader can't tell them apart.
		List<global::InnerMessage.AirBoxInfo> list = instance.airBoxInfo;
		if (list != null)
		{
			// The count is taken once before the loop, and elements are written in list order. The
			// reader's list ends up in this same order.
			List<global::InnerMessage.AirBoxInfo> list2 = list;
			int i = 0;
			int count = list2.Count;
			global::InnerMessage.AirBoxInfo airBoxInfo;
			while (i < count)
			{
				// Each element must be non-null, because the nested Write calls GetType on it.
				// With floor 2 and one element whose only nonzero member is state 1, the output is
				// 08 02 12 02 10 01. Here 0x12 is field 2 with wire type String, and 02 is the
				// element's length.
				airBoxInfo = list2[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// Each element is a length-delimited sub-message. EndSubItem must pair with this
				// token so the element's length is settled after its body is written.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(airBoxInfo, dest);
				Write(airBoxInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				i++;
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an AirBoxMsg. Field 2 elements are decoded by the AirBoxInfo reader, one sub-item at a
	/// time.
	/// </summary>
	private static global::InnerMessage.AirBoxMsg Read(global::InnerMessage.AirBoxMsg instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (num)
			{
			default:
				if (instance == null)
				{
					global::InnerMessage.AirBoxMsg airBoxMsg = new global::InnerMessage.AirBoxMsg();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxMsg, source);
					instance = airBoxMsg;
				}
				source.AppendExtensionData(instance);
				break;
			// floor can appear before, between or after the list elements. Wherever it sits, the
			// last value read is kept.
			case 1:
				if (instance == null)
				{
					global::InnerMessage.AirBoxMsg airBoxMsg2 = new global::InnerMessage.AirBoxMsg();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxMsg2, source);
					instance = airBoxMsg2;
				}
				num3 = source.ReadInt32();
				instance.floor = num3;
				break;
			// Repeated messages are never packed. Every element arrives under its own field-2
			// header.
			case 2:
				if (instance == null)
				{
					global::InnerMessage.AirBoxMsg airBoxMsg3 = new global::InnerMessage.AirBoxMsg();
					global::ProtoBuf.ProtoReader.NoteObject(airBoxMsg3, source);
					instance = airBoxMsg3;
				}
				List<global::InnerMessage.AirBoxInfo> list = instance.airBoxInfo;
				if (list == null)
				{
					list = new List<global::InnerMessage.AirBoxInfo>();
				}
				// Here num3 holds the field number, 2, rather than a decoded value.
				// TryReadFieldHeader compares the next header against it.
				num3 = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only if it has this same field
				// number. A run of consecutive field-2 items is read in one pass. If a different
				// field sits between items, the outer loop returns to this case for the later
				// ones.
				do
				{
					List<global::InnerMessage.AirBoxInfo> list3 = list;
					// The sub-item token bounds reading to this element's length prefix. The
					// nested Read stops at the element's end instead of consuming the parent's
					// remaining fields.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the nested Read allocate a fresh AirBoxInfo for every
					// element, even one with no fields.
					global::InnerMessage.AirBoxInfo airBoxInfo = Read((global::InnerMessage.AirBoxInfo)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Elements are added in the order they arrive, so list order follows wire
					// order across all field-2 runs.
					list3.Add(airBoxInfo);
				}
				while (source.TryReadFieldHeader(num3));
				break;
			}
		}
		if (instance == null)
		{
			global::InnerMessage.AirBoxMsg airBoxMsg4 = new global::InnerMessage.AirBoxMsg();
			global::ProtoBuf.ProtoReader.NoteObject(airBoxMsg4, source);
			return airBoxMsg4;
		}
		return instance;
	}
	/// <summary>
	/// Sixteen int32 fields, all omitted when zero. Field 16 needs a two-byte tag, unlike 1 to 15.
	/// </summary>
	private static void Write(global::InnerMessage.AttrInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::InnerMessage.AttrInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.AttrInfo), instance.GetType());
		}
		// With hp 100, maxHp 100 and everything else zero, the body is 08 64 10 64. That is two
		// one-byte headers and two one-byte values, since 100 is below 128.
		int num = instance.hp;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.maxHp;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.defense;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.stamina;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// maxStamina is field 5, header 0x28. Each member keeps its fixed field number whichever
		// others are omitted, so zeros leave gaps in the numbering rather than shifting later
		// fields.
		num = instance.maxStamina;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.runspeed;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.sneak;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.agile;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.medical;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.perceive;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.appearance;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// damage is field 12, header byte 0x60. A value of 250 takes two bytes, 0xFA 0x01, so this
		// field costs three bytes in all.
		num = instance.damage;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.distance;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.sector;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// maxGroundHp, at field 15, is the last field whose header fits in one byte: (15 << 3) | 0
		// = 120 = 0x78.
		num = instance.maxGroundHp;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.groundHp;
		if (num != 0)
		{
			// The tag is (field << 3) | wire type. For field 16 that is 128, which needs two
			// varint bytes (0x80 0x01). Fields 1 to 15 fit their tag in a single byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// Unknown fields follow groundHp. An AttrInfo read from a sender that added a field 17
		// writes that field back out here.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
/// <summary>
/// Each field number maps to one member. A repeated scalar field keeps only its last value.
/// </summary>
private static global::InnerMessage.AttrInfo Read(global::InnerMessage.AttrInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// The loop ends when ReadFieldHeader returns 0. When this runs as a sub-item of
		// PlayerInfo, that happens at the end of the length-prefixed body, not at the end of the
		// whole stream.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (num)
			{
			// Any field number above 16, or any other number without a case, lands here and is
			// kept as extension data.
			default:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo, source);
					instance = attrInfo;
				}
				source.AppendExtensionData(instance);
				break;
			// hp and maxHp are separate fields with no check between them. A body carrying hp 150
			// and maxHp 100 is stored as given.
			case 1:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo2 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo2, source);
					instance = attrInfo2;
				}
				num3 = source.ReadInt32();
				instance.hp = num3;
				break;
			case 2:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo3 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo3, source);
					instance = attrInfo3;
				}
				num3 = source.ReadInt32();
				instance.maxHp = num3;
				break;
			case 3:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo4 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo4, source);
					instance = attrInfo4;
				}
				num3 = source.ReadInt32();
				instance.defense = num3;
				break;
			case 4:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo5 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo5, source);
					instance = attrInfo5;
				}
				num3 = source.ReadInt32();
				instance.stamina = num3;
				break;
			case 5:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo6 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo6, source);
					instance = attrInfo6;
				}
				num3 = source.ReadInt32();
				instance.maxStamina = num3;
				break;
			case 6:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo7 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo7, source);
					instance = attrInfo7;
				}
				num3 = source.ReadInt32();
				instance.runspeed = num3;
				break;
			case 7:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo8 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo8, source);
					instance = attrInfo8;
				}
				num3 = source.ReadInt32();
				instance.sneak = num3;
				break;
			case 8:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo9 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo9, source);
					instance = attrInfo9;
				}
				num3 = source.ReadInt32();
				instance.agile = num3;
				break;
			case 9:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo10 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo10, source);
					instance = attrInfo10;
				}
				num3 = source.ReadInt32();
				instance.medical = num3;
				break;
			case 10:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo11 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo11, source);
					instance = attrInfo11;
				}
				num3 = source.ReadInt32();
				instance.perceive = num3;
				break;
			case 11:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo12 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo12, source);
					instance = attrInfo12;
				}
				num3 = source.ReadInt32();
				instance.appearance = num3;
				break;
			case 12:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo13 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo13, source);
					instance = attrInfo13;
				}
				num3 = source.ReadInt32();
				instance.damage = num3;
				break;
			case 13:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo14 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo14, source);
					instance = attrInfo14;
				}
				num3 = source.ReadInt32();
				instance.distance = num3;
				break;
			case 14:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo15 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo15, source);
					instance = attrInfo15;
				}
				num3 = source.ReadInt32();
				instance.sector = num3;
				break;
			case 15:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo16 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo16, source);
					instance = attrInfo16;
				}
				num3 = source.ReadInt32();
				instance.maxGroundHp = num3;
				break;
			// ReadFieldHeader has already decoded the two-byte header 0x80 0x01 into the number
			// 16, so this case reads like the one-byte ones.
			case 16:
				if (instance == null)
				{
					global::InnerMessage.AttrInfo attrInfo17 = new global::InnerMessage.AttrInfo();
					global::ProtoBuf.ProtoReader.NoteObject(attrInfo17, source);
					instance = attrInfo17;
				}
				num3 = source.ReadInt32();
				instance.groundHp = num3;
				break;
			}
		}
		// Reading an empty AttrInfo sub-message still yields an object, so PlayerInfo's attrInfo
		// becomes non-null even when every attribute is zero.
		if (instance == null)
		{
			global::InnerMessage.AttrInfo attrInfo18 = new global::InnerMessage.AttrInfo();
			global::ProtoBuf.ProtoReader.NoteObject(attrInfo18, source);
			return attrInfo18;
		}
		return instance;
	}
/// <summary>
/// totalFloors, then each list in field order, all unpacked. List element counts aren't checked
/// against totalFloors here.
/// </summary>
private static void Write(global::InnerMessage.BattleSceneConfig instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::InnerMessage.BattleSceneConfig))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.BattleSceneConfig), instance.GetType());
		}
		// totalFloors is a single int32 and follows the zero-omission rule. The three lists below
		// don't.
		int num = instance.totalFloors;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		List<bool> list = instance.floorHasSmoke;
		if (list != null)
		{
			// list2 is a second reference to the same list. The count is read once, so the number
			// of elements written is fixed when the loop starts.
			List<bool> list2 = list;
			int i = 0;
			int count = list2.Count;
			bool flag;
			while (i < count)
			{
				flag = list2[i];
				// Repeated values skip the zero check, so false entries are still written. The
				// element count survives a round trip. Each bool costs two bytes: tag 0x10, then 0
				// or 1.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
				i++;
			}
		}
		List<string> list3 = instance.smokeParam;
		if (list3 != null)
		{
			List<string> list4 = list3;
			int j = 0;
			int count2 = list4.Count;
			string text;
			while (j < count2)
			{
				// A string element becomes header 0x1A, a varint byte length, then its UTF-8
				// bytes. The two-character string ab is written as 1A 02 61 62.
				text = list4[j];
				// One tag per string. Strings can't share a packed block.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				j++;
			}
		}
		List<int> list5 = instance.floorType;
		if (list5 != null)
		{
			List<int> list6 = list5;
			int k = 0;
			int count3 = list6.Count;
			int num2;
			while (k < count3)
			{
				// Each floorType element gets its own 0x20 header byte, so n values cost at least
				// 2n bytes in this unpacked form.
				num2 = list6[k];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
				k++;
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
/// <summary>
/// Lists are appended to, not replaced. Reading into an instance that already holds elements adds
/// to them.
/// </summary>
private static global::InnerMessage.BattleSceneConfig Read(global::InnerMessage.BattleSceneConfig instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (num)
			{
			default:
				if (instance == null)
				{
					global::InnerMessage.BattleSceneConfig battleSceneConfig = new global::InnerMessage.BattleSceneConfig();
					global::ProtoBuf.ProtoReader.NoteObject(battleSceneConfig, source);
					instance = battleSceneConfig;
				}
				source.AppendExtensionData(instance);
				break;
			// totalFloors is stored as sent. Nothing compares it with how many elements the lists
			// receive.
			case 1:
				if (instance == null)
				{
					global::InnerMessage.BattleSceneConfig battleSceneConfig2 = new global::InnerMessage.BattleSceneConfig();
					global::ProtoBuf.ProtoReader.NoteObject(battleSceneConfig2, source);
					instance = battleSceneConfig2;
				}
				num3 = source.ReadInt32();
				instance.totalFloors = num3;
				break;
			case 2:
				if (instance == null)
				{
					global::InnerMessage.BattleSceneConfig battleSceneConfig3 = new global::InnerMessage.BattleSceneConfig();
					global::ProtoBuf.ProtoReader.NoteObject(battleSceneConfig3, source);
					instance = battleSceneConfig3;
				}
				List<bool> list = instance.floorHasSmoke;
				if (list == null)
				{
					list = new List<bool>();
				}
				// A repeated bool can arrive in two forms. Packed form uses wire type String: one
				// length-delimited block of varints, read until HasSubValue finds no more bytes.
				// Unpacked form repeats field 2 once per element. Both forms append to the same
				// list, so readers accept either even though Write only emits the unpacked form.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					// StartSubItem reads the packed block's byte length and bounds the reader to
					// it. HasSubValue then turns false exactly at that boundary.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadBoolean());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// num3 takes field number 2, so TryReadFieldHeader only consumes further
					// headers for this same bool field.
					num3 = source.FieldNumber;
					do
					{
						list.Add(source.ReadBoolean());
					}
					while (source.TryReadFieldHeader(num3));
				}
				break;
			case 3:
				if (instance == null)
				{
					global::InnerMessage.BattleSceneConfig battleSceneConfig4 = new global::InnerMessage.BattleSceneConfig();
					global::ProtoBuf.ProtoReader.NoteObject(battleSceneConfig4, source);
					instance = battleSceneConfig4;
				}
				List<string> list3 = instance.smokeParam;
				if (list3 == null)
				{
					list3 = new List<string>();
				}
				// Strings can't be packed, so only the repeated-field form is handled here. Each
				// occurrence of field 3 is one element.
				num3 = source.FieldNumber;
				do
				{
					// Each string arrives length-prefixed, so ReadString consumes exactly one
					// element per header.
					list3.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(num3));
				break;
			case 4:
				if (instance == null)
				{
					global::InnerMessage.BattleSceneConfig battleSceneConfig5 = new global::InnerMessage.BattleSceneConfig();
					global::ProtoBuf.ProtoReader.NoteObject(battleSceneConfig5, source);
					instance = battleSceneConfig5;
				}
				List<int> list5 = instance.floorType;
				if (list5 == null)
				{
					list5 = new List<int>();
				}
				// floorType accepts the same two forms. For [1, 2], unpacked is 0x20 0x01 0x20
				// 0x02, four bytes with a tag per element. Packed is 0x22 0x02 0x01 0x02: tag,
				// byte length, then the values.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						// Packed values are plain varints with no headers of their own. For the
						// packed block 02 01 02, this loop runs twice and adds 1, then 2.
						list5.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				}
				else
				{
					num3 = source.FieldNumber;
					do
					{
						list5.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(num3));
				}
				break;
			}
		}
		// A config body with no fields still gives a new BattleSceneConfig, so this method never
		// returns null.
		if (instance == null)
		{
			global::InnerMessage.BattleSceneConfig battleSceneConfig6 = new global::InnerMessage.BattleSceneConfig();
			global::ProtoBuf.ProtoReader.NoteObject(battleSceneConfig6, source);
			return battleSceneConfig6;
		}
		return instance;
	}
/// <summary>
/// Three int32 fields, zeros omitted, followed by any stored unknown fields.
/// </summary>
private static void Write(global::InnerMessage.BoxGoodsInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::InnerMessage.BoxGoodsInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.BoxGoodsInfo), instance.GetType());
		}
		// type, id and num use field numbers 1, 2 and 3. A BoxGoodsInfo with type 1, id 0 and num
		// 5 writes 08 01 18 05.
		int num = instance.type;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.id;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.num;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
/// <summary>
/// Reads a BoxGoodsInfo with the same lazy creation and last-value-wins rules as the other readers.
/// Absent fields keep the values of a passed-in instance.
/// </summary>
private static global::InnerMessage.BoxGoodsInfo Read(global::InnerMessage.BoxGoodsInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (num)
			{
			// Any field beyond 3 is saved as extension data and reappears when the object is
			// written again.
			default:
				if (instance == null)
				{
					global::InnerMessage.BoxGoodsInfo boxGoodsInfo = new global::InnerMessage.BoxGoodsInfo();
					global::ProtoBuf.ProtoReader.NoteObject(boxGoodsInfo, source);
					instance = boxGoodsInfo;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					global::InnerMessage.BoxGoodsInfo boxGoodsInfo2 = new global::InnerMessage.BoxGoodsInfo();
					global::ProtoBuf.ProtoReader.NoteObject(boxGoodsInfo2, source);
					instance = boxGoodsInfo2;
				}
				num3 = source.ReadInt32();
				instance.type = num3;
				break;
			case 2:
				if (instance == null)
				{
					global::InnerMessage.BoxGoodsInfo boxGoodsInfo3 = new global::InnerMessage.BoxGoodsInfo();
					global::ProtoBuf.ProtoReader.NoteObject(boxGoodsInfo3, source);
					instance = boxGoodsInfo3;
				}
				num3 = source.ReadInt32();
				instance.id = num3;
				break;
			case 3:
				if (instance == null)
				{
					global::InnerMessage.BoxGoodsInfo boxGoodsInfo4 = new global::InnerMessage.BoxGoodsInfo();
					global::ProtoBuf.ProtoReader.NoteObject(boxGoodsInfo4, source);
					instance = boxGoodsInfo4;
				}
				num3 = source.ReadInt32();
				instance.num = num3;
				break;
			}
		}
		// An empty body still produces a new BoxGoodsInfo, matching what Write emits for an
		// all-zero one.
		if (instance == null)
		{
			global::InnerMessage.BoxGoodsInfo boxGoodsInfo5 = new global::InnerMessage.BoxGoodsInfo();
			global::ProtoBuf.ProtoReader.NoteObject(boxGoodsInfo5, source);
			return boxGoodsInfo5;
		}
		return instance;
	}
	/// <summary>
	/// Two int32 fields, zeros omitted, followed by any stored unknown fields.
	/// </summary>
	private static void Write(global::InnerMessage.BulluteInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::InnerMessage.BulluteInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.BulluteInfo), instance.GetType());
		}
		// templateID is field 1 and num is field 2. templateID 30 with num 0 writes just 08 1E.
		int num = instance.templateID;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = instance.num;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

    /// <summary>
    /// Reads a BulluteInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.BulluteInfo Read(global::InnerMessage.BulluteInfo obj, ProtoBuf.ProtoReader reader)
    {
        // This reader behaves like the per-case readers above, but creates the instance once at
        // the top of the loop instead of inside every case.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created before the switch, so even an unknown first field has an
            // object to hold its extension data.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.BulluteInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.templateID = reader.ReadInt32();
                    // continue skips the extension-data call below, so only field numbers with no
                    // case reach it.
                    continue;
                case 2:
                    obj.num = reader.ReadInt32();
                    continue;
            }
            // Reached only when no case matched, so every unknown field is kept rather than
            // skipped.
            reader.AppendExtensionData(obj);
        }
        // An empty body still yields a new BulluteInfo, so the PlayerInfo reader never adds null
        // to bulluteInfos.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.BulluteInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGRequestMsg. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.CGRequestMsg obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check and the throw share one line here, with the same effect as the
        // longer form in the writers above.
        if (obj.GetType() != typeof(global::InnerMessage.CGRequestMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.CGRequestMsg), obj.GetType());
        if (obj.packetId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.packetId, writer);
        }
        // requestMsg is written only when it has at least one character, so null and an empty
        // string look the same to the receiver.
        if (obj.requestMsg != null && obj.requestMsg != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // WriteString emits the byte length, then the UTF-8 bytes. packetId 1 with the
            // one-character string x gives 08 01 12 01 78.
            ProtoBuf.ProtoWriter.WriteString(obj.requestMsg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGRequestMsg, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.CGRequestMsg Read(global::InnerMessage.CGRequestMsg obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.CGRequestMsg(), reader);
            switch (num)
            {
                case 1:
                    obj.packetId = reader.ReadInt32();
                    continue;
                case 2:
                    // If ReadString yields null, the member keeps its current value. Otherwise the
                    // new string replaces it, so a repeated field 2 leaves the last string.
                    obj.requestMsg = reader.ReadString() ?? obj.requestMsg;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.CGRequestMsg(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a DoorInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.DoorInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.DoorInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.DoorInfo), obj.GetType());
        // doorId, floor and state come first, as varints with one-byte headers, in field order 1
        // to 3.
        if (obj.doorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.doorId, writer);
        }
        if (obj.floor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floor, writer);
        }
        if (obj.state != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.state, writer);
        }
        // modelId is field 4, header 0x22, and follows the same non-empty rule as the other
        // strings.
        if (obj.modelId != null && obj.modelId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.modelId, writer);
        }
        // position is written whenever the reference is non-null, even if all its members are
        // default. In that case the output is 2A 00, a field-5 header with zero length, and the
        // reader still creates the object.
        if (obj.position != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.position, writer);
            // This calls the Write overload for position's declared type. The sub-item token lets
            // the writer fill in the length once that body is done.
            Write(obj.position, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // rotaY is skipped only when it compares equal to 0f, which also holds for -0f. NaN
        // compares unequal and is written.
        if (obj.rotaY != 0f)
        {
            // Fixed32 puts header 0x35, which is (6 << 3) | 5, then four little-endian IEEE 754
            // bytes. 1.0f becomes 35 00 00 80 3F.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.rotaY, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DoorInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.DoorInfo Read(global::InnerMessage.DoorInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.DoorInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.doorId = reader.ReadInt32();
                    continue;
                case 2:
                    obj.floor = reader.ReadInt32();
                    continue;
                case 3:
                    obj.state = reader.ReadInt32();
                    continue;
                case 4:
                    obj.modelId = reader.ReadString() ?? obj.modelId;
                    continue;
                case 5:
                    {
                        // StartSubItem reads the length prefix and limits the nested Read to it.
                        // EndSubItem must run before the next header is read.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current position object is passed in, so a second field 5 merges
                        // into it instead of replacing it. Only the members present in the later
                        // body change.
                        obj.position = Read(obj.position, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 6:
                    // ReadSingle reads the four Fixed32 bytes back into a float, so the value
                    // comes back with the same bits that were written.
                    obj.rotaY = reader.ReadSingle();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.DoorInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a DropEquip. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.DropEquip obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.DropEquip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.DropEquip), obj.GetType());
        // guid is an int64 varint. 2^32 has 33 significant bits, and each byte holds seven, so it
        // needs five value bytes.
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.templateId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateId, writer);
        }
        // pos and dirPos are separate length-delimited fields, 3 and 4, each written through the
        // Write overload for its declared type. A null reference writes nothing for that field.
        if (obj.pos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.pos, writer);
            Write(obj.pos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.dirPos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.dirPos, writer);
            Write(obj.dirPos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // type, field 5, follows the two sub-messages because fields are emitted in number order,
        // not grouped by kind.
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DropEquip, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.DropEquip Read(global::InnerMessage.DropEquip obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.DropEquip(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    continue;
                case 2:
                    obj.templateId = reader.ReadInt32();
                    continue;
                case 3:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing pos, if any, is merged into. A null pos gets a new object
                        // from the nested Read.
                        obj.pos = Read(obj.pos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 4:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // dirPos is read in its own sub-item, so its body can't spill into pos or
                        // into the parent's later fields.
                        obj.dirPos = Read(obj.dirPos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 5:
                    obj.type = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.DropEquip(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a DropInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.DropInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.DropInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.DropInfo), obj.GetType());
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        if (obj.templateID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateID, writer);
        }
        if (obj.num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.num, writer);
        }
        // playerID is an int64 at field 4, between the int32 fields 3 and 5. WriteInt64 and
        // WriteInt32 share the varint wire type, so only the width of the member differs.
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        // trapId is field 5, header 0x28. A DropInfo with trapId 12 and everything else zero
        // encodes as 28 0C.
        if (obj.trapId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.trapId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DropInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.DropInfo Read(global::InnerMessage.DropInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.DropInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    obj.templateID = reader.ReadInt32();
                    continue;
                case 3:
                    obj.num = reader.ReadInt32();
                    continue;
                case 4:
                    // playerID is read with ReadInt64, so values beyond the int32 range come back
                    // intact.
                    obj.playerID = reader.ReadInt64();
                    continue;
                case 5:
                    obj.trapId = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.DropInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a FashionInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.FashionInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.FashionInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.FashionInfo), obj.GetType());
        // guid 1, fashionID 2001 and fashionCount 3 encode as 08 01 10 D1 0F 18 03. 2001 needs two
        // varint bytes: its low seven bits with the continuation bit, then 15.
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.fashionID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.fashionID, writer);
        }
        if (obj.fashionCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.fashionCount, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FashionInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.FashionInfo Read(global::InnerMessage.FashionInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FashionInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    continue;
                case 2:
                    obj.fashionID = reader.ReadInt32();
                    continue;
                case 3:
                    // fashionCount is taken as sent, negative values included. Nothing here checks
                    // it against fashionID.
                    obj.fashionCount = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FashionInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a FloorItemNum. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.FloorItemNum obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.FloorItemNum)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.FloorItemNum), obj.GetType());
        // floor 3 with num 0 writes 08 03, and num's field 2 is omitted.
        if (obj.floor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floor, writer);
        }
        if (obj.num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.num, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FloorItemNum, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.FloorItemNum Read(global::InnerMessage.FloorItemNum obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FloorItemNum(), reader);
            switch (num)
            {
                case 1:
                    obj.floor = reader.ReadInt32();
                    continue;
                case 2:
                    obj.num = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FloorItemNum(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a FlyPathInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.FlyPathInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.FlyPathInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.FlyPathInfo), obj.GetType());
        // pos is field 1, header 0x0A, which is (1 << 3) | 2. Its body length is filled in after
        // the nested Write finishes.
        if (obj.pos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.pos, writer);
            Write(obj.pos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // vec, field 2, header 0x12, is written the same way after pos. A FlyPathInfo with both
        // set has two sub-messages back to back.
        if (obj.vec != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.vec, writer);
            Write(obj.vec, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FlyPathInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.FlyPathInfo Read(global::InnerMessage.FlyPathInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FlyPathInfo(), reader);
            switch (num)
            {
                case 1:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Merges into the existing pos, so a repeated field 1 updates it rather
                        // than replacing it.
                        obj.pos = Read(obj.pos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 2:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.vec = Read(obj.vec, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FlyPathInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a FriendInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.FriendInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.FriendInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.FriendInfo), obj.GetType());
        if (obj.playerId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerId, writer);
        }
        if (obj.level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        // name is field 3, header 0x1A. The length written is the UTF-8 byte count, which can
        // exceed the character count for non-ASCII text.
        if (obj.name != null && obj.name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
        if (obj.headPhoto != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.headPhoto, writer);
        }
        if (obj.sex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.sex, writer);
        }
        // vip is written only when true, as 30 01. false is omitted like a zero int.
        if (obj.vip != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.vip, writer);
        }
        if (obj.loginTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.loginTime, writer);
        }
        if (obj.cardContent != null && obj.cardContent != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.cardContent, writer);
        }
        // headPhotoId is an int64 at field 9, separate from the int32 headPhoto at field 4. Each
        // is written on its own.
        if (obj.headPhotoId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.headPhotoId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a FriendInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.FriendInfo Read(global::InnerMessage.FriendInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FriendInfo(), reader);
            // Nine cases map field numbers 1 to 9 to members. Renaming a member doesn't change the
            // bytes, but renumbering a case makes old data land in the wrong member.
            switch (num)
            {
                case 1:
                    obj.playerId = reader.ReadInt64();
                    continue;
                case 2:
                    obj.level = reader.ReadInt32();
                    continue;
                case 3:
                    obj.name = reader.ReadString() ?? obj.name;
                    continue;
                case 4:
                    obj.headPhoto = reader.ReadInt32();
                    continue;
                case 5:
                    obj.sex = reader.ReadInt32();
                    continue;
                case 6:
                    obj.vip = reader.ReadBoolean();
                    continue;
                case 7:
                    obj.loginTime = reader.ReadInt64();
                    continue;
                case 8:
                    obj.cardContent = reader.ReadString() ?? obj.cardContent;
                    continue;
                case 9:
                    obj.headPhotoId = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.FriendInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBroadcastInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.GCBroadcastInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.GCBroadcastInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.GCBroadcastInfo), obj.GetType());
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // parameters is one string at field 2, header 0x12. Nothing here parses any structure
        // inside it.
        if (obj.parameters != null && obj.parameters != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.parameters, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBroadcastInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.GCBroadcastInfo Read(global::InnerMessage.GCBroadcastInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GCBroadcastInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    obj.parameters = reader.ReadString() ?? obj.parameters;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GCBroadcastInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCResponse. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.GCResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.GCResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.GCResponse), obj.GetType());
        // Same layout as CGRequestMsg: packetId at field 1 and a string at field 2. The bytes of
        // either message therefore decode as the other.
        if (obj.packetId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.packetId, writer);
        }
        if (obj.resultMsg != null && obj.resultMsg != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.resultMsg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCResponse, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.GCResponse Read(global::InnerMessage.GCResponse obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GCResponse(), reader);
            switch (num)
            {
                case 1:
                    obj.packetId = reader.ReadInt32();
                    continue;
                case 2:
                    obj.resultMsg = reader.ReadString() ?? obj.resultMsg;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GCResponse(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GoodsInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.GoodsInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.GoodsInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.GoodsInfo), obj.GetType());
        // guid, goodsId and num take fields 1 to 3. With guid 0, only the last two are written.
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.goodsId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.goodsId, writer);
        }
        if (obj.num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.num, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GoodsInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.GoodsInfo Read(global::InnerMessage.GoodsInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GoodsInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    continue;
                case 2:
                    obj.goodsId = reader.ReadInt32();
                    continue;
                case 3:
                    obj.num = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GoodsInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GrenadeInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.GrenadeInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.GrenadeInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.GrenadeInfo), obj.GetType());
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.playerId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerId, writer);
        }
        if (obj.configId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.configId, writer);
        }
        // flyPath is enumerated with no null check, so this code needs the list to exist. Each
        // element becomes a field-4 sub-message in list order, and elements must be non-null for
        // the nested Write.
        foreach (global::InnerMessage.FlyPathInfo item in obj.flyPath)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // checkPoint holds the same element type as flyPath. Only the field number, 5, keeps the
        // two lists apart on the wire.
        foreach (global::InnerMessage.FlyPathInfo item in obj.checkPoint)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GrenadeInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.GrenadeInfo Read(global::InnerMessage.GrenadeInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GrenadeInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    continue;
                case 2:
                    obj.playerId = reader.ReadInt64();
                    continue;
                case 3:
                    obj.configId = reader.ReadInt32();
                    continue;
                case 4:
                    // num still holds 4 here, so TryReadFieldHeader(num) only takes further
                    // field-4 headers. A field-5 header ends this run and is handled on the next
                    // pass of the outer loop.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null gives every path point its own FlyPathInfo. The result goes
                        // straight into obj.flyPath, so that list must already exist.
                        obj.flyPath.Add(Read((global::InnerMessage.FlyPathInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 5:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // checkPoint elements are read the same way, into their own list, also in
                        // wire order.
                        obj.checkPoint.Add(Read((global::InnerMessage.FlyPathInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GrenadeInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GuideMarkInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.GuideMarkInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.GuideMarkInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.GuideMarkInfo), obj.GetType());
        // guideMarkId 5 with status 2 encodes as 08 05 10 02.
        if (obj.guideMarkId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.guideMarkId, writer);
        }
        if (obj.status != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.status, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GuideMarkInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.GuideMarkInfo Read(global::InnerMessage.GuideMarkInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GuideMarkInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.guideMarkId = reader.ReadInt32();
                    continue;
                case 2:
                    obj.status = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.GuideMarkInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a HeadPhotoModelInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.HeadPhotoModelInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.HeadPhotoModelInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.HeadPhotoModelInfo), obj.GetType());
        // guid and photoId use fields 1 and 2 with the same omission rule. An all-zero object
        // writes only its extension data.
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.photoId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.photoId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a HeadPhotoModelInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.HeadPhotoModelInfo Read(global::InnerMessage.HeadPhotoModelInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.HeadPhotoModelInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.guid = reader.ReadInt64();
                    continue;
                case 2:
                    obj.photoId = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.HeadPhotoModelInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a MailInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.MailInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.MailInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.MailInfo), obj.GetType());
        if (obj.id != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.id, writer);
        }
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // senderName, title, content and rewards are four independent strings at fields 3 to 6.
        // Each is skipped when null or empty, and rewards is carried as text without parsing.
        if (obj.senderName != null && obj.senderName != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.senderName, writer);
        }
        if (obj.title != null && obj.title != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.title, writer);
        }
        if (obj.content != null && obj.content != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.content, writer);
        }
        if (obj.rewards != null && obj.rewards != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.rewards, writer);
        }
        // createTime and expireTime are int64 varints. Nothing here checks that expireTime comes
        // after createTime.
        if (obj.createTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.createTime, writer);
        }
        if (obj.expireTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.expireTime, writer);
        }
        // status, field 9, is the last known field, with header 0x48, ahead of any extension data.
        if (obj.status != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.status, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a MailInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.MailInfo Read(global::InnerMessage.MailInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.MailInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.id = reader.ReadInt64();
                    continue;
                case 2:
                    obj.type = reader.ReadInt32();
                    continue;
                case 3:
                    // Each string case keeps the previous value when ReadString yields null.
                    // Merging a body without title leaves the old title, as with any absent field.
                    obj.senderName = reader.ReadString() ?? obj.senderName;
                    continue;
                case 4:
                    obj.title = reader.ReadString() ?? obj.title;
                    continue;
                case 5:
                    obj.content = reader.ReadString() ?? obj.content;
                    continue;
                case 6:
                    obj.rewards = reader.ReadString() ?? obj.rewards;
                    continue;
                case 7:
                    obj.createTime = reader.ReadInt64();
                    continue;
                case 8:
                    obj.expireTime = reader.ReadInt64();
                    continue;
                case 9:
                    obj.status = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.MailInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a NpcMapInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.NpcMapInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.NpcMapInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.NpcMapInfo), obj.GetType());
        // npcId is written even when it is 0, as 08 00, so field 1 is always present in the
        // output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(obj.npcId, writer);
        if (obj.unitId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.unitId, writer);
        }
        if (obj.linkId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.linkId, writer);
        }
        if (obj.floorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floorId, writer);
        }
        // The three position floats are always written, each as a one-byte header plus four bytes.
        // Together with npcId and isMoving, an all-zero NpcMapInfo takes 19 bytes: 2 for npcId, 15
        // for the positions and 2 for isMoving.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.curPosX, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.curPosY, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.curPosZ, writer);
        // isMoving is written even when false, as 40 00. Field 8's varint header is (8 << 3) | 0 =
        // 0x40.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(obj.isMoving, writer);
        // From here on, floats are omitted when equal to 0f, unlike curPosX, curPosY and curPosZ.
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
        // moveMode is field 16, so a nonzero value costs a two-byte header, 0x80 0x01, before its
        // varint.
        if (obj.moveMode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.moveMode, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a NpcMapInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.NpcMapInfo Read(global::InnerMessage.NpcMapInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.NpcMapInfo(), reader);
            switch (num)
            {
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
                case 5:
                    // Write always sends the current position, so a body from it always overwrites
                    // curPosX, curPosY and curPosZ on a passed-in instance, even with zeros.
                    obj.curPosX = reader.ReadSingle();
                    continue;
                case 6:
                    obj.curPosY = reader.ReadSingle();
                    continue;
                case 7:
                    obj.curPosZ = reader.ReadSingle();
                    continue;
                case 8:
                    // Field 8 is always sent too, so merging a body from Write into an existing
                    // NpcMapInfo always sets isMoving, even to false.
                    obj.isMoving = reader.ReadBoolean();
                    continue;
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
                case 16:
                    obj.moveMode = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.NpcMapInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PlayerInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.PlayerInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::InnerMessage.PlayerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.PlayerInfo), obj.GetType());
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        if (obj.level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        if (obj.name != null && obj.name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
        // pos and direction are optional sub-messages at fields 4 and 5. A null reference writes
        // nothing, and a non-null one always writes at least a header and a length byte.
        if (obj.pos != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.pos, writer);
            Write(obj.pos, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.direction != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.direction, writer);
            Write(obj.direction, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // weapons is enumerated with no null check, so the list must exist. Each element goes to
        // field 6 through the WeaponInfo Write overload, in its own length-delimited block.
        foreach (global::InnerMessage.WeaponInfo item in obj.weapons)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // bulluteInfos uses the BulluteInfo writer above. An element with templateID 30 and num 0
        // becomes 3A 02 08 1E.
        foreach (global::InnerMessage.BulluteInfo item in obj.bulluteInfos)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // attrInfo is written through the AttrInfo writer above. Its body length is known only
        // after all sixteen fields are emitted, so the token is ended afterwards.
        if (obj.attrInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.attrInfo, writer);
            Write(obj.attrInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.roleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.roleId, writer);
        }
        if (obj.floor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floor, writer);
        }
        if (obj.glove != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.glove, writer);
        }
        if (obj.shoes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.shoes, writer);
        }
        if (obj.coat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.coat, writer);
        }
        if (obj.trousers != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.trousers, writer);
        }
        if (obj.belt != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.belt, writer);
        }
        // glasses is field 16, the first field here that needs a two-byte header, 0x80 0x01.
        if (obj.glasses != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.glasses, writer);
        }
        if (obj.hat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.hat, writer);
        }
        if (obj.tattoo != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.tattoo, writer);
        }
        // keepGrenadeInfo holds WeaponInfo elements like weapons, but under field 19, header 0x9A
        // 0x01, so the two lists never mix on the wire.
        foreach (global::InnerMessage.WeaponInfo item in obj.keepGrenadeInfo)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // survivalState and teamIndex, fields 20 and 21, follow the list at field 19 to keep
        // number order.
        if (obj.survivalState != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.survivalState, writer);
        }
        if (obj.teamIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.teamIndex, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::InnerMessage.PlayerInfo Read(global::InnerMessage.PlayerInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.PlayerInfo(), reader);
            // There are twenty-one cases. The three list cases keep reading while the next header
            // repeats their field number, and every other case handles one value.
            switch (num)
            {
                case 1:
                    obj.playerID = reader.ReadInt64();
                    continue;
                case 2:
                    obj.level = reader.ReadInt32();
                    continue;
                case 3:
                    obj.name = reader.ReadString() ?? obj.name;
                    continue;
                case 4:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current pos merges a later field 4 into it, as with the
                        // other single sub-messages.
                        obj.pos = Read(obj.pos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 5:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.direction = Read(obj.direction, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 6:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each weapon is read into a new WeaponInfo, and list order follows the
                        // wire. This code needs obj.weapons to be non-null.
                        obj.weapons.Add(Read((global::InnerMessage.WeaponInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 7:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // bulluteInfos elements go through the BulluteInfo reader above, which
                        // never returns null, so every field-7 block adds exactly one element.
                        obj.bulluteInfos.Add(Read((global::InnerMessage.BulluteInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 8:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // attrInfo merges into any existing AttrInfo. A later field 8 carrying
                        // only hp changes hp and keeps the other fifteen members.
                        obj.attrInfo = Read(obj.attrInfo, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 9:
                    obj.roleId = reader.ReadInt32();
                    continue;
                case 10:
                    obj.floor = reader.ReadInt32();
                    continue;
                case 11:
                    obj.glove = reader.ReadInt32();
                    continue;
                case 12:
                    obj.shoes = reader.ReadInt32();
                    continue;
                case 13:
                    obj.coat = reader.ReadInt32();
                    continue;
                case 14:
                    obj.trousers = reader.ReadInt32();
                    continue;
                case 15:
                    obj.belt = reader.ReadInt32();
                    continue;
                case 16:
                    obj.glasses = reader.ReadInt32();
                    continue;
                case 17:
                    obj.hat = reader.ReadInt32();
                    continue;
                case 18:
                    obj.tattoo = reader.ReadInt32();
                    continue;
                case 19:
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // keepGrenadeInfo elements are read like weapons, but field number 19
                        // sends them to their own list.
                        obj.keepGrenadeInfo.Add(Read((global::InnerMessage.WeaponInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 20:
                    obj.survivalState = reader.ReadInt32();
                    continue;
                case 21:
                    obj.teamIndex = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::InnerMessage.PlayerInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PlayerModelInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::InnerMessage.PlayerModelInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes the same equipment members as PlayerInfo under different numbers: roleId is field
        // 1 here and 9 there, and tattoo is field 9 here and 18 there.
        if (obj.GetType() != typeof(global::InnerMessage.PlayerModelInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::InnerMessage.PlayerModelInfo), obj.GetType());
        if (obj.roleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.roleId, writer);
        }
        if (obj.glove != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.glove, writer);
        }
        if (obj.shoes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.shoes, writer);
        }
        if (obj.coat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.coat, writer);
        }
        if (obj.trousers != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.trousers, writer);
        }
        if (obj.belt != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.belt, writer);
        }
        if (obj.glasses != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.glasses, writer);
        }
        if (obj.hat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.hat, writer);
        }
        if (obj.tattoo != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.tattoo, writer);
        }
        // playerId is the last field, 10, an int64 with header 0x50. All ten fields here have
        // one-byte headers.
        if (obj.playerId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
