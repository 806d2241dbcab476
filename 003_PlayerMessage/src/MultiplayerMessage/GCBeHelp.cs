/*
 * Carries one long, playerID, at field 2 of a protobuf-net message, leaving tag 1 unused.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCBeHelp")]
    [global::System.Serializable]
    public class GCBeHelp : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Key byte 0x10 follows from tag 2; a zero id is omitted, and data sent under tag 1 would
        /// land in the extension object, not here.
        /// </summary>
        private long _playerID = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
