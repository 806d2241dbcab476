/*
 * A protobuf-net message carrying an integer type and one parameters string under tags 1 and 2.
 * The string is passed through untouched, so any structure inside it belongs to the code that
 * builds and reads it.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"GCBroadcastInfo")]
	public class GCBroadcastInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private int _type = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _parameters = "";
		[ProtoMember(2, IsRequired = false, Name=@"parameters", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string parameters
		{
			get { return _parameters; }
			set { _parameters = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
