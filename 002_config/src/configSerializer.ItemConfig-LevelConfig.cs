/*
 * Converts a family of config record types to and from the protobuf wire format, using a pair of
 * static Write and Read methods per type inside the configSerializer type model. Each Write first
 * rejects subclasses of its type. It then emits a field header and a value for every member not at
 * its default, in ascending field-number order, and ends by re-emitting any extension data stored
 * on the object. Each Read loops over field headers and dispatches on the field number. It creates
 * the object at the first field, appends repeated values to lists in either packed or unpacked
 * form, and stores unrecognised fields as extension data, which the matching Write passes through
 * later. The only state shared between calls is the ProtoWriter or ProtoReader passed in. For a
 * round trip to work, the field numbers and wire types in each Write must match the cases in the
 * matching Read.
 */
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
			proto::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// WriteInt32 emits the value as a base-128 varint, seven bits per byte, low group
			// first. For example, an ItemId of 300 becomes 0xAC 0x02, because 300 & 127 = 44
			// (0x2C) is written with the continuation bit set, and 300 >> 7 = 2 follows.
			proto::ProtoWriter.WriteInt32(num1, dest);
		}
		string s2 = obj.ItemName;
		// Null and empty strings are both omitted, so the reader sees an empty string for either.
		if (s2 != null && s2 != "") {
			// Length-delimited header: (2 << 3) | 2 = 18 (0x12). WriteString then emits the UTF-8
			// byte length and the bytes.
			proto::ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// The length prefix counts UTF-8 bytes, not characters. An ItemName of "Sword" is
			// written as 0x12 0x05 followed by its five bytes, while a non-ASCII character adds
			// two or more bytes to the length.
			proto::ProtoWriter.WriteString(s2, dest);
		}
		string s3 = obj.ItemTrueName;
		if (s3 != null && s3 != "") {
			// The same string pattern applies with field 3, so the header byte is (3 << 3) | 2 =
			// 26 (0x1A).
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
			proto::ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			// The header for field 6 is (6 << 3) | 0 = 48 (0x30). A true CanWear is written as the
			// varint 1 after it, two bytes in total.
			proto::ProtoWriter.WriteBoolean(b6, dest);
		}
		int num7 = obj.WearParts;
		if(num7 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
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
// For field 8 each element gets its own header (8 << 3) | 0 = 64 (0x40). The list [3, 7] therefore
// becomes 0x40 0x03 0x40 0x07. Read's case 8 accepts this form and the packed form alike, so
// either encoding rebuilds the same list.
proto::ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				proto::ProtoWriter.WriteInt32(cur9, dest);
			}
		}
		int num10 = obj.Grade;
		if(num10 != (int)0) {
			// The field number is 9 even though the local variable is num10. The numbers on the
			// wire are the contract with the reader and must not change or be reused.
			proto::ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num10, dest);
		}
		bool b11 = obj.CanUpgrade;
		if(b11 != false) {
			// CanUpgrade goes in as field 10 even though the local is b11. Every later field is
			// numbered one below its local's suffix, and only the number passed to
			// WriteFieldHeader is checked against Read.
			proto::ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteBoolean(b11, dest);
		}
		bool b12 = obj.CanDeve;
		if(b12 != false) {
			proto::ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteBoolean(b12, dest);
		}
		List<int> list13 = obj.ItemSourceScene;
		if (list13 != null) {
			foreach (int cur14 in list13)
			{
// ItemSourceScene repeats the unpacked pattern with field 12, so each element costs one header
// byte, 0x60, plus its varint.
proto::ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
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
			proto::ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num16, dest);
		}
		List<int> list17 = obj.AttachedProperty;
		if (list17 != null) {
			foreach (int cur18 in list17)
			{
// Field 15 is the last number whose header fits in one byte: (15 << 3) | 0 = 120.
proto::ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
				proto::ProtoWriter.WriteInt32(cur18, dest);
			}
		}
		string s19 = obj.Inlay;
		if (s19 != null && s19 != "") {
			// From field 16 on, headers need two varint bytes. Here (16 << 3) | 2 = 130 is written
			// as 0x82 0x01, and every later field pays the same extra byte.
			proto::ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s19, dest);
		}
		int num20 = obj.Weight;
		if(num20 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num20, dest);
		}
		int num21 = obj.ExperienceProvide;
		if(num21 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num21, dest);
		}
		int num22 = obj.UseLogicId;
		if(num22 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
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
		// UseModelOnLevel is written like UseResultData: one length-delimited field-24 header per
		// string, with empty strings kept so that positions line up on read.
		List<string> list29 = obj.UseModelOnLevel;
		if (list29 != null) {
			foreach (string cur30 in list29)
			{
proto::ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
				proto::ProtoWriter.WriteString(cur30, dest);
			}
		}
		// The three int lists at fields 25, 26 and 27 are each written unpacked. Read's matching
		// cases also accept a packed block for each of them.
		List<int> list31 = obj.ActiveBuffOnLevel;
		if (list31 != null) {
			foreach (int cur32 in list31)
			{
proto::ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
				proto::ProtoWriter.WriteInt32(cur32, dest);
			}
		}
		List<int> list33 = obj.AddBuffOnEquiping;
		if (list33 != null) {
			foreach (int cur34 in list33)
			{
proto::ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
				proto::ProtoWriter.WriteInt32(cur34, dest);
			}
		}
		List<int> list35 = obj.AddSkillOnEquiping;
		if (list35 != null) {
			foreach (int cur36 in list35)
			{
proto::ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
				proto::ProtoWriter.WriteInt32(cur36, dest);
			}
		}
		// ShowInShop is written only when true, under field 28, exactly like CanWear.
		bool b37 = obj.ShowInShop;
		if(b37 != false) {
			proto::ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteBoolean(b37, dest);
		}
		// Model and UiModel (fields 29 and 30) are dropped when null or empty. Read then leaves
		// whatever the target object already held, which for a new ItemConfig is its constructor
		// default.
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
			proto::ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num40, dest);
		}
		// ConsumeItems (field 32) is written unpacked, one header per element, including
		// zero-valued entries.
		List<int> list41 = obj.ConsumeItems;
		if (list41 != null) {
			foreach (int cur42 in list41)
			{
proto::ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
				proto::ProtoWriter.WriteInt32(cur42, dest);
			}
		}
		int num43 = obj.ConsumeMoney;
		if(num43 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num43, dest);
		}
		int num44 = obj.PropertyRank;
		if(num44 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num44, dest);
		}
		// Fields 35 through 59 repeat the same skip-zero int pattern. The ascending order is not
		// needed by Read, whose switch matches each number wherever it appears in the stream.
		int num45 = obj.AddExp;
		if(num45 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num45, dest);
		}
		int num46 = obj.AddMoney;
		if(num46 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num46, dest);
		}
		int num47 = obj.AddRageMax;
		if(num47 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num47, dest);
		}
		int num48 = obj.AddBuffer;
		if(num48 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num48, dest);
		}
		int num49 = obj.AddHpMax;
		if(num49 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num49, dest);
		}
		int num50 = obj.AddEpMax;
		if(num50 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num50, dest);
		}
		int num51 = obj.AddAd;
		if(num51 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num51, dest);
		}
		int num52 = obj.AddADp;
		if(num52 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num52, dest);
		}
		int num53 = obj.AddMDp;
		if(num53 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num53, dest);
		}
		int num54 = obj.AddCri;
		if(num54 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num54, dest);
		}
		int num55 = obj.AddPow;
		if(num55 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num55, dest);
		}
		int num56 = obj.AddBackHitPow;
		if(num56 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num56, dest);
		}
		int num57 = obj.AddCrackPow;
		if(num57 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num57, dest);
		}
		int num58 = obj.AddHpRecover;
		if(num58 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num58, dest);
		}
		int num59 = obj.AddEpRecover;
		if(num59 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num59, dest);
		}
		int num60 = obj.AddSpd;
		if(num60 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num60, dest);
		}
		int num61 = obj.AddFireDam;
		if(num61 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num61, dest);
		}
		int num62 = obj.AddFireErd;
		if(num62 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num62, dest);
		}
		int num63 = obj.AddIceDam;
		if(num63 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num63, dest);
		}
		int num64 = obj.AddIceErd;
		if(num64 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num64, dest);
		}
		int num65 = obj.AddPoisonDam;
		if(num65 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num65, dest);
		}
		int num66 = obj.AddPoisonErd;
		if(num66 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num66, dest);
		}
		int num67 = obj.AddWeight;
		if(num67 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num67, dest);
		}
		int num68 = obj.AddRps;
		if(num68 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num68, dest);
		}
		int num69 = obj.AddAttackRange;
		if(num69 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num69, dest);
		}
		// Introduce is field 60, a length-delimited string that is omitted when null or empty.
		string s70 = obj.Introduce;
		if (s70 != null && s70 != "") {
			proto::ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, dest);
			proto::ProtoWriter.WriteString(s70, dest);
		}
		// The three skill fields 61, 62 and 63 are independent ints. A zero in any of them is
		// omitted and reads back as zero.
		int num71 = obj.ItemSkillFirst;
		if(num71 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num71, dest);
		}
		int num72 = obj.ItemSkillSecond;
		if(num72 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num72, dest);
		}
		int num73 = obj.ItemSkillThird;
		if(num73 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, dest);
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
		// SellingPrice goes in as a field-66 varint. A negative price is still written, and takes
		// ten bytes.
		int num76 = obj.SellingPrice;
		if(num76 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Variant, dest);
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
		// SellGainGoldNum (field 68) follows the float field 67 and uses the ordinary int varint,
		// not Fixed32.
		int num78 = obj.SellGainGoldNum;
		if(num78 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num78, dest);
		}
		// Fields 69 through 73 are the LevelUp ints, written in the same skip-zero form.
		int num79 = obj.LevelUpAddHpMax;
		if(num79 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num79, dest);
		}
		int num80 = obj.LevelUpAddEpMax;
		if(num80 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num80, dest);
		}
		int num81 = obj.LevelUpAddAd;
		if(num81 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num81, dest);
		}
		int num82 = obj.LevelUpAddADp;
		if(num82 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num82, dest);
		}
		int num83 = obj.LevelUpAddMDp;
		if(num83 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.Variant, dest);
			proto::ProtoWriter.WriteInt32(num83, dest);
		}
		int num84 = obj.ShowType;
		if(num84 != (int)0) {
			proto::ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.Variant, dest);
			// ShowType is field 74. Its header is (74 << 3) | 0 = 592, which encodes as 0xD0 0x04
			// because 592 & 127 = 80 (0x50) is written with the continuation bit and 592 >> 7 = 4
			// follows.
			proto::ProtoWriter.WriteInt32(num84, dest);
		}
		// Written last so fields the reader kept but this schema does not define are passed
		// through unchanged. The cast assumes ItemConfig implements IExtensible; if it does not,
		// the cast throws.
		proto::ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

    /// <summary>
    /// Reads a ItemConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.ItemConfig Read(global::config.ItemConfig obj, ProtoBuf.ProtoReader reader)
    {
        // num holds the field number of the header just read. The wire type is kept separately on
        // the reader as reader.WireType.
        int num;
        // ReadFieldHeader returns 0 when no more fields remain in the current message, which ends
        // the loop. Any positive value is a field number to dispatch.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only when the first field arrives, and is handed to NoteObject
            // before any member is stored. When the caller passes an existing obj, it is filled in
            // place, and members absent from the stream keep their current values.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemConfig(), reader);
            // Every known case ends with continue, which skips the extension-data call after the
            // switch. Only field numbers with no case fall through to it.
            switch (num)
            {
                case 1:
                    // A scalar field that appears more than once is overwritten each time, so the
                    // last occurrence in the stream wins.
                    obj.ItemId = reader.ReadInt32();
                    continue;
                case 2:
                    // If ReadString yields null, the ?? keeps the string the object already holds
                    // instead of clearing it.
                    obj.ItemName = reader.ReadString() ?? obj.ItemName;
                    continue;
                case 3:
                    obj.ItemTrueName = reader.ReadString() ?? obj.ItemTrueName;
                    continue;
                case 4:
                    obj.ItemType = reader.ReadString() ?? obj.ItemType;
                    continue;
                case 5:
                    obj.Description = reader.ReadString() ?? obj.Description;
                    continue;
                case 6:
                    // ReadBoolean reads the varint written by WriteBoolean. A missing field leaves
                    // CanWear at its current value, false for a new object.
                    obj.CanWear = reader.ReadBoolean();
                    continue;
                case 7:
                    obj.WearParts = reader.ReadInt32();
                    continue;
                case 8:
                    // A String wire type on a numeric list field means packed encoding: one
                    // length-prefixed block of varints. Any other wire type means a single
                    // unpacked element.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        // StartSubItem reads the block length and returns a token that marks where
                        // the block ends. HasSubValue then reports whether bytes remain before
                        // that end, so the loop reads exactly the values in the block.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.CompoundItemId.Add(reader.ReadInt32());
                        // EndSubItem must be given the token from StartSubItem. It closes the
                        // block so that the next ReadFieldHeader resumes after it.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // The do-while reads the current element, and TryReadFieldHeader(num)
                        // consumes the next header only if it carries the same field number. The
                        // bytes 0x40 0x03 0x40 0x07 are therefore read in one pass into [3, 7],
                        // and a different field stops the loop with its header unread. The list is
                        // used without a null check, so a new ItemConfig must already hold a list
                        // instance.
                        do { obj.CompoundItemId.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 9:
                    // Field 9 maps to Grade, which matches Write's header numbers rather than its
                    // local variable names.
                    obj.Grade = reader.ReadInt32();
                    continue;
                case 10:
                    obj.CanUpgrade = reader.ReadBoolean();
                    continue;
                case 11:
                    obj.CanDeve = reader.ReadBoolean();
                    continue;
                case 12:
                    // ItemSourceScene (field 12) accepts the same packed or unpacked forms as
                    // CompoundItemId. Values are appended, so reading into an object that already
                    // has elements adds to them. For example, an existing [1] plus a stream value
                    // 2 gives [1, 2].
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.ItemSourceScene.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        do { obj.ItemSourceScene.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 13:
                    obj.ItemSourceDesc = reader.ReadString() ?? obj.ItemSourceDesc;
                    continue;
                case 14:
                    obj.ElementType = reader.ReadInt32();
                    continue;
                case 15:
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.AttachedProperty.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        do { obj.AttachedProperty.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 16:
                    obj.Inlay = reader.ReadString() ?? obj.Inlay;
                    continue;
                case 17:
                    obj.Weight = reader.ReadInt32();
                    continue;
                case 18:
                    obj.ExperienceProvide = reader.ReadInt32();
                    continue;
                case 19:
                    obj.UseLogicId = reader.ReadInt32();
                    continue;
                case 20:
                    obj.UseResultDesc = reader.ReadString() ?? obj.UseResultDesc;
                    continue;
                case 21:
                    // String lists have no packed form, so only the repeated-header loop is
                    // needed. Each element, including an empty string, becomes one list entry.
                    do { obj.UseResultData.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(num));
                    continue;
                case 22:
                    do { obj.UseIconOnLevel.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(num));
                    continue;
                case 23:
                    // WearNodeAndName (field 23) is a single string between the two list fields 22
                    // and 24, and is not a list itself.
                    obj.WearNodeAndName = reader.ReadString() ?? obj.WearNodeAndName;
                    continue;
                case 24:
                    do { obj.UseModelOnLevel.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(num));
                    continue;
                case 25:
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.ActiveBuffOnLevel.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        do { obj.ActiveBuffOnLevel.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 26:
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.AddBuffOnEquiping.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        do { obj.AddBuffOnEquiping.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 27:
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.AddSkillOnEquiping.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        do { obj.AddSkillOnEquiping.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 28:
                    obj.ShowInShop = reader.ReadBoolean();
                    continue;
                case 29:
                    obj.Model = reader.ReadString() ?? obj.Model;
                    continue;
                case 30:
                    obj.UiModel = reader.ReadString() ?? obj.UiModel;
                    continue;
                case 31:
                    // MaxStackNum (field 31) is a plain overwrite. A zero never appears on the
                    // wire, so an absent field leaves the existing value untouched.
                    obj.MaxStackNum = reader.ReadInt32();
                    continue;
                case 32:
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.ConsumeItems.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        do { obj.ConsumeItems.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 33:
                    obj.ConsumeMoney = reader.ReadInt32();
                    continue;
                case 34:
                    obj.PropertyRank = reader.ReadInt32();
                    continue;
                case 35:
                    obj.AddExp = reader.ReadInt32();
                    continue;
                case 36:
                    obj.AddMoney = reader.ReadInt32();
                    continue;
                case 37:
                    obj.AddRageMax = reader.ReadInt32();
                    continue;
                case 38:
                    obj.AddBuffer = reader.ReadInt32();
                    continue;
                case 39:
                    obj.AddHpMax = reader.ReadInt32();
                    continue;
                case 40:
                    obj.AddEpMax = reader.ReadInt32();
                    continue;
                case 41:
                    obj.AddAd = reader.ReadInt32();
                    continue;
                case 42:
                    obj.AddADp = reader.ReadInt32();
                    continue;
                case 43:
                    obj.AddMDp = reader.ReadInt32();
                    continue;
                case 44:
                    obj.AddCri = reader.ReadInt32();
                    continue;
                case 45:
                    obj.AddPow = reader.ReadInt32();
                    continue;
                case 46:
                    obj.AddBackHitPow = reader.ReadInt32();
                    continue;
                case 47:
                    obj.AddCrackPow = reader.ReadInt32();
                    continue;
                case 48:
                    obj.AddHpRecover = reader.ReadInt32();
                    continue;
                case 49:
                    obj.AddEpRecover = reader.ReadInt32();
                    continue;
                case 50:
                    obj.AddSpd = reader.ReadInt32();
                    continue;
                case 51:
                    obj.AddFireDam = reader.ReadInt32();
                    continue;
                case 52:
                    obj.AddFireErd = reader.ReadInt32();
                    continue;
                case 53:
                    obj.AddIceDam = reader.ReadInt32();
                    continue;
                case 54:
                    obj.AddIceErd = reader.ReadInt32();
                    continue;
                case 55:
                    obj.AddPoisonDam = reader.ReadInt32();
                    continue;
                case 56:
                    obj.AddPoisonErd = reader.ReadInt32();
                    continue;
                case 57:
                    obj.AddWeight = reader.ReadInt32();
                    continue;
                case 58:
                    obj.AddRps = reader.ReadInt32();
                    continue;
                case 59:
                    obj.AddAttackRange = reader.ReadInt32();
                    continue;
                case 60:
                    obj.Introduce = reader.ReadString() ?? obj.Introduce;
                    continue;
                case 61:
                    obj.ItemSkillFirst = reader.ReadInt32();
                    continue;
                case 62:
                    obj.ItemSkillSecond = reader.ReadInt32();
                    continue;
                case 63:
                    obj.ItemSkillThird = reader.ReadInt32();
                    continue;
                case 64:
                    obj.NormalIcon = reader.ReadString() ?? obj.NormalIcon;
                    continue;
                case 65:
                    obj.BigIcon = reader.ReadString() ?? obj.BigIcon;
                    continue;
                case 66:
                    obj.SellingPrice = reader.ReadInt32();
                    continue;
                case 67:
                    // Field 67 was written as Fixed32, and ReadSingle reads it back bit for bit,
                    // so a NaN written by Write reads back as NaN.
                    obj.SellGainGoldProb = reader.ReadSingle();
                    continue;
                case 68:
                    obj.SellGainGoldNum = reader.ReadInt32();
                    continue;
                case 69:
                    obj.LevelUpAddHpMax = reader.ReadInt32();
                    continue;
                case 70:
                    obj.LevelUpAddEpMax = reader.ReadInt32();
                    continue;
                case 71:
                    obj.LevelUpAddAd = reader.ReadInt32();
                    continue;
                case 72:
                    obj.LevelUpAddADp = reader.ReadInt32();
                    continue;
                case 73:
                    obj.LevelUpAddMDp = reader.ReadInt32();
                    continue;
                case 74:
                    obj.ShowType = reader.ReadInt32();
                    continue;
            }
            // The field number matched no case, so AppendExtensionData keeps the raw field on obj.
            // Write's final AppendExtensionData call later re-emits it, which lets fields unknown
            // to this schema survive a read and write cycle.
            reader.AppendExtensionData(obj);
        }
        // A stream with no fields never enters the loop, so the object is created here instead. An
        // empty input therefore yields a new ItemConfig with default members, never null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a ItemData. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.ItemData obj, ProtoBuf.ProtoWriter writer)
    {
        // Calling GetType on a null obj throws NullReferenceException, so callers must pass a
        // non-null ItemData. Only the exact type passes this check.
        if (obj.GetType() != typeof(global::config.ItemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ItemData), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        // name is an int here and is written as a Variant field 2, not as a string.
        if (obj.name != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.name, writer);
        }
        // The icon and modle strings (fields 3 and 4) are omitted when null or empty. The header
        // byte for field 3 is 0x1A.
        if (obj.icon != null && obj.icon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
        }
        if (obj.modle != null && obj.modle != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.modle, writer);
        }
        // Fields 5 through 11 are all ints written only when non-zero. All of their headers fit in
        // one byte because every number is below 16.
        if (obj.tips != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.tips, writer);
        }
        if (obj.quality != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.quality, writer);
        }
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        if (obj.type1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type1, writer);
        }
        if (obj.articleid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.articleid, writer);
        }
        if (obj.dropnumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.dropnumber, writer);
        }
        if (obj.pickupTips != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.pickupTips, writer);
        }
        // ItemData is passed straight to AppendExtensionData without a cast, so the retained
        // unknown fields follow the eleven known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ItemData, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.ItemData Read(global::config.ItemData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0. Field numbers 1 to 11 are handled, and any
        // other number becomes extension data.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The new ItemData is created and given to NoteObject at the first header, before the
            // switch stores anything.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemData(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    obj.name = reader.ReadInt32();
                    continue;
                case 3:
                    // A null result from ReadString leaves the existing icon in place.
                    obj.icon = reader.ReadString() ?? obj.icon;
                    continue;
                case 4:
                    obj.modle = reader.ReadString() ?? obj.modle;
                    continue;
                case 5:
                    obj.tips = reader.ReadInt32();
                    continue;
                case 6:
                    obj.quality = reader.ReadInt32();
                    continue;
                case 7:
                    obj.type = reader.ReadInt32();
                    continue;
                case 8:
                    obj.type1 = reader.ReadInt32();
                    continue;
                case 9:
                    obj.articleid = reader.ReadInt32();
                    continue;
                case 10:
                    obj.dropnumber = reader.ReadInt32();
                    continue;
                case 11:
                    obj.pickupTips = reader.ReadInt32();
                    continue;
            }
            // Only unmatched field numbers reach this call, because every case above ends with
            // continue.
            reader.AppendExtensionData(obj);
        }
        // An input with no fields still returns a new, all-default ItemData.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemData(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a ItemInfo. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.ItemInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check throws for subclasses of ItemInfo, and obj must be non-null for
        // GetType to run.
        if (obj.GetType() != typeof(global::config.ItemInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ItemInfo), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        if (obj.name != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.name, writer);
        }
        if (obj.icon != null && obj.icon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
        }
        if (obj.modle != null && obj.modle != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.modle, writer);
        }
        if (obj.describe != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.describe, writer);
        }
        if (obj.quality != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.quality, writer);
        }
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // spell_time, effect, duration, cd and ammonum (fields 8 to 12) follow the same skip-zero
        // varint pattern. A negative value takes ten bytes.
        if (obj.spell_time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.spell_time, writer);
        }
        if (obj.effect != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.effect, writer);
        }
        if (obj.duration != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.duration, writer);
        }
        if (obj.cd != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.cd, writer);
        }
        if (obj.ammonum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ammonum, writer);
        }
        // Unknown fields kept from an earlier Read of this ItemInfo are written after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ItemInfo, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.ItemInfo Read(global::config.ItemInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returning 0 ends the message. Each positive number is either one of the
        // twelve cases or extension data.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Creation waits for the first field, and the object is passed to NoteObject before
            // any member is set.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    obj.name = reader.ReadInt32();
                    continue;
                case 3:
                    obj.icon = reader.ReadString() ?? obj.icon;
                    continue;
                case 4:
                    obj.modle = reader.ReadString() ?? obj.modle;
                    continue;
                case 5:
                    obj.describe = reader.ReadInt32();
                    continue;
                case 6:
                    obj.quality = reader.ReadInt32();
                    continue;
                case 7:
                    obj.type = reader.ReadInt32();
                    continue;
                case 8:
                    obj.spell_time = reader.ReadInt32();
                    continue;
                case 9:
                    obj.effect = reader.ReadInt32();
                    continue;
                case 10:
                    obj.duration = reader.ReadInt32();
                    continue;
                case 11:
                    // cd is overwritten by each field-11 occurrence, so the last value wins.
                    obj.cd = reader.ReadInt32();
                    continue;
                case 12:
                    obj.ammonum = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // When no field was read, a new ItemInfo is made here so that the method never returns
        // null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a ItemLevelupConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.ItemLevelupConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an ItemLevelupConfig of exactly this type, and not null, gets past this check.
        if (obj.GetType() != typeof(global::config.ItemLevelupConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ItemLevelupConfig), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        if (obj.Level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Level, writer);
        }
        // WearPart_ is enumerated without a null check, so it is expected to hold a list. Each
        // element, zero included, is written under its own field-3 header, 0x18. An empty list
        // writes nothing.
        foreach (int item in obj.WearPart_)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        if (obj.ChangeEquipCost != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ChangeEquipCost, writer);
        }
        // Rate is written only when it is not equal to 0f. Negative zero is therefore dropped and
        // NaN is kept. The Fixed32 header is (5 << 3) | 5 = 45 (0x2D), followed by four bytes.
        if (obj.Rate != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.Rate, writer);
        }
        // Retained unknown fields are appended after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ItemLevelupConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.ItemLevelupConfig Read(global::config.ItemLevelupConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // As in the other readers, the object appears only once a field header has been read.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemLevelupConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    obj.Level = reader.ReadInt32();
                    continue;
                case 3:
                    // Field 3 accepts a packed block when the wire type is String, and otherwise a
                    // run of unpacked values. Both forms append to WearPart_, so any existing
                    // elements stay in front.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.WearPart_.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // TryReadFieldHeader(3) continues the loop only while the next header is
                        // field 3 again, so an interleaved different field ends the run, and a
                        // later field-3 header starts a new run.
                        do { obj.WearPart_.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                case 4:
                    obj.ChangeEquipCost = reader.ReadInt32();
                    continue;
                case 5:
                    // Rate is read back with ReadSingle, matching the Fixed32 encoding Write uses
                    // for field 5.
                    obj.Rate = reader.ReadSingle();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty input yields a new ItemLevelupConfig with an empty WearPart_, assuming its
        // constructor supplies the list.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ItemLevelupConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a LanguageType. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.LanguageType obj, ProtoBuf.ProtoWriter writer)
    {
        // The check allows only the exact LanguageType, and obj must be non-null.
        if (obj.GetType() != typeof(global::config.LanguageType)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LanguageType), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        // fieldName and translate are omitted when null or empty, so on read the two cases cannot
        // be told apart.
        if (obj.fieldName != null && obj.fieldName != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.fieldName, writer);
        }
        if (obj.translate != null && obj.translate != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.translate, writer);
        }
        // Any retained unknown fields follow field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a LanguageType, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.LanguageType Read(global::config.LanguageType obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LanguageType(), reader);
            switch (num)
            {
                case 1:
                    obj.ID = reader.ReadInt32();
                    continue;
                case 2:
                    // If ReadString returns null, the ?? keeps the current fieldName.
                    obj.fieldName = reader.ReadString() ?? obj.fieldName;
                    continue;
                case 3:
                    obj.translate = reader.ReadString() ?? obj.translate;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // With no fields present, a new default LanguageType is returned.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LanguageType(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a LastName. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.LastName obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an exact, non-null LastName passes this check.
        if (obj.GetType() != typeof(global::config.LastName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LastName), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        // Name is written as a field-2 string, header 0x12, when it is neither null nor empty.
        if (obj.Name != null && obj.Name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.Name, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a LastName, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.LastName Read(global::config.LastName obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LastName(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    // A null from ReadString leaves Name unchanged, and repeated field-2 entries
                    // overwrite one another.
                    obj.Name = reader.ReadString() ?? obj.Name;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // A LastName is created even for a stream without fields, so the caller always gets an
        // object back.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LastName(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a LegacyComplexAttrConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.LegacyComplexAttrConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // The check allows only the exact LegacyComplexAttrConfig type, and obj must not be null.
        if (obj.GetType() != typeof(global::config.LegacyComplexAttrConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LegacyComplexAttrConfig), obj.GetType());
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        // PeerA, PeerB and Property are plain ints under fields 2 to 4, each written only when
        // non-zero.
        if (obj.PeerA != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.PeerA, writer);
        }
        if (obj.PeerB != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.PeerB, writer);
        }
        if (obj.Property != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Property, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a LegacyComplexAttrConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.LegacyComplexAttrConfig Read(global::config.LegacyComplexAttrConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object is created at the first header, as in the other readers.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LegacyComplexAttrConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Id = reader.ReadInt32();
                    continue;
                case 2:
                    obj.PeerA = reader.ReadInt32();
                    continue;
                case 3:
                    obj.PeerB = reader.ReadInt32();
                    continue;
                case 4:
                    obj.Property = reader.ReadInt32();
                    continue;
            }
            // Unknown field numbers are stored here for Write to re-emit later.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LegacyComplexAttrConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a LegacyLevelupConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.LegacyLevelupConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an exact, non-null LegacyLevelupConfig passes.
        if (obj.GetType() != typeof(global::config.LegacyLevelupConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LegacyLevelupConfig), obj.GetType());
        if (obj.Level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Level, writer);
        }
        // The four CostItemID values occupy fields 2 to 5 in order. A zero in any one of them is
        // omitted on its own and reads back as zero.
        if (obj.CostItemID_1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CostItemID_1, writer);
        }
        if (obj.CostItemID_2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CostItemID_2, writer);
        }
        if (obj.CostItemID_3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CostItemID_3, writer);
        }
        if (obj.CostItemID_4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CostItemID_4, writer);
        }
        if (obj.CostNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CostNum, writer);
        }
        // Rate is field 7, written as Fixed32 with header (7 << 3) | 5 = 61 (0x3D) and four bytes.
        // It is skipped when it equals 0f.
        if (obj.Rate != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.Rate, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a LegacyLevelupConfig, filling obj or a new one made at the first field. Repeated fields append;
    /// numeric lists are taken packed or unpacked; unknown fields are kept as extension data.
    /// </summary>
    private static global::config.LegacyLevelupConfig Read(global::config.LegacyLevelupConfig obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The reader creates the object lazily and registers it with NoteObject before any
            // member is stored.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LegacyLevelupConfig(), reader);
            switch (num)
            {
                case 1:
                    obj.Level = reader.ReadInt32();
                    continue;
                case 2:
                    obj.CostItemID_1 = reader.ReadInt32();
                    continue;
                case 3:
                    obj.CostItemID_2 = reader.ReadInt32();
                    continue;
                case 4:
                    obj.CostItemID_3 = reader.ReadInt32();
                    continue;
                case 5:
                    obj.CostItemID_4 = reader.ReadInt32();
                    continue;
                case 6:
                    obj.CostNum = reader.ReadInt32();
                    continue;
                case 7:
                    // ReadSingle matches the Fixed32 encoding used for field 7.
                    obj.Rate = reader.ReadSingle();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        // An input without fields still produces a default LegacyLevelupConfig.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::config.LegacyLevelupConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a LevelConfig. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.LevelConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an exact, non-null LevelConfig passes, because subclasses would carry members this
        // writer does not know.
        if (obj.GetType() != typeof(global::config.LevelConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LevelConfig), obj.GetType());
        if (obj.ID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ID, writer);
        }
        if (obj.level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        if (obj.exp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.exp, writer);
        }
        // hpaddpercent and goldaddpercent are ints written as varints under fields 4 and 5, and
        // only when non-zero.
        if (obj.hpaddpercent != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.hpaddpercent, writer);
        }
        if (obj.goldaddpercent != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.goldaddpercent, writer);
        }
        // Retained unknown fields are written after field 5, so they come after every known
        // member.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
