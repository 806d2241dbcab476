/*
 * Combines a repeated BagInfo field at tag 1 with optional varint scalars bagId, serverTime and
 * liftCardNum at tags 2 to 4 in one protobuf-net contract. The list always exists as an object,
 * while each scalar is omitted when it is zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushBagInfo")]
    public class GCPushBagInfo : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Has no IsRequired or DefaultValue because a repeated field has no single default; an
        /// absent field just means zero elements.
        /// </summary>
        private readonly List<BagInfo> _bagInfos = new List<BagInfo>();
		[ProtoMember(1, Name=@"bagInfos", DataFormat = DataFormat.Default)]
		public List<BagInfo> bagInfos
	    {
            get { return _bagInfos; }
	    }
		
		private int _bagId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"bagId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bagId
		{
			get { return _bagId; }
			set { _bagId = value; }
		}

		private long _serverTime = default(long);
		[ProtoMember(3, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long serverTime
		{
			get { return _serverTime; }
			set { _serverTime = value; }
		}

		/// <summary>
		/// Encoded as an int varint, so values from 0 to 127 fit in one byte after the tag.
		/// </summary>
		private int _liftCardNum = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"liftCardNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int liftCardNum
		{
			get { return _liftCardNum; }
			set { _liftCardNum = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
