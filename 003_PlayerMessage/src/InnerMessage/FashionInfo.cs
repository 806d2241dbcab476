/*
 * A protobuf-net message that pairs a long guid with an int fashionID and fashionCount. All three
 * are optional, omitted when zero, and restored as zero when absent.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"FashionInfo")]
	public class FashionInfo : IExtensible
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
		private int _fashionID = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"fashionID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int fashionID
		{
			get { return _fashionID; }
			set { _fashionID = value; }
		}
		private int _fashionCount = (int)0;
		/// <summary>
		/// The setter does not check fashionCount, so zero and negative values are accepted; a
		/// count of 0 leaves field 3 off the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"fashionCount", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int fashionCount
		{
			get { return _fashionCount; }
			set { _fashionCount = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
