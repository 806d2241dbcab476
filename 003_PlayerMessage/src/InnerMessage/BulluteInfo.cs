/*
 * A protobuf-net message that pairs a templateID with a num count under tags 1 and 2. Both are
 * optional ints that decode to 0 when missing, and unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"BulluteInfo")]
	public class BulluteInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private int _templateID = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"templateID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int templateID
		{
			get { return _templateID; }
			set { _templateID = value; }
		}
		private int _num = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
