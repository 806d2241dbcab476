/*
 * Reads and writes a set of MultiplayerMessage types using protobuf-net's low-level ProtoReader
 * and ProtoWriter, through private static overloads chosen by parameter type. Each Write checks
 * the exact runtime type, emits every non-zero integer as a field header plus varint in ascending
 * field order, and then appends saved extension data. Each Read loops over field headers, creates
 * and registers the target only when it is first needed, and routes known field numbers into
 * properties and all others into extension data. The field numbers and integer widths in a Write
 * must match the cases of the Read for the same type.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{
#pragma warning disable 1591
	/// <summary>
	/// Takes either an existing instance to merge into, or null. Field 1 is the only field mapped
	/// to a property, type, and it is read as a 32-bit varint.
	/// </summary>
	private static MultiplayerMessage.CGChangeTeamType Read(MultiplayerMessage.CGChangeTeamType obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of this message's data, which ends the loop;
		// every field in the stream is consumed by one of the cases, so the reader stays aligned.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// The switch dispatches on field number alone; the wire type from the header is left
			// for the Read call to interpret.
			switch (fieldNumber)
			{
				case 1:
					// The object is created lazily on the first field so that a caller-supplied
					// instance is merged into rather than replaced. NoteObject registers the new
					// instance with the reader before any field is stored, so it must stay ahead
					// of the assignment.
					if (obj == null)
					{
						MultiplayerMessage.CGChangeTeamType newobj = new MultiplayerMessage.CGChangeTeamType();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// Despite its name, count holds the type value. Reading it moves the reader
					// past this field's payload, so the next ReadFieldHeader lands on a header.
					int count = reader.ReadInt32();
					obj.type = count;
					break;
				// Any field number not handled above is kept as raw extension data on the object
				// rather than skipped, so a later Write can send it back unchanged.
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGChangeTeamType newobj = new MultiplayerMessage.CGChangeTeamType();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// AppendExtensionData needs an instance to store into, which is why the
					// default branch runs the same null check as the known cases.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message has no fields and never enters the loop, yet the method must still
		// return an instance; this block makes sure the result is never null.
		if (obj == null)
		{
			// The instance made here holds type 0, which is also what a message whose type was
			// zero decodes to, since zero values are left off the wire.
			MultiplayerMessage.CGChangeTeamType newobj = new MultiplayerMessage.CGChangeTeamType();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: type 3 with sceneLinkedId 0 writes the two bytes 08 03, and type 3 with
	/// sceneLinkedId 5 writes 08 03 10 05.
	/// </summary>
	private static void Write(MultiplayerMessage.CGCreateMultiplayerBattle obj, ProtoWriter writer)
	{
		// Only the exact type is serialized; a subclass would lose its extra members on the wire,
		// so it is rejected here instead of being silently truncated.
		if (obj.GetType() != typeof(MultiplayerMessage.CGCreateMultiplayerBattle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGCreateMultiplayerBattle), obj.GetType());
		}
		// The value is read once into a local, so the zero test and the write see the same value.
		int num = obj.type;
		// A zero type is not written at all. On read, an absent field leaves the field at its
		// default of zero, so zero round-trips without costing any bytes.
		if (num != 0)
		{
			// The header is the field number shifted left three bits and or'd with wire type 0 for
			// varint. Field 1 therefore starts with byte 08 and field 2 with byte 10.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.sceneLinkedId;
		if (num2 != 0)
		{
			// Field 2 follows field 1, so output is ordered by field number, although the readers
			// here do not depend on that order.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		// Unknown fields saved by Read go out after the known ones, so data from a newer sender
		// survives a read-then-write pass through this code.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 and 2 in whatever order they arrive. When the caller passes an existing
	/// instance, a field absent from the input keeps its current value instead of being reset to
	/// zero, so a reused instance can carry earlier values into the result.
	/// </summary>
	private static MultiplayerMessage.CGCreateMultiplayerBattle Read(MultiplayerMessage.CGCreateMultiplayerBattle obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGCreateMultiplayerBattle newobj = new MultiplayerMessage.CGCreateMultiplayerBattle();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// A field that appears twice overwrites the earlier value, so the last
					// occurrence wins.
					int count = reader.ReadInt32();
					obj.type = count;
					break;
				case 2:
					if (obj == null)
					{
						MultiplayerMessage.CGCreateMultiplayerBattle newobj = new MultiplayerMessage.CGCreateMultiplayerBattle();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// Whichever field arrives first, known or not, creates the object; later
					// branches then find it non-null and only store their value.
					int value = reader.ReadInt32();
					obj.sceneLinkedId = value;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGCreateMultiplayerBattle newobj = new MultiplayerMessage.CGCreateMultiplayerBattle();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// When the caller passes an instance that already holds extension data, the
					// fields read here are appended to it rather than replacing it.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGCreateMultiplayerBattle newobj = new MultiplayerMessage.CGCreateMultiplayerBattle();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: playerId 300 encodes as 08 AC 02. That is the header byte, then 300 as a varint
	/// written low seven bits first, with the high bit set on every byte but the last.
	/// </summary>
	private static void Write(MultiplayerMessage.CGDelFriend obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGDelFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGDelFriend), obj.GetType());
		}
		long num = obj.playerId;
		// playerId is a 64-bit id written as a varint; zero is treated as not set and is never
		// sent, so a real player id of zero cannot be told apart from a missing one.
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// Extension data is appended even when playerId was skipped, so an instance holding only
		// unknown fields still serializes them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The 64-bit read pairs with the 64-bit write in Write, so ids beyond the 32-bit range survive
	/// a round trip.
	/// </summary>
	private static MultiplayerMessage.CGDelFriend Read(MultiplayerMessage.CGDelFriend obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGDelFriend newobj = new MultiplayerMessage.CGDelFriend();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGDelFriend newobj = new MultiplayerMessage.CGDelFriend();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGDelFriend newobj = new MultiplayerMessage.CGDelFriend();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: playerId 1 and type 2 produce 08 01 10 02; with playerId 0, only 10 02 is written.
	/// </summary>
	private static void Write(MultiplayerMessage.CGFriendAccept obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGFriendAccept))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGFriendAccept), obj.GetType());
		}
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// type is written after playerId, but on read field order does not matter because each
		// case is matched by number.
		int num2 = obj.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merging works per field: an input carrying only field 2 changes type and leaves an existing
	/// playerId as it was.
	/// </summary>
	private static MultiplayerMessage.CGFriendAccept Read(MultiplayerMessage.CGFriendAccept obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendAccept newobj = new MultiplayerMessage.CGFriendAccept();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				case 2:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendAccept newobj = new MultiplayerMessage.CGFriendAccept();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// type is a 32-bit read here while playerId is 64-bit, matching the WriteInt32
					// and WriteInt64 calls that produced them.
					int value = reader.ReadInt32();
					obj.type = value;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendAccept newobj = new MultiplayerMessage.CGFriendAccept();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGFriendAccept newobj = new MultiplayerMessage.CGFriendAccept();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Writes type alone as field 1; type 1 becomes 08 01, and type 0 produces an empty message.
	/// </summary>
	private static void Write(MultiplayerMessage.CGFriendAcceptAll obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGFriendAcceptAll))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGFriendAcceptAll), obj.GetType());
		}
		int num = obj.type;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same structure as the CGChangeTeamType reader: field 1 goes into type, and every other field
	/// goes into extension data.
	/// </summary>
	private static MultiplayerMessage.CGFriendAcceptAll Read(MultiplayerMessage.CGFriendAcceptAll obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendAcceptAll newobj = new MultiplayerMessage.CGFriendAcceptAll();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					int count = reader.ReadInt32();
					obj.type = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendAcceptAll newobj = new MultiplayerMessage.CGFriendAcceptAll();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGFriendAcceptAll newobj = new MultiplayerMessage.CGFriendAcceptAll();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Writes the same layout as the CGDelFriend and CGGetFriendDetailedInfo writers, a single
	/// 64-bit playerId in field 1, so bytes from any of the three decode under the others' readers.
	/// </summary>
	private static void Write(MultiplayerMessage.CGFriendApply obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGFriendApply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGFriendApply), obj.GetType());
		}
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// An input holding only unknown fields still yields an object, with playerId 0 and those
	/// fields kept as extension data.
	/// </summary>
	private static MultiplayerMessage.CGFriendApply Read(MultiplayerMessage.CGFriendApply obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendApply newobj = new MultiplayerMessage.CGFriendApply();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGFriendApply newobj = new MultiplayerMessage.CGFriendApply();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGFriendApply newobj = new MultiplayerMessage.CGFriendApply();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Because the output can be zero bytes long, a reader of this message may see no headers at
	/// all and then returns a default instance from its final null check.
	/// </summary>
	private static void Write(MultiplayerMessage.CGGetFriendApplyList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGGetFriendApplyList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGGetFriendApplyList), obj.GetType());
		}
		// This message carries no fields of its own; only preserved extension data is written, so
		// a fresh instance serializes to zero bytes.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The switch has only a default branch, so the first field of any number creates the object
	/// and every field is appended to extension data in arrival order.
	/// </summary>
	private static MultiplayerMessage.CGGetFriendApplyList Read(MultiplayerMessage.CGGetFriendApplyList obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// With no known fields, every field in the input falls through to here and is
				// stored as extension data.
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGGetFriendApplyList newobj = new MultiplayerMessage.CGGetFriendApplyList();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGGetFriendApplyList newobj = new MultiplayerMessage.CGGetFriendApplyList();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same zero rule as the other single-id requests: playerId 0 leaves the message
	/// empty.
	/// </summary>
	private static void Write(MultiplayerMessage.CGGetFriendDetailedInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGGetFriendDetailedInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGGetFriendDetailedInfo), obj.GetType());
		}
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 back as a 64-bit playerId, pairing with the WriteInt64 in Write.
	/// </summary>
	private static MultiplayerMessage.CGGetFriendDetailedInfo Read(MultiplayerMessage.CGGetFriendDetailedInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGGetFriendDetailedInfo newobj = new MultiplayerMessage.CGGetFriendDetailedInfo();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGGetFriendDetailedInfo newobj = new MultiplayerMessage.CGGetFriendDetailedInfo();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGGetFriendDetailedInfo newobj = new MultiplayerMessage.CGGetFriendDetailedInfo();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Emits only what was stored as extension data, so a received instance that is written back
	/// out reproduces the unknown fields it carried.
	/// </summary>
	private static void Write(MultiplayerMessage.CGGetFriends obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGGetFriends))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGGetFriends), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static MultiplayerMessage.CGGetFriends Read(MultiplayerMessage.CGGetFriends obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGGetFriends newobj = new MultiplayerMessage.CGGetFriends();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGGetFriends newobj = new MultiplayerMessage.CGGetFriends();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Has the same empty layout as CGGetFriends, so the bytes alone cannot say which of the two
	/// was sent; the type the caller asks the reader for decides which one is built.
	/// </summary>
	private static void Write(MultiplayerMessage.CGGetRecommendFriends obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGGetRecommendFriends))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGGetRecommendFriends), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static MultiplayerMessage.CGGetRecommendFriends Read(MultiplayerMessage.CGGetRecommendFriends obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGGetRecommendFriends newobj = new MultiplayerMessage.CGGetRecommendFriends();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGGetRecommendFriends newobj = new MultiplayerMessage.CGGetRecommendFriends();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: playerId 7 and teamId 9 write 08 07 10 09; playerId 0 with teamId 9 writes just 10
	/// 09.
	/// </summary>
	private static void Write(MultiplayerMessage.CGInviteMultiBattle obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGInviteMultiBattle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGInviteMultiBattle), obj.GetType());
		}
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// teamId uses field 2 and playerId field 1; both are 64-bit and skipped when zero, so an
		// invite with neither set is sent empty.
		long num2 = obj.teamId;
		if (num2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Both fields are read as 64-bit values, matching Write. A teamId with no playerId in the
	/// input leaves playerId at 0 on a fresh object.
	/// </summary>
	private static MultiplayerMessage.CGInviteMultiBattle Read(MultiplayerMessage.CGInviteMultiBattle obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGInviteMultiBattle newobj = new MultiplayerMessage.CGInviteMultiBattle();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				case 2:
					if (obj == null)
					{
						MultiplayerMessage.CGInviteMultiBattle newobj = new MultiplayerMessage.CGInviteMultiBattle();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// value is the teamId; it has the same 64-bit width as playerId but is stored
					// in a separate property.
					long value = reader.ReadInt64();
					obj.teamId = value;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGInviteMultiBattle newobj = new MultiplayerMessage.CGInviteMultiBattle();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGInviteMultiBattle newobj = new MultiplayerMessage.CGInviteMultiBattle();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// autoAdditional 1 encodes as 08 01, and autoAdditional 0 leaves the message empty.
	/// </summary>
	private static void Write(MultiplayerMessage.CGMultiBattleMatch obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGMultiBattleMatch))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGMultiBattleMatch), obj.GetType());
		}
		// autoAdditional goes out as a 32-bit varint. A negative value is still written, not
		// skipped, and as a varint it takes ten bytes on the wire.
		int num = obj.autoAdditional;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// ReadInt32 is paired with WriteInt32 in Write, so the ten-byte form of a negative
	/// autoAdditional reads back as the same negative int.
	/// </summary>
	private static MultiplayerMessage.CGMultiBattleMatch Read(MultiplayerMessage.CGMultiBattleMatch obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleMatch newobj = new MultiplayerMessage.CGMultiBattleMatch();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					int count = reader.ReadInt32();
					obj.autoAdditional = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleMatch newobj = new MultiplayerMessage.CGMultiBattleMatch();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGMultiBattleMatch newobj = new MultiplayerMessage.CGMultiBattleMatch();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: playerId 5 and type 1 write 08 05 10 01.
	/// </summary>
	private static void Write(MultiplayerMessage.CGMultiBattleMatchConfirm obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGMultiBattleMatchConfirm))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGMultiBattleMatchConfirm), obj.GetType());
		}
		// The match confirm, ready and accept messages share this layout: playerId as a 64-bit
		// field 1 and type as a 32-bit field 2, both omitted when zero.
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// type goes out through WriteInt32, unlike the 64-bit playerId written before it.
		int num2 = obj.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is read with ReadInt64 and field 2 with ReadInt32, matching the widths Write uses
	/// for playerId and type.
	/// </summary>
	private static MultiplayerMessage.CGMultiBattleMatchConfirm Read(MultiplayerMessage.CGMultiBattleMatchConfirm obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleMatchConfirm newobj = new MultiplayerMessage.CGMultiBattleMatchConfirm();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				case 2:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleMatchConfirm newobj = new MultiplayerMessage.CGMultiBattleMatchConfirm();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					int value = reader.ReadInt32();
					obj.type = value;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleMatchConfirm newobj = new MultiplayerMessage.CGMultiBattleMatchConfirm();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGMultiBattleMatchConfirm newobj = new MultiplayerMessage.CGMultiBattleMatchConfirm();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Produces output byte-for-byte identical to the CGMultiBattleMatchConfirm writer for equal
	/// playerId and type values.
	/// </summary>
	private static void Write(MultiplayerMessage.CGMultiBattleReady obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGMultiBattleReady))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGMultiBattleReady), obj.GetType());
		}
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		int num2 = obj.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Accepts the same bytes as the confirm reader; which of the two messages results depends only
	/// on which overload the caller reaches.
	/// </summary>
	private static MultiplayerMessage.CGMultiBattleReady Read(MultiplayerMessage.CGMultiBattleReady obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleReady newobj = new MultiplayerMessage.CGMultiBattleReady();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				case 2:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleReady newobj = new MultiplayerMessage.CGMultiBattleReady();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					int value = reader.ReadInt32();
					obj.type = value;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGMultiBattleReady newobj = new MultiplayerMessage.CGMultiBattleReady();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGMultiBattleReady newobj = new MultiplayerMessage.CGMultiBattleReady();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: playerId 2 writes 08 02; playerId 0 writes nothing but any extension data.
	/// </summary>
	private static void Write(MultiplayerMessage.CGQuitTeam obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGQuitTeam))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGQuitTeam), obj.GetType());
		}
		// Only playerId is sent for leaving the team, and it is left out entirely when zero.
		long num = obj.playerId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A caller-supplied instance keeps its current playerId when the input has no field 1.
	/// </summary>
	private static MultiplayerMessage.CGQuitTeam Read(MultiplayerMessage.CGQuitTeam obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						MultiplayerMessage.CGQuitTeam newobj = new MultiplayerMessage.CGQuitTeam();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGQuitTeam newobj = new MultiplayerMessage.CGQuitTeam();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGQuitTeam newobj = new MultiplayerMessage.CGQuitTeam();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}

	/// <summary>
	/// Example: playerId 300 writes 10 AC 02, the field-2 header byte followed by the same varint
	/// the field-1 writers produce.
	/// </summary>
	private static void Write(MultiplayerMessage.CGRemoveTeamMember obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(MultiplayerMessage.CGRemoveTeamMember))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.CGRemoveTeamMember), obj.GetType());
		}
		// Read once into a local, so the zero test and the write agree.
		long num = obj.playerId;
		if (num != 0L)
		{
			// Field number 2 here is deliberate, matching the Read side's case 2; writing playerId
			// as field 1 would make this reader store it as unknown data and leave playerId at
			// zero.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Example: the bytes 08 AC 02 from a field-1 writer decode here to playerId 0, with all three
	/// bytes held as extension data.
	/// </summary>
	private static MultiplayerMessage.CGRemoveTeamMember Read(MultiplayerMessage.CGRemoveTeamMember obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// Field 2, not 1, carries playerId in this message; field 1 is left unclaimed and,
				// if present, ends up in extension data. The writer must keep using field 2 or the
				// other side will not find the id.
				case 2:
					if (obj == null)
					{
						MultiplayerMessage.CGRemoveTeamMember newobj = new MultiplayerMessage.CGRemoveTeamMember();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					// count carries the playerId from field 2 as a 64-bit value.
					long count = reader.ReadInt64();
					obj.playerId = count;
					break;
				default:
					if (obj == null)
					{
						MultiplayerMessage.CGRemoveTeamMember newobj = new MultiplayerMessage.CGRemoveTeamMember();
						ProtoReader.NoteObject(newobj, reader);
						obj = newobj;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			MultiplayerMessage.CGRemoveTeamMember newobj = new MultiplayerMessage.CGRemoveTeamMember();
			ProtoReader.NoteObject(newobj, reader);
			obj = newobj;
		}
		return obj;
	}
#pragma warning restore 1591
}
