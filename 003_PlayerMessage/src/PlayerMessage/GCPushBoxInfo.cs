/*
 * Bundles a repeated InnerMessage.RubbishInfo field at tag 1 with an optional 64-bit varint
 * serverTime at tag 2 in a protobuf-net contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushBoxInfo")]
    public class GCPushBoxInfo : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Only a getter is exposed, so callers add to or clear this list in place; deserialization
        /// appends its tag-1 entries here.
        /// </summary>
        private readonly List<InnerMessage.RubbishInfo> _rubbishs = new List<InnerMessage.RubbishInfo>();
		[ProtoMember(1, Name=@"rubbishs", DataFormat = DataFormat.Default)]
		public List<InnerMessage.RubbishInfo> rubbishs
	    {
            get { return _rubbishs; }
	    }
		
		private long _serverTime = default(long);
		[ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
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
