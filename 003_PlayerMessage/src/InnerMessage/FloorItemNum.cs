/*
 * A protobuf-net message that maps one floor number to an item count, both optional ints. A floor
 * of 0 is omitted on the wire and reads back as 0.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"FloorItemNum")]
	public class FloorItemNum : IExtensible
	{
		private IExtension extensionObject;
		
		private int _floor = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
		/// <summary>
		/// num is not checked against any limit and keeps whatever int was last set or decoded.
		/// </summary>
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
