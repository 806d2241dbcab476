/*
 * Converts game config records to and from the protocol buffers wire format through static Write
 * and Read overloads on configSerializer, one per record type, chosen by the static type of the
 * argument. Each Write accepts only the exact record type. It emits known fields in ascending
 * field number, each with a header made of field number and wire type. Scalar members at their
 * default are skipped, every list element gets its own header, and any extension data the record
 * carries comes last. Each Read loops over field headers until none remain, creates and registers
 * the record on the first field or at the end for empty input, assigns or appends by field number,
 * and keeps unrecognised fields as extension data for the next Write. A Read into an existing
 * record overwrites only the fields present, so members skipped as defaults on write keep whatever
 * the target already held.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class configSerializer : TypeModel
{
	/// <summary>
	/// Reads one OperationConfig message into instance, or into a new one when instance is null,
	/// and returns it; the result is never null. Fields are matched by number, so their order in
	/// the stream does not matter. A scalar that appears twice is simply assigned twice, so the
	/// last occurrence wins.
	/// </summary>
	private static config.OperationConfig Read(config.OperationConfig instance, ProtoReader source)
	{
		int key;
		// ReadFieldHeader returns 0 once the current message or stream has no more fields, which
		// ends the loop. Each positive key is a field number whose value the matching case then
		// reads, and every case ends with continue so control comes back here for the next header.
		while ((key = source.ReadFieldHeader()) > 0)
		{
			int value;
			switch(key)
			{
				case 1:
				{
					// The object is made lazily, inside each case, so a caller-supplied instance
					// is filled in place and only a null one is replaced. NoteObject is called
					// before any member is set, handing the new object to the reader as soon as it
					// exists.
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// Fields 1 to 4 and 9 are varint Int32 values. Example: an Id of 300 arrives
					// as header byte 0x08 (field 1 shifted left three bits, wire type 0) followed
					// by 0xAC 0x02, and ReadInt32 turns those two bytes back into 300.
					value = source.ReadInt32();
					instance.Id = value;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.operationType = value;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.activeId = value;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.buttonDescribe = value;
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// Fields 5 to 8 are length-delimited strings. The null check keeps the
					// member's current value if ReadString yields null, while an empty string read
					// from the stream is stored as empty.
					string __vals = source.ReadString();
					if (__vals != null) instance.startDate = __vals;
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.endDate = __vals;
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.recieveEndDate = __vals;
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.icon = __vals;
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.iconDescrbe = value;
					continue;
				}
				default:
				{
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// A field number with no case is not dropped: AppendExtensionData copies its
					// raw bytes into the instance's extension storage so a later Write of the same
					// object can emit them again. The instance has to exist first because the
					// bytes are stored on it.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		
		// Reached with a null instance only when the stream held no fields at all and none was
		// passed in; an empty message still yields a fresh OperationConfig with every member at
		// its initial value.
		if (instance == null)
		{
			config.OperationConfig instanceTmp;
			instanceTmp = new config.OperationConfig();
			ProtoReader.NoteObject(instanceTmp, source);
			instance = instanceTmp;
		}
		
		return instance;
	}
	/// <summary>
	/// Writes PartnerConfig fields 1 to 31 in ascending order, then its extension data. The
	/// exact-type check makes a subclass instance throw instead of being written as its base, and a
	/// null instance fails at the GetType call before anything is written.
	/// </summary>
	private static void Write(config.PartnerConfig instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(config.PartnerConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(config.PartnerConfig), instance.GetType());
		}
		// val is reused for every Int32 member. A member equal to 0 writes nothing, costing no
		// bytes, and a reader then sees it as absent; negative values go out as 10-byte varints
		// because WriteInt32 sign-extends them.
		int val;		
		val = instance.Id;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			string strVal;
			strVal = instance.Name;
			// Strings are skipped when null or empty, so on read both leave the target member
			// unchanged, which for a new PartnerConfig means its initial value. When written,
			// field 2 gets the header byte 0x12: 2 shifted left three bits plus wire type 2.
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Story;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		val = instance.LinkId;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.PartnerFragId;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.PartnerFragNum;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			// Lists are written unpacked, one field header per element. A list [0.5, 1.0] in field
			// 7 produces header 0x3D and four little-endian bytes, twice, 10 bytes in all; a null
			// or empty list writes nothing, and a 0 element is still written because no default
			// check applies per element.
			List<float> list = instance.InheritAttackAttrPercent;
			if (list != null)
			{
				// The list's enumerator is used directly, so the list must not change while this
				// loop runs, or MoveNext throws InvalidOperationException.
				List<float>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					float item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(item, dest);
				}
			}
		}
		
		{
			List<float> list = instance.InheritDefenseAttrPercent;
			if (list != null)
			{
				List<float>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					float item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(item, dest);
				}
			}
		}
		
		val = instance.BornSkill;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.MaxImproveLevel;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			// Int list elements use wire type Variant, one header each; Read accepts this unpacked
			// form and the packed form alike.
			List<int> list = instance.AttrAppend;
			if (list != null)
			{
				List<int>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		
		val = instance.LevelUpItemId;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.MaxStage;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			// SkillList0 to SkillList3 map to fields 14 to 17 in that order; changing a number
			// here without changing the matching case in Read would move items from one list into
			// another.
			List<int> list = instance.SkillList0;
			if (list != null)
			{
				List<int>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		
		{
			List<int> list = instance.SkillList1;
			if (list != null)
			{
				List<int>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		
		{
			List<int> list = instance.SkillList2;
			if (list != null)
			{
				List<int>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		
		{
			List<int> list = instance.SkillList3;
			if (list != null)
			{
				List<int>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		
		val = instance.StageUpItemId;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.AiLogicId;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.AiParam;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			float floatVal;
			floatVal = instance.CoolDown;
			// A float member is skipped only when it compares equal to 0, which negative zero also
			// does, so -0.0 comes back as the target's prior value. NaN never equals 0 and is
			// always written as its 4 bytes.
			if (floatVal != default(float))
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(floatVal, dest);
			}
		}
		
		{
			float floatVal;
			floatVal = instance.Duration;
			if (floatVal != default(float))
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(floatVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.AtlasPath;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Icon0;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Desc0;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Icon1;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Desc1;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Icon2;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(28, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Desc2;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(29, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Icon3;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.Desc3;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(31, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		// Extension data goes last, after every known field, so fields an earlier Read kept
		// because it had no case for them are passed through unchanged.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a PartnerConfig into instance or a lazily made new one and never returns null. Scalars
	/// and strings are overwritten, last occurrence winning, while the seven list fields (7, 8, 11
	/// and 14 to 17) are only added to, never cleared, so items an existing list already holds stay
	/// in front of the new ones.
	/// </summary>
	private static config.PartnerConfig Read(config.PartnerConfig instance, ProtoReader source)
	{
		int key;
		while ((key = source.ReadFieldHeader()) > 0)
		{
			int value;
			switch(key)
			{
				case 1:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.Id = value;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Name = __vals;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Story = __vals;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.LinkId = value;
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.PartnerFragId = value;
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.PartnerFragNum = value;
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// Items go into the list the instance already holds, so reading the same bytes
					// twice into the same object leaves each item in that list twice.
					List<float> __val = instance.InheritAttackAttrPercent;
					if (__val == null) __val = new List<float>();
					// A list field may arrive unpacked, one Fixed32 value per header, or packed,
					// wire type String with one length prefix and raw values. The wire type of the
					// header just read picks the branch, so both encodings fill the list the same
					// way.
					if (source.WireType != WireType.String)
					{
						// subLen holds the current field number. The do-while reads the value
						// already announced, then TryReadFieldHeader consumes the next header only
						// if it carries that same number, so a run of consecutive field-7 entries
						// is read in one pass and any other header is left for the outer loop.
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						// Packed form: StartSubItem reads the length prefix and bounds the reader
						// to it, HasSubValue reports whether bytes remain, and EndSubItem closes
						// the sub-item with the same token. Example: header 0x3A, length 12, then
						// three 4-byte floats gives three loop iterations.
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source)) {
						__val.Add(source.ReadSingle());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					List<float> __val = instance.InheritDefenseAttrPercent;
					if (__val == null) __val = new List<float>();
					if (source.WireType != WireType.String)
					{
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source)) {
						__val.Add(source.ReadSingle());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.BornSkill = value;
					continue;
				}
				case 10:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.MaxImproveLevel = value;
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					List<int> __val = instance.AttrAppend;
					if (__val == null) __val = new List<int>();
					if (source.WireType != WireType.String)
					{
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						// Packed ints are varints of varying length, so HasSubValue is asked about
						// Variant items rather than Fixed32 and the count follows the bytes, not a
						// fixed width. Under header 0x5A, the bytes 0x03 0x01 0xAC 0x02 give
						// length 3 and the items 1 and 300.
						while (ProtoReader.HasSubValue(WireType.Variant, source)) {
						__val.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 12:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.LevelUpItemId = value;
					continue;
				}
				case 13:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.MaxStage = value;
					continue;
				}
				case 14:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					List<int> __val = instance.SkillList0;
					if (__val == null) __val = new List<int>();
					if (source.WireType != WireType.String)
					{
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) {
						__val.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 15:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					List<int> __val = instance.SkillList1;
					if (__val == null) __val = new List<int>();
					if (source.WireType != WireType.String)
					{
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) {
						__val.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 16:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					List<int> __val = instance.SkillList2;
					if (__val == null) __val = new List<int>();
					if (source.WireType != WireType.String)
					{
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) {
						__val.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 17:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					List<int> __val = instance.SkillList3;
					if (__val == null) __val = new List<int>();
					if (source.WireType != WireType.String)
					{
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						SubItemToken __token_ObjectList = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) {
						__val.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(__token_ObjectList, source);
					}
					continue;
				}
				case 18:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.StageUpItemId = value;
					continue;
				}
				case 19:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.AiLogicId = value;
					continue;
				}
				case 20:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					value = source.ReadInt32();
					instance.AiParam = value;
					continue;
				}
				case 21:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// Fields 21 and 22 are single floats read as 4 fixed bytes. Unlike the string
					// cases, there is no null to guard against, so the value read is always
					// assigned.
					float __val = source.ReadSingle();
					instance.CoolDown = __val;
					continue;
				}
				case 22:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					float __val = source.ReadSingle();
					instance.Duration = __val;
					continue;
				}
				case 23:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.AtlasPath = __vals;
					continue;
				}
				case 24:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// Fields 23 to 31 pair icon and description strings by number, Icon0 at 24
					// with Desc0 at 25 up to Icon3 at 30 with Desc3 at 31; Write uses the same
					// numbers, so the two must change together.
					string __vals = source.ReadString();
					if (__vals != null) instance.Icon0 = __vals;
					continue;
				}
				case 25:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Desc0 = __vals;
					continue;
				}
				case 26:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Icon1 = __vals;
					continue;
				}
				case 27:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Desc1 = __vals;
					continue;
				}
				case 28:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Icon2 = __vals;
					continue;
				}
				case 29:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Desc2 = __vals;
					continue;
				}
				case 30:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Icon3 = __vals;
					continue;
				}
				case 31:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					string __vals = source.ReadString();
					if (__vals != null) instance.Desc3 = __vals;
					continue;
				}
				default:
				{
					if (instance == null)
					{
						config.PartnerConfig instanceTmp;
						instanceTmp = new config.PartnerConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// Unknown field numbers, including any above 31, are kept as extension data on
					// the instance for the next Write.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		
		// With no fields in the stream and no instance passed in, a default PartnerConfig is
		// created here, so callers never get null.
		if (instance == null)
		{
			config.PartnerConfig instanceTmp;
			instanceTmp = new config.PartnerConfig();
			ProtoReader.NoteObject(instanceTmp, source);
			instance = instanceTmp;
		}
		
		return instance;
	}
	/// <summary>
	/// Writes the seven PartnerLevelUpConfig fields in field order, each skipped at its default,
	/// then its extension data; only an exact PartnerLevelUpConfig is accepted.
	/// </summary>
	private static void Write(config.PartnerLevelUpConfig instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(config.PartnerLevelUpConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(config.PartnerLevelUpConfig), instance.GetType());
		}
		int val;		
		val = instance.Id;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.Level;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.ItemCost;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		val = instance.GoldCost;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			float floatVal;
			floatVal = instance.Rate;
			// Rate is a Fixed32 float written only when it is not equal to 0; a rate of 0 costs no
			// bytes and reads back as the target's prior value.
			if (floatVal != default(float))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(floatVal, dest);
			}
		}
		
		{
			bool boolVal;
			boolVal = instance.FailedDemote;
			// FailedDemote is written only when true, as field 6 with wire type Variant and value
			// 1. False is left out, so reading into an existing instance whose flag is already
			// true keeps it true.
			if (boolVal != default(bool))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolVal, dest);
			}
		}
		
		{
			string strVal;
			strVal = instance.PartnerRank;
			if (strVal != null && strVal != "")
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(strVal, dest);
			}
		}
		
		ProtoWriter.AppendExtensionData(instance, dest);
	}

    /// <summary>
    /// Reads a PartnerLevelUpConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.PartnerLevelUpConfig Read(global::config.PartnerLevelUpConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Creating the object at the top of each pass, before the switch, covers every field
            // number including unknown ones, so AppendExtensionData below always has an object to
            // store into.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PartnerLevelUpConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    obj.Level = reader.ReadInt32();
                    continue;
                case 3:
                    obj.ItemCost = reader.ReadInt32();
                    continue;
                case 4:
                    obj.GoldCost = reader.ReadInt32();
                    continue;
                case 5:
                    obj.Rate = reader.ReadSingle();
                    continue;
                case 6:
                    obj.FailedDemote = reader.ReadBoolean();
                    continue;
                case 7:
                    // The ?? keeps the previous PartnerRank when ReadString yields null; an empty
                    // string read from the stream is stored.
                    obj.PartnerRank = reader.ReadString() ?? obj.PartnerRank;
                    continue;
            }
            // Reached only when no case matched, since every case ends with continue; the unread
            // field is kept as extension data for the next Write.
            reader.AppendExtensionData(obj);
        }
        // With no fields at all the loop never ran, so a default object is made here and the
        // method never returns null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PartnerLevelUpConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PartnerStageUpConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.PartnerStageUpConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Only Id is a known field; every other field of a PartnerStageUpConfig read earlier
        // travels through AppendExtensionData below.
        if (obj.GetType() != typeof(global::config.PartnerStageUpConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PartnerStageUpConfig), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PartnerStageUpConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.PartnerStageUpConfig Read(global::config.PartnerStageUpConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // A stream whose only fields are unknown still gets an object here, before the switch,
            // so the extension data has somewhere to go.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PartnerStageUpConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PartnerStageUpConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PlayerConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.PlayerConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // PlayerConfig has eleven known fields, written in order; Name is an Int32 here and goes
        // out as a varint like the other numeric members.
        if (obj.GetType() != typeof(global::config.PlayerConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PlayerConfig), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        if (obj.sex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.sex, writer);
        }
        if (obj.MaxHp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.MaxHp, writer);
        }
        if (obj.stamina != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.stamina, writer);
        }
        if (obj.Name != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Name, writer);
        }
        // Model and the other four strings, icon, halfbody, body and uimodel, are skipped when
        // null or empty, so a reader cannot tell those two apart.
        if (obj.Model != null && obj.Model != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.Model, writer);
        }
        if (obj.tips != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.tips, writer);
        }
        if (obj.icon != null && obj.icon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
        }
        if (obj.halfbody != null && obj.halfbody != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.halfbody, writer);
        }
        if (obj.body != null && obj.body != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.body, writer);
        }
        if (obj.uimodel != null && obj.uimodel != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.uimodel, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.PlayerConfig Read(global::config.PlayerConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Fields 6 and 8 to 11 keep the previous string when ReadString yields null; fields 1
            // to 5 and 7 overwrite with the Int32 read.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PlayerConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    obj.sex = reader.ReadInt32();
                    continue;
                case 3:
                    obj.MaxHp = reader.ReadInt32();
                    continue;
                case 4:
                    obj.stamina = reader.ReadInt32();
                    continue;
                case 5:
                    obj.Name = reader.ReadInt32();
                    continue;
                case 6:
                    obj.Model = reader.ReadString() ?? obj.Model;
                    continue;
                case 7:
                    obj.tips = reader.ReadInt32();
                    continue;
                case 8:
                    obj.icon = reader.ReadString() ?? obj.icon;
                    continue;
                case 9:
                    obj.halfbody = reader.ReadString() ?? obj.halfbody;
                    continue;
                case 10:
                    obj.body = reader.ReadString() ?? obj.body;
                    continue;
                case 11:
                    obj.uimodel = reader.ReadString() ?? obj.uimodel;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PlayerConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PlayerLevelupConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.PlayerLevelupConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // PlayerLevelupConfig writes only Id; with Id at 0 and no extension data the message is
        // zero bytes long.
        if (obj.GetType() != typeof(global::config.PlayerLevelupConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PlayerLevelupConfig), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerLevelupConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.PlayerLevelupConfig Read(global::config.PlayerLevelupConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PlayerLevelupConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PlayerLevelupConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PlayerLevelupExpConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.PlayerLevelupExpConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // PlayerLevelupExpConfig has no known fields, so its output is only the extension data
        // kept from an earlier Read; an instance with none writes nothing.
        if (obj.GetType() != typeof(global::config.PlayerLevelupExpConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PlayerLevelupExpConfig), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PlayerLevelupExpConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.PlayerLevelupExpConfig Read(global::config.PlayerLevelupExpConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PlayerLevelupExpConfig(), reader);
            // The table has no known fields: every field is kept as extension data.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PlayerLevelupExpConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a PopupWindow. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.PopupWindow obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.PopupWindow)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PopupWindow), obj.GetType());
        // An ID of 0 produces no bytes, and reading such a message into an existing PopupWindow
        // leaves that object's ID as it was.
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PopupWindow, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.PopupWindow Read(global::config.PopupWindow obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PopupWindow(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.PopupWindow(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RandomGoods. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.RandomGoods obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.RandomGoods)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.RandomGoods), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RandomGoods, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.RandomGoods Read(global::config.RandomGoods obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RandomGoods(), reader);
            switch (num)
            {
                // Field 1 is the only known field; any other number falls out of the switch to
                // AppendExtensionData.
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RandomGoods(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RandomLibrary. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.RandomLibrary obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.RandomLibrary)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.RandomLibrary), obj.GetType());
        // Like the other single-field records, only a non-zero ID is written, under header byte
        // 0x08.
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RandomLibrary, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.RandomLibrary Read(global::config.RandomLibrary obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RandomLibrary(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RandomLibrary(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RandSceneConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.RandSceneConfig obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.RandSceneConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.RandSceneConfig), obj.GetType());
        // The type check runs before any output, so a rejected subclass leaves the writer
        // untouched.
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RandSceneConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.RandSceneConfig Read(global::config.RandSceneConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RandSceneConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RandSceneConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a ResPoolConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.ResPoolConfig obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.ResPoolConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ResPoolConfig), obj.GetType());
        // ID is written as a varint: an ID of 1 takes the two bytes 0x08 0x01 in total.
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ResPoolConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.ResPoolConfig Read(global::config.ResPoolConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ResPoolConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ResPoolConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a Reward. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.Reward obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.Reward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.Reward), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        if (obj.gold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.gold, writer);
        }
        if (obj.diamond != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.diamond, writer);
        }
        // Every string in item is written, empty ones included, each under its own field-4 header
        // with wire type String, because no default check applies per element. The list is
        // enumerated directly, so it must be non-null.
        foreach (string item in obj.item)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(item, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a Reward, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.Reward Read(global::config.Reward obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.Reward(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    obj.gold = reader.ReadInt32();
                    continue;
                case 3:
                    obj.diamond = reader.ReadInt32();
                    continue;
                case 4:
                    // Strings cannot be packed, so only the unpacked form is read: one string is
                    // added, and the loop continues while the next header is also field 4. Items
                    // are added to the existing obj.item, so earlier contents stay in front.
                    do { obj.item.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(num));
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.Reward(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RobotDressConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.RobotDressConfig obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.RobotDressConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.RobotDressConfig), obj.GetType());
        // Only ID is written by number; everything else on a RobotDressConfig goes out through its
        // extension data.
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RobotDressConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.RobotDressConfig Read(global::config.RobotDressConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RobotDressConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RobotDressConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RobotsName. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.RobotsName obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::config.RobotsName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.RobotsName), obj.GetType());
        // RobotsName follows the same pattern: an ID of 0 writes nothing, so an instance with no
        // extension data writes zero bytes.
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a RobotsName, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.RobotsName Read(global::config.RobotsName obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RobotsName(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.RobotsName(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a RubbishInfo. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.RubbishInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // Fields go out in number order, which puts the item list (field 7) between z (field 5)
        // and y (field 8), so y follows the list on the wire although x and z come before it.
        if (obj.GetType() != typeof(global::config.RubbishInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.RubbishInfo), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        if (obj.sceneid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.sceneid, writer);
        }
        if (obj.floor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.floor, writer);
        }
        // The coordinates x, z and y are Fixed32 floats, four bytes each after their header; a
        // coordinate exactly equal to 0 is left out.
        if (obj.x != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.x, writer);
        }
        if (obj.z != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.z, writer);
        }
        if (obj.time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.time, writer);
        }
        // Each int in item gets its own field-7 header, unpacked, and a 0 inside the list is still
        // written. Example: the list [0, 5] yields 0x38 0x00 0x38 0x05.
        foreach (int item in obj.item)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        if (obj.y != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.y, writer);
        }
        // Kept extension data is appended after y, the last known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
