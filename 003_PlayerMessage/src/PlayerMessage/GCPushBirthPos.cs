/*
 * Holds a spawn placement as a protobuf-net contract: two nested InnerMessage.Vector3Info
 * messages, birthPos and birDis, at tags 1 and 2, then varint floor and serverTime at tags 3 and
 * 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushBirthPos")]
    public class GCPushBirthPos : IExtensible
    {
        private IExtension extensionObject;
		
		/// <summary>
		/// Null unless set or read from tag 1; a null vector is not written, so consumers must
		/// handle its absence.
		/// </summary>
		private InnerMessage.Vector3Info _birthPos = null;
		[ProtoMember(1, IsRequired = false, Name=@"birthPos", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public InnerMessage.Vector3Info birthPos
		{
			get { return _birthPos; }
			set { _birthPos = value; }
		}

		private InnerMessage.Vector3Info _birDis = null;
		[ProtoMember(2, IsRequired = false, Name=@"birDis", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public InnerMessage.Vector3Info birDis
		{
			get { return _birDis; }
			set { _birDis = value; }
		}

		/// <summary>
		/// After a round trip, a floor of 0 cannot be told apart from a missing floor, because zero
		/// is the declared default.
		/// </summary>
		private int _floor = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}

		private long _serverTime = default(long);
		[ProtoMember(4, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long serverTime
		{
			get { return _serverTime; }
			set { _serverTime = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
