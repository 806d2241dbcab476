/*
 * Describes one loading-change row, an ID, three strings and an integer StrID, as a protobuf-net
 * message with tags 1 to 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// loadingchange
	[Serializable]
	[ProtoContract(Name = "LoadingChange")]
	public class LoadingChange : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = 0;
		private string _Name = "";
		private string _Path = "";
		private string _Note = "";
		private int _StrID = 0;

		public LoadingChange()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// Path is carried as an opaque string; nothing here checks its format or that it points to
		/// anything.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "Path", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Path
		{
			get { return _Path; }
			set { _Path = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "Note", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Note
		{
			get { return _Note; }
			set { _Note = value; }
		}

		/// <summary>
		/// StrID sits at tag 5 after the strings; tag numbers, not field order, fix its place on
		/// the wire, so renumbering would break data already written.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "StrID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int StrID
		{
			get { return _StrID; }
			set { _StrID = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
