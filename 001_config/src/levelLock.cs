/*
 * Holds one level-lock row as a protobuf-net message of seven optional fields: five varint
 * integers under tags 1 to 5 and two strings under tags 6 and 7.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// levellock
	[Serializable]
	[ProtoContract(Name = "LevelLock")]
	public class LevelLock : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = 0;
		private int _Type = 0;
		private int _Level = 0;
		private int _Order = 0;
		private int _Area = 0;
		private string _Name = "";
		private string _Note = "";

		public LevelLock()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// Type, Level, Order and Area default to 0, and a 0 is left out on write, so a reader sees
		/// the same 0 whether the source set it or not.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "Type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = "Level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		/// <summary>
		/// Order is only stored; nothing in this class sorts rows by it or checks that values are
		/// unique.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "Order", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Order
		{
			get { return _Order; }
			set { _Order = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = "Area", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Area
		{
			get { return _Area; }
			set { _Area = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// Note travels with the rest of the message like any other field; being optional, an empty
		/// Note costs no bytes.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name = "Note", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Note
		{
			get { return _Note; }
			set { _Note = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
