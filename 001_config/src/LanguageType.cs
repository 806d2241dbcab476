/*
 * Holds one language row, an integer ID and two strings, as a protobuf-net message whose unset
 * members are skipped on write and left at their defaults on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// language
	[Serializable]
	[ProtoContract(Name = "LanguageType")]
	public class LanguageType : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = 0;
		private string _fieldName = "";
		private string _translate = "";

		public LanguageType()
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
		/// Tags 2 and 3 are length-delimited; an empty string equals the declared default and is
		/// omitted rather than written with length zero.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "fieldName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string fieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = "translate", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string translate
		{
			get { return _translate; }
			set { _translate = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
