/*
 * Carries a player id and a serverTime, both optional longs under tags 1 and 2, as a protobuf-net
 * contract.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushPlayerOut")]
    public class GCPushPlayerOut : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit (long)0 initializer equals both the C# default and the DefaultValue. A
        /// fresh instance with no stored unknown fields therefore serializes to zero bytes.
        /// </summary>
        private long _playerID = (long)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// Set serverTime to a nonzero value to have it written. At 0 it is left off, and a
        /// receiver reads 0.
        /// </summary>
        private long _serverTime = (long)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
