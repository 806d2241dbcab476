using proto = global::ProtoBuf;
using global::System;
using global::System.Collections.Generic;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one ItemConfig, writing fields in ascending field-number order (1 to 74). The
	/// exact-type check rejects subclasses, because this writer only knows the ItemConfig layout
	/// and would silently drop any fields a derived type adds.
	/// </summary>
	private static void Write(global::config.ItemConfig obj, ProtoBuf.ProtoWriter dest)
	{if (((object)obj).GetType() != typeof(global::config.ItemConfig)) proto::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ItemConfig), ((object)obj).GetType());
		int num1 = obj.ItemId;
		// A zero value is skipped and the reader falls back to its default of 0, so a zero cannot
		// be told apart from an unset field. Negative ints are sign-extended and take 10 varint
		// bytes on the wire.
		if(num1 != (int)0) {
			// The header encodes (field << 3) | wireType, so here (1 << 3) | 0 = 8. An ItemId of 5
			// becomes the bytes 0x08 0x05. The wire type must match the value writer that follows,
			// or the stream cannot be parsed.
			proto::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num1, dest);
		}
		string s2 = obj.ItemName;
		// Null and empty strings are both omitted, so the reader sees an empty string for either.
		if (s2 != null && s2 != "") {
			// Length-delimited header: (2 << 3) | 2 = 18 (0x12). WriteString then emits the UTF-8
			// byte length and the bytes.
			proto::ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s2, dest);
		}
		string s3 = obj.ItemTrueName;
		if (s3 != null && s3 != "") {
			proto::ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s3, dest);
		}
		string s4 = obj.ItemType;
		if (s4 != null && s4 != "") {
			proto::ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s4, dest);
		}
		string s5 = obj.Description;
		if (s5 != null && s5 != "") {
			proto::ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s5, dest);
		}
		bool b6 = obj.CanWear;
		// Only true is written. False is the default, so omitting it costs nothing on read.
		if(b6 != false) {
			proto::ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteBoolean(b6, dest);
		}
		int num7 = obj.WearParts;
		if(num7 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num7, dest);
		}
		// CompoundItemId is written unpacked, one field-8 header per element.
		List<int> list8 = obj.CompoundItemId;
		if (list8 != null) {
			// Repeated fields are unpacked: every element gets its own header. A null or empty
			// list writes nothing. Zero elements are still written, so the element count and order
			// survive a round trip.
			foreach (int cur9 in list8)
			{
proto::ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur9, dest);
			}
		}
		int num10 = obj.Grade;
		if(num10 != (int)0) {
			// The field number is 9 even though the local variable is num10. The numbers on the
			// wire are the contract with the reader and must not change or be reused.
			proto::ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num10, dest);
		}
		bool b11 = obj.CanUpgrade;
		if(b11 != false) {
			proto::ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteBoolean(b11, dest);
		}
		bool b12 = obj.CanDeve;
		if(b12 != false) {
			proto::ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteBoolean(b12, dest);
		}
		List<int> list13 = obj.ItemSourceScene;
		if (list13 != null) {
			foreach (int cur14 in list13)
			{
proto::ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur14, dest);
			}
		}
		string s15 = obj.ItemSourceDesc;
		if (s15 != null && s15 != "") {
			proto::ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s15, dest);
		}
		int num16 = obj.ElementType;
		if(num16 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num16, dest);
		}
		List<int> list17 = obj.AttachedProperty;
		if (list17 != null) {
			foreach (int cur18 in list17)
			{
proto::ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur18, dest);
			}
		}
		string s19 = obj.Inlay;
		if (s19 != null && s19 != "") {
			proto::ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s19, dest);
		}
		int num20 = obj.Weight;
		if(num20 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num20, dest);
		}
		int num21 = obj.ExperienceProvide;
		if(num21 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num21, dest);
		}
		int num22 = obj.UseLogicId;
		if(num22 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num22, dest);
		}
		string s23 = obj.UseResultDesc;
		if (s23 != null && s23 != "") {
			proto::ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s23, dest);
		}
		// UseResultData is length-delimited per element, one field-21 header each.
		List<string> list24 = obj.UseResultData;
		if (list24 != null) {
			// Each string element is written even when it is empty, unlike the single string
			// fields. Dropping one would shift the remaining entries out of position.
			foreach (string cur25 in list24)
			{
proto::ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
				proto::ProtoWriter.WriteString(cur25, dest);
			}
		}
		List<string> list26 = obj.UseIconOnLevel;
		if (list26 != null) {
			foreach (string cur27 in list26)
			{
proto::ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
				proto::ProtoWriter.WriteString(cur27, dest);
			}
		}
		string s28 = obj.WearNodeAndName;
		if (s28 != null && s28 != "") {
			proto::ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s28, dest);
		}
		List<string> list29 = obj.UseModelOnLevel;
		if (list29 != null) {
			foreach (string cur30 in list29)
			{
proto::ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
				proto::ProtoWriter.WriteString(cur30, dest);
			}
		}
		List<int> list31 = obj.ActiveBuffOnLevel;
		if (list31 != null) {
			foreach (int cur32 in list31)
			{
proto::ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur32, dest);
			}
		}
		List<int> list33 = obj.AddBuffOnEquiping;
		if (list33 != null) {
			foreach (int cur34 in list33)
			{
proto::ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur34, dest);
			}
		}
		List<int> list35 = obj.AddSkillOnEquiping;
		if (list35 != null) {
			foreach (int cur36 in list35)
			{
proto::ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur36, dest);
			}
		}
		bool b37 = obj.ShowInShop;
		if(b37 != false) {
			proto::ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteBoolean(b37, dest);
		}
		string s38 = obj.Model;
		if (s38 != null && s38 != "") {
			proto::ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s38, dest);
		}
		string s39 = obj.UiModel;
		if (s39 != null && s39 != "") {
			proto::ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s39, dest);
		}
		int num40 = obj.MaxStackNum;
		if(num40 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num40, dest);
		}
		List<int> list41 = obj.ConsumeItems;
		if (list41 != null) {
			foreach (int cur42 in list41)
			{
proto::ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Varint, dest);
				proto::ProtoWriter.WriteInt32(cur42, dest);
			}
		}
		int num43 = obj.ConsumeMoney;
		if(num43 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num43, dest);
		}
		int num44 = obj.PropertyRank;
		if(num44 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num44, dest);
		}
		int num45 = obj.AddExp;
		if(num45 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num45, dest);
		}
		int num46 = obj.AddMoney;
		if(num46 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num46, dest);
		}
		int num47 = obj.AddRageMax;
		if(num47 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num47, dest);
		}
		int num48 = obj.AddBuffer;
		if(num48 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num48, dest);
		}
		int num49 = obj.AddHpMax;
		if(num49 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num49, dest);
		}
		int num50 = obj.AddEpMax;
		if(num50 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num50, dest);
		}
		int num51 = obj.AddAd;
		if(num51 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num51, dest);
		}
		int num52 = obj.AddADp;
		if(num52 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num52, dest);
		}
		int num53 = obj.AddMDp;
		if(num53 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num53, dest);
		}
		int num54 = obj.AddCri;
		if(num54 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num54, dest);
		}
		int num55 = obj.AddPow;
		if(num55 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num55, dest);
		}
		int num56 = obj.AddBackHitPow;
		if(num56 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num56, dest);
		}
		int num57 = obj.AddCrackPow;
		if(num57 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num57, dest);
		}
		int num58 = obj.AddHpRecover;
		if(num58 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num58, dest);
		}
		int num59 = obj.AddEpRecover;
		if(num59 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num59, dest);
		}
		int num60 = obj.AddSpd;
		if(num60 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num60, dest);
		}
		int num61 = obj.AddFireDam;
		if(num61 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num61, dest);
		}
		int num62 = obj.AddFireErd;
		if(num62 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num62, dest);
		}
		int num63 = obj.AddIceDam;
		if(num63 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num63, dest);
		}
		int num64 = obj.AddIceErd;
		if(num64 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num64, dest);
		}
		int num65 = obj.AddPoisonDam;
		if(num65 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num65, dest);
		}
		int num66 = obj.AddPoisonErd;
		if(num66 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num66, dest);
		}
		int num67 = obj.AddWeight;
		if(num67 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num67, dest);
		}
		int num68 = obj.AddRps;
		if(num68 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num68, dest);
		}
		int num69 = obj.AddAttackRange;
		if(num69 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num69, dest);
		}
		string s70 = obj.Introduce;
		if (s70 != null && s70 != "") {
			proto::ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s70, dest);
		}
		int num71 = obj.ItemSkillFirst;
		if(num71 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num71, dest);
		}
		int num72 = obj.ItemSkillSecond;
		if(num72 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num72, dest);
		}
		int num73 = obj.ItemSkillThird;
		if(num73 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num73, dest);
		}
		string s74 = obj.NormalIcon;
		if (s74 != null && s74 != "") {
			proto::ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s74, dest);
		}
		string s75 = obj.BigIcon;
		if (s75 != null && s75 != "") {
			proto::ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s75, dest);
		}
		int num76 = obj.SellingPrice;
		if(num76 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num76, dest);
		}
		float num77 = obj.SellGainGoldProb;
		// A float is written as Fixed32, always 4 bytes after the header. Negative zero compares
		// equal to 0.0F and is omitted, so it reads back as positive zero. NaN never equals zero,
		// so NaN is written. The header is (67 << 3) | 5 = 541, which takes two varint bytes.
		if(num77 != 0.0F) {
			proto::ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.Fixed32, dest);
			proto::ProtoWriter.WriteSingle(num77, dest);
		}
		int num78 = obj.SellGainGoldNum;
		if(num78 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num78, dest);
		}
		int num79 = obj.LevelUpAddHpMax;
		if(num79 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num79, dest);
		}
		int num80 = obj.LevelUpAddEpMax;
		if(num80 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num80, dest);
		}
		int num81 = obj.LevelUpAddAd;
		if(num81 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num81, dest);
		}
		int num82 = obj.LevelUpAddADp;
		if(num82 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num82, dest);
		}
		int num83 = obj.LevelUpAddMDp;
		if(num83 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num83, dest);
		}
		int num84 = obj.ShowType;
		if(num84 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.Varint, dest);
			proto::ProtoWriter.WriteInt32(num84, dest);
		}
		// Written last so fields the reader kept but this schema does not define are passed
		// through unchanged. The cast assumes ItemConfig implements IExtensible; if it does not,
		// the cast throws.
		proto::ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
}
