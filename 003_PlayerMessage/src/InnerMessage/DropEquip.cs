/*
 * A protobuf-net message for a dropped equipment entry: a long guid, a templateId, two nested
 * Vector3Info messages pos and dirPos, and an int type. Both vectors start null and stay null
 * unless they are set or present in the input, so consumers need a null check. A guid of 0 cannot
 * be told apart from a missing one.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"DropEquip")]
	public class DropEquip : IExtensible
	{
		private IExtension extensionObject;
		
		private long _guid = default(long);
		/// <summary>
		/// A long under TwosComplement is a plain varint of up to ten bytes; a guid near
		/// long.MaxValue (63 bits) already takes nine.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}
		private int _templateId = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int templateId
		{
			get { return _templateId; }
			set { _templateId = value; }
		}
		private Vector3Info _pos = null;
		/// <summary>
		/// pos and dirPos share a type but use separate tags, 3 and 4, so swapping them in code
		/// swaps their meaning on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Vector3Info pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private Vector3Info _dirPos = null;
		[ProtoMember(4, IsRequired = false, Name=@"dirPos", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Vector3Info dirPos
		{
			get { return _dirPos; }
			set { _dirPos = value; }
		}
		private int _type = (int)0;
		[ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
