/*
 * A protobuf-net message that returns a packetId with a resultMsg string. Both are optional, so a
 * zero id and an empty message are omitted and decode back to those same defaults.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"GCResponse")]
	public class GCResponse : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// packetId is a plain varint; a value of 0 is indistinguishable from an absent one after
		/// decoding.
		/// </summary>
		private int _packetId = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"packetId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int packetId
		{
			get { return _packetId; }
			set { _packetId = value; }
		}
		private string _resultMsg = "";
		[ProtoMember(2, IsRequired = false, Name=@"resultMsg", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string resultMsg
		{
			get { return _resultMsg; }
			set { _resultMsg = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
