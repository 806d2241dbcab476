/*
 * Holds one lobby player row, an integer Id and three strings, as a protobuf-net message that
 * skips members still at their defaults when writing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// lobbyplayer
	[Serializable]
	[ProtoContract(Name = "LobbyPlayerConfig")]
	public class LobbyPlayerConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _Id = 0;
		/// <summary>
		/// The string members are written as length-prefixed UTF-8; a null set here is not
		/// serialized and reads back as the empty string.
		/// </summary>
		private string _Name = "";
		private string _Content = "";
		private string _Weapon = "";

		public LobbyPlayerConfig()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = "Content", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "Weapon", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Weapon
		{
			get { return _Weapon; }
			set { _Weapon = value; }
		}

		/// <summary>
		/// Keeps unknown tags from a newer schema so that re-serializing this object writes them
		/// back unchanged.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
