/*
 * A protobuf-net message carrying a numeric packetId and a string payload in requestMsg. The
 * string is not parsed here; it travels as length-prefixed UTF-8.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"CGRequestMsg")]
	public class CGRequestMsg : IExtensible
	{
		private IExtension extensionObject;
		
		private int _packetId = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"packetId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int packetId
		{
			get { return _packetId; }
			set { _packetId = value; }
		}
		/// <summary>
		/// The field starts as an empty string, not null. An empty value matches the declared
		/// default, so it is left off the wire.
		/// </summary>
		private string _requestMsg = "";
		[ProtoMember(2, IsRequired = false, Name=@"requestMsg", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string requestMsg
		{
			get { return _requestMsg; }
			set { _requestMsg = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
