/*
 * Converts several configuration record types to and from the protocol buffer wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter APIs, as part of a TypeModel subclass. Each
 * Write method first rejects derived types, then emits the non-default properties in ascending
 * field-number order, and finally re-emits any unknown fields kept from an earlier read. Each Read
 * method loops over field headers until the message ends. It creates the target object lazily on
 * the first field, or at the end for an empty message, and registers that object with the reader.
 * Unknown field numbers are stored as extension data, so a read-then-write round trip keeps fields
 * this code does not know about.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using config;

public sealed partial class configSerializer : TypeModel
{
	/// <summary>
	/// Fills a BuffData from the reader, or creates one when obj is null: field 1 is Id, field 2 is
	/// Description and field 3 is a nested AttrData message. When a non-null obj is passed in,
	/// fields present in the stream overwrite its values and absent fields keep them, so calling
	/// this on an existing object merges rather than resets.
	/// </summary>
	private static global::config.BuffData Read(global::config.BuffData obj, global::ProtoBuf.ProtoReader reader)
	{
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is a field number, which is then dispatched through
		// reader.FieldNumber.
		while (reader.ReadFieldHeader() > 0)
		{
			int num;
			string text;
			global::config.AttrData attrData;
			switch (reader.FieldNumber)
			{
			case 1:
				// The instance is created only when the first field arrives. NoteObject records it
				// with the reader, so reference-tracking bookkeeping in protobuf-net sees the same
				// object this method returns.
				if (obj == null)
				{
					global::config.BuffData obj2 = new global::config.BuffData();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// If field 1 occurs more than once, each occurrence overwrites Id, so the last
				// value in the stream wins, as protobuf requires for scalar fields.
				num = reader.ReadInt32();
				obj.Id = num;
				break;
			case 2:
				if (obj == null)
				{
					global::config.BuffData obj3 = new global::config.BuffData();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				text = reader.ReadString();
				// A null string from the reader leaves Description as it was instead of clearing
				// it.
				if (text != null)
				{
					obj.Description = text;
				}
				break;
			case 3:
			{
				if (obj == null)
				{
					global::config.BuffData obj4 = new global::config.BuffData();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				// StartSubItem reads the length prefix of the nested message and bounds the reader
				// to it. Without the matching EndSubItem call, the outer loop would stay confined
				// to the nested bytes and the next BuffData field would be misread.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// The existing obj.attrData is passed in, so a nested message merges into the
				// current AttrData instead of replacing it. The call resolves to the AttrData
				// overload of Read because of the argument type.
				global::config.AttrData obj5 = Read(obj.attrData, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				attrData = obj5;
				// Only a non-null result replaces obj.attrData, so a failed or empty nested read
				// cannot clear an existing value.
				if (attrData != null)
				{
					obj.attrData = attrData;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::config.BuffData obj6 = new global::config.BuffData();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				// An unrecognised field number is buffered as extension data on the object, which
				// must implement IExtensible for the cast to succeed. A Write call can then emit
				// the field again unchanged.
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		// A zero-length message never enters the switch, so this still yields a fresh default
		// BuffData rather than null.
		if (obj == null)
		{
			global::config.BuffData obj7 = new global::config.BuffData();
			global::ProtoBuf.ProtoReader.NoteObject(obj7, reader);
			obj = obj7;
		}
		return obj;
	}

	/// <summary>
	/// Writes a BuyMoneyConfig as fields 1 to 3, all int32 encoded as varints. The caller must pass
	/// a non-null obj, because GetType is called on it first.
	/// </summary>
	private static void Write(global::config.BuyMoneyConfig obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. ThrowUnexpectedSubtype raises an exception for a
		// derived instance, because this method would silently drop any members the subclass adds.
		if (obj.GetType() != typeof(global::config.BuyMoneyConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.BuyMoneyConfig), obj.GetType());
		}
		int buyCount = obj.BuyCount;
		// Zero is the protobuf default, so it is left out and a reader sees it as absent, which
		// decodes back to 0. For example, BuyCount = 300 produces bytes 08 AC 02: tag (1<<3)|0 =
		// 0x08, then 300 as a varint, low seven bits 0x2C with the continue bit set giving 0xAC,
		// then 0x02.
		if (buyCount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(buyCount, writer);
		}
		int costGold = obj.CostGold;
		if (costGold != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(costGold, writer);
		}
		int gainMoney = obj.GainMoney;
		if (gainMoney != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(gainMoney, writer);
		}
		// Unknown fields captured by an earlier Read are appended after the known ones, so they
		// survive a round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a BuyMoneyConfig into obj, or into a new instance when obj is null, mapping fields 1,
	/// 2 and 3 to BuyCount, CostGold and GainMoney.
	/// </summary>
	private static global::config.BuyMoneyConfig Read(global::config.BuyMoneyConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.BuyMoneyConfig obj2 = new global::config.BuyMoneyConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// ReadInt32 decodes according to the wire type in the header just read, so a
				// producer that wrote this field with another integer wire type is still accepted
				// here.
				int num = reader.ReadInt32();
				obj.BuyCount = num;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.BuyMoneyConfig obj3 = new global::config.BuyMoneyConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				int num = reader.ReadInt32();
				obj.CostGold = num;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::config.BuyMoneyConfig obj4 = new global::config.BuyMoneyConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				int num = reader.ReadInt32();
				obj.GainMoney = num;
				break;
			}
			default:
				if (obj == null)
				{
					global::config.BuyMoneyConfig obj5 = new global::config.BuyMoneyConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.BuyMoneyConfig obj6 = new global::config.BuyMoneyConfig();
			global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Writes a BuyStaminaConfig with the same layout as BuyMoneyConfig: BuyCount and CostGold use
	/// fields 1 and 2, and field 3 carries GainStamina. Zero values are omitted.
	/// </summary>
	private static void Write(global::config.BuyStaminaConfig obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.BuyStaminaConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.BuyStaminaConfig), obj.GetType());
		}
		int buyCount = obj.BuyCount;
		if (buyCount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(buyCount, writer);
		}
		int costGold = obj.CostGold;
		if (costGold != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(costGold, writer);
		}
		int gainStamina = obj.GainStamina;
		if (gainStamina != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(gainStamina, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a BuyStaminaConfig, mapping fields 1 to 3 onto BuyCount, CostGold and GainStamina.
	/// Unknown fields go to extension data, and an empty message yields a default instance.
	/// </summary>
	private static global::config.BuyStaminaConfig Read(global::config.BuyStaminaConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.BuyStaminaConfig obj2 = new global::config.BuyStaminaConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				int num = reader.ReadInt32();
				obj.BuyCount = num;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.BuyStaminaConfig obj3 = new global::config.BuyStaminaConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				int num = reader.ReadInt32();
				obj.CostGold = num;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::config.BuyStaminaConfig obj4 = new global::config.BuyStaminaConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				int num = reader.ReadInt32();
				obj.GainStamina = num;
				break;
			}
			default:
				if (obj == null)
				{
					global::config.BuyStaminaConfig obj5 = new global::config.BuyStaminaConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.BuyStaminaConfig obj6 = new global::config.BuyStaminaConfig();
			global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Writes a CameraConfig: Id, EnterBattleTime and LeaveBattleTime as int32 varints in fields 1,
	/// 3 and 4, IsActive as a varint boolean in field 2, and six floats in fields 5 to 10 as 4-byte
	/// fixed values.
	/// </summary>
	private static void Write(global::config.CameraConfig obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.CameraConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.CameraConfig), obj.GetType());
		}
		int id = obj.Id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		bool isActive = obj.IsActive;
		// Only true is written; false is the default and is left out. The reader therefore leaves
		// IsActive at the object's own initial value when the field is absent.
		if (isActive)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isActive, writer);
		}
		int enterBattleTime = obj.EnterBattleTime;
		if (enterBattleTime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(enterBattleTime, writer);
		}
		int leaveBattleTime = obj.LeaveBattleTime;
		if (leaveBattleTime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(leaveBattleTime, writer);
		}
		float heightInMainCity = obj.HeightInMainCity;
		// Floats use the Fixed32 wire type: tag (5<<3)|5 = 0x2D, followed by 4 little-endian IEEE
		// bytes. For example, 1.5f is written as 2D 00 00 C0 3F. Because -0f compares equal to 0f,
		// a negative zero is also left out.
		if (heightInMainCity != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(heightInMainCity, writer);
		}
		float disInMainCity = obj.DisInMainCity;
		if (disInMainCity != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(disInMainCity, writer);
		}
		float heightInIdle = obj.HeightInIdle;
		if (heightInIdle != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(heightInIdle, writer);
		}
		float disInIdle = obj.DisInIdle;
		if (disInIdle != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(disInIdle, writer);
		}
		float heightInCombat = obj.HeightInCombat;
		if (heightInCombat != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(heightInCombat, writer);
		}
		float disInCombat = obj.DisInCombat;
		if (disInCombat != 0f)
		{
			// Field 10 with wire type 5 gives tag (10<<3)|5 = 85, or 0x55, which still fits in a
			// single tag byte; field numbers from 16 upward would need two.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(disInCombat, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a CameraConfig field by field into obj or a lazily created instance. Fields 1 to 4 are
	/// integers or a boolean, and fields 5 to 10 are floats.
	/// </summary>
	private static global::config.CameraConfig Read(global::config.CameraConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj2 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				int num = reader.ReadInt32();
				obj.Id = num;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj3 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				// ReadBoolean treats any non-zero varint as true, so a stored value of 2 also
				// reads back as true.
				bool flag = reader.ReadBoolean();
				obj.IsActive = flag;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj4 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				int num = reader.ReadInt32();
				obj.EnterBattleTime = num;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj5 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				int num = reader.ReadInt32();
				obj.LeaveBattleTime = num;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj6 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				// ReadSingle consumes the 4 fixed bytes written by WriteSingle; the wire type in
				// the header decides how the bytes are interpreted.
				float num2 = reader.ReadSingle();
				obj.HeightInMainCity = num2;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj7 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, reader);
					obj = obj7;
				}
				float num2 = reader.ReadSingle();
				obj.DisInMainCity = num2;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj8 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj8, reader);
					obj = obj8;
				}
				float num2 = reader.ReadSingle();
				obj.HeightInIdle = num2;
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj9 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj9, reader);
					obj = obj9;
				}
				float num2 = reader.ReadSingle();
				obj.DisInIdle = num2;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj10 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj10, reader);
					obj = obj10;
				}
				float num2 = reader.ReadSingle();
				obj.HeightInCombat = num2;
				break;
			}
			case 10:
			{
				if (obj == null)
				{
					global::config.CameraConfig obj11 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj11, reader);
					obj = obj11;
				}
				float num2 = reader.ReadSingle();
				obj.DisInCombat = num2;
				break;
			}
			default:
				if (obj == null)
				{
					global::config.CameraConfig obj12 = new global::config.CameraConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj12, reader);
					obj = obj12;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.CameraConfig obj13 = new global::config.CameraConfig();
			global::ProtoBuf.ProtoReader.NoteObject(obj13, reader);
			obj = obj13;
		}
		return obj;
	}

	/// <summary>
	/// Writes a ClickNpcConfig: UnitId, StoryId and Currency as int32 varints in fields 1, 2 and 4,
	/// and UIName and CurrencySprite as length-delimited strings in fields 3 and 5.
	/// </summary>
	private static void Write(global::config.ClickNpcConfig obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.ClickNpcConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ClickNpcConfig), obj.GetType());
		}
		int unitId = obj.UnitId;
		if (unitId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(unitId, writer);
		}
		int storyId = obj.StoryId;
		if (storyId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(storyId, writer);
		}
		string uIName = obj.UIName;
		// Both null and the empty string are left out, so after a round trip an empty UIName comes
		// back with whatever value ClickNpcConfig starts with. A non-empty value such as "Shop" is
		// written as 1A 04 followed by its 4 UTF-8 bytes.
		if (uIName != null && uIName != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(uIName, writer);
		}
		int currency = obj.Currency;
		if (currency != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(currency, writer);
		}
		string currencySprite = obj.CurrencySprite;
		if (currencySprite != null && currencySprite != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(currencySprite, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a ClickNpcConfig, routing fields 1 to 5 onto UnitId, StoryId, UIName, Currency and
	/// CurrencySprite. A repeated field overwrites the earlier value.
	/// </summary>
	private static global::config.ClickNpcConfig Read(global::config.ClickNpcConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.ClickNpcConfig obj2 = new global::config.ClickNpcConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				int num = reader.ReadInt32();
				obj.UnitId = num;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.ClickNpcConfig obj3 = new global::config.ClickNpcConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				int num = reader.ReadInt32();
				obj.StoryId = num;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::config.ClickNpcConfig obj4 = new global::config.ClickNpcConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				// The string is assigned only when non-null, so a missing value does not clear a
				// UIName already held by a reused obj.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.UIName = text;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::config.ClickNpcConfig obj5 = new global::config.ClickNpcConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				int num = reader.ReadInt32();
				obj.Currency = num;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					global::config.ClickNpcConfig obj6 = new global::config.ClickNpcConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.CurrencySprite = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::config.ClickNpcConfig obj7 = new global::config.ClickNpcConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, reader);
					obj = obj7;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.ClickNpcConfig obj8 = new global::config.ClickNpcConfig();
			global::ProtoBuf.ProtoReader.NoteObject(obj8, reader);
			obj = obj8;
		}
		return obj;
	}

	/// <summary>
	/// Writes a Constant, whose three members ID, value and content are all strings in fields 1 to
	/// 3. Each one is omitted when it is null or empty.
	/// </summary>
	private static void Write(global::config.Constant obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.Constant))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.Constant), obj.GetType());
		}
		string iD = obj.ID;
		if (iD != null && iD != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(iD, writer);
		}
		// The lower-case members value and content are read as they stand; their declaration sets
		// the names used here.
		string value = obj.value;
		if (value != null && value != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
		string content = obj.content;
		if (content != null && content != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(content, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a Constant, assigning fields 1 to 3 as strings. The ID here is text, unlike the
	/// integer ID of ConstantConfig.
	/// </summary>
	private static global::config.Constant Read(global::config.Constant obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.Constant obj2 = new global::config.Constant();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.ID = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.Constant obj3 = new global::config.Constant();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.value = text;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::config.Constant obj4 = new global::config.Constant();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.content = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::config.Constant obj5 = new global::config.Constant();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.Constant obj6 = new global::config.Constant();
			global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Writes a ConstantConfig: an integer ID in field 1 and the string member number in field 2,
	/// each omitted at its default.
	/// </summary>
	private static void Write(global::config.ConstantConfig obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.ConstantConfig))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ConstantConfig), obj.GetType());
		}
		int iD = obj.ID;
		if (iD != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(iD, writer);
		}
		string number = obj.number;
		if (number != null && number != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(number, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a ConstantConfig. Field 1 is decoded as int32 into ID and field 2 as text into number,
	/// so numeric content in number stays unparsed here.
	/// </summary>
	private static global::config.ConstantConfig Read(global::config.ConstantConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.ConstantConfig obj2 = new global::config.ConstantConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				int num = reader.ReadInt32();
				obj.ID = num;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.ConstantConfig obj3 = new global::config.ConstantConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.number = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::config.ConstantConfig obj4 = new global::config.ConstantConfig();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.ConstantConfig obj5 = new global::config.ConstantConfig();
			global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
			obj = obj5;
		}
		return obj;
	}

	/// <summary>
	/// Writes a CrossHair: scalar int32 and float fields in fields 1 and 3 to 10, plus the int list
	/// type as repeated field 2. The floats squatwalk, stand, standwalk and attackadd use Fixed32;
	/// the rest are varints.
	/// </summary>
	private static void Write(global::config.CrossHair obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.CrossHair))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.CrossHair), obj.GetType());
		}
		int iD = obj.ID;
		if (iD != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(iD, writer);
		}
		// A null list writes nothing, and so does an empty list, since the loop body never runs.
		// Each element gets its own field-2 header, which is the unpacked repeated encoding; for
		// [3, 7] the output is 10 03 10 07.
		List<int> type = obj.type;
		if (type != null)
		{
			List<int> list = type;
			foreach (int item in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				// WriteInt32 sign-extends negative values, so an element such as -1 takes a
				// 10-byte varint rather than one byte.
				global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		int squat = obj.squat;
		if (squat != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(squat, writer);
		}
		float squatwalk = obj.squatwalk;
		if (squatwalk != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(squatwalk, writer);
		}
		float standProp = obj.stand;
		if (standProp != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(standProp, writer);
		}
		float standwalk = obj.standwalk;
		if (standwalk != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(standwalk, writer);
		}
		float attackadd = obj.attackadd;
		if (attackadd != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(attackadd, writer);
		}
		int colddowntime = obj.colddowntime;
		if (colddowntime != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(colddowntime, writer);
		}
		int minR = obj.minR;
		if (minR != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(minR, writer);
		}
		int maxR = obj.maxR;
		if (maxR != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(maxR, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a CrossHair. Field 2 is accepted in both the packed and the unpacked repeated
	/// encoding; all other fields overwrite the matching scalar member.
	/// </summary>
	private static global::config.CrossHair Read(global::config.CrossHair obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::config.CrossHair obj2 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				int num = reader.ReadInt32();
				obj.ID = num;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::config.CrossHair obj3 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				// When obj.type already holds a list, decoded elements are appended after its
				// current contents, so repeated reads into one object accumulate values.
				List<int> list = obj.type;
				if (list == null)
				{
					list = new List<int>();
				}
				// A String wire type on field 2 means packed encoding: one length-delimited block
				// holding consecutive varints. StartSubItem bounds the block and EndSubItem
				// restores the outer message.
				if (reader.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// HasSubValue returns true while bytes remain inside the packed block. For the
					// block 12 02 03 07, it yields 3 and then 7, then stops.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// The unpacked form has one header per element. TryReadFieldHeader consumes
					// the next header only if it repeats this field number, so a run of field-2
					// entries is read in one pass and other fields are left for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::config.CrossHair obj4 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				int num = reader.ReadInt32();
				obj.squat = num;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::config.CrossHair obj5 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				float num2 = reader.ReadSingle();
				obj.squatwalk = num2;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					global::config.CrossHair obj6 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				float num2 = reader.ReadSingle();
				obj.stand = num2;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					global::config.CrossHair obj7 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, reader);
					obj = obj7;
				}
				float num2 = reader.ReadSingle();
				obj.standwalk = num2;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					global::config.CrossHair obj8 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj8, reader);
					obj = obj8;
				}
				float num2 = reader.ReadSingle();
				obj.attackadd = num2;
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					global::config.CrossHair obj9 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj9, reader);
					obj = obj9;
				}
				int num = reader.ReadInt32();
				obj.colddowntime = num;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					global::config.CrossHair obj10 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj10, reader);
					obj = obj10;
				}
				int num = reader.ReadInt32();
				obj.minR = num;
				break;
			}
			case 10:
			{
				if (obj == null)
				{
					global::config.CrossHair obj11 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj11, reader);
					obj = obj11;
				}
				int num = reader.ReadInt32();
				obj.maxR = num;
				break;
			}
			default:
				if (obj == null)
				{
					global::config.CrossHair obj12 = new global::config.CrossHair();
					global::ProtoBuf.ProtoReader.NoteObject(obj12, reader);
					obj = obj12;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::config.CrossHair obj13 = new global::config.CrossHair();
			global::ProtoBuf.ProtoReader.NoteObject(obj13, reader);
			obj = obj13;
		}
		return obj;
	}

	/// <summary>
	/// Writes a CuteLastName: Id as an int32 varint in field 1 and LastName as a length-delimited
	/// string in field 2. An Id of 0 and a null or empty LastName are omitted.
	/// </summary>
	private static void Write(global::config.CuteLastName obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::config.CuteLastName))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.CuteLastName), obj.GetType());
		}
		int id = obj.Id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string lastName = obj.LastName;
		if (lastName != null && lastName != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(lastName, writer);
		}
		// Extension data is written last, after the known fields, in the same way as every other
		// Write method here.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
