/*
 * A protobuf-net message of five optional integer fields describing a drop: type, templateID, num,
 * a long playerID and trapId. Each field is skipped while it holds its zero default, so a drop
 * with only templateID set encodes as that one key and its value.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"DropInfo")]
	public class DropInfo : IExtensible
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
		private int _templateID = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"templateID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int templateID
		{
			get { return _templateID; }
			set { _templateID = value; }
		}
		private int _num = (int)0;
		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		private long _playerID = (long)0;
		/// <summary>
		/// Unlike the int fields around it, playerID is a long. As an example of its cost, a
		/// playerID of 300 splits into two 7-bit groups and takes two varint bytes.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((long)0)]
		public long playerID
		{
			get { return _playerID; }
			set { _playerID = value; }
		}
		private int _trapId = (int)0;
		/// <summary>
		/// trapId stays 0 unless set; the code gives 0 no meaning beyond being the default that is
		/// left off the wire.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"trapId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int trapId
		{
			get { return _trapId; }
			set { _trapId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
