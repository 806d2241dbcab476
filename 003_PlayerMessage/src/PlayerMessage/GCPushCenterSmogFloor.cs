/*
 * Sends a single optional varint floor at tag 1 in a protobuf-net contract, with extension storage
 * for unrecognized tags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushCenterSmogFloor")]
    public class GCPushCenterSmogFloor : IExtensible
    {
        private IExtension extensionObject;
		
		/// <summary>
		/// A floor of 0 is not written at all, so an empty message body reads back as floor 0.
		/// </summary>
		private int _floor = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
