/*
 * Declares a protobuf-net contract that carries one item row as eleven optional fields: nine
 * integers encoded as varints and two strings. Each property is a plain get/set over a private
 * field whose initializer matches its DefaultValue. A field missing from the input therefore
 * leaves that default in place, and a property still at its default is not written. The explicit
 * IExtensible implementation lets unknown tags read from newer data be kept and written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// item
	[Serializable]
	[ProtoContract(Name = "ItemData")]
	public class ItemData : IExtensible
	{
		/// <summary>
		/// Holds tags this contract does not declare; it stays null until protobuf-net asks for it
		/// with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;
		private int _ID = 0;
		private int _name = 0;
		private string _icon = "";
		private string _modle = "";
		private int _tips = 0;
		private int _quality = 0;
		private int _type = 0;
		private int _type1 = 0;
		private int _articleid = 0;
		private int _dropnumber = 0;
		private int _pickupTips = 0;

		public ItemData()
		{
		}

		/// <summary>
		/// Tag 1 with wire type 0 gives key byte 8. A value of 300 then takes two bytes, 0xAC 0x02,
		/// while any negative ID takes ten, because TwosComplement does not zigzag-encode.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int name
		{
			get { return _name; }
			set { _name = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string icon
		{
			// Setting null is allowed; such a value is not written, so after a round trip the
			// property reads back as the empty-string default.
			get { return _icon; }
			set { _icon = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "modle", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string modle
		{
			get { return _modle; }
			set { _modle = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = "tips", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int tips
		{
			get { return _tips; }
			set { _tips = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = "quality", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}

		[ProtoMember(7, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[ProtoMember(8, IsRequired = false, Name = "type1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int type1
		{
			get { return _type1; }
			set { _type1 = value; }
		}

		[ProtoMember(9, IsRequired = false, Name = "articleid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int articleid
		{
			get { return _articleid; }
			set { _articleid = value; }
		}

		[ProtoMember(10, IsRequired = false, Name = "dropnumber", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int dropnumber
		{
			get { return _dropnumber; }
			set { _dropnumber = value; }
		}

		[ProtoMember(11, IsRequired = false, Name = "pickupTips", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int pickupTips
		{
			get { return _pickupTips; }
			set { _pickupTips = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
