/*
 * Wraps a single optional integer, LogicId, as protobuf-net tag 1; a LogicId of 0 equals the
 * default, so with no retained unknown tags such a message encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// logicserver
	[Serializable]
	[ProtoContract(Name = "LogicServerConfig")]
	public class LogicServerConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _LogicId = 0;

		public LogicServerConfig()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "LogicId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int LogicId
		{
			get { return _LogicId; }
			set { _LogicId = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
