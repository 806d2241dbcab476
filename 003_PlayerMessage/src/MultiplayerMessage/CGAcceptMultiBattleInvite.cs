/*
 * Sends a long player id and a boolean result as a two-field protobuf-net message, with
 * unrecognized fields kept in the extension object.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGAcceptMultiBattleInvite")]
    [global::System.Serializable]
    public class CGAcceptMultiBattleInvite : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Key byte 0x08; zero is the default and is omitted, so an id of zero looks the same as no
        /// id.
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
        /// Only true is written, as 0x10 0x01; false matches the default and produces no bytes.
        /// </summary>
        private bool _result = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
