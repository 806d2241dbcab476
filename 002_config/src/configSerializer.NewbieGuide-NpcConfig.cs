/*
 * Reads NewbieGuide and NotificationConfig records from protobuf wire data, and writes
 * NotificationConfig and NpcConfig records to it, inside a protobuf-net TypeModel. Each Read loops
 * over field headers until the reader reports the end of the message. For each header it switches
 * on the field number, creates the target object on first need and registers it with the reader,
 * and stores unrecognised field numbers as extension data. Each Write first rejects any runtime
 * type other than the exact declared one, then emits fields in ascending number, skipping zero,
 * false, null and empty values. It finishes by appending the stored extension data, so unknown
 * fields survive a read followed by a write. NpcConfig's nested attrData is written through the
 * Write overload matching its type, framed as a length-prefixed sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads one NewbieGuide message from source into obj, or into a new instance when obj is null,
	/// and returns the object that received the fields. Fields may arrive in any order. A field
	/// number seen twice overwrites the earlier scalar value, because each case assigns rather than
	/// merges; the list fields are the exception and append.
	/// </summary>
	private static global::config.NewbieGuide Read(global::config.NewbieGuide obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the next field number and returns zero at the end of the current
		// message or sub-item, which ends the loop. For example, a message holding fields 1 and 8
		// runs the body twice and then exits.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			// Field numbers with no case here, such as 24 and above, are not dropped.
			// AppendExtensionData keeps their raw bytes on the object, so a matching Write can
			// emit them again.
			default:
				{
					// Every branch repeats this creation step so the instance exists and is
					// registered through NoteObject before its first value is stored. When a
					// caller passes an existing obj, fields are layered onto it instead.
					if (obj == null)
					{
						global::config.NewbieGuide newbieGuide = new global::config.NewbieGuide();
						global::ProtoBuf.ProtoReader.NoteObject(newbieGuide, source);
						obj = newbieGuide;
					}
					source.AppendExtensionData(obj);
					continue;
				}
			case 1:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide2 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide2, source);
					obj = newbieGuide2;
				}
				// A field absent from the message never reaches its case, so the property keeps
				// its current value: the constructor's value for a new object, or whatever a
				// reused obj already held.
				num2 = source.ReadInt32();
				obj.Id = num2;
				continue;
			case 2:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide3 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide3, source);
					obj = newbieGuide3;
				}
				num2 = source.ReadInt32();
				obj.TriggerLevelMini = num2;
				continue;
			case 3:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide4 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide4, source);
					obj = newbieGuide4;
				}
				num2 = source.ReadInt32();
				obj.TriggerLevelMax = num2;
				continue;
			case 4:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide5 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide5, source);
					obj = newbieGuide5;
				}
				num2 = source.ReadInt32();
				obj.TriggerSceneId = num2;
				continue;
			case 5:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide6 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide6, source);
					obj = newbieGuide6;
				}
				num2 = source.ReadInt32();
				obj.GroupId = num2;
				continue;
			case 6:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide7 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide7, source);
					obj = newbieGuide7;
				}
				num2 = source.ReadInt32();
				obj.TriggerUiId = num2;
				continue;
			case 7:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide8 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide8, source);
					obj = newbieGuide8;
				}
				num2 = source.ReadInt32();
				obj.ResetToGuideId = num2;
				continue;
			case 8:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide9 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide9, source);
					obj = newbieGuide9;
				}
				{
					// A null from ReadString is ignored, so TargetChildPath keeps its existing
					// value rather than being cleared. An empty string, by contrast, is assigned.
					string text = source.ReadString();
					if (text != null)
					{
						obj.TargetChildPath = text;
					}
					continue;
				}
			case 9:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide10 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide10, source);
					obj = newbieGuide10;
				}
				{
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.GuideUiPath = text2;
					}
					continue;
				}
			case 10:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide11 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide11, source);
					obj = newbieGuide11;
				}
				num2 = source.ReadInt32();
				obj.TargetChildIndex = num2;
				continue;
			case 11:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide12 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide12, source);
					obj = newbieGuide12;
				}
				{
					// As with the ints, a flag only changes when its field is present. A message
					// that omits field 11 leaves NeedGuideDlg as it was.
					bool needGuideDlg = source.ReadBoolean();
					obj.NeedGuideDlg = needGuideDlg;
					continue;
				}
			case 12:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide13 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide13, source);
					obj = newbieGuide13;
				}
				{
					bool alwaysNeedGuideDlg = source.ReadBoolean();
					obj.AlwaysNeedGuideDlg = alwaysNeedGuideDlg;
					continue;
				}
			case 13:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide14 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide14, source);
					obj = newbieGuide14;
				}
				{
					bool isSpeakerAtLeft = source.ReadBoolean();
					obj.IsSpeakerAtLeft = isSpeakerAtLeft;
					continue;
				}
			case 14:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide15 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide15, source);
					obj = newbieGuide15;
				}
				{
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.Words = text3;
					}
					continue;
				}
			case 15:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide16 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide16, source);
					obj = newbieGuide16;
				}
				{
					// ScreenPosition accepts both encodings a repeated float can use and appends
					// to the list the object holds. Values read into a reused obj therefore follow
					// the floats it already had: an existing [1] plus a packed [2, 3] gives [1, 2,
					// 3].
					List<float> screenPosition = obj.ScreenPosition;
					if (screenPosition == null)
					{
						screenPosition = new List<float>();
					}
					// WireType.String here marks a packed block: one length prefix followed by raw
					// four-byte floats. A 12-byte block yields three values.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						// StartSubItem limits reading to the block's length, and HasSubValue
						// reports whether bytes of the block remain. EndSubItem then returns the
						// reader to the enclosing message's limit, so the outer loop continues
						// with the next header.
						global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							screenPosition.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(value, source);
					}
					else
					{
						// In the unpacked form, the header for the first value has already been
						// consumed, so the do-while reads that value first. TryReadFieldHeader
						// then takes the next header only if it carries the same field number.
						// This gathers a run of consecutive entries in one pass and leaves any
						// other header for the outer loop. Entries for field 15 that appear later,
						// after other fields, reach this case again and are appended too.
						num2 = source.FieldNumber;
						do
						{
							screenPosition.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(num2));
					}
					continue;
				}
			case 16:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide17 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide17, source);
					obj = newbieGuide17;
				}
				{
					// Rotate uses the same dual packed and unpacked handling as ScreenPosition,
					// appending in wire order.
					List<float> rotate = obj.Rotate;
					if (rotate == null)
					{
						rotate = new List<float>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							rotate.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
					}
					else
					{
						num2 = source.FieldNumber;
						do
						{
							rotate.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(num2));
					}
					continue;
				}
			case 17:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide18 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide18, source);
					obj = newbieGuide18;
				}
				{
					bool visible = source.ReadBoolean();
					obj.Visible = visible;
					continue;
				}
			case 18:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide19 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide19, source);
					obj = newbieGuide19;
				}
				num2 = source.ReadInt32();
				obj.Type = num2;
				continue;
			case 19:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide20 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide20, source);
					obj = newbieGuide20;
				}
				num2 = source.ReadInt32();
				obj.PreviousGuideId = num2;
				continue;
			case 20:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide21 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide21, source);
					obj = newbieGuide21;
				}
				{
					// LocalPosition follows the same pattern under field 20.
					List<float> localPosition = obj.LocalPosition;
					if (localPosition == null)
					{
						localPosition = new List<float>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							localPosition.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(value3, source);
					}
					else
					{
						num2 = source.FieldNumber;
						do
						{
							localPosition.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(num2));
					}
					continue;
				}
			case 21:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide22 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide22, source);
					obj = newbieGuide22;
				}
				num2 = source.ReadInt32();
				obj.ChildNumber = num2;
				continue;
			case 22:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide23 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide23, source);
					obj = newbieGuide23;
				}
				{
					string text4 = source.ReadString();
					if (text4 != null)
					{
						obj.ChildName = text4;
					}
					continue;
				}
			case 23:
				if (obj == null)
				{
					global::config.NewbieGuide newbieGuide24 = new global::config.NewbieGuide();
					global::ProtoBuf.ProtoReader.NoteObject(newbieGuide24, source);
					obj = newbieGuide24;
				}
				{
					// Scale follows the same pattern under field 23. Here it is a list of floats,
					// while NpcConfig's Scale below is a single float.
					List<float> scale = obj.Scale;
					if (scale == null)
					{
						scale = new List<float>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken value4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							scale.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(value4, source);
					}
					else
					{
						num2 = source.FieldNumber;
						do
						{
							scale.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(num2));
					}
					continue;
				}
			}
		}
		// A message with no fields at all, such as a zero-length sub-item, never enters the loop,
		// so the object is created here. As a result the method never returns null.
		if (obj == null)
		{
			global::config.NewbieGuide newbieGuide25 = new global::config.NewbieGuide();
			global::ProtoBuf.ProtoReader.NoteObject(newbieGuide25, source);
			obj = newbieGuide25;
		}
		return obj;
	}

	/// <summary>
	/// Writes one NotificationConfig to dest as fields 1 to 5 in ascending order, omitting each
	/// field whose value is the default. A fully default object therefore produces only its stored
	/// extension data.
	/// </summary>
	private static void Write(global::config.NotificationConfig obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = obj.GetType();
		// The exact-type comparison means an instance of a derived type goes to
		// ThrowUnexpectedSubtype instead of being written as this type.
		if ((object)type != typeof(global::config.NotificationConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.NotificationConfig), type);
		}
		int id = obj.Id;
		// Zero is skipped, and the reader then leaves the property at its current value. Id 5
		// becomes header byte 8 (field 1 shifted left three bits, wire type 0) followed by byte 5.
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		}
		string title = obj.Title;
		// Null and empty strings are both omitted, so an empty Title is written the same way as a
		// null one: not at all. Title "Hi" becomes header byte 18 (2<<3|2), length 2, then the two
		// UTF-8 bytes.
		if (title != null && title != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(title, dest);
		}
		string content = obj.Content;
		if (content != null && content != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(content, dest);
		}
		string date = obj.Date;
		if (date != null && date != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(date, dest);
		}
		string interval = obj.Interval;
		if (interval != null && interval != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(interval, dest);
		}
		// Extension data captured by a Read's default branch is appended after the known fields.
		// Unknown field numbers are therefore kept, but they come out after field 5 whatever their
		// original position.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirrors the Write above: field numbers 1 to 5 fill Id, Title, Content, Date and Interval,
	/// and any other number goes to extension data. It follows the same create-on-first-field rule
	/// as the NewbieGuide reader.
	/// </summary>
	private static global::config.NotificationConfig Read(global::config.NotificationConfig obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				{
					if (obj == null)
					{
						global::config.NotificationConfig notificationConfig = new global::config.NotificationConfig();
						global::ProtoBuf.ProtoReader.NoteObject(notificationConfig, source);
						obj = notificationConfig;
					}
					source.AppendExtensionData(obj);
					continue;
				}
			case 1:
				if (obj == null)
				{
					global::config.NotificationConfig notificationConfig2 = new global::config.NotificationConfig();
					global::ProtoBuf.ProtoReader.NoteObject(notificationConfig2, source);
					obj = notificationConfig2;
				}
				num2 = source.ReadInt32();
				obj.Id = num2;
				continue;
			case 2:
				if (obj == null)
				{
					global::config.NotificationConfig notificationConfig3 = new global::config.NotificationConfig();
					global::ProtoBuf.ProtoReader.NoteObject(notificationConfig3, source);
					obj = notificationConfig3;
				}
				{
					// Because a null result is skipped, a reused obj keeps its old Title when
					// ReadString gives null.
					string text = source.ReadString();
					if (text != null)
					{
						obj.Title = text;
					}
					continue;
				}
			case 3:
				if (obj == null)
				{
					global::config.NotificationConfig notificationConfig4 = new global::config.NotificationConfig();
					global::ProtoBuf.ProtoReader.NoteObject(notificationConfig4, source);
					obj = notificationConfig4;
				}
				{
					string text2 = source.ReadString();
					if (text2 != null)
					{
						obj.Content = text2;
					}
					continue;
				}
			case 4:
				if (obj == null)
				{
					global::config.NotificationConfig notificationConfig5 = new global::config.NotificationConfig();
					global::ProtoBuf.ProtoReader.NoteObject(notificationConfig5, source);
					obj = notificationConfig5;
				}
				{
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.Date = text3;
					}
					continue;
				}
			case 5:
				if (obj == null)
				{
					global::config.NotificationConfig notificationConfig6 = new global::config.NotificationConfig();
					global::ProtoBuf.ProtoReader.NoteObject(notificationConfig6, source);
					obj = notificationConfig6;
				}
				{
					string text4 = source.ReadString();
					if (text4 != null)
					{
						obj.Interval = text4;
					}
					continue;
				}
			}
		}
		// This guarantees a non-null result even for an empty message, matching the NewbieGuide
		// reader.
		if (obj == null)
		{
			global::config.NotificationConfig notificationConfig7 = new global::config.NotificationConfig();
			global::ProtoBuf.ProtoReader.NoteObject(notificationConfig7, source);
			obj = notificationConfig7;
		}
		return obj;
	}

	/// <summary>
	/// Writes an NpcConfig as fields 1 through 54 in ascending number. It uses the same
	/// default-skipping rules as the NotificationConfig writer, plus a nested message for attrData
	/// and repeated entries for five list fields.
	/// </summary>
	private static void Write(global::config.NpcConfig obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = obj.GetType();
		if ((object)type != typeof(global::config.NpcConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.NpcConfig), type);
		}
		int id = obj.Id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		}
		string remarks = obj.Remarks;
		if (remarks != null && remarks != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(remarks, dest);
		}
		string name = obj.Name;
		if (name != null && name != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		bool showName = obj.ShowName;
		// Booleans are written only when true, as header byte 32 (4<<3|0) followed by byte 1; a
		// false flag takes no space on the wire.
		if (showName)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(showName, dest);
		}
		int level = obj.Level;
		if (level != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		}
		int npcType = obj.NpcType;
		if (npcType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(npcType, dest);
		}
		int npcFigure = obj.NpcFigure;
		if (npcFigure != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(npcFigure, dest);
		}
		// hp, attack and the other lowercase stats follow the same zero-skip rule. A negative
		// value written through WriteInt32 as a varint takes ten bytes, because protobuf
		// sign-extends negative int32 values to 64 bits.
		int hp = obj.hp;
		if (hp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(hp, dest);
		}
		int attack = obj.attack;
		if (attack != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack, dest);
		}
		int defense = obj.defense;
		if (defense != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(defense, dest);
		}
		int warnrange = obj.warnrange;
		if (warnrange != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(warnrange, dest);
		}
		int runspeed = obj.runspeed;
		if (runspeed != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(runspeed, dest);
		}
		int movespeed = obj.movespeed;
		if (movespeed != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(movespeed, dest);
		}
		int attackinterval = obj.attackinterval;
		if (attackinterval != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attackinterval, dest);
		}
		int attackrange = obj.attackrange;
		if (attackrange != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attackrange, dest);
		}
		int attackeffect = obj.attackeffect;
		if (attackeffect != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attackeffect, dest);
		}
		string portrait = obj.Portrait;
		if (portrait != null && portrait != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(portrait, dest);
		}
		float scale = obj.Scale;
		// Floats are compared with 0f, so both 0 and -0 are skipped, while NaN, which never equals
		// 0f, is written. Field 18 uses header byte 149 (18<<3|5) followed by four little-endian
		// bytes.
		if (scale != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(scale, dest);
		}
		float particleScale = obj.ParticleScale;
		if (particleScale != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(particleScale, dest);
		}
		bool causeStiff = obj.CauseStiff;
		if (causeStiff)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(causeStiff, dest);
		}
		bool acceptStiff = obj.AcceptStiff;
		if (acceptStiff)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(acceptStiff, dest);
		}
		bool acceptStiffEffect = obj.AcceptStiffEffect;
		if (acceptStiffEffect)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(acceptStiffEffect, dest);
		}
		// attrData goes out as a length-prefixed sub-item: StartSubItem and EndSubItem frame the
		// body produced by the Write overload matching attrData's type. A null attrData writes
		// nothing. The header for field 23 is 186 (23<<3|2), a two-byte varint.
		if (obj.attrData != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.attrData, dest);
			Write(obj.attrData, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		bool superArmor = obj.SuperArmor;
		if (superArmor)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(superArmor, dest);
		}
		float viewRange = obj.ViewRange;
		if (viewRange != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(viewRange, dest);
		}
		float gohomeRange = obj.GohomeRange;
		if (gohomeRange != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(gohomeRange, dest);
		}
		// ReleaseTime is a long and uses WriteInt64, so values beyond the int range keep their
		// full width. Zero is skipped, like the ints.
		long releaseTime = obj.ReleaseTime;
		if (releaseTime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(releaseTime, dest);
		}
		bool isRange = obj.IsRange;
		if (isRange)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isRange, dest);
		}
		// Lists are written unpacked, one header per element in list order. SkillList [3, 7] gives
		// header bytes E8 01, value 3, header E8 01, value 7. A null list writes nothing, and so
		// does an empty one, because the loop body never runs.
		List<int> skillList = obj.SkillList;
		if (skillList != null)
		{
			// Iterating with List's own enumerator means that a change to SkillList during the
			// write makes MoveNext throw instead of emitting a partial list.
			List<int>.Enumerator enumerator = skillList.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		int deadSkill = obj.DeadSkill;
		if (deadSkill != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(deadSkill, dest);
		}
		bool canMove = obj.CanMove;
		if (canMove)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(canMove, dest);
		}
		bool canHitMove = obj.CanHitMove;
		if (canHitMove)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(canHitMove, dest);
		}
		bool canRotate = obj.CanRotate;
		if (canRotate)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(canRotate, dest);
		}
		string model = obj.Model;
		if (model != null && model != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(model, dest);
		}
		// ActionId follows the same per-element pattern under field 35.
		List<int> actionId = obj.ActionId;
		if (actionId != null)
		{
			List<int>.Enumerator enumerator = actionId.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int current2 = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		string bornEffect = obj.BornEffect;
		if (bornEffect != null && bornEffect != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(bornEffect, dest);
		}
		float bornEffectTime = obj.BornEffectTime;
		if (bornEffectTime != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(bornEffectTime, dest);
		}
		int bornAnimTime = obj.BornAnimTime;
		if (bornAnimTime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(bornAnimTime, dest);
		}
		int meetEnemyImpact = obj.MeetEnemyImpact;
		if (meetEnemyImpact != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(meetEnemyImpact, dest);
		}
		int meetEnemyStayTime = obj.MeetEnemyStayTime;
		if (meetEnemyStayTime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(meetEnemyStayTime, dest);
		}
		// MeetEnemyWalkTime is a long like ReleaseTime, written with WriteInt64 under field 41.
		long meetEnemyWalkTime = obj.MeetEnemyWalkTime;
		if (meetEnemyWalkTime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(meetEnemyWalkTime, dest);
		}
		string tauntSound = obj.TauntSound;
		if (tauntSound != null && tauntSound != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tauntSound, dest);
		}
		// HitSound elements are written as separate length-prefixed strings under field 43. Unlike
		// the single string fields, an empty element is not skipped, so the list keeps its length
		// and order.
		List<string> hitSound = obj.HitSound;
		if (hitSound != null)
		{
			List<string>.Enumerator enumerator2 = hitSound.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					string current3 = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(current3, dest);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator2).Dispose();
			}
		}
		bool isAttachControler = obj.IsAttachControler;
		if (isAttachControler)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isAttachControler, dest);
		}
		string attachNodeName = obj.AttachNodeName;
		if (attachNodeName != null && attachNodeName != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(attachNodeName, dest);
		}
		bool canBomb = obj.CanBomb;
		if (canBomb)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(canBomb, dest);
		}
		// The two Cross2 times and DeadAnimTime follow the same float rule as Scale, each written
		// as a Fixed32 under fields 47 to 49.
		float cross2StandTime = obj.Cross2StandTime;
		if (cross2StandTime != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(cross2StandTime, dest);
		}
		float cross2RunTime = obj.Cross2RunTime;
		if (cross2RunTime != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(cross2RunTime, dest);
		}
		float deadAnimTime = obj.DeadAnimTime;
		if (deadAnimTime != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(deadAnimTime, dest);
		}
		// AvoidanceRadius is an int, unlike the float ranges above, so it is written as a varint
		// under field 50.
		int avoidanceRadius = obj.AvoidanceRadius;
		if (avoidanceRadius != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(avoidanceRadius, dest);
		}
		string shapeType = obj.ShapeType;
		if (shapeType != null && shapeType != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(shapeType, dest);
		}
		int shapeParamNum = obj.ShapeParamNum;
		if (shapeParamNum != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(shapeParamNum, dest);
		}
		// ShapeParamName and ShapeParam are emitted as two separate string lists under fields 53
		// and 54. Each is written as it stands, and neither count is compared with the other or
		// with ShapeParamNum.
		List<string> shapeParamName = obj.ShapeParamName;
		if (shapeParamName != null)
		{
			List<string>.Enumerator enumerator3 = shapeParamName.GetEnumerator();
			try
			{
				while (enumerator3.MoveNext())
				{
					string current4 = enumerator3.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(current4, dest);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator3).Dispose();
			}
		}
		List<string> shapeParam = obj.ShapeParam;
		if (shapeParam != null)
		{
			List<string>.Enumerator enumerator4 = shapeParam.GetEnumerator();
			try
			{
				while (enumerator4.MoveNext())
				{
					string current5 = enumerator4.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(current5, dest);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator4).Dispose();
			}
		}
		// Extension data is appended last, after field 54, so any unknown fields follow every
		// known one in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
