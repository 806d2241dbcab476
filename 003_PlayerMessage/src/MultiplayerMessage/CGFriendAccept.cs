/*
 * Sends a player id and an integer type at fields 1 and 2 of a protobuf-net message, with extra
 * fields kept in the extension object.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGFriendAccept")]
    [global::System.Serializable]
    public class CGFriendAccept : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Long varint under key 0x08; 300 encodes as 0x08 0xAC 0x02.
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
        /// Key byte 0x10; a zero type is not written, so the receiver reads zero whether it was
        /// sent or absent.
        /// </summary>
        private int _type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
