using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class configSerializer : TypeModel
{
	private static config.OperationConfig Read(config.OperationConfig instance, ProtoReader source)
	{
		int key;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
		// Fields may come in any order and a repeated scalar field simply overwrites the earlier
		// value, so the last value read wins.
		while ((key = source.ReadFieldHeader()) > 0)
		{
			int value;
			switch(key)
			{
				case 1:
				{
					// The instance is created on the first field and not up front. A null caller
					// instance is replaced here, and NoteObject registers it with the reader
					// before any field is set, so reference tracking sees the same object that is
					// filled in.
					if (instance == null)
					{
						config.OperationConfig instanceTmp;
						instanceTmp = new config.OperationConfig();
						ProtoReader.NoteObject(instanceTmp, source);
						instance = instanceTmp;
					}
					// ReadInt32 takes a varint. A value too large for an int makes the reader fail
					// rather than wrap around.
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
					string __vals = source.ReadString();
					// ReadString does not return null for an empty payload, so an empty string
					// read here overwrites any previous value. The null guard only stops a missing
					// value from clearing the field.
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
					// Unrecognised field numbers are stored on the instance instead of skipped, so
					// a later Write can emit them unchanged.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		
		// An empty message reaches here without ever entering the switch. Creating the instance
		// here means the caller always gets a non-null result, with every field left at its
		// constructor value.
		if (instance == null)
		{
			config.OperationConfig instanceTmp;
			instanceTmp = new config.OperationConfig();
			ProtoReader.NoteObject(instanceTmp, source);
			instance = instanceTmp;
		}
		
		return instance;
	}
	private static void Write(config.PartnerConfig instance, ProtoWriter dest)
	{
		// Only the exact type is accepted: a derived instance throws here, because this writer
		// knows only these fields and would silently drop anything a subtype adds.
		if (instance.GetType() != typeof(config.PartnerConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(config.PartnerConfig), instance.GetType());
		}
		int val;		
		// Every scalar equal to its type's default (0, 0f, false, null or "") is left out of the
		// output entirely. On read the property then keeps whatever value the constructor gives
		// it, so a deliberate zero only survives the round trip if the constructor's default is
		// also zero.
		val = instance.Id;
		if (val != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		
		{
			string strVal;
			strVal = instance.Name;
			// Empty and null strings are both skipped, so the reader cannot tell them apart. Both
			// leave the property at its constructor value.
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
			// A null or empty list writes nothing. Items are written unpacked, one header per
			// value. With field 7 each float costs 1 header byte plus 4 data bytes, so three items
			// take 15 bytes.
			List<float> list = instance.InheritAttackAttrPercent;
			if (list != null)
			{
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
			// Ints are written unpacked as varints, one header per item. The reader accepts this
			// layout as well as the packed one.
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
			List<int> list = instance.SkillList0;
			if (list != null)
			{
				List<int>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					// Field numbers from 16 upward need a two-byte header, because (16 << 3) | 0 =
					// 128 does not fit in one varint byte. Each item in these lists therefore
					// costs at least 3 bytes.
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
			// -0f compares equal to 0f, so it is skipped just like 0f and reads back as the
			// constructor's value. NaN never equals 0, so a NaN value is always written.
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
				// From field 23 onward the string headers take two bytes; for field 24 the tag is
				// (24 << 3) | 2 = 194, which is above 127.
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
		
		// Unknown fields kept by Read's default case are written back last, after the known
		// fields, so data from a newer schema survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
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
					// Items are appended to whatever the list already holds, so reading into an
					// existing instance extends this list rather than replacing it.
					List<float> __val = instance.InheritAttackAttrPercent;
					if (__val == null) __val = new List<float>();
					// A repeated scalar can arrive in two layouts. Length-delimited
					// (WireType.String) means packed, with all values in one block. Any other wire
					// type means one value per field header, each one a Fixed32 float here.
					if (source.WireType != WireType.String)
					{
						// subLen holds the current field number, not a length. TryReadFieldHeader
						// consumes the next header only when it carries this same number, so
						// consecutive unpacked entries are gathered in one pass and any other
						// field is left for the outer loop.
						int subLen = source.FieldNumber; do {
						__val.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(subLen));
					}
					else
					{
						// In the packed form, StartSubItem bounds reading to the block's declared
						// length. HasSubValue turns false at that bound, and EndSubItem must be
						// called to restore the outer limit before the next field header is read.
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
					// The same two layouts as the float lists apply, but the items are varints. A
					// negative int takes ten bytes on the wire either way.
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
					// Fixed32 floats are read as four raw bytes. The value is assigned as read,
					// with no range check, so NaN or negative values pass through unchanged.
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
					// Unknown fields from other schema versions are kept on the instance so that
					// writing it back preserves them.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		
		// A message with no fields still produces an instance here, so the caller always receives
		// a non-null object.
		if (instance == null)
		{
			config.PartnerConfig instanceTmp;
			instanceTmp = new config.PartnerConfig();
			ProtoReader.NoteObject(instanceTmp, source);
			instance = instanceTmp;
		}
		
		return instance;
	}
	private static void Write(config.PartnerLevelUpConfig instance, ProtoWriter dest)
	{
		// Derived types are rejected, because only the fields listed below would be written.
		if (instance.GetType() != typeof(config.PartnerLevelUpConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(config.PartnerLevelUpConfig), instance.GetType());
		}
		int val;		
		// Each field below is written only when it differs from its default. An entry with every
		// value at default produces just its extension data.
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
			// A Rate of exactly 0 is omitted, like every other default value in this writer.
			if (floatVal != default(float))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(floatVal, dest);
			}
		}
		
		{
			bool boolVal;
			boolVal = instance.FailedDemote;
			// Only true is written. A false value is omitted and reads back as the constructor's
			// value.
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
		
		// Any unknown fields kept on read are appended after the known fields so they survive the
		// round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
