/*
 * Defines the ItemInfo protobuf-net contract, one item row of twelve optional fields: ten varint
 * integers and two strings. Tags 1 to 11 use the same wire types as in ItemData, and tags 1 to 4,
 * 6 and 7 also share names with it. Bytes written by one class therefore decode in the other by
 * tag number, not by name, and ItemInfo's tag 12 would land in ItemData's extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// item
	[Serializable]
	[ProtoContract(Name = "ItemInfo")]
	public class ItemInfo : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = 0;
		private int _name = 0;
		private string _icon = "";
		private string _modle = "";
		private int _describe = 0;
		private int _quality = 0;
		private int _type = 0;
		/// <summary>
		/// spell_time, duration and cd are bare integers; no unit is fixed here, and no check keeps
		/// them non-negative.
		/// </summary>
		private int _spell_time = 0;
		private int _effect = 0;
		private int _duration = 0;
		private int _cd = 0;
		private int _ammonum = 0;

		public ItemInfo()
		{
		}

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

		[ProtoMember(5, IsRequired = false, Name = "describe", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int describe
		{
			get { return _describe; }
			set { _describe = value; }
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

		[ProtoMember(8, IsRequired = false, Name = "spell_time", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int spell_time
		{
			get { return _spell_time; }
			set { _spell_time = value; }
		}

		[ProtoMember(9, IsRequired = false, Name = "effect", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int effect
		{
			get { return _effect; }
			set { _effect = value; }
		}

		[ProtoMember(10, IsRequired = false, Name = "duration", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		[ProtoMember(11, IsRequired = false, Name = "cd", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int cd
		{
			get { return _cd; }
			set { _cd = value; }
		}

		/// <summary>
		/// Tag 12 still fits a one-byte key, (12 &lt;&lt; 3) | 0 = 96; tags above 15 would need
		/// two.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name = "ammonum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ammonum
		{
			get { return _ammonum; }
			set { _ammonum = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
