/*
 * A protobuf-net message of three optional integer fields, type, id and num; each is skipped on
 * the wire when zero and read back as zero when absent.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"BoxGoodsInfo")]
	public class BoxGoodsInfo : IExtensible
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
		private int _id = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// No range check is made on num; a negative count is accepted and, under TwosComplement,
		/// encodes as a ten-byte varint.
		/// </summary>
		private int _num = (int)0;
		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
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
