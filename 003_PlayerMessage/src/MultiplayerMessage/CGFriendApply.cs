/*
 * Carries a single long, playerId, at field 1 in a protobuf-net message.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGFriendApply")]
    [global::System.Serializable]
    public class CGFriendApply : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The declared default is zero, so an unset id sends nothing and reads back as zero; 1
        /// encodes as 0x08 0x01.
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
