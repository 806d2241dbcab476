/*
 * Converts a group of multiplayer message classes to and from the protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader, as pairs of static Write and Read
 * overloads in the partial serializer model. Each Write rejects subclasses, emits members that
 * differ from their default in rising field order, and then re-emits any unknown fields kept from
 * an earlier read. Each Read loops over field headers until the reader reports zero. It creates
 * and registers the target lazily on the first field, and returns a fresh empty object when the
 * body has no fields. Nested FriendInfo and PlayerModelInfo values are handed to their own
 * overloads between StartSubItem and EndSubItem calls, which must stay paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{
	/// <summary>
	/// Serializes result as field 1 and each playerId element as its own field 2 entry, then any
	/// kept unknown fields. A null or empty playerId list adds no bytes.
	/// </summary>
	private static void Write(MultiplayerMessage.GCFriendAcceptAllResult a, ProtoWriter b)
	{
		// Only the exact type is accepted. A subclass could carry members this fixed field layout
		// does not cover, so ThrowUnexpectedSubtype raises rather than writing a partial body. The
		// same guard opens every Write in this class.
		if (a.GetType() != typeof(MultiplayerMessage.GCFriendAcceptAllResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCFriendAcceptAllResult), a.GetType());
		}
		int result = a.result;
		// Zero is the protobuf default, so it is skipped; a reader that sees no field 1 keeps the
		// member at zero, which gives the same value. A negative value such as -1 is still
		// written, and takes ten bytes because int32 varints are sign-extended to 64 bits.
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		List<long> playerId = a.playerId;
		if (playerId != null)
		{
			List<long> list = playerId;
			// Each element gets its own header, which is the unpacked form. For playerId [5, 7]
			// the bytes are 0x10 0x05 0x10 0x07, where 0x10 is field number 2 shifted left three
			// bits with wire type 0. Unlike the scalar fields, elements equal to zero are still
			// written here.
			foreach (long value in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt64(value, b);
			}
		}
		// Unknown fields captured by an earlier Read into this object are written back after the
		// known ones, so data from a wider schema survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fills a, or an instance made when the first field arrives if a is null. Every case repeats
	/// the lazy creation, so whichever field comes first creates the object.
	/// </summary>
	private static MultiplayerMessage.GCFriendAcceptAllResult Read(MultiplayerMessage.GCFriendAcceptAllResult a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order, and a repeated scalar field simply
		// overwrites the earlier value.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCFriendAcceptAllResult gCFriendAcceptAllResult3 = new MultiplayerMessage.GCFriendAcceptAllResult();
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before any of its fields are read.
					ProtoReader.NoteObject(gCFriendAcceptAllResult3, b);
					a = gCFriendAcceptAllResult3;
				}
				// Any field number other than 1 or 2 is stored on the object as extension data
				// rather than dropped, so a later Write can emit it again.
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCFriendAcceptAllResult gCFriendAcceptAllResult = new MultiplayerMessage.GCFriendAcceptAllResult();
					ProtoReader.NoteObject(gCFriendAcceptAllResult, b);
					a = gCFriendAcceptAllResult;
				}
				num2 = b.ReadInt32();
				a.result = num2;
				break;
			case 2:
			{
				if (a == null)
				{
					MultiplayerMessage.GCFriendAcceptAllResult gCFriendAcceptAllResult2 = new MultiplayerMessage.GCFriendAcceptAllResult();
					ProtoReader.NoteObject(gCFriendAcceptAllResult2, b);
					a = gCFriendAcceptAllResult2;
				}
				List<long> list = a.playerId ?? new List<long>();
				// Field 2 accepts both encodings of a repeated int64. Wire type String means
				// packed: one length-delimited block of varints. Anything else is the unpacked
				// form that Write produces.
				if (b.WireType != WireType.String)
				{
					// The field number is kept so TryReadFieldHeader consumes only directly
					// following headers with the same number. For 0x10 0x05 0x10 0x07, both values
					// are read in this do-while, and the next header with a different number is
					// left for the outer loop.
					num2 = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt64());
					}
					while (b.TryReadFieldHeader(num2));
					break;
				}
				// In the packed form, for 0x12 0x02 0x05 0x07 the header 0x12 is field 2 with wire
				// type 2, and the length is 2. HasSubValue keeps returning true until varints 5
				// and 7 are consumed. EndSubItem then closes the block at its declared end.
				SubItemToken token = ProtoReader.StartSubItem(b);
				while (ProtoReader.HasSubValue(WireType.Variant, b))
				{
					list.Add(b.ReadInt64());
				}
				ProtoReader.EndSubItem(token, b);
				break;
			}
			}
		}
		// A body with no fields at all still yields a registered empty instance, so passing null
		// in never gets null back.
		if (a == null)
		{
			MultiplayerMessage.GCFriendAcceptAllResult gCFriendAcceptAllResult4 = new MultiplayerMessage.GCFriendAcceptAllResult();
			ProtoReader.NoteObject(gCFriendAcceptAllResult4, b);
			a = gCFriendAcceptAllResult4;
		}
		return a;
	}

	/// <summary>
	/// Writes result as field 1 and playerId as field 2, each only when non-zero, followed by kept
	/// extension data.
	/// </summary>
	private static void Write(MultiplayerMessage.GCFriendAcceptResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCFriendAcceptResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCFriendAcceptResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 and 2 overwrite result and playerId. Any other number becomes extension data on the
	/// object, created at the first header if a was null.
	/// </summary>
	private static MultiplayerMessage.GCFriendAcceptResult Read(MultiplayerMessage.GCFriendAcceptResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCFriendAcceptResult gCFriendAcceptResult3 = new MultiplayerMessage.GCFriendAcceptResult();
					ProtoReader.NoteObject(gCFriendAcceptResult3, b);
					a = gCFriendAcceptResult3;
				}
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCFriendAcceptResult gCFriendAcceptResult = new MultiplayerMessage.GCFriendAcceptResult();
					ProtoReader.NoteObject(gCFriendAcceptResult, b);
					a = gCFriendAcceptResult;
				}
				// Reusing num for the value does no harm, because the while condition reassigns it
				// from the next header before the switch reads it again.
				num = b.ReadInt32();
				a.result = num;
				break;
			case 2:
				if (a == null)
				{
					MultiplayerMessage.GCFriendAcceptResult gCFriendAcceptResult2 = new MultiplayerMessage.GCFriendAcceptResult();
					ProtoReader.NoteObject(gCFriendAcceptResult2, b);
					a = gCFriendAcceptResult2;
				}
				long num2 = b.ReadInt64();
				a.playerId = num2;
				break;
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCFriendAcceptResult gCFriendAcceptResult4 = new MultiplayerMessage.GCFriendAcceptResult();
			ProtoReader.NoteObject(gCFriendAcceptResult4, b);
			a = gCFriendAcceptResult4;
		}
		return a;
	}

	/// <summary>
	/// Each FriendInfo becomes a length-delimited field 1 entry, in list order. Its body is
	/// produced by the FriendInfo overload of Write.
	/// </summary>
	private static void Write(MultiplayerMessage.GCFriendApplyList a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCFriendApplyList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCFriendApplyList), a.GetType());
		}
		List<InnerMessage.FriendInfo> friendsInfo = a.friendsInfo;
		if (friendsInfo != null)
		{
			List<InnerMessage.FriendInfo> list = friendsInfo;
			foreach (InnerMessage.FriendInfo item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// StartSubItem opens the length-prefixed body and returns a token that EndSubItem
				// must receive after the nested Write, so the prefix covers exactly the nested
				// bytes. Nested openings must close in the reverse order.
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads field 1 as a run of nested FriendInfo messages. Every other field number goes to
	/// extension data.
	/// </summary>
	private static MultiplayerMessage.GCFriendApplyList Read(MultiplayerMessage.GCFriendApplyList a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					MultiplayerMessage.GCFriendApplyList gCFriendApplyList = new MultiplayerMessage.GCFriendApplyList();
					ProtoReader.NoteObject(gCFriendApplyList, b);
					a = gCFriendApplyList;
				}
				List<InnerMessage.FriendInfo> list = a.friendsInfo ?? new List<InnerMessage.FriendInfo>();
				// num now holds the current header's field number, 1. TryReadFieldHeader therefore
				// continues the do-while only while the next header is also field 1.
				num = b.FieldNumber;
				do
				{
					List<InnerMessage.FriendInfo> list2 = list;
					// Each record gets its own token, which confines the nested Read to that
					// record's length-delimited bytes.
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes the FriendInfo Read build a new item for each record
					// instead of merging into an existing one.
					InnerMessage.FriendInfo item = Read((InnerMessage.FriendInfo)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(num));
			}
			else
			{
				if (a == null)
				{
					MultiplayerMessage.GCFriendApplyList gCFriendApplyList2 = new MultiplayerMessage.GCFriendApplyList();
					ProtoReader.NoteObject(gCFriendApplyList2, b);
					a = gCFriendApplyList2;
				}
				// Unknown field numbers are kept on the object as extension data for later
				// re-emission.
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCFriendApplyList gCFriendApplyList3 = new MultiplayerMessage.GCFriendApplyList();
			ProtoReader.NoteObject(gCFriendApplyList3, b);
			a = gCFriendApplyList3;
		}
		return a;
	}

	/// <summary>
	/// Three varint fields are written: result as 1, playerId as 2 and errorCode as 3, each left
	/// out at zero. For result 1, playerId 0 and errorCode 0, only the two bytes 0x08 0x01 come
	/// before any extension data.
	/// </summary>
	private static void Write(MultiplayerMessage.GCFriendApplyResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCFriendApplyResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCFriendApplyResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		int errorCode = a.errorCode;
		if (errorCode != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(errorCode, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// The case numbers match the field numbers Write uses. A field missing from the input leaves
	/// that member at whatever a, or the new instance, already held.
	/// </summary>
	private static MultiplayerMessage.GCFriendApplyResult Read(MultiplayerMessage.GCFriendApplyResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCFriendApplyResult gCFriendApplyResult4 = new MultiplayerMessage.GCFriendApplyResult();
					ProtoReader.NoteObject(gCFriendApplyResult4, b);
					a = gCFriendApplyResult4;
				}
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCFriendApplyResult gCFriendApplyResult = new MultiplayerMessage.GCFriendApplyResult();
					ProtoReader.NoteObject(gCFriendApplyResult, b);
					a = gCFriendApplyResult;
				}
				// int32 fields are read back with ReadInt32, so a sign-extended ten-byte -1
				// written by WriteInt32 returns as -1.
				num = b.ReadInt32();
				a.result = num;
				break;
			case 2:
				if (a == null)
				{
					MultiplayerMessage.GCFriendApplyResult gCFriendApplyResult2 = new MultiplayerMessage.GCFriendApplyResult();
					ProtoReader.NoteObject(gCFriendApplyResult2, b);
					a = gCFriendApplyResult2;
				}
				long num2 = b.ReadInt64();
				a.playerId = num2;
				break;
			case 3:
				if (a == null)
				{
					MultiplayerMessage.GCFriendApplyResult gCFriendApplyResult3 = new MultiplayerMessage.GCFriendApplyResult();
					ProtoReader.NoteObject(gCFriendApplyResult3, b);
					a = gCFriendApplyResult3;
				}
				num = b.ReadInt32();
				a.errorCode = num;
				break;
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCFriendApplyResult gCFriendApplyResult5 = new MultiplayerMessage.GCFriendApplyResult();
			ProtoReader.NoteObject(gCFriendApplyResult5, b);
			a = gCFriendApplyResult5;
		}
		return a;
	}

	/// <summary>
	/// Writes result, playerID and errorCode as varint fields 1, 2 and 3, skipping zeros, then kept
	/// extension data.
	/// </summary>
	private static void Write(MultiplayerMessage.GCHelpTeamMemberResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCHelpTeamMemberResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCHelpTeamMemberResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		long playerID = a.playerID;
		if (playerID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerID, b);
		}
		int errorCode = a.errorCode;
		if (errorCode != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(errorCode, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 2 is read as a 64-bit value into playerID, and fields 1 and 3 as 32-bit values. Other
	/// numbers go to extension data.
	/// </summary>
	private static MultiplayerMessage.GCHelpTeamMemberResult Read(MultiplayerMessage.GCHelpTeamMemberResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCHelpTeamMemberResult gCHelpTeamMemberResult4 = new MultiplayerMessage.GCHelpTeamMemberResult();
					ProtoReader.NoteObject(gCHelpTeamMemberResult4, b);
					a = gCHelpTeamMemberResult4;
				}
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCHelpTeamMemberResult gCHelpTeamMemberResult = new MultiplayerMessage.GCHelpTeamMemberResult();
					ProtoReader.NoteObject(gCHelpTeamMemberResult, b);
					a = gCHelpTeamMemberResult;
				}
				num = b.ReadInt32();
				a.result = num;
				break;
			case 2:
				if (a == null)
				{
					MultiplayerMessage.GCHelpTeamMemberResult gCHelpTeamMemberResult2 = new MultiplayerMessage.GCHelpTeamMemberResult();
					ProtoReader.NoteObject(gCHelpTeamMemberResult2, b);
					a = gCHelpTeamMemberResult2;
				}
				long num2 = b.ReadInt64();
				a.playerID = num2;
				break;
			case 3:
				if (a == null)
				{
					MultiplayerMessage.GCHelpTeamMemberResult gCHelpTeamMemberResult3 = new MultiplayerMessage.GCHelpTeamMemberResult();
					ProtoReader.NoteObject(gCHelpTeamMemberResult3, b);
					a = gCHelpTeamMemberResult3;
				}
				num = b.ReadInt32();
				a.errorCode = num;
				break;
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCHelpTeamMemberResult gCHelpTeamMemberResult5 = new MultiplayerMessage.GCHelpTeamMemberResult();
			ProtoReader.NoteObject(gCHelpTeamMemberResult5, b);
			a = gCHelpTeamMemberResult5;
		}
		return a;
	}

	/// <summary>
	/// Same three-field layout: result as 1, playerId as 2 and errorCode as 3, each only when
	/// non-zero.
	/// </summary>
	private static void Write(MultiplayerMessage.GCInviteMultiBattleResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCInviteMultiBattleResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCInviteMultiBattleResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		int errorCode = a.errorCode;
		if (errorCode != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(errorCode, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirrors the Write above field for field. Unknown headers are kept on the instance rather
	/// than skipped.
	/// </summary>
	private static MultiplayerMessage.GCInviteMultiBattleResult Read(MultiplayerMessage.GCInviteMultiBattleResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCInviteMultiBattleResult gCInviteMultiBattleResult4 = new MultiplayerMessage.GCInviteMultiBattleResult();
					ProtoReader.NoteObject(gCInviteMultiBattleResult4, b);
					a = gCInviteMultiBattleResult4;
				}
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCInviteMultiBattleResult gCInviteMultiBattleResult = new MultiplayerMessage.GCInviteMultiBattleResult();
					ProtoReader.NoteObject(gCInviteMultiBattleResult, b);
					a = gCInviteMultiBattleResult;
				}
				num = b.ReadInt32();
				a.result = num;
				break;
			case 2:
				if (a == null)
				{
					MultiplayerMessage.GCInviteMultiBattleResult gCInviteMultiBattleResult2 = new MultiplayerMessage.GCInviteMultiBattleResult();
					ProtoReader.NoteObject(gCInviteMultiBattleResult2, b);
					a = gCInviteMultiBattleResult2;
				}
				long num2 = b.ReadInt64();
				a.playerId = num2;
				break;
			case 3:
				if (a == null)
				{
					MultiplayerMessage.GCInviteMultiBattleResult gCInviteMultiBattleResult3 = new MultiplayerMessage.GCInviteMultiBattleResult();
					ProtoReader.NoteObject(gCInviteMultiBattleResult3, b);
					a = gCInviteMultiBattleResult3;
				}
				num = b.ReadInt32();
				a.errorCode = num;
				break;
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCInviteMultiBattleResult gCInviteMultiBattleResult5 = new MultiplayerMessage.GCInviteMultiBattleResult();
			ProtoReader.NoteObject(gCInviteMultiBattleResult5, b);
			a = gCInviteMultiBattleResult5;
		}
		return a;
	}

	/// <summary>
	/// The only known field is playerId as field 1. A zero playerId leaves the body empty apart
	/// from extension data, and a Read of that output gives an instance whose playerId is 0.
	/// </summary>
	private static void Write(MultiplayerMessage.GCInviteMultiBattleTimeout a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCInviteMultiBattleTimeout))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCInviteMultiBattleTimeout), a.GetType());
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static MultiplayerMessage.GCInviteMultiBattleTimeout Read(MultiplayerMessage.GCInviteMultiBattleTimeout a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// Any header other than field 1 is stored as extension data, and continue moves
			// straight to the next header.
			if (num != 1)
			{
				if (a == null)
				{
					MultiplayerMessage.GCInviteMultiBattleTimeout gCInviteMultiBattleTimeout2 = new MultiplayerMessage.GCInviteMultiBattleTimeout();
					ProtoReader.NoteObject(gCInviteMultiBattleTimeout2, b);
					a = gCInviteMultiBattleTimeout2;
				}
				b.AppendExtensionData(a);
				continue;
			}
			if (a == null)
			{
				MultiplayerMessage.GCInviteMultiBattleTimeout gCInviteMultiBattleTimeout = new MultiplayerMessage.GCInviteMultiBattleTimeout();
				ProtoReader.NoteObject(gCInviteMultiBattleTimeout, b);
				a = gCInviteMultiBattleTimeout;
			}
			// A repeated field 1 overwrites playerId, so the last occurrence in the stream wins.
			long num2 = b.ReadInt64();
			a.playerId = num2;
		}
		if (a == null)
		{
			MultiplayerMessage.GCInviteMultiBattleTimeout gCInviteMultiBattleTimeout3 = new MultiplayerMessage.GCInviteMultiBattleTimeout();
			ProtoReader.NoteObject(gCInviteMultiBattleTimeout3, b);
			a = gCInviteMultiBattleTimeout3;
		}
		return a;
	}

	/// <summary>
	/// Writes result as 1, playerId as 2 and type as 3, each as a varint only when non-zero.
	/// </summary>
	private static void Write(MultiplayerMessage.GCMultiBattleMatchConfirmResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCMultiBattleMatchConfirmResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCMultiBattleMatchConfirmResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		int type = a.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(type, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 and 3 use the 32-bit reader and field 2 the 64-bit reader. The field numbers and
	/// types must stay in step with the Write above.
	/// </summary>
	private static MultiplayerMessage.GCMultiBattleMatchConfirmResult Read(MultiplayerMessage.GCMultiBattleMatchConfirmResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleMatchConfirmResult gCMultiBattleMatchConfirmResult4 = new MultiplayerMessage.GCMultiBattleMatchConfirmResult();
					ProtoReader.NoteObject(gCMultiBattleMatchConfirmResult4, b);
					a = gCMultiBattleMatchConfirmResult4;
				}
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleMatchConfirmResult gCMultiBattleMatchConfirmResult = new MultiplayerMessage.GCMultiBattleMatchConfirmResult();
					ProtoReader.NoteObject(gCMultiBattleMatchConfirmResult, b);
					a = gCMultiBattleMatchConfirmResult;
				}
				num2 = b.ReadInt32();
				a.result = num2;
				break;
			case 2:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleMatchConfirmResult gCMultiBattleMatchConfirmResult2 = new MultiplayerMessage.GCMultiBattleMatchConfirmResult();
					ProtoReader.NoteObject(gCMultiBattleMatchConfirmResult2, b);
					a = gCMultiBattleMatchConfirmResult2;
				}
				long num3 = b.ReadInt64();
				a.playerId = num3;
				break;
			case 3:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleMatchConfirmResult gCMultiBattleMatchConfirmResult3 = new MultiplayerMessage.GCMultiBattleMatchConfirmResult();
					ProtoReader.NoteObject(gCMultiBattleMatchConfirmResult3, b);
					a = gCMultiBattleMatchConfirmResult3;
				}
				num2 = b.ReadInt32();
				a.type = num2;
				break;
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCMultiBattleMatchConfirmResult gCMultiBattleMatchConfirmResult5 = new MultiplayerMessage.GCMultiBattleMatchConfirmResult();
			ProtoReader.NoteObject(gCMultiBattleMatchConfirmResult5, b);
			a = gCMultiBattleMatchConfirmResult5;
		}
		return a;
	}

	/// <summary>
	/// The only known field is result, written as field 1 when non-zero. A zero result therefore
	/// produces an empty body.
	/// </summary>
	private static void Write(MultiplayerMessage.GCMultiBattleMatchResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCMultiBattleMatchResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCMultiBattleMatchResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets result. Other field numbers are appended as extension data, and an empty body
	/// returns a new default instance.
	/// </summary>
	private static MultiplayerMessage.GCMultiBattleMatchResult Read(MultiplayerMessage.GCMultiBattleMatchResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleMatchResult gCMultiBattleMatchResult2 = new MultiplayerMessage.GCMultiBattleMatchResult();
					ProtoReader.NoteObject(gCMultiBattleMatchResult2, b);
					a = gCMultiBattleMatchResult2;
				}
				b.AppendExtensionData(a);
				continue;
			}
			if (a == null)
			{
				MultiplayerMessage.GCMultiBattleMatchResult gCMultiBattleMatchResult = new MultiplayerMessage.GCMultiBattleMatchResult();
				ProtoReader.NoteObject(gCMultiBattleMatchResult, b);
				a = gCMultiBattleMatchResult;
			}
			num = b.ReadInt32();
			a.result = num;
		}
		if (a == null)
		{
			MultiplayerMessage.GCMultiBattleMatchResult gCMultiBattleMatchResult3 = new MultiplayerMessage.GCMultiBattleMatchResult();
			ProtoReader.NoteObject(gCMultiBattleMatchResult3, b);
			a = gCMultiBattleMatchResult3;
		}
		return a;
	}

	/// <summary>
	/// Same layout as the match-confirm result: result 1, playerId 2, type 3, all varints and all
	/// skipped at zero.
	/// </summary>
	private static void Write(MultiplayerMessage.GCMultiBattleReadyResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCMultiBattleReadyResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCMultiBattleReadyResult), a.GetType());
		}
		int result = a.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(result, b);
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		int type = a.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(type, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads the three varint fields back into result, playerId and type. Anything else is kept as
	/// extension data.
	/// </summary>
	private static MultiplayerMessage.GCMultiBattleReadyResult Read(MultiplayerMessage.GCMultiBattleReadyResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleReadyResult gCMultiBattleReadyResult4 = new MultiplayerMessage.GCMultiBattleReadyResult();
					ProtoReader.NoteObject(gCMultiBattleReadyResult4, b);
					a = gCMultiBattleReadyResult4;
				}
				b.AppendExtensionData(a);
				break;
			case 1:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleReadyResult gCMultiBattleReadyResult = new MultiplayerMessage.GCMultiBattleReadyResult();
					ProtoReader.NoteObject(gCMultiBattleReadyResult, b);
					a = gCMultiBattleReadyResult;
				}
				num2 = b.ReadInt32();
				a.result = num2;
				break;
			case 2:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleReadyResult gCMultiBattleReadyResult2 = new MultiplayerMessage.GCMultiBattleReadyResult();
					ProtoReader.NoteObject(gCMultiBattleReadyResult2, b);
					a = gCMultiBattleReadyResult2;
				}
				long num3 = b.ReadInt64();
				a.playerId = num3;
				break;
			case 3:
				if (a == null)
				{
					MultiplayerMessage.GCMultiBattleReadyResult gCMultiBattleReadyResult3 = new MultiplayerMessage.GCMultiBattleReadyResult();
					ProtoReader.NoteObject(gCMultiBattleReadyResult3, b);
					a = gCMultiBattleReadyResult3;
				}
				num2 = b.ReadInt32();
				a.type = num2;
				break;
			}
		}
		if (a == null)
		{
			MultiplayerMessage.GCMultiBattleReadyResult gCMultiBattleReadyResult5 = new MultiplayerMessage.GCMultiBattleReadyResult();
			ProtoReader.NoteObject(gCMultiBattleReadyResult5, b);
			a = gCMultiBattleReadyResult5;
		}
		return a;
	}

	/// <summary>
	/// Writes playerId as varint field 1, playerName as length-delimited field 2 and result as bool
	/// field 3, each only when not at its default.
	/// </summary>
	private static void Write(MultiplayerMessage.GCPushAcceptMultiBattleInvite a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MultiplayerMessage.GCPushAcceptMultiBattleInvite))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MultiplayerMessage.GCPushAcceptMultiBattleInvite), a.GetType());
		}
		long playerId = a.playerId;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(playerId, b);
		}
		string playerName = a.playerName;
		// Null and the empty string both count as the default and are left out. A Read of the
		// output therefore does not set playerName at all.
		if (playerName != null && !(playerName == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(playerName, b);
		}
		bool result = a.result;
		// Only true is written, as field 3 with value 1, giving bytes 0x18 0x01. False is the
		// default and produces nothing.
		if (result)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(result, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// Reads a GCPushAcceptMultiBattleInvite, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushAcceptMultiBattleInvite Read(global::MultiplayerMessage.GCPushAcceptMultiBattleInvite obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created once, before the switch. Every case, and the extension-data
            // call below, can then use obj without a null check of its own.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushAcceptMultiBattleInvite(), reader);
            switch (num)
            {
                case 1:
                    obj.playerId = reader.ReadInt64();
                    // continue skips the AppendExtensionData call after the switch. Only field
                    // numbers without a case fall through to it.
                    continue;
                case 2:
                    // If ReadString yields null, the current playerName is kept instead of being
                    // cleared.
                    obj.playerName = reader.ReadString() ?? obj.playerName;
                    continue;
                case 3:
                    obj.result = reader.ReadBoolean();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // Reached with obj still null only when the body had no field headers, so callers still
        // receive a registered instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushAcceptMultiBattleInvite(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushBeRemoveFriend. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushBeRemoveFriend obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushBeRemoveFriend)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushBeRemoveFriend), obj.GetType());
        // The 0L literal keeps the comparison in 64 bits. A non-zero playerId is written as varint
        // field 1.
        if (obj.playerId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushBeRemoveFriend, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushBeRemoveFriend Read(global::MultiplayerMessage.GCPushBeRemoveFriend obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Created on the first header of any number, known or not, so unknown-only input still
            // produces an object carrying those fields.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushBeRemoveFriend(), reader);
            switch (num)
            {
                case 1:
                    obj.playerId = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushBeRemoveFriend(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushChangeAutoAdditional. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushChangeAutoAdditional obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushChangeAutoAdditional)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushChangeAutoAdditional), obj.GetType());
        // teamId is 64-bit and autoAdditional is 32-bit. Each is written only when non-zero, field
        // 1 before field 2.
        if (obj.teamId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.teamId, writer);
        }
        if (obj.autoAdditional != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.autoAdditional, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushChangeAutoAdditional, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushChangeAutoAdditional Read(global::MultiplayerMessage.GCPushChangeAutoAdditional obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushChangeAutoAdditional(), reader);
            switch (num)
            {
                case 1:
                    // teamId takes the 64-bit reader and autoAdditional, in field 2, the 32-bit
                    // one, matching the Write above.
                    obj.teamId = reader.ReadInt64();
                    continue;
                case 2:
                    obj.autoAdditional = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushChangeAutoAdditional(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushChangeTeamType. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushChangeTeamType obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushChangeTeamType)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushChangeTeamType), obj.GetType());
        // No known fields are written for this type, so the body is only whatever unknown fields
        // an earlier Read kept. A freshly built instance serializes to zero bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushChangeTeamType, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushChangeTeamType Read(global::MultiplayerMessage.GCPushChangeTeamType obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushChangeTeamType(), reader);
            // With no known field numbers, every header read here is stored as extension data.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushChangeTeamType(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushFriendDetailedInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushFriendDetailedInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushFriendDetailedInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushFriendDetailedInfo), obj.GetType());
        // A null friendInfo is left out. A non-null one is always written as length-delimited
        // field 1, even if its own body turns out empty.
        if (obj.friendInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.friendInfo, writer);
            Write(obj.friendInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // battleNum and chickenNum are 32-bit varints in fields 2 and 3, each omitted at zero.
        if (obj.battleNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.battleNum, writer);
        }
        if (obj.chickenNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.chickenNum, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushFriendDetailedInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushFriendDetailedInfo Read(global::MultiplayerMessage.GCPushFriendDetailedInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushFriendDetailedInfo(), reader);
            switch (num)
            {
                case 1:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current friendInfo is passed in and the result assigned back. A
                        // second field 1 in the stream is therefore read into whatever the first
                        // produced, rather than into a separate new object built here.
                        obj.friendInfo = Read(obj.friendInfo, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 2:
                    obj.battleNum = reader.ReadInt32();
                    continue;
                case 3:
                    // A repeated field 3 overwrites chickenNum, so the last value in the stream
                    // wins.
                    obj.chickenNum = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushFriendDetailedInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushFriends. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushFriends obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushFriends)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushFriends), obj.GetType());
        // Each list entry becomes its own length-delimited field 1 record, in list order.
        foreach (global::InnerMessage.FriendInfo item in obj.friendsInfo)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushFriends, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushFriends Read(global::MultiplayerMessage.GCPushFriends obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushFriends(), reader);
            switch (num)
            {
                case 1:
                    // The do-while reads a run of consecutive field 1 records in one pass. A
                    // later, non-adjacent field 1 enters this case again and keeps adding to the
                    // same list.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null makes the FriendInfo Read build a fresh item for each record.
                        obj.friendsInfo.Add(Read((global::InnerMessage.FriendInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushFriends(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushInviteMultiBattle. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushInviteMultiBattle obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushInviteMultiBattle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushInviteMultiBattle), obj.GetType());
        if (obj.playerId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerId, writer);
        }
        // Null and empty names are both skipped, so neither adds a field 2 to the output.
        if (obj.playerName != null && obj.playerName != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.playerName, writer);
        }
        // time is written as varint field 3 and type as varint field 4, each only when non-zero.
        if (obj.time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.time, writer);
        }
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushInviteMultiBattle, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushInviteMultiBattle Read(global::MultiplayerMessage.GCPushInviteMultiBattle obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushInviteMultiBattle(), reader);
            switch (num)
            {
                case 1:
                    obj.playerId = reader.ReadInt64();
                    continue;
                case 2:
                    // A null from ReadString leaves the earlier playerName in place.
                    obj.playerName = reader.ReadString() ?? obj.playerName;
                    continue;
                case 3:
                    obj.time = reader.ReadInt32();
                    continue;
                case 4:
                    obj.type = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushInviteMultiBattle(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushMemberChange. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushMemberChange obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushMemberChange)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushMemberChange), obj.GetType());
        // Writes type as field 1, then every memberInfo entry as field 2 and every playerModelInfo
        // entry as field 3. Each nested body is written by its own overload inside a
        // StartSubItem/EndSubItem pair.
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        foreach (global::InnerMessage.FriendInfo item in obj.memberInfo)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        foreach (global::InnerMessage.PlayerModelInfo item in obj.playerModelInfo)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushMemberChange, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushMemberChange Read(global::MultiplayerMessage.GCPushMemberChange obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMemberChange(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    // Consecutive field 2 records go into memberInfo. num is still 2 here, so
                    // TryReadFieldHeader stops at the first header for another field, such as a
                    // following run of field 3.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.memberInfo.Add(Read((global::InnerMessage.FriendInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 3:
                    // Consecutive field 3 records are built by the PlayerModelInfo overload and
                    // added to playerModelInfo in stream order.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.playerModelInfo.Add(Read((global::InnerMessage.PlayerModelInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMemberChange(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushMultiBattleMatch. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushMultiBattleMatch obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushMultiBattleMatch)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushMultiBattleMatch), obj.GetType());
        // No known fields are written for this type, so the output is just the kept extension
        // data, or nothing for a new instance.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushMultiBattleMatch, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushMultiBattleMatch Read(global::MultiplayerMessage.GCPushMultiBattleMatch obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMultiBattleMatch(), reader);
            // Every header becomes extension data, because this type has no known field numbers
            // here.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMultiBattleMatch(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushMultiBattleMatchConfirm. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushMultiBattleMatchConfirm obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushMultiBattleMatchConfirm)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushMultiBattleMatchConfirm), obj.GetType());
        // Like the other field-less pushes, only kept unknown fields are written after the subtype
        // check.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushMultiBattleMatchConfirm, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushMultiBattleMatchConfirm Read(global::MultiplayerMessage.GCPushMultiBattleMatchConfirm obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMultiBattleMatchConfirm(), reader);
            // All headers are kept as extension data. An empty body yields the new instance
            // created after the loop.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMultiBattleMatchConfirm(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushMultiBattleMatchConfirmResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult), obj.GetType());
        // No known fields are written, so a new instance produces an empty body.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushMultiBattleMatchConfirmResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult Read(global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult(), reader);
            // Every field read here is unknown to this type and is stored for re-emission by the
            // matching Write.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult(), reader);
        return obj;
    }
}
