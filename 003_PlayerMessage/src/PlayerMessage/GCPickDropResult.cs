/*
 * Describes the outcome of picking up a drop as a protobuf-net contract. templateID, type and
 * result are 32-bit varints at tags 1 to 3, and guid is a 64-bit varint at tag 4; each is skipped
 * when it equals zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPickDropResult")]
    public class GCPickDropResult : IExtensible
    {
        private IExtension extensionObject;
		
		private int _templateID = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"templateID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int templateID
		{
			get { return _templateID; }
			set { _templateID = value; }
		}

		private int _type = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _result = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		/// <summary>
		/// Held as a long so the full 64-bit range round-trips; large positive values or any
		/// negative value take up to ten bytes as a varint.
		/// </summary>
		private long _guid = default(long);
		[ProtoMember(4, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
