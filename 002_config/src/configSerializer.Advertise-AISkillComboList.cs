public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes an Advertise into the writer as protobuf fields 1 to 11, in ascending order. Any
	/// field that holds its default is left out, so an all-default object writes only whatever
	/// extension data it carries. The field numbers and wire types here must match the cases in the
	/// Advertise Read below. If they differ, values land in the wrong member or fall into extension
	/// data.
	/// </summary>
	private static void Write(config.Advertise advertise, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type passes this check. A derived instance would lose its extra members
		// under this flat field layout, so any subtype is rejected by throwing instead of being
		// written partially.
		if (advertise.GetType() != typeof(config.Advertise))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.Advertise), advertise.GetType());
		}
		int iD = advertise.ID;
		// Zero is the default and is skipped. Any other value, including a negative one, is
		// written as a Variant. Under protobuf varint rules a negative int32 such as -1 takes ten
		// bytes.
		if (iD != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(iD, writer);
		}
		string note = advertise.note;
		// Null and empty strings are both omitted, so the bytes cannot tell them apart. After a
		// round trip the member holds whatever value the instance that Read fills already had,
		// because no field 2 arrives.
		if (note != null)
		{
			if (note != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(note, writer);
			}
		}
		string reward = advertise.reward;
		if (reward != null)
		{
			if (reward != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(reward, writer);
			}
		}
		int diamond = advertise.diamond;
		if (diamond != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(diamond, writer);
		}
		int cash = advertise.cash;
		if (cash != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(cash, writer);
		}
		int confine = advertise.confine;
		if (confine != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(confine, writer);
		}
		// OpenDate and EndDate go out as plain length-delimited UTF-8 text. Nothing here parses or
		// checks their content.
		string openDate = advertise.OpenDate;
		if (openDate != null)
		{
			if (openDate != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(openDate, writer);
			}
		}
		string endDate = advertise.EndDate;
		if (endDate != null)
		{
			if (endDate != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(endDate, writer);
			}
		}
		int baseLevel = advertise.baseLevel;
		if (baseLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(baseLevel, writer);
		}
		int name = advertise.name;
		if (name != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(name, writer);
		}
		string icon = advertise.icon;
		if (icon != null)
		{
			if (icon != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(icon, writer);
			}
		}
		// Unknown fields that an earlier Read stored on this object are appended after the known
		// ones. This lets fields this layout does not know survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(advertise, writer);
	}

	/// <summary>
	/// Fills an Advertise from the reader. It either merges into the instance passed in or creates
	/// one when first needed. It always returns a non-null object, even for a message with no
	/// fields.
	/// </summary>
	private static config.Advertise Read(config.Advertise instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or stream, which ends the
		// loop. Each positive value is a field number dispatched by the switch.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (fieldNumber)
			{
			case 1:
				// The object is created only when a field arrives, and NoteObject registers it
				// with the reader before its members are filled. Every case repeats this same
				// guard because any field may come first in the stream.
				if (instance == null)
				{
					config.Advertise advertise = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise, reader);
					instance = advertise;
				}
				// If a field number repeats, the later value overwrites the earlier one. For
				// example, with ID sent as 5 and then 9, ID ends as 9, which is protobuf's merge
				// rule for single values.
				num3 = reader.ReadInt32();
				instance.ID = num3;
				continue;
			case 2:
				if (instance == null)
				{
					config.Advertise advertise2 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise2, reader);
					instance = advertise2;
				}
				{
					string text = reader.ReadString();
					// If ReadString yields null, the member keeps its current value instead of
					// being cleared. When merging into an existing instance, that value is
					// whatever the caller's object already held.
					if (text != null)
					{
						instance.note = text;
					}
					continue;
				}
			case 3:
				if (instance == null)
				{
					config.Advertise advertise3 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise3, reader);
					instance = advertise3;
				}
				{
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						instance.reward = text2;
					}
					continue;
				}
			case 4:
				if (instance == null)
				{
					config.Advertise advertise4 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise4, reader);
					instance = advertise4;
				}
				num3 = reader.ReadInt32();
				instance.diamond = num3;
				continue;
			case 5:
				if (instance == null)
				{
					config.Advertise advertise5 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise5, reader);
					instance = advertise5;
				}
				num3 = reader.ReadInt32();
				instance.cash = num3;
				continue;
			case 6:
				if (instance == null)
				{
					config.Advertise advertise6 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise6, reader);
					instance = advertise6;
				}
				num3 = reader.ReadInt32();
				instance.confine = num3;
				continue;
			case 7:
				if (instance == null)
				{
					config.Advertise advertise7 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise7, reader);
					instance = advertise7;
				}
				{
					string text3 = reader.ReadString();
					if (text3 != null)
					{
						instance.OpenDate = text3;
					}
					continue;
				}
			case 8:
				if (instance == null)
				{
					config.Advertise advertise8 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise8, reader);
					instance = advertise8;
				}
				{
					string text4 = reader.ReadString();
					if (text4 != null)
					{
						instance.EndDate = text4;
					}
					continue;
				}
			case 9:
				if (instance == null)
				{
					config.Advertise advertise9 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise9, reader);
					instance = advertise9;
				}
				num3 = reader.ReadInt32();
				instance.baseLevel = num3;
				continue;
			case 10:
				if (instance == null)
				{
					config.Advertise advertise10 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise10, reader);
					instance = advertise10;
				}
				num3 = reader.ReadInt32();
				instance.name = num3;
				continue;
			case 11:
				if (instance == null)
				{
					config.Advertise advertise11 = new config.Advertise();
					ProtoBuf.ProtoReader.NoteObject(advertise11, reader);
					instance = advertise11;
				}
				{
					string text5 = reader.ReadString();
					if (text5 != null)
					{
						instance.icon = text5;
					}
					continue;
				}
			}
			// This is reached only for a field number with no case, such as 12. Its raw bytes are
			// stored as extension data on the instance, so the matching Write can emit them again
			// instead of dropping them.
			if (instance == null)
			{
				config.Advertise advertise12 = new config.Advertise();
				ProtoBuf.ProtoReader.NoteObject(advertise12, reader);
				instance = advertise12;
			}
			reader.AppendExtensionData(instance);
		}
		// An empty message has no headers, so no case created the object. When none was passed in,
		// this fallback returns a fresh Advertise instead of null.
		if (instance == null)
		{
			config.Advertise advertise13 = new config.Advertise();
			ProtoBuf.ProtoReader.NoteObject(advertise13, reader);
			instance = advertise13;
		}
		return instance;
	}

	/// <summary>
	/// Follows the same default-omission rules as the Advertise writer, with more kinds of value.
	/// Fields 5 to 13 are Single values sent as Fixed32, four bytes each, and field 14 is a bool.
	/// </summary>
	private static void Write(config.AIActionConfig aIActionConfig, ProtoBuf.ProtoWriter writer)
	{
		if (aIActionConfig.GetType() != typeof(config.AIActionConfig))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.AIActionConfig), aIActionConfig.GetType());
		}
		int id = aIActionConfig.Id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string describe = aIActionConfig.Describe;
		if (describe != null)
		{
			if (describe != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(describe, writer);
			}
		}
		int actionType = aIActionConfig.ActionType;
		if (actionType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(actionType, writer);
		}
		string actionParam = aIActionConfig.ActionParam;
		if (actionParam != null)
		{
			if (actionParam != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(actionParam, writer);
			}
		}
		float disMin = aIActionConfig.DisMin;
		// The test is float equality, so -0f counts as zero and is dropped, while NaN compares
		// unequal to 0f and is written. A DisMin of 0.5f emits a field 5 Fixed32 header followed
		// by four bytes.
		if (disMin != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(disMin, writer);
		}
		float disMax = aIActionConfig.DisMax;
		if (disMax != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(disMax, writer);
		}
		float targetHpMin = aIActionConfig.TargetHpMin;
		if (targetHpMin != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(targetHpMin, writer);
		}
		float targetHpMax = aIActionConfig.TargetHpMax;
		if (targetHpMax != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(targetHpMax, writer);
		}
		float selfHpMin = aIActionConfig.SelfHpMin;
		if (selfHpMin != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(selfHpMin, writer);
		}
		float selfHpMax = aIActionConfig.SelfHpMax;
		if (selfHpMax != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(selfHpMax, writer);
		}
		float cooldown = aIActionConfig.Cooldown;
		if (cooldown != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(cooldown, writer);
		}
		float weight = aIActionConfig.Weight;
		if (weight != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(weight, writer);
		}
		float lastTime = aIActionConfig.LastTime;
		if (lastTime != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(lastTime, writer);
		}
		bool canInterrupt = aIActionConfig.CanInterrupt;
		// The bool is written only when true, as a Variant 1; false produces no bytes at all.
		if (canInterrupt)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(canInterrupt, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(aIActionConfig, writer);
	}

	/// <summary>
	/// Mirrors the writer, and each case reads the wire type the writer used. Fields 1 and 3 are
	/// Variant ints, 2 and 4 are length-delimited strings, 5 to 13 are Fixed32 floats and 14 is a
	/// Variant bool.
	/// </summary>
	private static config.AIActionConfig Read(config.AIActionConfig instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int num3;
			bool flag;
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig, reader);
					instance = aIActionConfig;
				}
				num3 = reader.ReadInt32();
				instance.Id = num3;
				continue;
			case 2:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig2 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig2, reader);
					instance = aIActionConfig2;
				}
				{
					string text = reader.ReadString();
					if (text != null)
					{
						instance.Describe = text;
					}
					continue;
				}
			case 3:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig3 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig3, reader);
					instance = aIActionConfig3;
				}
				num3 = reader.ReadInt32();
				instance.ActionType = num3;
				continue;
			case 4:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig4 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig4, reader);
					instance = aIActionConfig4;
				}
				{
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						instance.ActionParam = text2;
					}
					continue;
				}
			case 5:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig5 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig5, reader);
					instance = aIActionConfig5;
				}
				{
					// ReadSingle consumes exactly four bytes. A float field absent from the stream
					// leaves the member untouched, which is how a zero the writer omitted shows up
					// on the reading side.
					float num = reader.ReadSingle();
					instance.DisMin = num;
					continue;
				}
			case 6:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig6 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig6, reader);
					instance = aIActionConfig6;
				}
				{
					float num2 = reader.ReadSingle();
					instance.DisMax = num2;
					continue;
				}
			case 7:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig7 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig7, reader);
					instance = aIActionConfig7;
				}
				{
					float num2 = reader.ReadSingle();
					instance.TargetHpMin = num2;
					continue;
				}
			case 8:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig8 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig8, reader);
					instance = aIActionConfig8;
				}
				{
					float num2 = reader.ReadSingle();
					instance.TargetHpMax = num2;
					continue;
				}
			case 9:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig9 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig9, reader);
					instance = aIActionConfig9;
				}
				{
					float num2 = reader.ReadSingle();
					instance.SelfHpMin = num2;
					continue;
				}
			case 10:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig10 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig10, reader);
					instance = aIActionConfig10;
				}
				{
					float num2 = reader.ReadSingle();
					instance.SelfHpMax = num2;
					continue;
				}
			case 11:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig11 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig11, reader);
					instance = aIActionConfig11;
				}
				{
					float num2 = reader.ReadSingle();
					instance.Cooldown = num2;
					continue;
				}
			case 12:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig12 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig12, reader);
					instance = aIActionConfig12;
				}
				{
					float num2 = reader.ReadSingle();
					instance.Weight = num2;
					continue;
				}
			case 13:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig13 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig13, reader);
					instance = aIActionConfig13;
				}
				{
					float num2 = reader.ReadSingle();
					instance.LastTime = num2;
					continue;
				}
			case 14:
				if (instance == null)
				{
					config.AIActionConfig aIActionConfig14 = new config.AIActionConfig();
					ProtoBuf.ProtoReader.NoteObject(aIActionConfig14, reader);
					instance = aIActionConfig14;
				}
				// CanInterrupt changes only when field 14 appears. Since the writer omits false,
				// merging such a message into an instance already set to true leaves it true.
				flag = reader.ReadBoolean();
				instance.CanInterrupt = flag;
				continue;
			}
			if (instance == null)
			{
				config.AIActionConfig aIActionConfig15 = new config.AIActionConfig();
				ProtoBuf.ProtoReader.NoteObject(aIActionConfig15, reader);
				instance = aIActionConfig15;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			config.AIActionConfig aIActionConfig16 = new config.AIActionConfig();
			ProtoBuf.ProtoReader.NoteObject(aIActionConfig16, reader);
			instance = aIActionConfig16;
		}
		return instance;
	}

	/// <summary>
	/// Writes an AIConfig. Fields 3, 5 and 6 are int lists emitted unpacked: each element gets its
	/// own Variant header instead of sharing one length-delimited block. Each list is written in
	/// full before the next, so all field 3 values precede field 4, then field 5, then field 6.
	/// </summary>
	private static void Write(config.AIConfig aIConfig, ProtoBuf.ProtoWriter writer)
	{
		if (aIConfig.GetType() != typeof(config.AIConfig))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.AIConfig), aIConfig.GetType());
		}
		int id = aIConfig.Id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string describe = aIConfig.Describe;
		if (describe != null)
		{
			if (describe != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(describe, writer);
			}
		}
		System.Collections.Generic.List<int> actionList = aIConfig.ActionList;
		// A null list and an empty list both emit nothing. A list of [4, 7] emits a field 3
		// header, then 4, then another field 3 header, then 7, keeping element order and
		// duplicates.
		if (actionList != null)
		{
			System.Collections.Generic.List<int> list = actionList;
			foreach (int num3 in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
		}
		int maxControlTime = aIConfig.MaxControlTime;
		if (maxControlTime != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxControlTime, writer);
		}
		System.Collections.Generic.List<int> maxControlEvent = aIConfig.MaxControlEvent;
		if (maxControlEvent != null)
		{
			System.Collections.Generic.List<int> list3 = maxControlEvent;
			foreach (int num4 in list3)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
		}
		System.Collections.Generic.List<int> deadEvent = aIConfig.DeadEvent;
		if (deadEvent != null)
		{
			System.Collections.Generic.List<int> list5 = deadEvent;
			foreach (int num5 in list5)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(aIConfig, writer);
	}

	/// <summary>
	/// Reads an AIConfig. Each list case accepts both the unpacked form this file's writer produces
	/// and the packed form, so data from either kind of writer can be read.
	/// </summary>
	private static config.AIConfig Read(config.AIConfig instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					config.AIConfig aIConfig = new config.AIConfig();
					ProtoBuf.ProtoReader.NoteObject(aIConfig, reader);
					instance = aIConfig;
				}
				// The value is assigned straight from ReadInt32 instead of through a local, with
				// the same effect as the other readers.
				instance.Id = reader.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					config.AIConfig aIConfig2 = new config.AIConfig();
					ProtoBuf.ProtoReader.NoteObject(aIConfig2, reader);
					instance = aIConfig2;
				}
				{
					string text = reader.ReadString();
					if (text != null)
					{
						instance.Describe = text;
					}
					continue;
				}
			case 3:
			{
				if (instance == null)
				{
					config.AIConfig aIConfig3 = new config.AIConfig();
					ProtoBuf.ProtoReader.NoteObject(aIConfig3, reader);
					instance = aIConfig3;
				}
				// Starts from the instance's current list when there is one, so values read here
				// come after any it already holds. When the list is null, a new list object
				// collects the values.
				System.Collections.Generic.List<int> list3 = instance.ActionList;
				if (list3 == null)
				{
					list3 = new System.Collections.Generic.List<int>();
				}
				// Any wire type other than String means unpacked elements. Traced with [4, 7] from
				// the writer above: the loop header has already consumed the first field 3 header,
				// and ReadInt32 gives 4. TryReadFieldHeader(3) then finds and consumes the next
				// field 3 header, and ReadInt32 gives 7. When the following header has another
				// number, TryReadFieldHeader returns false without consuming it, so the outer loop
				// reads it next.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						list3.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					// A String wire type means a packed block. StartSubItem reads its length
					// prefix and limits the reader to that block. HasSubValue reports whether
					// values remain inside it. EndSubItem restores the bounds of the outer
					// message. An empty packed block adds nothing.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list3.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 4:
				if (instance == null)
				{
					config.AIConfig aIConfig4 = new config.AIConfig();
					ProtoBuf.ProtoReader.NoteObject(aIConfig4, reader);
					instance = aIConfig4;
				}
				instance.MaxControlTime = reader.ReadInt32();
				continue;
			case 5:
			{
				if (instance == null)
				{
					config.AIConfig aIConfig5 = new config.AIConfig();
					ProtoBuf.ProtoReader.NoteObject(aIConfig5, reader);
					instance = aIConfig5;
				}
				System.Collections.Generic.List<int> list4 = instance.MaxControlEvent;
				if (list4 == null)
				{
					list4 = new System.Collections.Generic.List<int>();
				}
				// MaxControlEvent uses the same two-encoding logic as field 3. It captures its own
				// field number, so a run of unpacked values stops at the first header that is not
				// 5.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						list4.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list4.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				}
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					config.AIConfig aIConfig6 = new config.AIConfig();
					ProtoBuf.ProtoReader.NoteObject(aIConfig6, reader);
					instance = aIConfig6;
				}
				System.Collections.Generic.List<int> list5 = instance.DeadEvent;
				if (list5 == null)
				{
					list5 = new System.Collections.Generic.List<int>();
				}
				// DeadEvent is handled the same way; only the source list and the captured field
				// number, 6, differ.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber4 = reader.FieldNumber;
					do
					{
						list5.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber4));
				}
				else
				{
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list5.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				}
				continue;
			}
			}
			if (instance == null)
			{
				config.AIConfig aIConfig7 = new config.AIConfig();
				ProtoBuf.ProtoReader.NoteObject(aIConfig7, reader);
				instance = aIConfig7;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			config.AIConfig aIConfig8 = new config.AIConfig();
			ProtoBuf.ProtoReader.NoteObject(aIConfig8, reader);
			instance = aIConfig8;
		}
		return instance;
	}

	/// <summary>
	/// Writes an AirDropEffect: an int ID, three floats and a string. The field numbers put z at 3
	/// and y at 4, so the bytes carry x, z, y in that order. Read maps values back by number, not
	/// by position, so these numbers must stay paired with the same members on both sides.
	/// </summary>
	private static void Write(config.AirDropEffect airDropEffect, ProtoBuf.ProtoWriter writer)
	{
		if (airDropEffect.GetType() != typeof(config.AirDropEffect))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.AirDropEffect), airDropEffect.GetType());
		}
		int iD = airDropEffect.ID;
		if (iD != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(iD, writer);
		}
		float x = airDropEffect.x;
		if (x != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(x, writer);
		}
		float z = airDropEffect.z;
		if (z != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(z, writer);
		}
		float y = airDropEffect.y;
		if (y != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(y, writer);
		}
		string modelPath = airDropEffect.modelPath;
		// modelPath follows the same string rule as the other writers: null or empty emits
		// nothing, and any other text goes out as field 5.
		if (modelPath != null)
		{
			if (modelPath != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(modelPath, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(airDropEffect, writer);
	}

	/// <summary>
	/// Reads an AirDropEffect. Each coordinate is a Fixed32 float and the ID is a Variant int.
	/// Unknown fields go to extension data, and the method returns a non-null instance even for an
	/// empty message.
	/// </summary>
	private static config.AirDropEffect Read(config.AirDropEffect instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int num3;
			float num;
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					config.AirDropEffect airDropEffect = new config.AirDropEffect();
					ProtoBuf.ProtoReader.NoteObject(airDropEffect, reader);
					instance = airDropEffect;
				}
				num3 = reader.ReadInt32();
				instance.ID = num3;
				continue;
			case 2:
				if (instance == null)
				{
					config.AirDropEffect airDropEffect2 = new config.AirDropEffect();
					ProtoBuf.ProtoReader.NoteObject(airDropEffect2, reader);
					instance = airDropEffect2;
				}
				num = reader.ReadSingle();
				instance.x = num;
				continue;
			case 3:
				if (instance == null)
				{
					config.AirDropEffect airDropEffect3 = new config.AirDropEffect();
					ProtoBuf.ProtoReader.NoteObject(airDropEffect3, reader);
					instance = airDropEffect3;
				}
				num = reader.ReadSingle();
				// Field 3 feeds z and field 4 feeds y, matching the writer. If these two cases
				// were swapped, every stored record would have its two coordinates exchanged
				// without any error.
				instance.z = num;
				continue;
			case 4:
				if (instance == null)
				{
					config.AirDropEffect airDropEffect4 = new config.AirDropEffect();
					ProtoBuf.ProtoReader.NoteObject(airDropEffect4, reader);
					instance = airDropEffect4;
				}
				num = reader.ReadSingle();
				instance.y = num;
				continue;
			case 5:
				if (instance == null)
				{
					config.AirDropEffect airDropEffect5 = new config.AirDropEffect();
					ProtoBuf.ProtoReader.NoteObject(airDropEffect5, reader);
					instance = airDropEffect5;
				}
				{
					string text = reader.ReadString();
					if (text != null)
					{
						instance.modelPath = text;
					}
					continue;
				}
			}
			if (instance == null)
			{
				config.AirDropEffect airDropEffect6 = new config.AirDropEffect();
				ProtoBuf.ProtoReader.NoteObject(airDropEffect6, reader);
				instance = airDropEffect6;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			config.AirDropEffect airDropEffect7 = new config.AirDropEffect();
			ProtoBuf.ProtoReader.NoteObject(airDropEffect7, reader);
			instance = airDropEffect7;
		}
		return instance;
	}

	/// <summary>
	/// Writes an AISkillComboList: Id and Describe under the usual default-omission rules, and
	/// SkillCombo as an unpacked int list under field 3, the same pattern as the AIConfig lists.
	/// </summary>
	private static void Write(config.AISkillComboList aISkillComboList, ProtoBuf.ProtoWriter writer)
	{
		if (aISkillComboList.GetType() != typeof(config.AISkillComboList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.AISkillComboList), aISkillComboList.GetType());
		}
		int id = aISkillComboList.Id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string describe = aISkillComboList.Describe;
		if (describe != null)
		{
			if (describe != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(describe, writer);
			}
		}
		System.Collections.Generic.List<int> skillCombo = aISkillComboList.SkillCombo;
		if (skillCombo != null)
		{
			System.Collections.Generic.List<int> list = skillCombo;
			// Combo order and repeats are kept on the wire. For example, [101, 102, 101] emits
			// three field 3 entries in exactly that sequence, and the reader adds them back in the
			// same order.
			foreach (int num3 in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(aISkillComboList, writer);
	}

	/// <summary>
	/// Reads an AISkillComboList the same way the other readers work. Fields 1 and 2 are single
	/// values, SkillCombo accepts packed or unpacked encoding, and any other field number is kept
	/// as extension data.
	/// </summary>
	private static config.AISkillComboList Read(config.AISkillComboList instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int num3;
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					config.AISkillComboList aISkillComboList = new config.AISkillComboList();
					ProtoBuf.ProtoReader.NoteObject(aISkillComboList, reader);
					instance = aISkillComboList;
				}
				num3 = reader.ReadInt32();
				instance.Id = num3;
				continue;
			case 2:
				if (instance == null)
				{
					config.AISkillComboList aISkillComboList2 = new config.AISkillComboList();
					ProtoBuf.ProtoReader.NoteObject(aISkillComboList2, reader);
					instance = aISkillComboList2;
				}
				{
					string text = reader.ReadString();
					if (text != null)
					{
						instance.Describe = text;
					}
					continue;
				}
			case 3:
			{
				if (instance == null)
				{
					config.AISkillComboList aISkillComboList3 = new config.AISkillComboList();
					ProtoBuf.ProtoReader.NoteObject(aISkillComboList3, reader);
					instance = aISkillComboList3;
				}
				System.Collections.Generic.List<int> list3 = instance.SkillCombo;
				if (list3 == null)
				{
					list3 = new System.Collections.Generic.List<int>();
				}
				// An unpacked run is read element by element through TryReadFieldHeader(3). A
				// packed block, such as one length prefix covering 101 and 102, goes through the
				// else branch and yields the same two values.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						list3.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list3.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			}
			// Any field other than 1, 2 or 3 is stored as extension data on the instance, so a
			// later Write can emit it again.
			if (instance == null)
			{
				config.AISkillComboList aISkillComboList4 = new config.AISkillComboList();
				ProtoBuf.ProtoReader.NoteObject(aISkillComboList4, reader);
				instance = aISkillComboList4;
			}
			reader.AppendExtensionData(instance);
		}
		// When the stream held no fields and no instance was passed in, a fresh AISkillComboList
		// is created here, so callers never receive null.
		if (instance == null)
		{
			config.AISkillComboList aISkillComboList5 = new config.AISkillComboList();
			ProtoBuf.ProtoReader.NoteObject(aISkillComboList5, reader);
			instance = aISkillComboList5;
		}
		return instance;
	}
}
