/*
 * Holds an enter-floor result as a protobuf-net contract with three optional varint fields at tags
 * 1 to 3. Each property wraps a private field, and a value equal to its zero default is not
 * written, so a reader cannot tell a zero from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCEnterFloorResult")]
    public class GCEnterFloorResult : IExtensible
    {
        private IExtension extensionObject;
		
		private int _result = default(int);
		/// <summary>
		/// The tag number, not the property name, identifies the field on the wire, so changing it
		/// breaks compatibility with peers.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		private long _serverTime = default(long);
		[ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long serverTime
		{
			get { return _serverTime; }
			set { _serverTime = value; }
		}

		private int _floorId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"floorId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int floorId
		{
			get { return _floorId; }
			set { _floorId = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
