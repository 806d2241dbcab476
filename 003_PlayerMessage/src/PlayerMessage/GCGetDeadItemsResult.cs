/*
 * Wraps a repeated BagInfo field at tag 1 in a protobuf-net contract; an empty list writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCGetDeadItemsResult")]
    public class GCGetDeadItemsResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Get-only and created once: the deserializer adds items to this instance, so merging into
        /// a used object appends rather than replaces.
        /// </summary>
        private readonly List<BagInfo> _bagInfos = new List<BagInfo>();
		[ProtoMember(1, Name=@"bagInfos", DataFormat = DataFormat.Default)]
		public List<BagInfo> bagInfos
	    {
            get { return _bagInfos; }
	    }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
