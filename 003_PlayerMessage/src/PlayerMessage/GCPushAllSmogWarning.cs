/*
 * Sends a repeated InnerMessage.SmogInfo field at tag 1 inside a protobuf-net contract that has no
 * scalar members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushAllSmogWarning")]
    public class GCPushAllSmogWarning : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Readonly so that deserialization fills the existing list; an empty list produces an
        /// empty message body.
        /// </summary>
        private readonly List<InnerMessage.SmogInfo> _smogInfo = new List<InnerMessage.SmogInfo>();
		[ProtoMember(1, Name=@"smogInfo", DataFormat = DataFormat.Default)]
		public List<InnerMessage.SmogInfo> smogInfo
	    {
            get { return _smogInfo; }
	    }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
