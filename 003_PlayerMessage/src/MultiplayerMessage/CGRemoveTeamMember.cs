/*
 * Sends one long, playerId, but at field 2 rather than 1, in a protobuf-net message.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGRemoveTeamMember")]
    [global::System.Serializable]
    public class CGRemoveTeamMember : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The key byte is 0x10 because the tag is 2; bytes carrying tag 1 would not fill this
        /// property and would go to the extension object instead.
        /// </summary>
        private long _playerId = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
