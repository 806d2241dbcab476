using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel {
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the message; fields may come in
	/// any order and a repeated number overwrites the earlier value, so the last one on the wire
	/// wins.
	/// </summary>
	private static InnerMessage.ToolBoxInfo Read(InnerMessage.ToolBoxInfo obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1 : {
					// The object is created lazily and handed to NoteObject before any value is
					// set, so the reader can track it as the instance under construction even when
					// the caller passed null.
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					long __val = source.ReadInt64();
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
					// Unknown field numbers are not dropped: their raw bytes are stored on the
					// object so a later Write can send them on unchanged, which keeps messages
					// from newer peers intact.
					if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// A message with no fields at all still yields an empty object rather than null, so
		// callers never need a null check after a read.
		if(obj == null) ProtoReader.NoteObject(obj = new InnerMessage.ToolBoxInfo(), source);
		return obj;
	}

	private static void Write(InnerMessage.Vector3Info obj, ProtoWriter dest) {
		// Only the exact type is accepted; a derived instance would otherwise be written without
		// its extra members, so it fails here instead of losing data quietly.
		if (obj.GetType() != typeof(InnerMessage.Vector3Info)) ThrowUnexpectedSubtype(typeof(InnerMessage.Vector3Info), obj.GetType());
		{
			int __value = obj.x;
			// Zero is the default and is skipped, so a reader sees a missing field and a zero the
			// same way. A position at the origin (0,0,0) therefore writes no field headers at all,
			// only any stored unknown fields.
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Int32 as a varint costs one byte for 0 to 127, but a negative coordinate is
				// sign-extended to ten bytes, so negative values are the most expensive on the
				// wire.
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
		// Unknown fields captured during Read are written back last, after every known field, so a
		// round trip keeps data this build does not understand.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Each Read overload fills the object passed in, if any, rather than replacing it; fields
	/// absent from the stream keep their previous values.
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

	private static void Write(InnerMessage.WeaponInfo obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(InnerMessage.WeaponInfo)) ThrowUnexpectedSubtype(typeof(InnerMessage.WeaponInfo), obj.GetType());
		{
			int __value = obj.templateID;
			// Field numbers 1 to 4 are the wire contract with the other side; renaming a member is
			// harmless, but renumbering or reusing a number breaks older peers.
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

	private static void Write(LoginMessage.CGChangeHeadPhotoResult obj, ProtoWriter dest) {
		// Both result types share the same layout, result as field 1 and errorCode as field 2, and
		// a zero in either is omitted from the output.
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
			// A bool is written only when true, so false and absent read back the same; the reader
			// keeps the current value when the field is missing.
			if (__value) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(__value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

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
					// ReadBoolean accepts any varint, so a peer sending a nonzero value other than
					// 1 still reads as true.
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

	private static void Write(LoginMessage.CGCreaePlayer obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGCreaePlayer)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGCreaePlayer), obj.GetType());
		{
			long __value = obj.uid;
			// The 64-bit uid is omitted when 0, which means a uid of 0 cannot be told apart from
			// no uid at all.
			if (__value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(__value, dest);
			}
		}
		{
			string __value = obj.name;
			// Both null and the empty string are skipped, so an empty name reads back as whatever
			// the field already held, usually null on a fresh object, not as "".
			if ((__value != null) && (__value != "")) {
				// WireType.String means a length prefix followed by UTF-8 bytes, so the cost
				// depends on the encoded byte length rather than the character count.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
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
					// The null guard keeps the field's current value when the reader returns null;
					// a field that really was sent always overwrites it.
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

	private static void Write(LoginMessage.CGEnterLobbies obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(LoginMessage.CGEnterLobbies)) ThrowUnexpectedSubtype(typeof(LoginMessage.CGEnterLobbies), obj.GetType());
		{
			// In this message uid is a string field 1, while CGLogin and CGCreaePlayer send uid as
			// a 64-bit varint. The two cannot be swapped, because a length-delimited field will
			// not decode as a varint.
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
	/// Only fields 1 and 2 are known here; anything else, such as a numeric uid sent by mistake
	/// under another number, goes into the extension data instead of failing.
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
	/// Fields 1 to 10 are written in increasing field-number order. Readers take them in any order,
	/// but keeping this order gives the same bytes for the same values.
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
			// The token is written as it is, like every other string here; this layer never checks
			// or transforms its content.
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
}
