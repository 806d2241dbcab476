/*
 * Converts twelve message types from the MultiplayerMessage namespace to and from the protocol
 * buffers wire format, using protobuf-net's ProtoWriter and ProtoReader. Each type has a
 * Write/Read pair with the same shape. Write rejects subclasses, emits each field only when it
 * differs from its default, then appends any unknown fields kept from an earlier read. Read loops
 * over field headers, assigns the field numbers it knows, and stores the rest as extension data on
 * the object. The field number and wire type used in each Write must match the case in its Read,
 * or values land in the wrong member or in extension data.
 */
using MultiplayerMessage;
using ProtoBuf.Meta;
using System;
using System.Runtime.Versioning;

#pragma warning disable CS1591, CS0612, NV1002, NV1012

public sealed partial class protoMsgSerializer : TypeModel
{
	/// <summary>
	/// Serializes fields 1 (sex) and 2 (name). For sex = 3 and name = "ab" the bytes are 08 03 12
	/// 02 61 62. That is header (1 &lt;&lt; 3) | 0 for a varint and the value, then header (2
	/// &lt;&lt; 3) | 2 for a length-delimited field, the UTF-8 length and the bytes.
	/// </summary>
	private static void Write(CGSearchFriends source, ProtoBuf.ProtoWriter dest)
	{
		// The exact type check makes a subclass instance throw instead of being written with only
		// the base members, which would silently drop its extra data.
		if (source.GetType() != typeof(CGSearchFriends))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CGSearchFriends), source.GetType());

		int _field1 = source.sex;
		// Zero is not written, so a reader cannot tell sex = 0 from a missing field; both leave
		// the member at whatever the target object already holds.
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		string _field2 = source.name;
		// Null and the empty string are both left out, so an empty name is read back as the
		// target's existing value rather than as "".
		if((_field2 != default(string)) && (_field2 != ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(_field2, dest);
		}
		// Writes out any unknown fields that Read stored on this object, after the known ones, so
		// a message relayed through this code keeps fields it does not understand.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Fills result from the reader and creates a CGSearchFriends only when result is null. A
	/// non-null result is updated in place: fields absent from the input keep their earlier values,
	/// and a field repeated in the input takes its last value.
	/// </summary>
	private static CGSearchFriends Read(CGSearchFriends result, ProtoBuf.ProtoReader source)
	{
		int field;
		// ReadFieldHeader yields the next field number and returns 0 at the end of the data, which
		// ends the loop.
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					// The object is created at the first field, not up front, so that a
					// caller-supplied instance is reused. NoteObject hands the new instance to the
					// reader before any of its fields are set.
					if (result == null) { result = new CGSearchFriends(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.sex = _field1;
					break;
				case 2:
					if (result == null) { result = new CGSearchFriends(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					string _field2 = source.ReadString();
					// A null string leaves any existing name in place instead of clearing it.
					if(_field2 != default(string)) result.name = _field2;
					break;
				// An unrecognised field number is not discarded. AppendExtensionData copies the
				// raw field onto result so that the matching Write can send it again.
				default:
					if (result == null) { result = new CGSearchFriends(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		// Covers input with no fields at all, so an empty message still yields a new object
		// instead of null.
		if (result == null) { result = new CGSearchFriends(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Same layout as the CGSearchFriends writer, but field 1 is 64-bit. playerID = 300 is written
	/// as 08 AC 02: 300 splits into the 7-bit groups 0101100 and 0000010, low group first, and the
	/// first group carries the continuation bit.
	/// </summary>
	private static void Write(CGSendPlayerMessage source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(CGSendPlayerMessage))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CGSendPlayerMessage), source.GetType());

		long _field1 = source.playerID;
		// A negative playerID is not zero, so it is written. As an int64 varint it takes ten
		// bytes, because the sign bits fill the upper groups.
		if(_field1 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(_field1, dest);
		}
		string _field2 = source.msg;
		// msg follows the same rule as name: null and "" are omitted, and any other string is
		// written as its UTF-8 byte length followed by the bytes.
		if((_field2 != default(string)) && (_field2 != ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(_field2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Case 1 reads the full 64-bit value, so an id written with WriteInt64 comes back unchanged.
	/// Absent fields keep the values already on a supplied result.
	/// </summary>
	private static CGSendPlayerMessage Read(CGSendPlayerMessage result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new CGSendPlayerMessage(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					long _field1 = source.ReadInt64();
					result.playerID = _field1;
					break;
				case 2:
					if (result == null) { result = new CGSendPlayerMessage(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					string _field2 = source.ReadString();
					// msg is overwritten only with a non-null string, so an existing message text
					// survives a null read.
					if(_field2 != default(string)) result.msg = _field2;
					break;
				// Field numbers other than 1 and 2 are kept as extension data on the object rather
				// than skipped.
				default:
					if (result == null) { result = new CGSendPlayerMessage(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		// With no fields in the input, the returned instance has playerID and msg at their
		// constructed values.
		if (result == null) { result = new CGSendPlayerMessage(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Writes a single field. When playerID is 0 and no extension data is stored, the output is
	/// zero bytes long.
	/// </summary>
	private static void Write(CGStartHelpTeamMember source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(CGStartHelpTeamMember))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CGStartHelpTeamMember), source.GetType());

		long _field1 = source.playerID;
		// The zero check means a playerID of 0 cannot be sent explicitly; the receiver sees the
		// field as absent.
		if(_field1 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(_field1, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Only field 1 is known here, so every other field number in the input goes to extension data.
	/// </summary>
	private static CGStartHelpTeamMember Read(CGStartHelpTeamMember result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new CGStartHelpTeamMember(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					long _field1 = source.ReadInt64();
					result.playerID = _field1;
					break;
				default:
					if (result == null) { result = new CGStartHelpTeamMember(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		// An empty input still produces an instance, so callers get an object and not null.
		if (result == null) { result = new CGStartHelpTeamMember(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Writes six fields in ascending number order, each only when it is non-default. With result =
	/// 1, accept = true and the rest zero, only fields 1 and 4 appear: 08 01 20 01, where 0x20 is
	/// (4 &lt;&lt; 3) | 0.
	/// </summary>
	private static void Write(GCAcceptMultiBattleInviteResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCAcceptMultiBattleInviteResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCAcceptMultiBattleInviteResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		long _field2 = source.playerId;
		if(_field2 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(_field2, dest);
		}
		int _field3 = source.errorCode;
		// errorCode goes through WriteInt32, so a negative code such as -1 takes ten bytes on the
		// wire instead of one, because int32 varints are sign-extended to 64 bits.
		if(_field3 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field3, dest);
		}
		bool _field4 = source.accept;
		// false is the bool default and is skipped; true is written as the varint 1.
		if(_field4 != default(bool))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(_field4, dest);
		}
		int _field5 = source.type;
		if(_field5 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field5, dest);
		}
		int _field6 = source.autoAdditional;
		if(_field6 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field6, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Each case sets one member. The loop takes fields in whatever order they arrive, so input
	/// with fields out of order or repeated still decodes, and the last occurrence wins.
	/// </summary>
	private static GCAcceptMultiBattleInviteResult Read(GCAcceptMultiBattleInviteResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				case 2:
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					// playerId is read as 64-bit, matching the WriteInt64 of field 2 above.
					long _field2 = source.ReadInt64();
					result.playerId = _field2;
					break;
				case 3:
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field3 = source.ReadInt32();
					result.errorCode = _field3;
					break;
				case 4:
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					bool _field4 = source.ReadBoolean();
					result.accept = _field4;
					break;
				case 5:
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field5 = source.ReadInt32();
					result.type = _field5;
					break;
				case 6:
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field6 = source.ReadInt32();
					result.autoAdditional = _field6;
					break;
				default:
					// Fields numbered 7 and up, or any number without a case, are kept on the
					// object as extension data.
					if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCAcceptMultiBattleInviteResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Serializes only the result code as field 1. A result of 0 produces no known fields.
	/// </summary>
	private static void Write(GCAllowFriendApplyResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCAllowFriendApplyResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCAllowFriendApplyResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Reads the single result code. Any other field number is kept as extension data for a later
	/// Write.
	/// </summary>
	private static GCAllowFriendApplyResult Read(GCAllowFriendApplyResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCAllowFriendApplyResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				default:
					if (result == null) { result = new GCAllowFriendApplyResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCAllowFriendApplyResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// The only field written is number 2, not 1. playerID = 5 becomes 10 05, where the header is
	/// (2 &lt;&lt; 3) | 0 = 0x10. Any change to this number must be matched in the Read case below.
	/// </summary>
	private static void Write(GCBeHelp source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCBeHelp))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCBeHelp), source.GetType());

		long _field2 = source.playerID;
		if(_field2 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(_field2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// There is no case for field 1. A field 1 in the input, as produced by the GCBeHelpBreak
	/// writer, lands in extension data, and playerID stays at its previous value.
	/// </summary>
	private static GCBeHelp Read(GCBeHelp result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				// Matches the field number 2 used by the writer above.
				case 2:
					if (result == null) { result = new GCBeHelp(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					long _field2 = source.ReadInt64();
					result.playerID = _field2;
					break;
				default:
					if (result == null) { result = new GCBeHelp(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCBeHelp(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Carries the same single playerID as GCBeHelp but numbers it as field 1. playerID = 5 becomes
	/// 08 05 here, so bytes from the two types are not interchangeable.
	/// </summary>
	private static void Write(GCBeHelpBreak source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCBeHelpBreak))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCBeHelpBreak), source.GetType());

		long _field1 = source.playerID;
		if(_field1 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(_field1, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Reads playerID from field 1. A field 2 sent by the GCBeHelp writer would go to extension
	/// data instead.
	/// </summary>
	private static GCBeHelpBreak Read(GCBeHelpBreak result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCBeHelpBreak(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					long _field1 = source.ReadInt64();
					result.playerID = _field1;
					break;
				default:
					if (result == null) { result = new GCBeHelpBreak(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCBeHelpBreak(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Writes result, errorCode and autoAdditional as fields 1 to 3.
	/// GCAcceptMultiBattleInviteResult numbers these members 1, 3 and 6, so each type's field
	/// numbers must be taken from its own pair of methods.
	/// </summary>
	private static void Write(GCChangeAutoAdditionalResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCChangeAutoAdditionalResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCChangeAutoAdditionalResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		int _field2 = source.errorCode;
		if(_field2 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field2, dest);
		}
		int _field3 = source.autoAdditional;
		if(_field3 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field3, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// The case numbers 1 to 3 mirror the writer above. Any other number is kept as extension data.
	/// </summary>
	private static GCChangeAutoAdditionalResult Read(GCChangeAutoAdditionalResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCChangeAutoAdditionalResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				case 2:
					if (result == null) { result = new GCChangeAutoAdditionalResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field2 = source.ReadInt32();
					result.errorCode = _field2;
					break;
				case 3:
					if (result == null) { result = new GCChangeAutoAdditionalResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field3 = source.ReadInt32();
					result.autoAdditional = _field3;
					break;
				default:
					if (result == null) { result = new GCChangeAutoAdditionalResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		// Covers input with no fields, so a zero result code and zero errorCode still arrive as an
		// object.
		if (result == null) { result = new GCChangeAutoAdditionalResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Writes only the result code as field 1. A zero result sends nothing but any stored extension
	/// data.
	/// </summary>
	private static void Write(GCChangePlayerCardResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCChangePlayerCardResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCChangePlayerCardResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Reads the result code from field 1. Other field numbers are kept on the object.
	/// </summary>
	private static GCChangePlayerCardResult Read(GCChangePlayerCardResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCChangePlayerCardResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				default:
					if (result == null) { result = new GCChangePlayerCardResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCChangePlayerCardResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// type is field 2 here, while GCAcceptMultiBattleInviteResult carries its type as field 5.
	/// </summary>
	private static void Write(GCChangeTeamTypeResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCChangeTeamTypeResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCChangeTeamTypeResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		int _field2 = source.type;
		if(_field2 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// The cases decode result from field 1 and type from field 2, matching the writer.
	/// </summary>
	private static GCChangeTeamTypeResult Read(GCChangeTeamTypeResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCChangeTeamTypeResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				case 2:
					if (result == null) { result = new GCChangeTeamTypeResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field2 = source.ReadInt32();
					result.type = _field2;
					break;
				default:
					if (result == null) { result = new GCChangeTeamTypeResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCChangeTeamTypeResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Writes result, type and autoAdditional as fields 1 to 3. With result = 0, type = 2 and
	/// autoAdditional = 1, the output is 10 02 18 01.
	/// </summary>
	private static void Write(GCCreateMultiplayerBattleResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCCreateMultiplayerBattleResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCCreateMultiplayerBattleResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		int _field2 = source.type;
		if(_field2 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field2, dest);
		}
		int _field3 = source.autoAdditional;
		if(_field3 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field3, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// Fields missing from the input, such as a zero result the writer skipped, keep the value the
	/// target object already holds.
	/// </summary>
	private static GCCreateMultiplayerBattleResult Read(GCCreateMultiplayerBattleResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCCreateMultiplayerBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				case 2:
					if (result == null) { result = new GCCreateMultiplayerBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field2 = source.ReadInt32();
					result.type = _field2;
					break;
				case 3:
					if (result == null) { result = new GCCreateMultiplayerBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field3 = source.ReadInt32();
					result.autoAdditional = _field3;
					break;
				default:
					if (result == null) { result = new GCCreateMultiplayerBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		if (result == null) { result = new GCCreateMultiplayerBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
	/// <summary>
	/// Writes result as a 32-bit field 1 and playerId as a 64-bit field 2. Both are skipped when
	/// zero.
	/// </summary>
	private static void Write(GCDelFriendResult source, ProtoBuf.ProtoWriter dest)
	{
		if (source.GetType() != typeof(GCDelFriendResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GCDelFriendResult), source.GetType());

		int _field1 = source.result;
		if(_field1 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(_field1, dest);
		}
		long _field2 = source.playerId;
		if(_field2 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(_field2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
	}
	/// <summary>
	/// The widths match the writer: case 2 uses ReadInt64, so a playerId beyond the int range keeps
	/// its full value through a write and read.
	/// </summary>
	private static GCDelFriendResult Read(GCDelFriendResult result, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch(field)
			{
				case 1:
					if (result == null) { result = new GCDelFriendResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					int _field1 = source.ReadInt32();
					result.result = _field1;
					break;
				case 2:
					if (result == null) { result = new GCDelFriendResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					long _field2 = source.ReadInt64();
					result.playerId = _field2;
					break;
				default:
					if (result == null) { result = new GCDelFriendResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
					source.AppendExtensionData(result);
					break;
			}
		// An empty input still returns a new GCDelFriendResult, with result and playerId at their
		// constructed values.
		if (result == null) { result = new GCDelFriendResult(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
		return result;
	}
}
#pragma warning restore CS1591, CS0612, NV1002, NV1012
