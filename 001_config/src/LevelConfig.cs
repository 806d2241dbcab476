/*
 * Stores one level row, an ID plus level, exp and two percent fields, as five optional varint
 * integers in a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// level
	[Serializable]
	[ProtoContract(Name = "LevelConfig")]
	public class LevelConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = 0;
		private int _level = 0;
		private int _exp = 0;
		private int _hpaddpercent = 0;
		private int _goldaddpercent = 0;

		public LevelConfig()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// Encoded as a TwosComplement varint: an exp of 1000 takes two bytes after key byte 0x18
		/// (tag 3), and any negative value takes ten.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// The percent fields are plain integers; no scaling or range check happens here, so a
		/// value such as 150 is stored and returned unchanged.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "hpaddpercent", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int hpaddpercent
		{
			get { return _hpaddpercent; }
			set { _hpaddpercent = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = "goldaddpercent", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int goldaddpercent
		{
			get { return _goldaddpercent; }
			set { _goldaddpercent = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
