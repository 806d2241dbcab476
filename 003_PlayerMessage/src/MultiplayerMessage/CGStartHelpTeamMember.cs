/*
 * Holds one long, playerID, at field 1 in a protobuf-net message.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGStartHelpTeamMember")]
    [global::System.Serializable]
    public class CGStartHelpTeamMember : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The capitalized ID differs from playerId elsewhere, but the wire uses only tag 1 with
        /// key 0x08, so the name doesn't affect the bytes.
        /// </summary>
        private long _playerID = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
