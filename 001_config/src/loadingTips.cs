/*
 * Stores one loading-tip row, an integer Id and two strings, as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// loadingtips
	[Serializable]
	[ProtoContract(Name = "LoadingTips")]
	public class LoadingTips : IExtensible
	{
		private IExtension extensionObject;
		private int _Id = 0;
		private string _description = "";
		private string _level_range = "";

		public LoadingTips()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// level_range is kept as raw text under tag 3; it is not parsed here, so a malformed range
		/// is stored and returned unchanged.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "level_range", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string level_range
		{
			get { return _level_range; }
			set { _level_range = value; }
		}

		/// <summary>
		/// Returns the lazily created store for unknown tags, letting a round trip keep fields this
		/// class does not declare.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
