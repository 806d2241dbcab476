/*
 * A protobuf-net message for a goods entry: a long guid, an int goodsId and an int num count. Each
 * is skipped on the wire at zero and read back as zero when absent. Unknown tags are kept in the
 * extension object for re-encoding.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"GoodsInfo")]
	public class GoodsInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private long _guid = default(long);
		[ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}
		private int _goodsId = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"goodsId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		private int _num = (int)0;
		/// <summary>
		/// num is not range-checked; a negative count is accepted and encodes as a ten-byte varint.
		/// </summary>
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
