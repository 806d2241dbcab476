/*
 * Carries two longs, playerId at field 1 and teamId at field 2, in a protobuf-net message with
 * unknown fields kept in the extension object.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGInviteMultiBattle")]
    [global::System.Serializable]
    public class CGInviteMultiBattle : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Key byte 0x08; zero is the default and is left out.
        /// </summary>
        private long _playerId = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Key byte 0x10; a teamId of 300 writes 0x10 0xAC 0x02, and a negative one needs ten value
        /// bytes.
        /// </summary>
        private long _teamId = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
