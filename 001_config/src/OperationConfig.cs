/*
 * Defines a protobuf-net record for an operation entry on tags 1 to 9: integer ids and codes,
 * three date fields held as strings, and an icon string with a related int. Every field is
 * optional with a default of 0 or empty string, so a default value is not written and an absent
 * field reads back as that default. Unknown tags are kept through the IExtensible hook.
 */
using System.Collections.Generic;   //for List<>
using System;
using ProtoBuf;

namespace config
{
	[global::ProtoBuf.ProtoContract(Name = @"OperationConfig")]
	[System.Serializable]
	public class OperationConfig : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _Id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// operationType and activeId are plain ints. This class defines no mapping from their
		/// numbers to meanings, and a value of 0 cannot be told apart from an absent field.
		/// </summary>
		private int _operationType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"operationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int operationType
		{
			get { return _operationType; }
			set { _operationType = value; }
		}
		private int _activeId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activeId
		{
			get { return _activeId; }
			set { _activeId = value; }
		}
		private int _buttonDescribe = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buttonDescribe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buttonDescribe
		{
			get { return _buttonDescribe; }
			set { _buttonDescribe = value; }
		}
		/// <summary>
		/// Dates are kept as raw strings that nothing here parses or validates, so any format rule
		/// lives with the code that reads them. The order of startDate, endDate and recieveEndDate
		/// is not enforced either, and an empty value may mean unset.
		/// </summary>
		private string _startDate = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string startDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}
		private string _endDate = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string endDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}
		/// <summary>
		/// Binary data binds to this field by tag 7, so renaming the C# property keeps the format,
		/// while editing the Name string changes only the emitted schema.
		/// </summary>
		private string _recieveEndDate = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"recieveEndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string recieveEndDate
		{
			get { return _recieveEndDate; }
			set { _recieveEndDate = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// iconDescrbe is an int stored beside the icon string; as with buttonDescribe, this class
		/// gives no meaning to its values.
		/// </summary>
		private int _iconDescrbe = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"iconDescrbe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int iconDescrbe
		{
			get { return _iconDescrbe; }
			set { _iconDescrbe = value; }
		}
		

		#region IExtensible
		/// <summary>
		/// Lets protobuf-net keep unrecognized fields in extensionObject, creating that store only
		/// when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
