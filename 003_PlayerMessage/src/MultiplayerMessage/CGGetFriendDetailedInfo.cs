/*
 * Carries one long, playerId, at field 1 for protobuf-net, keeping unknown fields in the extension
 * object.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGGetFriendDetailedInfo")]
    [global::System.Serializable]
    public class CGGetFriendDetailedInfo : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Varint under key 0x08; a zero id is omitted and reads back as zero, and 128 takes two
        /// value bytes, 0x80 0x01.
        /// </summary>
        private long _playerId = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
