/*
 * A protobuf-net message holding two nested Vector3Info messages, pos and vec, under tags 1 and 2.
 * Either one may be null after decoding if the sender left it out.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"FlyPathInfo")]
	public class FlyPathInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private Vector3Info _pos = null;
		[ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Vector3Info pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		/// <summary>
		/// vec is independent of pos; setting one does not fill or change the other.
		/// </summary>
		private Vector3Info _vec = null;
		[ProtoMember(2, IsRequired = false, Name=@"vec", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Vector3Info vec
		{
			get { return _vec; }
			set { _vec = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
