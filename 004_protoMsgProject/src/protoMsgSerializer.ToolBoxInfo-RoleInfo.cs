/*
 * Encodes and decodes a group of message classes in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one static Write and one static Read overload
 * per message type, picked by C# overload resolution on the parameter type. Each Write leaves out
 * members still at zero, false, null or empty, emits the rest as field number plus wire type, and
 * ends with any unknown fields kept on the object. Each Read pulls field headers until the reader
 * reports zero, creates the target if none was passed, assigns known fields and keeps the others
 * as extension data. Nested messages and lists call other overloads of this class between
 * StartSubItem and EndSubItem, so each type's field numbers and wire types must match between its
 * Read and its Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel {
	/// <summary>
	/// Fills obj, or a new ToolBoxInfo when obj is null, from fields 1 to 6. Scalar fields
	/// overwrite, so a field number that appears twice in the input keeps its last value, and
	/// fields absent from the input leave the member as it was.
	/// </summary>
	private static InnerMessage.ToolBoxInfo Read(InnerMessage.ToolBoxInfo obj, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 when the input ends or when the length of the enclosing
		// sub-item is used up, which is what ends the loop for a nested message; any positive
		// result is a field number to dispatch on.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					// Every case repeats this null check so that whichever field arrives first
					// creates the object; NoteObject registers the new instance with the reader
					// right after it is made and before any value is read into it.
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					long __val = source.ReadInt64();
					// The cast matches the type ReadInt64 already returns, so it converts nothing;
					// the same holds for the (int) and (bool) casts in the other cases.
					obj.id = (long)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					int __val = source.ReadInt32();
					obj.boxId = (int)__val;
					break;
				}
				case 3 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					int __val = source.ReadInt32();
					obj.index = (int)__val;
					break;
				}
				case 4 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					int __val = source.ReadInt32();
					obj.state = (int)__val;
					break;
				}
				case 5 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					long __val = source.ReadInt64();
					obj.time = (long)__val;
					break;
				}
				case 6 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					long __val = source.ReadInt64();
					obj.randomCode = (long)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					// Unknown field numbers are not dropped: AppendExtensionData copies the raw
					// field into obj's extension store, and the matching Write's
					// AppendExtensionData emits it again, so fields this code does not know
					// survive a read and write round trip.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Reached with obj still null only when the loop saw no field at all, as with a
		// zero-length nested message; without it a null obj passed in would come back as null
		// instead of an instance with default members.
		if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
		return obj;
	}

	/// <summary>
	/// Writes x, y and z as Variant fields 1, 2 and 3. Zeros are skipped, so the point (0, 5, 0)
	/// produces only field 2, and a reader merging into an existing object then leaves its x and z
	/// untouched.
	/// </summary>
	private static void Write(InnerMessage.Vector3Info obj, ProtoWriter dest) {
		// Exact type check: a subclass instance is refused through the inherited
		// ThrowUnexpectedSubtype instead of being written as its base, since this method knows
		// only Vector3Info's members. obj must be non-null, or GetType throws
		// NullReferenceException.
		if (obj.GetType() != typeof(InnerMessage.Vector3Info)) ThrowUnexpectedSubtype(typeof(InnerMessage.Vector3Info), obj.GetType());
		{
			int __value = obj.x;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Per the protobuf varint encoding, WriteInt32 sign-extends negatives to 64 bits,
				// so -1 costs ten bytes on the wire while 1 costs one.
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.y;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.z;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		// Runs after all known fields, so kept unknown fields land at the end of the body whatever
		// their field numbers are.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reverse of the Write above, mapping fields 1, 2 and 3 to x, y and z. Passing an existing obj
	/// merges into it, so coordinates that are missing from the input keep their current values.
	/// </summary>
	private static InnerMessage.Vector3Info Read(InnerMessage.Vector3Info obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.Vector3Info(), source);
					int __val = source.ReadInt32();
					obj.x = (int)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.Vector3Info(), source);
					int __val = source.ReadInt32();
					obj.y = (int)__val;
					break;
				}
				case 3 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.Vector3Info(), source);
					int __val = source.ReadInt32();
					obj.z = (int)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.Vector3Info(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.Vector3Info(), source);
		return obj;
	}

	/// <summary>
	/// Writes the four int members as Variant fields 1 to 4 in ascending order, each omitted when
	/// 0; an all-zero WeaponInfo writes nothing but its extension data.
	/// </summary>
	private static void Write(InnerMessage.WeaponInfo obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(InnerMessage.WeaponInfo)) ThrowUnexpectedSubtype(typeof(InnerMessage.WeaponInfo), obj.GetType());
		{
			int __value = obj.templateID;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.type;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			// isUsed is an int tested against 0 like the others, so any non-zero value, not only
			// 1, is written and read back unchanged.
			int __value = obj.isUsed;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.buttleNum;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// The field numbers here must stay in step with the Write above: renumbering only one side
	/// would send values to the wrong member or into extension data.
	/// </summary>
	private static InnerMessage.WeaponInfo Read(InnerMessage.WeaponInfo obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.WeaponInfo(), source);
					int __val = source.ReadInt32();
					obj.templateID = (int)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.WeaponInfo(), source);
					int __val = source.ReadInt32();
					obj.type = (int)__val;
					break;
				}
				case 3 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.WeaponInfo(), source);
					int __val = source.ReadInt32();
					obj.isUsed = (int)__val;
					break;
				}
				case 4 : {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.WeaponInfo(), source);
					int __val = source.ReadInt32();
					obj.buttleNum = (int)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.WeaponInfo(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.WeaponInfo(), source);
		return obj;
	}

	/// <summary>
	/// result and errorCode follow the same int and Variant rule as the other writers; with both at
	/// 0 the body holds only extension data, and reading it back yields a new object.
	/// </summary>
	private static void Write(LoginMessage.CGChangeHeadPhotoResult obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGChangeHeadPhotoResult)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGChangeHeadPhotoResult), obj.GetType());
		{
			int __value = obj.result;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.errorCode;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Uses the same layout as the CGChangeNameResult reader below, field 1 for result and 2 for
	/// errorCode, so the same bytes decode as either type and only the overload the caller picks
	/// decides which.
	/// </summary>
	private static LoginMessage.CGChangeHeadPhotoResult Read(LoginMessage.CGChangeHeadPhotoResult obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeHeadPhotoResult(), source);
					int __val = source.ReadInt32();
					obj.result = (int)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeHeadPhotoResult(), source);
					int __val = source.ReadInt32();
					obj.errorCode = (int)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeHeadPhotoResult(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeHeadPhotoResult(), source);
		return obj;
	}

	/// <summary>
	/// Produces the same bytes as the CGChangeHeadPhotoResult writer for equal values: result as
	/// field 1 and errorCode as field 2.
	/// </summary>
	private static void Write(LoginMessage.CGChangeNameResult obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGChangeNameResult)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGChangeNameResult), obj.GetType());
		{
			int __value = obj.result;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.errorCode;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static LoginMessage.CGChangeNameResult Read(LoginMessage.CGChangeNameResult obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeNameResult(), source);
					int __val = source.ReadInt32();
					obj.result = (int)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeNameResult(), source);
					int __val = source.ReadInt32();
					obj.errorCode = (int)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeNameResult(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeNameResult(), source);
		return obj;
	}

	/// <summary>
	/// Writes roleId as Variant field 1 and isTutorial as Variant field 2 through WriteBoolean,
	/// which encodes true as the varint 1.
	/// </summary>
	private static void Write(LoginMessage.CGChangeRole obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGChangeRole)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGChangeRole), obj.GetType());
		{
			int __value = obj.roleId;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			bool __value = obj.isTutorial;
			// Bools follow the same default rule: false is never written, so a reader finds field
			// 2 absent and leaves isTutorial at its existing value.
			if (__value) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads roleId from field 1 and isTutorial from field 2; a message written with isTutorial
	/// false carries no field 2 at all, and only the object's own default supplies that value.
	/// </summary>
	private static LoginMessage.CGChangeRole Read(LoginMessage.CGChangeRole obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeRole(), source);
					int __val = source.ReadInt32();
					obj.roleId = (int)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeRole(), source);
					bool __val = source.ReadBoolean();
					obj.isTutorial = (bool)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeRole(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGChangeRole(), source);
		return obj;
	}

	/// <summary>
	/// Ten fields go out in ascending order: uid as a 64-bit Variant at 1, name at 2, roleId at 3,
	/// the five reg strings at 4 to 8, and the two base ids at 9 and 10.
	/// </summary>
	private static void Write(LoginMessage.CGCreaePlayer obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGCreaePlayer)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGCreaePlayer), obj.GetType());
		{
			long __value = obj.uid;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(__value, dest);
			}
		}
		{
			string __value = obj.name;
			// A string is written only when it is non-null and non-empty, so a null name and an
			// empty name both produce no field 2 and a reader cannot tell them apart.
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// WireType.String marks a length-delimited field: WriteString emits the UTF-8 byte
				// count as a varint and then the bytes, so a three-letter ASCII name takes one
				// length byte plus three data bytes after the header.
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			int __value = obj.roleId;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			string __value = obj.regGaid;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.regAppversion;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.regDeviceid;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.regPlatform;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.regCountry;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			int __value = obj.baseCoatId;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		{
			int __value = obj.baseTrousersId;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the ten fields of the writer above; uid at field 1 is read as a long, matching the
	/// Int64 encoding there.
	/// </summary>
	private static LoginMessage.CGCreaePlayer Read(LoginMessage.CGCreaePlayer obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					long __val = source.ReadInt64();
					obj.uid = (long)__val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					string __val = source.ReadString();
					// A null from ReadString leaves name as it was instead of clearing it; the
					// same guard repeats for every string field below.
					if (__val != null) obj.name = __val;
					break;
				}
				case 3 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					int __val = source.ReadInt32();
					obj.roleId = (int)__val;
					break;
				}
				case 4 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					string __val = source.ReadString();
					if (__val != null) obj.regGaid = __val;
					break;
				}
				case 5 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					string __val = source.ReadString();
					if (__val != null) obj.regAppversion = __val;
					break;
				}
				case 6 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					string __val = source.ReadString();
					if (__val != null) obj.regDeviceid = __val;
					break;
				}
				case 7 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					string __val = source.ReadString();
					if (__val != null) obj.regPlatform = __val;
					break;
				}
				case 8 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					string __val = source.ReadString();
					if (__val != null) obj.regCountry = __val;
					break;
				}
				case 9 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					int __val = source.ReadInt32();
					obj.baseCoatId = (int)__val;
					break;
				}
				case 10 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					int __val = source.ReadInt32();
					obj.baseTrousersId = (int)__val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGCreaePlayer(), source);
		return obj;
	}

	/// <summary>
	/// Here uid is a string, so field 1 is length-delimited, while the CGLogin writer below puts a
	/// long uid as a Variant under the same number; the two layouts cannot be read as each other.
	/// </summary>
	private static void Write(LoginMessage.CGEnterLobbies obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGEnterLobbies)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGEnterLobbies), obj.GetType());
		{
			string __value = obj.uid;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.checkout;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads uid and checkout as strings from fields 1 and 2, keeping an existing value when
	/// ReadString yields null.
	/// </summary>
	private static LoginMessage.CGEnterLobbies Read(LoginMessage.CGEnterLobbies obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGEnterLobbies(), source);
					string __val = source.ReadString();
					if (__val != null) obj.uid = __val;
					break;
				}
				case 2 : {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGEnterLobbies(), source);
					string __val = source.ReadString();
					if (__val != null) obj.checkout = __val;
					break;
				}
				default: {
					if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGEnterLobbies(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new LoginMessage.CGEnterLobbies(), source);
		return obj;
	}

	/// <summary>
	/// Field 1 is the long uid as a Variant; fields 2 to 10 are strings, each skipped when null or
	/// empty, in ascending order.
	/// </summary>
	private static void Write(LoginMessage.CGLogin obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGLogin)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGLogin), obj.GetType());
		{
			long __value = obj.uid;
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(__value, dest);
			}
		}
		{
			string __value = obj.checkout;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.currAppversion;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.currCountry;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.currGaid;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.currPlatform;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.currDeviceid;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.token;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.t;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		{
			string __value = obj.deviceModel;
			if ((__value != null) && (__value != "")) {
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				ProtoWriter.WriteString(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Reads a CGLogin, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.CGLogin Read(global::LoginMessage.CGLogin obj, ProtoBuf.ProtoReader reader)
    {
        // Same loop as the readers above, but the target is created once before the switch instead
        // of inside each case, so it exists before either a known field is assigned or an unknown
        // one is passed to AppendExtensionData.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.CGLogin(), reader);
            switch (num)
            {
                case 1:
                    obj.uid = reader.ReadInt64();
                    // Each known case ends with continue, which restarts the while loop; only
                    // field numbers the switch does not match fall out of it.
                    continue;
                case 2:
                    // The ?? keeps the current checkout when ReadString yields null; any non-null
                    // result, even an empty string, replaces it.
                    obj.checkout = reader.ReadString() ?? obj.checkout;
                    continue;
                case 3:
                    obj.currAppversion = reader.ReadString() ?? obj.currAppversion;
                    continue;
                case 4:
                    obj.currCountry = reader.ReadString() ?? obj.currCountry;
                    continue;
                case 5:
                    obj.currGaid = reader.ReadString() ?? obj.currGaid;
                    continue;
                case 6:
                    obj.currPlatform = reader.ReadString() ?? obj.currPlatform;
                    continue;
                case 7:
                    obj.currDeviceid = reader.ReadString() ?? obj.currDeviceid;
                    continue;
                case 8:
                    obj.token = reader.ReadString() ?? obj.token;
                    continue;
                case 9:
                    obj.t = reader.ReadString() ?? obj.t;
                    continue;
                case 10:
                    obj.deviceModel = reader.ReadString() ?? obj.deviceModel;
                    continue;
            }
            // Reached only for field numbers outside 1 to 10, which are stored as extension data
            // and written back by the CGLogin writer's AppendExtensionData.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.CGLogin(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBindAccount. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCBindAccount obj, ProtoBuf.ProtoWriter writer)
    {
        // ThrowUnexpectedSubtype is the static member of TypeModel, the base class of this class,
        // named in full here; it rejects any runtime type other than GCBindAccount itself.
        if (obj.GetType() != typeof(global::LoginMessage.GCBindAccount)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCBindAccount), obj.GetType());
        // bindType and id use the same numbers and wire types as the GCChangeBindAccount writer
        // further down, so those two messages share one byte layout.
        if (obj.bindType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.bindType, writer);
        }
        // An empty id is treated like null and not written, so a reader merging into an existing
        // object keeps that object's id.
        if (obj.id != null && obj.id != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBindAccount, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCBindAccount Read(global::LoginMessage.GCBindAccount obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCBindAccount(), reader);
            switch (num)
            {
                case 1:
                    obj.bindType = reader.ReadInt32();
                    continue;
                case 2:
                    // For a newly created object, a null from ReadString leaves id at whatever the
                    // constructor set.
                    obj.id = reader.ReadString() ?? obj.id;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCBindAccount(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBindAccountResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCBindAccountResult obj, ProtoBuf.ProtoWriter writer)
    {
        // Same two-field layout as the other result writers in this file: result at 1, errorCode
        // at 2, both Variant ints omitted at 0.
        if (obj.GetType() != typeof(global::LoginMessage.GCBindAccountResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCBindAccountResult), obj.GetType());
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBindAccountResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCBindAccountResult Read(global::LoginMessage.GCBindAccountResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCBindAccountResult(), reader);
            switch (num)
            {
                case 1:
                    // A negative result read here arrives as a ten-byte varint, since the writer
                    // sign-extends negative ints.
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCBindAccountResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBindInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCBindInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCBindInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCBindInfo), obj.GetType());
        // Either account can be left out on its own; an empty string is handled like null and
        // produces no field.
        if (obj.facebookAccount != null && obj.facebookAccount != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.facebookAccount, writer);
        }
        if (obj.googleAccount != null && obj.googleAccount != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.googleAccount, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBindInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCBindInfo Read(global::LoginMessage.GCBindInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCBindInfo(), reader);
            switch (num)
            {
                case 1:
                    // Each account is replaced only by a non-null string, so reading a message
                    // that holds only field 2 keeps facebookAccount unchanged on a reused object.
                    obj.facebookAccount = reader.ReadString() ?? obj.facebookAccount;
                    continue;
                case 2:
                    obj.googleAccount = reader.ReadString() ?? obj.googleAccount;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCBindInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeBindAccount. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCChangeBindAccount obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCChangeBindAccount)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCChangeBindAccount), obj.GetType());
        // Writes bindType at 1 and id at 2, the same bytes the GCBindAccount writer produces for
        // equal values.
        if (obj.bindType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.bindType, writer);
        }
        if (obj.id != null && obj.id != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeBindAccount, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCChangeBindAccount Read(global::LoginMessage.GCChangeBindAccount obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeBindAccount(), reader);
            switch (num)
            {
                case 1:
                    // Field 1 replaces bindType with the last value seen; field 2 goes through the
                    // same null-keeping rule as the other string readers.
                    obj.bindType = reader.ReadInt32();
                    continue;
                case 2:
                    obj.id = reader.ReadString() ?? obj.id;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeBindAccount(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeBindAccountResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCChangeBindAccountResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCChangeBindAccountResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCChangeBindAccountResult), obj.GetType());
        // result at 1 and errorCode at 2, each written only when non-zero.
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeBindAccountResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCChangeBindAccountResult Read(global::LoginMessage.GCChangeBindAccountResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeBindAccountResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeBindAccountResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeHeadPhoto. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCChangeHeadPhoto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCChangeHeadPhoto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCChangeHeadPhoto), obj.GetType());
        // A single Variant field 1 for id; an id of 0 is not written, so on the wire it cannot be
        // told apart from an absent id.
        if (obj.id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeHeadPhoto, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCChangeHeadPhoto Read(global::LoginMessage.GCChangeHeadPhoto obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeHeadPhoto(), reader);
            switch (num)
            {
                case 1:
                    // With one known field, any other number falls out of the switch into
                    // extension data.
                    obj.id = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeHeadPhoto(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeName. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCChangeName obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCChangeName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCChangeName), obj.GetType());
        // Writes name as length-delimited field 1 when it is non-null and non-empty; otherwise
        // only extension data is written.
        if (obj.name != null && obj.name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeName, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCChangeName Read(global::LoginMessage.GCChangeName obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeName(), reader);
            switch (num)
            {
                case 1:
                    // A null string keeps the current name; an empty string read from the wire
                    // replaces it with empty.
                    obj.name = reader.ReadString() ?? obj.name;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeName(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCChangeRoleResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCChangeRoleResult obj, ProtoBuf.ProtoWriter writer)
    {
        // Field 2 carries roleId here, not errorCode as in the other result writers, so despite
        // matching wire types its second field means something else.
        if (obj.GetType() != typeof(global::LoginMessage.GCChangeRoleResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCChangeRoleResult), obj.GetType());
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.roleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.roleId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCChangeRoleResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCChangeRoleResult Read(global::LoginMessage.GCChangeRoleResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeRoleResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    // roleId is taken from field 2; a GCBindAccountResult body fed to this reader
                    // would place its errorCode here.
                    obj.roleId = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCChangeRoleResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCCreaePlayerResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCCreaePlayerResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCCreaePlayerResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCCreaePlayerResult), obj.GetType());
        // rewult is written as field 1; only the number goes on the wire, so renaming the member
        // changes no bytes, while changing the number does.
        if (obj.rewult != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.rewult, writer);
        }
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCCreaePlayerResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCCreaePlayerResult Read(global::LoginMessage.GCCreaePlayerResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCCreaePlayerResult(), reader);
            switch (num)
            {
                case 1:
                    // Field 1 fills rewult and field 2 fills errorCode, mirroring the writer
                    // above.
                    obj.rewult = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCCreaePlayerResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCEnterLobbiesResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCEnterLobbiesResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCEnterLobbiesResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCEnterLobbiesResult), obj.GetType());
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        // A nested message: field 3 is length-delimited, StartSubItem and EndSubItem bracket the
        // body so its byte length precedes it, and the Write overload matching roleInfo's declared
        // type fills it in. A null roleInfo writes nothing, not an empty sub-message.
        if (obj.roleInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.roleInfo, writer);
            Write(obj.roleInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCEnterLobbiesResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCEnterLobbiesResult Read(global::LoginMessage.GCEnterLobbiesResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCEnterLobbiesResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 3:
                    {
                        // StartSubItem reads the nested length and limits the reader to it, so the
                        // nested Read's loop stops at the sub-message's end instead of the end of
                        // the whole input; EndSubItem must follow to restore the outer limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current roleInfo makes this a merge: if it is already set,
                        // the nested Read updates that instance, and a later second field 3
                        // updates the same object again instead of replacing it.
                        obj.roleInfo = Read(obj.roleInfo, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCEnterLobbiesResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCLoginResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCLoginResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCLoginResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCLoginResult), obj.GetType());
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        // Writes roleInfo at 3 and switchFunctionInfo at 4 as separate length-delimited
        // sub-messages, each only when non-null, each through the Write overload for its member's
        // type.
        if (obj.roleInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.roleInfo, writer);
            Write(obj.roleInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.switchFunctionInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.switchFunctionInfo, writer);
            Write(obj.switchFunctionInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCLoginResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCLoginResult Read(global::LoginMessage.GCLoginResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCLoginResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 3:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.roleInfo = Read(obj.roleInfo, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 4:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Same merge pattern as field 3: an existing switchFunctionInfo is updated
                        // in place, and a null one is created by the nested Read.
                        obj.switchFunctionInfo = Read(obj.switchFunctionInfo, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCLoginResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCLoginSuccess. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCLoginSuccess obj, ProtoBuf.ProtoWriter writer)
    {
        // With no known members, apart from the type check the body is just the kept extension
        // data, which can be zero bytes.
        if (obj.GetType() != typeof(global::LoginMessage.GCLoginSuccess)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCLoginSuccess), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCLoginSuccess, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCLoginSuccess Read(global::LoginMessage.GCLoginSuccess obj, ProtoBuf.ProtoReader reader)
    {
        // Without a switch, every field, whatever its number, goes into extension data; an empty
        // input still produces an object through the null check after the loop.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCLoginSuccess(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCLoginSuccess(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushGuideMarks. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCPushGuideMarks obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCPushGuideMarks)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCPushGuideMarks), obj.GetType());
        // Each list element becomes its own field-1 entry with its own length prefix; an empty
        // list writes no field 1. guideMarks must be non-null, since foreach over null throws
        // NullReferenceException.
        foreach (global::InnerMessage.GuideMarkInfo item in obj.guideMarks)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Written only when true; false and absent look the same on the wire.
        if (obj.isUpdate != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.isUpdate, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushGuideMarks, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCPushGuideMarks Read(global::LoginMessage.GCPushGuideMarks obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCPushGuideMarks(), reader);
            switch (num)
            {
                case 1:
                    // The do-while reads one element, then TryReadFieldHeader(num) checks whether
                    // the next field is also field 1 and consumes its header if so; a run of
                    // consecutive entries is read in one pass, and a later non-adjacent field 1
                    // re-enters this case and keeps adding.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Casting null selects the GuideMarkInfo overload of Read and has it
                        // create a new element for every entry; Add needs guideMarks to be
                        // non-null on obj already.
                        obj.guideMarks.Add(Read((global::InnerMessage.GuideMarkInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 2:
                    // Last value wins if field 2 appears more than once.
                    obj.isUpdate = reader.ReadBoolean();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCPushGuideMarks(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushRoles. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCPushRoles obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCPushRoles)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCPushRoles), obj.GetType());
        // Writes roleIds unpacked, one Variant header per value, so [3, 5] becomes two field-1
        // entries; the reader below accepts this form as well as the packed one.
        foreach (int item in obj.roleIds)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        // useRoleId at field 2 is left out when 0, so 0 cannot be sent as a distinct choice.
        if (obj.useRoleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.useRoleId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPushRoles, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCPushRoles Read(global::LoginMessage.GCPushRoles obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCPushRoles(), reader);
            switch (num)
            {
                case 1:
                    // A length-delimited field 1 means the packed form: all ints share one block,
                    // and HasSubValue keeps reading varints until its length is used up. For
                    // example, bytes 0A 02 03 05 give roleIds 3 and 5.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.roleIds.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // Otherwise the unpacked form: one value per header, with consecutive
                        // field-1 entries consumed through TryReadFieldHeader as in the guide-mark
                        // reader.
                        do { obj.roleIds.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 2:
                    // Assigned directly; a repeated field 2 overwrites the earlier value.
                    obj.useRoleId = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCPushRoles(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCUpdateRoleInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.GCUpdateRoleInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::LoginMessage.GCUpdateRoleInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.GCUpdateRoleInfo), obj.GetType());
        // The only known member is roleInfo at field 1, written as a nested message when non-null.
        if (obj.roleInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.roleInfo, writer);
            Write(obj.roleInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCUpdateRoleInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::LoginMessage.GCUpdateRoleInfo Read(global::LoginMessage.GCUpdateRoleInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCUpdateRoleInfo(), reader);
            switch (num)
            {
                case 1:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Merges into an existing roleInfo, so members the nested message leaves
                        // out keep their current values on the receiving object.
                        obj.roleInfo = Read(obj.roleInfo, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::LoginMessage.GCUpdateRoleInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RoleInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::LoginMessage.RoleInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes up to 35 fields in ascending order: long ids and equipment as 64-bit Variants,
        // int counters and base ids as 32-bit Variants, three bools, two strings, and vipInfo as a
        // nested message at 29. Every member is dropped at its default, so a role with all
        // defaults encodes to its extension data alone.
        if (obj.GetType() != typeof(global::LoginMessage.RoleInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.RoleInfo), obj.GetType());
        // The 0L comparisons mark the long members; playerID, the equipment slots at 9 to 16 and
        // headPhotoId at 35 go through WriteInt64, so values beyond int range survive.
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        if (obj.name != null && obj.name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
        // level, exp, roleId and the currencies at 3 to 8 are ints; a negative one, such as a debt
        // below 0, costs ten bytes as a sign-extended varint.
        if (obj.level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        if (obj.exp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.exp, writer);
        }
        if (obj.roleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.roleId, writer);
        }
        if (obj.diamond != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.diamond, writer);
        }
        if (obj.gold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.gold, writer);
        }
        if (obj.killMoney != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.killMoney, writer);
        }
        if (obj.glove != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.glove, writer);
        }
        if (obj.shoes != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.shoes, writer);
        }
        if (obj.coat != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.coat, writer);
        }
        if (obj.trousers != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.trousers, writer);
        }
        if (obj.belt != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.belt, writer);
        }
        if (obj.glasses != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.glasses, writer);
        }
        if (obj.hat != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.hat, writer);
        }
        if (obj.tattoo != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.tattoo, writer);
        }
        // guide at 17 is a bool written only when true, like allowFriendApply at 33.
        if (obj.guide != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.guide, writer);
        }
        // The base slots at 18 to 25 are ints, separate from the long equipment slots at 9 to 16
        // that share their names, and each is written only when non-zero.
        if (obj.baseGlove != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseGlove, writer);
        }
        if (obj.baseShoes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseShoes, writer);
        }
        if (obj.baseCoat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseCoat, writer);
        }
        if (obj.baseTrousers != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseTrousers, writer);
        }
        if (obj.baseBelt != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseBelt, writer);
        }
        if (obj.baseGlasses != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseGlasses, writer);
        }
        if (obj.baseHat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseHat, writer);
        }
        if (obj.baseTattoo != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.baseTattoo, writer);
        }
        if (obj.headPhoto != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.headPhoto, writer);
        }
        if (obj.changeNameNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.changeNameNum, writer);
        }
        if (obj.battleNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.battleNum, writer);
        }
        // vipInfo is a length-delimited sub-message bracketed by StartSubItem and EndSubItem and
        // written by the overload for its declared type; null means no field 29.
        if (obj.vipInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.vipInfo, writer);
            Write(obj.vipInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.sex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.sex, writer);
        }
        // cardContent follows the string rule: null and empty both omit field 31.
        if (obj.cardContent != null && obj.cardContent != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.cardContent, writer);
        }
        if (obj.chickenNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.chickenNum, writer);
        }
        if (obj.allowFriendApply != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.allowFriendApply, writer);
        }
        if (obj.todayWatchAdTimes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.todayWatchAdTimes, writer);
        }
        // headPhotoId is a long at field 35, distinct from the int headPhoto at 26; each is
        // written on its own whenever it is non-zero.
        if (obj.headPhotoId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.headPhotoId, writer);
        }
        // Runs last, so any unknown fields kept on the role follow field 35 on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
