/*
 * Maps one level-up row onto a protobuf-net message with an Id, a Level, a repeated list of
 * integers, a cost and a 32-bit float.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// itemlevelup
	[Serializable]
	[ProtoContract(Name = "ItemLevelupConfig")]
	public class ItemLevelupConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _Id = 0;
		private int _Level = 0;
		/// <summary>
		/// Readonly and exposed without a setter, so decoding appends to this list; reading into an
		/// instance that already holds entries adds to them instead of replacing them.
		/// </summary>
		private readonly List<int> _WearPart_ = new List<int>();
		private int _ChangeEquipCost = 0;
		private float _Rate = 0f;

		public ItemLevelupConfig()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "Level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		/// <summary>
		/// Not marked packed, so each element is written as its own tag-3 entry; an empty list
		/// writes nothing.
		/// </summary>
		[ProtoMember(3, Name = "WearPart_", DataFormat = DataFormat.TwosComplement)]
		public List<int> WearPart_
		{
			get { return _WearPart_; }
		}

		[ProtoMember(4, IsRequired = false, Name = "ChangeEquipCost", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ChangeEquipCost
		{
			get { return _ChangeEquipCost; }
			set { _ChangeEquipCost = value; }
		}

		/// <summary>
		/// FixedSize stores the float in four bytes after key byte 0x2D (tag 5, wire type 5).
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "Rate", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float Rate
		{
			get { return _Rate; }
			set { _Rate = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
