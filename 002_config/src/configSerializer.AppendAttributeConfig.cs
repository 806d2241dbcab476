/*
 * Converts config.AppendAttributeConfig objects to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside the partial configSerializer type model. Write
 * emits the id, the description string, the colour and forty-four paired stat values as fields 1
 * to 47, and it leaves out any field equal to its default. It then appends extension data. Read
 * walks the field headers until the reader reports none left, assigns each known field by its
 * number, and sends unknown numbers to the extension store. The two methods share only the
 * field-number mapping, so a number changed in one must also change in the other, or values land
 * in the wrong property.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class configSerializer : TypeModel {
	/// <summary>
	/// Serializes obj into dest field by field, in ascending field-number order. obj must be
	/// non-null, because GetType on a null reference throws before anything is written. Zero and
	/// empty values are skipped, so an object with every int property at zero and no description
	/// writes no known fields at all, only whatever extension data it carries.
	/// </summary>
	private static void Write(global::config.AppendAttributeConfig obj, global::ProtoBuf.ProtoWriter dest)
	{
		Type type = obj.GetType();
		// Only the exact type is accepted. An instance of a derived class could carry members this
		// method never writes, so ThrowUnexpectedSubtype is called before any byte reaches dest.
		if (type != typeof(global::config.AppendAttributeConfig)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::config.AppendAttributeConfig), type);
		}
		// obj.Id
		int id = obj.Id;
		// Zero counts as the default and is omitted. For example, Id 5 is written as the two bytes
		// 08 05: the tag (1 << 3) | 0 = 8, then varint 5. Id 0 writes nothing, and a reader leaves
		// the property at its constructed value.
		if (id != 0) {
			// Variant is the varint wire type. A negative int32 written this way is sign-extended
			// to 64 bits and takes ten bytes, so negative values cost far more space than small
			// positive ones.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		}
		// obj.Describe
		string Describe = obj.Describe;
		// Both null and the empty string count as absent. An empty description therefore does not
		// survive a round trip as a distinct value; a reader gets whatever the constructor set
		// instead.
		if (Describe != null && Describe != "") {
			// String is the length-delimited wire type: the tag (2 << 3) | 2 = 18, then the UTF-8
			// byte count as a varint, then the bytes. So "ab" becomes 12 02 61 62.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(Describe, dest);
		}
		// obj.Color
		int color = obj.Color;
		// Color uses the same varint encoding as the stat fields. A value such as 300 needs two
		// payload bytes, AC 02, because each varint byte holds seven bits.
		if (color != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(color, dest);
		}
		// obj.AddHpMax1
		int AddHpMax = obj.AddHpMax1;
		// From here on, each stat appears as a pair. The name ending in 1 takes the even field
		// number and the name ending in 2 takes the next odd one, starting at 4 and 5 and ending
		// with AddAttackRange at 46 and 47.
		if (AddHpMax != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(AddHpMax, dest);
		}
		// obj.AddHpMax2
		int addHpMax2 = obj.AddHpMax2;
		// The two members of a pair are independent on the wire. Either one may be written without
		// the other, and each is skipped on its own when zero.
		if (addHpMax2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addHpMax2, dest);
		}
		// obj.AddRageMax1
		int AddRageMax = obj.AddRageMax1;
		if (AddRageMax != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(AddRageMax, dest);
		}
		// obj.AddRageMax2
		int addRageMax2 = obj.AddRageMax2;
		if (addRageMax2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addRageMax2, dest);
		}
		// obj.AddEpMax1
		int AddEpMax = obj.AddEpMax1;
		// As with every int field here, the property is read once into a local, and that same
		// value is both tested and written, so the getter runs a single time per field.
		if (AddEpMax != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(AddEpMax, dest);
		}
		// obj.AddEpMax2
		int addEpMax2 = obj.AddEpMax2;
		if (addEpMax2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addEpMax2, dest);
		}
		// obj.AddAd1
		int adAdd = obj.AddAd1;
		// A pair whose two values are both zero writes nothing, so an entry with only a few
		// non-zero stats stays short.
		if (adAdd != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(adAdd, dest);
		}
		// obj.AddAd2
		int add2 = obj.AddAd2;
		if (add2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(add2, dest);
		}
		// obj.AddADp1
		int addADp = obj.AddADp1;
		if (addADp != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addADp, dest);
		}
		// obj.AddADp2
		int addADp2 = obj.AddADp2;
		if (addADp2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addADp2, dest);
		}
		// obj.AddMDp1
		int addMDp = obj.AddMDp1;
		if (addMDp != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addMDp, dest);
		}
		// obj.AddMDp2
		int addMDp2 = obj.AddMDp2;
		// Field 15 is the last whose tag fits in one byte: (15 << 3) | 0 = 120, below the 128
		// limit of a single varint byte.
		if (addMDp2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addMDp2, dest);
		}
		// obj.AddCri1
		int addCri = obj.AddCri1;
		// From field 16 on, the tag needs two bytes: (16 << 3) | 0 = 128 is written as 80 01. Each
		// non-zero stat from here on costs one extra byte of overhead.
		if (addCri != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addCri, dest);
		}
		// obj.AddCri2
		int addCri2 = obj.AddCri2;
		if (addCri2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addCri2, dest);
		}
		// obj.AddPow1
		int addPow = obj.AddPow1;
		if (addPow != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addPow, dest);
		}
		// obj.AddPow2
		int addPow2 = obj.AddPow2;
		if (addPow2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addPow2, dest);
		}
		// obj.AddBackHitPow1
		int addBackHitPow = obj.AddBackHitPow1;
		if (addBackHitPow != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addBackHitPow, dest);
		}
		// obj.AddBackHitPow2
		int addBackHitPow2 = obj.AddBackHitPow2;
		if (addBackHitPow2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addBackHitPow2, dest);
		}
		// obj.AddCrackPow1
		int addCrackPow = obj.AddCrackPow1;
		if (addCrackPow != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addCrackPow, dest);
		}
		// obj.AddCrackPow2
		int addCrackPow2 = obj.AddCrackPow2;
		if (addCrackPow2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addCrackPow2, dest);
		}
		// obj.AddHpRecover1
		int addHpRecover = obj.AddHpRecover1;
		if (addHpRecover != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addHpRecover, dest);
		}
		// obj.AddHpRecover2
		int addHpRecover2 = obj.AddHpRecover2;
		if (addHpRecover2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addHpRecover2, dest);
		}
		// obj.AddEpRecover1
		int addEpRecover = obj.AddEpRecover1;
		if (addEpRecover != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addEpRecover, dest);
		}
		// obj.AddEpRecover2
		int addEpRecover2 = obj.AddEpRecover2;
		if (addEpRecover2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addEpRecover2, dest);
		}
		// obj.AddSpd1
		int addSpd = obj.AddSpd1;
		if (addSpd != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addSpd, dest);
		}
		// obj.AddSpd2
		int addSpd2 = obj.AddSpd2;
		if (addSpd2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addSpd2, dest);
		}
		// obj.AddFireDam1
		int addFireDam = obj.AddFireDam1;
		// This number and case 30 in Read form one mapping. Changing only one side sends the value
		// into a different property when it is read back.
		if (addFireDam != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addFireDam, dest);
		}
		// obj.AddFireDam2
		int addFireDam2 = obj.AddFireDam2;
		if (addFireDam2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addFireDam2, dest);
		}
		// obj.AddFireErd1
		int addFireErd = obj.AddFireErd1;
		if (addFireErd != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addFireErd, dest);
		}
		// obj.AddFireErd2
		int addFireErd2 = obj.AddFireErd2;
		if (addFireErd2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addFireErd2, dest);
		}
		// obj.AddIceDam1
		int addIceDam = obj.AddIceDam1;
		if (addIceDam != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addIceDam, dest);
		}
		// obj.AddIceDam2
		int addIceDam2 = obj.AddIceDam2;
		if (addIceDam2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addIceDam2, dest);
		}
		// obj.AddIceErd1
		int addIceErd = obj.AddIceErd1;
		if (addIceErd != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addIceErd, dest);
		}
		// obj.AddIceErd2
		int addIceErd2 = obj.AddIceErd2;
		if (addIceErd2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addIceErd2, dest);
		}
		// obj.AddPoisonDam1
		int addPoisonDam = obj.AddPoisonDam1;
		// Fields 38 to 41 follow the same two-byte tag pattern; for example, field 38 has tag 304,
		// written as B0 02.
		if (addPoisonDam != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addPoisonDam, dest);
		}
		// obj.AddPoisonDam2
		int addPoisonDam2 = obj.AddPoisonDam2;
		if (addPoisonDam2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addPoisonDam2, dest);
		}
		// obj.AddPoisonErd1
		int addPoisonErd = obj.AddPoisonErd1;
		if (addPoisonErd != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addPoisonErd, dest);
		}
		// obj.AddPoisonErd2
		int addPoisonErd2 = obj.AddPoisonErd2;
		if (addPoisonErd2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addPoisonErd2, dest);
		}
		// obj.AddWeight1
		int addWeight = obj.AddWeight1;
		if (addWeight != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addWeight, dest);
		}
		// obj.AddWeight2
		int addWeight2 = obj.AddWeight2;
		if (addWeight2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addWeight2, dest);
		}
		// obj.AddRps1
		int addRps = obj.AddRps1;
		if (addRps != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addRps, dest);
		}
		// obj.AddRps2
		int addRps2 = obj.AddRps2;
		if (addRps2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addRps2, dest);
		}
		// obj.AddAttackRange1
		int addAttackRange = obj.AddAttackRange1;
		// The last tag is (47 << 3) | 0 = 376, encoded as F8 02.
		if (addAttackRange != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addAttackRange, dest);
		}
		// obj.AddAttackRange2
		int addAttackRange2 = obj.AddAttackRange2;
		if (addAttackRange2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(addAttackRange2, dest);
		}
		// Extension data goes after all known fields. Unknown fields that an earlier read kept on
		// obj are written back rather than dropped, and protobuf readers do not depend on field
		// order.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads fields from source into obj, or into a new instance when obj is null, and returns the
	/// instance it used. Passing an existing object merges into it: properties whose fields are
	/// absent from the stream keep their current values. A field that appears twice ends up with
	/// the later value, because each case simply assigns.
	/// </summary>
	private static global::config.AppendAttributeConfig Read(global::config.AppendAttributeConfig obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number, and zero or less once the current message
		// ends, which stops the loop. Each iteration must consume exactly one field's payload so
		// that the next header is read from the right position.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				// The instance is created lazily, on the first field, so that a caller-supplied
				// obj is reused. NoteObject tells the reader about the new instance before any of
				// its payload is read.
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// ReadInt32 decodes the varint that WriteInt32 produced, including the ten-byte
				// form of negative values, back into an int.
				obj.Id = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// ReadString consumes the length prefix and the UTF-8 bytes together.
				string describe = source.ReadString();
				// The null check keeps any existing Describe when no string is produced. An empty
				// string on the wire, which Write never emits, would still be assigned.
				if (describe != null) {
					obj.Describe = describe;
				}
				continue;
			case 3:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// Color is assigned as received. No range check is made, so any int32 in the
				// stream becomes the property value.
				obj.Color = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// Each stat case mirrors its Write counterpart number for number: case 4 fills
				// AddHpMax1 and case 5 fills AddHpMax2, up to cases 46 and 47.
				obj.AddHpMax1 = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddHpMax2 = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddRageMax1 = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddRageMax2 = source.ReadInt32();
				continue;
			case 8:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddEpMax1 = source.ReadInt32();
				continue;
			case 9:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddEpMax2 = source.ReadInt32();
				continue;
			case 10:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddAd1 = source.ReadInt32();
				continue;
			case 11:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddAd2 = source.ReadInt32();
				continue;
			case 12:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddADp1 = source.ReadInt32();
				continue;
			case 13:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddADp2 = source.ReadInt32();
				continue;
			case 14:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddMDp1 = source.ReadInt32();
				continue;
			case 15:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddMDp2 = source.ReadInt32();
				continue;
			case 16:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// Cases are matched by number, not by position in the stream, so fields may arrive
				// in any order. A stream with field 16 before field 15 fills the same properties.
				obj.AddCri1 = source.ReadInt32();
				continue;
			case 17:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddCri2 = source.ReadInt32();
				continue;
			case 18:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddPow1 = source.ReadInt32();
				continue;
			case 19:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddPow2 = source.ReadInt32();
				continue;
			case 20:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddBackHitPow1 = source.ReadInt32();
				continue;
			case 21:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddBackHitPow2 = source.ReadInt32();
				continue;
			case 22:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddCrackPow1 = source.ReadInt32();
				continue;
			case 23:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddCrackPow2 = source.ReadInt32();
				continue;
			case 24:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddHpRecover1 = source.ReadInt32();
				continue;
			case 25:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddHpRecover2 = source.ReadInt32();
				continue;
			case 26:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddEpRecover1 = source.ReadInt32();
				continue;
			case 27:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddEpRecover2 = source.ReadInt32();
				continue;
			case 28:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddSpd1 = source.ReadInt32();
				continue;
			case 29:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddSpd2 = source.ReadInt32();
				continue;
			case 30:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddFireDam1 = source.ReadInt32();
				continue;
			case 31:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddFireDam2 = source.ReadInt32();
				continue;
			case 32:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddFireErd1 = source.ReadInt32();
				continue;
			case 33:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddFireErd2 = source.ReadInt32();
				continue;
			case 34:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddIceDam1 = source.ReadInt32();
				continue;
			case 35:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddIceDam2 = source.ReadInt32();
				continue;
			case 36:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddIceErd1 = source.ReadInt32();
				continue;
			case 37:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddIceErd2 = source.ReadInt32();
				continue;
			case 38:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddPoisonDam1 = source.ReadInt32();
				continue;
			case 39:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddPoisonDam2 = source.ReadInt32();
				continue;
			case 40:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddPoisonErd1 = source.ReadInt32();
				continue;
			case 41:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddPoisonErd2 = source.ReadInt32();
				continue;
			case 42:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddWeight1 = source.ReadInt32();
				continue;
			case 43:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddWeight2 = source.ReadInt32();
				continue;
			case 44:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddRps1 = source.ReadInt32();
				continue;
			case 45:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddRps2 = source.ReadInt32();
				continue;
			case 46:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// This is the final known case; any other number falls through to the extension
				// handling below.
				obj.AddAttackRange1 = source.ReadInt32();
				continue;
			case 47:
				if (obj == null) {
					global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.AddAttackRange2 = source.ReadInt32();
				continue;
			}
			// Reached only for field numbers the switch does not list. obj is still created first
			// so that the unknown field has an instance to be attached to.
			if (obj == null) {
				global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			// AppendExtensionData reads the unknown field's payload from source and keeps it with
			// obj. This advances the reader to the next header and lets Write emit the field
			// again.
			source.AppendExtensionData(obj);
		}
		// An empty message leaves the loop before any case runs. Creating the instance here means
		// Read never returns null, even for zero input bytes; it returns an object holding only
		// constructor defaults.
		if (obj == null) {
			global::config.AppendAttributeConfig created = new global::config.AppendAttributeConfig();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}
		// When the caller supplied obj, the returned reference is that same object, so callers
		// merging into an existing instance may ignore it. Callers that passed null must use it.
		return obj;
	}
}
