/*
 * Describes one legacy level-up row as a protobuf-net message: a Level, four cost item IDs, a cost
 * count and a float rate, encoded under tags 1 to 7.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// legacyLevelup
	[Serializable]
	[ProtoContract(Name = "LegacyLevelupConfig")]
	public class LegacyLevelupConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _Level = 0;
		/// <summary>
		/// The four cost item IDs are separate scalar fields, not a list. A slot left at 0 matches
		/// the default and is not serialized, so a reader cannot tell an unset slot from an
		/// explicit 0.
		/// </summary>
		private int _CostItemID_1 = 0;
		private int _CostItemID_2 = 0;
		private int _CostItemID_3 = 0;
		private int _CostItemID_4 = 0;
		private int _CostNum = 0;
		private float _Rate = 0f;

		public LegacyLevelupConfig()
		{
		}

		/// <summary>
		/// Level is tag 1 here, not an Id, so this class has no separate identifier field.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "Level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "CostItemID_1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CostItemID_1
		{
			get { return _CostItemID_1; }
			set { _CostItemID_1 = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = "CostItemID_2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CostItemID_2
		{
			get { return _CostItemID_2; }
			set { _CostItemID_2 = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "CostItemID_3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CostItemID_3
		{
			get { return _CostItemID_3; }
			set { _CostItemID_3 = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = "CostItemID_4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CostItemID_4
		{
			get { return _CostItemID_4; }
			set { _CostItemID_4 = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = "CostNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CostNum
		{
			get { return _CostNum; }
			set { _CostNum = value; }
		}

		/// <summary>
		/// Rate uses FixedSize, a four-byte float behind key byte 0x3D (tag 7, wire type 5); 0f
		/// equals the default and is omitted.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name = "Rate", DataFormat = DataFormat.FixedSize)]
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
