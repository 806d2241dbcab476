/*
 * Maps one last-name row, an integer Id and a string Name, to a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// lastname
	[Serializable]
	[ProtoContract(Name = "LastName")]
	public class LastName : IExtensible
	{
		private IExtension extensionObject;
		private int _Id = 0;
		private string _Name = "";

		public LastName()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// Name is length-delimited under tag 2; an empty or null Name is not written and decodes
		/// as the empty-string default.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
