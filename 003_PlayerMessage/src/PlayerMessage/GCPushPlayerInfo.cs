/*
 * Wraps one optional InnerMessage.PlayerInfo with a serverTime stamp as a protobuf-net contract
 * under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushPlayerInfo")]
    public class GCPushPlayerInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// playerInfo starts null and stays null after decoding when tag 1 is absent, so readers
        /// have to check it. A null value writes nothing, while a set value is written as a
        /// length-prefixed sub-message.
        /// </summary>
        private InnerMessage.PlayerInfo _playerInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public InnerMessage.PlayerInfo playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        private long _serverTime;
        /// <summary>
        /// Omitted on the wire when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
