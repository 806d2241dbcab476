/*
 * Reads and writes configuration records in the protocol buffers wire format, with one static Read
 * and, for most types, one static Write per record type, all in the same serializer. Each Read
 * pulls field headers from the ProtoReader until it returns 0. It creates the target object at the
 * first field (or at the end, if no field arrived) and registers it with NoteObject. It then
 * assigns each value by field number and hands unknown numbers to the reader's extension store.
 * Each Write first rejects any subtype of its record type. It then emits non-default members in
 * ascending field-number order and appends the stored extension data last, so unknown fields
 * survive a read-then-write round trip. The field numbers and wire types in a Write must match the
 * cases of the Read for the same type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel {
/// <summary>
/// Fills the passed SkillData, or builds one when null, field by field until the reader reports no
/// more headers, then returns it. Each case repeats the same lazy-creation guard, so whichever
/// field arrives first creates the object, whether it is known or unknown.
/// </summary>
private static global::config.SkillData Read(global::config.SkillData instance, ProtoReader source)
{
	int num;
	// ReadFieldHeader returns 0 at the end of the current message or sub-message, which is the
	// only way out of this loop; every case ends in continue, so control never falls out of the
	// switch.
	while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			// NoteObject is called right after construction and before any member is set, so the
			// reader has the new object on record while its fields are still being filled.
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			// A scalar field seen twice overwrites the earlier value. For example, Id 3 followed
			// later by Id 9 leaves Id as 9.
			instance.Id = source.ReadInt32();
			continue;
		case 2:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				// When ReadString returns null, LogicDataFile keeps whatever value it already had,
				// either from the constructor or from a passed-in instance.
				if (str != null)
					instance.LogicDataFile = str;
			}
			continue;
		case 3:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.Description = str;
			}
			continue;
		case 4:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.TrueDescription = str;
			}
			continue;
		case 5:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.Icon = str;
			}
			continue;
		case 6:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ActivateLevel = source.ReadInt32();
			continue;
		case 7:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.Passivity = source.ReadInt32();
			continue;
		case 8:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			// RangeMin is read with ReadSingle, so the writer must have sent it as a 4-byte
			// Fixed32 float, not as a varint.
			instance.RangeMin = source.ReadSingle();
			continue;
		case 9:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.RangeMax = source.ReadSingle();
			continue;
		case 10:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.SkillCoefficient = source.ReadSingle();
			continue;
		case 11:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.TargetType = source.ReadInt32();
			continue;
		case 12:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.TargetSelectType = source.ReadInt32();
			continue;
		case 13:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CD = source.ReadSingle();
			continue;
		case 14:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CastTime = source.ReadSingle();
			continue;
		case 15:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CostHp = source.ReadInt32();
			continue;
		case 16:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CostRage = source.ReadInt32();
			continue;
		case 17:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CostEnergy = source.ReadInt32();
			continue;
		case 18:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CostEnergyCore = source.ReadInt32();
			continue;
		case 19:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CostItemId = source.ReadInt32();
			continue;
		case 20:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.BreakType = source.ReadInt32();
			continue;
		case 21:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.Category = source.ReadInt32();
			continue;
		case 22:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.LevelUpCostType = source.ReadInt32();
			continue;
		case 23:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.LevelUpVigorType = source.ReadInt32();
			continue;
		case 24:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.LiftSkillId = source.ReadInt32();
			continue;
		case 25:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				var __pbn__tmp = instance.LiftCostItem ?? new List<int>();
				// The list is accepted in both encodings. Unpacked entries each carry their own
				// header, 25<<3|0 = 200, encoded as bytes C8 01. Packed entries arrive as one
				// length-delimited block under header 25<<3|2 = 202, encoded as CA 01. For
				// example, [1,2] packed is CA 01 02 01 02.
				if(source.WireType != WireType.String)
				{
					// tztmp remembers field 25, so TryReadFieldHeader consumes the next header
					// only if it repeats this field. Any other header is left for the outer while
					// loop to dispatch.
					int tztmp = source.FieldNumber;
					do
					{
						__pbn__tmp.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(tztmp));
				}
				else
				{
					// StartSubItem reads the block length and limits reading to it, and
					// HasSubValue stays true while bytes remain inside that block. EndSubItem must
					// be paired with the token to return to the enclosing message's limit before
					// the next header is read.
					var tztok = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						__pbn__tmp.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(tztok, source);
				}
			}
			continue;
		case 26:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				var __pbn__tmp = instance.LiftCostItemNum ?? new List<int>();
				// Same dual packed or unpacked handling as field 25. The header bytes differ:
				// 26<<3|0 = 208 for single entries and 26<<3|2 = 210 for a packed block.
				if(source.WireType != WireType.String)
				{
					int tztmp = source.FieldNumber;
					do
					{
						__pbn__tmp.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(tztmp));
				}
				else
				{
					var tztok = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						__pbn__tmp.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(tztok, source);
				}
			}
			continue;
		case 27:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			// ReadBoolean reads a varint, and any non-zero value becomes true.
			instance.CanStartWhenStiffness = source.ReadBoolean();
			continue;
		case 28:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CanStartWhenHitFly = source.ReadBoolean();
			continue;
		case 29:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.CanStartWhenKnockDown = source.ReadBoolean();
			continue;
		case 30:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.NextSkillId = source.ReadInt32();
			continue;
		case 31:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.QSkillId = source.ReadInt32();
			continue;
		case 32:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ESkillId = source.ReadInt32();
			continue;
		case 33:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			// LockInputTime and NextInputTime are both Fixed32 floats. A varint sent for either
			// would not match the 4-byte read.
			instance.LockInputTime = source.ReadSingle();
			continue;
		case 34:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.NextInputTime = source.ReadSingle();
			continue;
		case 35:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.TargetChooseRange = source.ReadSingle();
			continue;
		case 36:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowName = str;
			}
			continue;
		case 37:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowDescription = str;
			}
			continue;
		case 38:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowAtlasPath = str;
			}
			continue;
		case 39:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowIconName = str;
			}
			continue;
		case 40:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowCD = source.ReadSingle();
			continue;
		case 41:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowHitNum = source.ReadInt32();
			continue;
		case 42:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowScore = source.ReadInt32();
			continue;
		case 43:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowSteps = source.ReadInt32();
			continue;
		case 44:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowCostEnergy = source.ReadInt32();
			continue;
		case 45:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowDamage = source.ReadSingle();
			continue;
		case 46:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ShowDamagePerLevel = source.ReadSingle();
			continue;
		case 47:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowSteps2Dec = str;
			}
			continue;
		case 48:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowSteps3Dec = str;
			}
			continue;
		case 49:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			{
				string str = source.ReadString();
				if (str != null)
					instance.ShowSteps4Dec = str;
			}
			continue;
		default:
			if (instance == null)
			{
				instance = new global::config.SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			// An unrecognized field number is not skipped. Its raw bytes are stored on the
			// instance, so a later Write of the same object re-emits it through
			// AppendExtensionData.
			source.AppendExtensionData(instance);
			continue;
		}
	// With no fields at all, the method still returns a non-null object. When instance was passed
	// in, it is returned unchanged. Otherwise a fresh SkillData with constructor defaults is
	// created and noted.
	if (instance == null)
	{
		instance = new global::config.SkillData();
		ProtoReader.NoteObject(instance, source);
	}
	return instance;
}

/// <summary>
/// Writes the level, the rate and two int lists of a SkillLevelupConfig, in field order 1 to 4,
/// followed by any stored unknown fields.
/// </summary>
private static void Write(global::config.SkillLevelupConfig instance, ProtoWriter dest)
{
	// Only the exact SkillLevelupConfig type is accepted. An instance of any derived class makes
	// ThrowUnexpectedSubtype throw before anything is written.
	if (instance.GetType() != typeof(global::config.SkillLevelupConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SkillLevelupConfig), instance.GetType());
	int val;
	
	val = instance.Level;
	// Zero is not written, so reading the output back leaves Level at whatever the constructor
	// sets. Level 5 produces header 0x08 (1<<3|0) followed by varint 05.
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	{
		var dataRefSeq = instance.SkillType_;
		// A null list writes nothing, and so does an empty one. Elements are written unpacked, one
		// header per value. For example, [3,7] becomes 10 03 10 07.
		if(dataRefSeq != null) foreach (int varSeq in dataRefSeq)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(varSeq, dest);
		}
	}
	float num;
	
	num = instance.Rate;
	// The comparison uses float equality. -0f equals 0f, so it is skipped. NaN is unequal to
	// everything, so it is written. Rate 1.5f becomes header 0x1D (3<<3|5) plus the little-endian
	// bytes 00 00 C0 3F.
	if(num != default(float)) {
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(num, dest);
	}
	{
		var dataRefSeq = instance.VigorType_;
		// Same unpacked layout as SkillType_, with header 4<<3|0 = 0x20 before each value.
		if(dataRefSeq != null) foreach (int varSeq in dataRefSeq)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(varSeq, dest);
		}
	}
	// Extension data is appended after all known fields, so known fields keep ascending order and
	// any fields carried over from Read follow them.
	ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Mirrors the Write above: fields 1 and 3 are scalars, and fields 2 and 4 are int lists accepted
/// packed or unpacked. Unknown numbers go to extension data.
/// </summary>
private static global::config.SkillLevelupConfig Read(global::config.SkillLevelupConfig instance, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			if (instance == null)
			{
				instance = new global::config.SkillLevelupConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.Level = source.ReadInt32();
			continue;
		case 2:
			if (instance == null)
			{
				instance = new global::config.SkillLevelupConfig();
				ProtoReader.NoteObject(instance, source);
			}
			{
				var __pbn__tmp = instance.SkillType_ ?? new List<int>();
				// Non-String wire types mean unpacked entries, drained through TryReadFieldHeader.
				// A String wire type means a packed length-delimited block of varints.
				if(source.WireType != WireType.String)
				{
					int tztmp = source.FieldNumber;
					do
					{
						__pbn__tmp.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(tztmp));
				}
				else
				{
					var tztok = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						__pbn__tmp.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(tztok, source);
				}
			}
			continue;
		case 3:
			if (instance == null)
			{
				instance = new global::config.SkillLevelupConfig();
				ProtoReader.NoteObject(instance, source);
			}
			// Rate must arrive as Fixed32, matching the WriteSingle in the Write above.
			instance.Rate = source.ReadSingle();
			continue;
		case 4:
			if (instance == null)
			{
				instance = new global::config.SkillLevelupConfig();
				ProtoReader.NoteObject(instance, source);
			}
			{
				var __pbn__tmp = instance.VigorType_ ?? new List<int>();
				if(source.WireType != WireType.String)
				{
					int tztmp = source.FieldNumber;
					do
					{
						__pbn__tmp.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(tztmp));
				}
				else
				{
					var tztok = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						__pbn__tmp.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(tztok, source);
				}
			}
			continue;
		default:
			if (instance == null)
			{
				instance = new global::config.SkillLevelupConfig();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			continue;
		}
	if (instance == null)
	{
		instance = new global::config.SkillLevelupConfig();
		ProtoReader.NoteObject(instance, source);
	}
	return instance;
}

/// <summary>
/// Writes eleven int members as varints under fields 1 to 11, reusing the single local val for each
/// and skipping any member equal to 0.
/// </summary>
private static void Write(global::config.SmogConfig instance, ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::config.SmogConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SmogConfig), instance.GetType());
	int val;
	
	val = instance.ID;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	// sceneid follows the same zero-skip rule. A zero sceneid is absent on the wire and reads back
	// as the constructor's value.
	val = instance.sceneid;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.round;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.addnumber;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.refreshtime;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.marktime;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.covertime;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.damage;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.rate;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.maxrate;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	
	val = instance.adddamage;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Each of fields 1 to 11 is read as a varint int32 into the matching member, last occurrence wins,
/// and other numbers go to extension data.
/// </summary>
private static global::config.SmogConfig Read(global::config.SmogConfig instance, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.ID = source.ReadInt32();
			continue;
		case 2:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.sceneid = source.ReadInt32();
			continue;
		case 3:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.round = source.ReadInt32();
			continue;
		case 4:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.addnumber = source.ReadInt32();
			continue;
		case 5:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.refreshtime = source.ReadInt32();
			continue;
		case 6:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.marktime = source.ReadInt32();
			continue;
		case 7:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.covertime = source.ReadInt32();
			continue;
		case 8:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.damage = source.ReadInt32();
			continue;
		case 9:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.rate = source.ReadInt32();
			continue;
		case 10:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			instance.maxrate = source.ReadInt32();
			continue;
		case 11:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			// Field 11 is the highest number this reader knows for SmogConfig. Anything above it
			// lands in the default branch.
			instance.adddamage = source.ReadInt32();
			continue;
		default:
			if (instance == null)
			{
				instance = new global::config.SmogConfig();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			continue;
		}
	if (instance == null)
	{
		instance = new global::config.SmogConfig();
		ProtoReader.NoteObject(instance, source);
	}
	return instance;
}

/// <summary>
/// Writes a SoundConfig, mixing varint ints and bools, one Fixed32 float and length-delimited
/// strings. The one local per value kind is reused across fields of that kind.
/// </summary>
private static void Write(global::config.SoundConfig instance, ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::config.SoundConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SoundConfig), instance.GetType());
	int val;
	
	val = instance.Id;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	string str;
	
	str = instance.Name;
	// A null or empty Name is not written. A reader then finds no field 2 and keeps the Name it
	// already has.
	if((str != null) && (str != "")) {
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		ProtoWriter.WriteString(str, dest);
	}
	bool flag;
	
	flag = instance.IsMusic;
	// false is skipped. true is written as header 0x18 (3<<3|0) and varint 01.
	if(flag != default(bool)) {
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
	}
	
	val = instance.Priority;
	if(val != default(int)) {
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
	}
	float num;
	
	num = instance.Volume;
	if(num != default(float)) {
		// Volume uses Fixed32. Field 5 gives header 5<<3|5 = 45 (0x2D), then four float bytes.
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(num, dest);
	}
	
	flag = instance.IsLoop;
	if(flag != default(bool)) {
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
	}
	
	str = instance.Position;
	// Position and Description follow the same null-or-empty skip as Name, under fields 7 and 8.
	if((str != null) && (str != "")) {
		ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
		ProtoWriter.WriteString(str, dest);
	}
	
	str = instance.Description;
	if((str != null) && (str != "")) {
		ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
		ProtoWriter.WriteString(str, dest);
	}
	ProtoWriter.AppendExtensionData(instance, dest);
}

    /// <summary>
    /// Reads a SoundConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.SoundConfig Read(global::config.SoundConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object is created before the switch, so even an unknown first field produces an
            // instance to hold its extension data.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SoundConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    // The null-coalescing keeps the previous Name when ReadString yields null.
                    obj.Name = reader.ReadString() ?? obj.Name;
                    continue;
                case 3:
                    obj.IsMusic = reader.ReadBoolean();
                    continue;
                case 4:
                    obj.Priority = reader.ReadInt32();
                    continue;
                case 5:
                    obj.Volume = reader.ReadSingle();
                    continue;
                case 6:
                    obj.IsLoop = reader.ReadBoolean();
                    continue;
                case 7:
                    obj.Position = reader.ReadString() ?? obj.Position;
                    continue;
                case 8:
                    obj.Description = reader.ReadString() ?? obj.Description;
                    continue;
            }
            // Reached only when no case matched, because every case ends in continue; the unknown
            // field is stored rather than dropped.
            reader.AppendExtensionData(obj);
        }
        // Input with no fields still yields a new SoundConfig, so the caller never gets null back.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SoundConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a SoundData. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.SoundData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.SoundData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SoundData), obj.GetType());
        // Id is the only known member. A SoundData with Id 0 and no extension data writes zero
        // bytes.
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SoundData, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.SoundData Read(global::config.SoundData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Creation happens on the first header of any number, so an object is noted even when
            // all fields are unknown.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SoundData(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
            }
            // Any field other than 1 is kept as extension data and is written back after Id by the
            // Write above.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SoundData(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a StrDictionary. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.StrDictionary obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.StrDictionary)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.StrDictionary), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        // The member named String is skipped when null or empty, the same way as the other string
        // fields here.
        if (obj.String != null && obj.String != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.String, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StrDictionary, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.StrDictionary Read(global::config.StrDictionary obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.StrDictionary(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    // The previous String value survives when ReadString returns null.
                    obj.String = reader.ReadString() ?? obj.String;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.StrDictionary(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a SwitchFunctionConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.SwitchFunctionConfig obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.SwitchFunctionConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SwitchFunctionConfig), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        // isOpen is an int, not a bool: any non-zero value, negative numbers included, is written
        // as a varint, and 0 is omitted.
        if (obj.isOpen != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.isOpen, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SwitchFunctionConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.SwitchFunctionConfig Read(global::config.SwitchFunctionConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SwitchFunctionConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    // Last occurrence wins for isOpen as for ID.
                    obj.isOpen = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SwitchFunctionConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a SystemData. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.SystemData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.SystemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SystemData), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        // Both string members, name and icon, are omitted when null or empty, so reading them back
        // leaves the constructor's values in place.
        if (obj.name != null && obj.name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
        if (obj.icon != null && obj.icon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
        }
        // condition, order, music and tips are plain varint ints under fields 4 to 7, each omitted
        // at 0.
        if (obj.condition != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.condition, writer);
        }
        if (obj.order != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.order, writer);
        }
        if (obj.music != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.music, writer);
        }
        if (obj.tips != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.tips, writer);
        }
        // internationalname uses field 8 with a String wire type, after the int fields, to keep
        // ascending field order.
        if (obj.internationalname != null && obj.internationalname != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.internationalname, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SystemData, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.SystemData Read(global::config.SystemData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SystemData(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    // name, icon and internationalname each fall back to their current value when
                    // ReadString yields null.
                    obj.name = reader.ReadString() ?? obj.name;
                    continue;
                case 3:
                    obj.icon = reader.ReadString() ?? obj.icon;
                    continue;
                case 4:
                    obj.condition = reader.ReadInt32();
                    continue;
                case 5:
                    obj.order = reader.ReadInt32();
                    continue;
                case 6:
                    obj.music = reader.ReadInt32();
                    continue;
                case 7:
                    obj.tips = reader.ReadInt32();
                    continue;
                case 8:
                    obj.internationalname = reader.ReadString() ?? obj.internationalname;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SystemData(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a SystemGuideConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.SystemGuideConfig obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.SystemGuideConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SystemGuideConfig), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        // Operation is iterated without a null test, so it must be non-null here or the loop
        // throws NullReferenceException. An empty list writes nothing. Values go out unpacked,
        // each with header 0x10 (2<<3|0).
        foreach (int item in obj.Operation)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SystemGuideConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.SystemGuideConfig Read(global::config.SystemGuideConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SystemGuideConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    // Values are added straight to obj.Operation, so the list must already exist
                    // on a freshly constructed SystemGuideConfig. Entries append to any already
                    // present, so two chunks [1] and [2] give [1,2].
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.Operation.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // num is still 2 here, so TryReadFieldHeader swallows only immediately
                        // following field-2 headers. Other headers return to the outer loop.
                        do { obj.Operation.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.SystemGuideConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a TeamBanttlerank. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.TeamBanttlerank obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes nine int members of a TeamBanttlerank as varints under fields 1 to 9, omitting
        // zeros, then any kept unknown fields.
        if (obj.GetType() != typeof(global::config.TeamBanttlerank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.TeamBanttlerank), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        if (obj.rank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.rank, writer);
        }
        if (obj.exp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.exp, writer);
        }
        if (obj.gamemoney != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.gamemoney, writer);
        }
        if (obj.gameextramoney != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.gameextramoney, writer);
        }
        if (obj.killerboxid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.killerboxid, writer);
        }
        // scenesId, teamType and mailFormwork continue the zero-skip rule under fields 7, 8 and 9.
        if (obj.scenesId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.scenesId, writer);
        }
        if (obj.teamType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.teamType, writer);
        }
        if (obj.mailFormwork != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.mailFormwork, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a TeamBanttlerank, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.TeamBanttlerank Read(global::config.TeamBanttlerank obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.TeamBanttlerank(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    // Each of the nine fields is read as a varint int32 with last occurrence
                    // winning. Any other number goes to extension data.
                    obj.rank = reader.ReadInt32();
                    continue;
                case 3:
                    obj.exp = reader.ReadInt32();
                    continue;
                case 4:
                    obj.gamemoney = reader.ReadInt32();
                    continue;
                case 5:
                    obj.gameextramoney = reader.ReadInt32();
                    continue;
                case 6:
                    obj.killerboxid = reader.ReadInt32();
                    continue;
                case 7:
                    obj.scenesId = reader.ReadInt32();
                    continue;
                case 8:
                    obj.teamType = reader.ReadInt32();
                    continue;
                case 9:
                    obj.mailFormwork = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.TeamBanttlerank(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a ThrowingItemConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.ThrowingItemConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes a ThrowingItemConfig after the exact-type check, in field order 1 to 15.
        if (obj.GetType() != typeof(global::config.ThrowingItemConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ThrowingItemConfig), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        // name is an int, written as a varint, unlike the string members frefab and icon under
        // fields 3 and 4.
        if (obj.name != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.name, writer);
        }
        if (obj.frefab != null && obj.frefab != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.frefab, writer);
        }
        if (obj.icon != null && obj.icon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
        }
        if (obj.introduce != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.introduce, writer);
        }
        if (obj.maxCarryNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.maxCarryNum, writer);
        }
        if (obj.triggerTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.triggerTime, writer);
        }
        // boomRange is the one float here, sent as Fixed32 under header 8<<3|5 = 69 (0x45). The
        // other numeric members are varint ints skipped at 0.
        if (obj.boomRange != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.boomRange, writer);
        }
        if (obj.boomLastTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.boomLastTime, writer);
        }
        if (obj.boomInitialDamge != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.boomInitialDamge, writer);
        }
        if (obj.effectLastTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.effectLastTime, writer);
        }
        if (obj.effectTimeInterval != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.effectTimeInterval, writer);
        }
        if (obj.effectdamage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.effectdamage, writer);
        }
        // expParticle and effectParticle are strings under fields 14 and 15, omitted when null or
        // empty.
        if (obj.expParticle != null && obj.expParticle != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.expParticle, writer);
        }
        if (obj.effectParticle != null && obj.effectParticle != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.effectParticle, writer);
        }
        // Stored unknown fields follow field 15, preserving whatever an earlier read collected on
        // this object.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
