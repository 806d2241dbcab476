/*
 * Carries a long playerID at field 1 and a string msg at field 2 for protobuf-net.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGSendPlayerMessage")]
    [global::System.Serializable]
    public class CGSendPlayerMessage : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Varint under key 0x08; zero is omitted and reads back as zero.
        /// </summary>
        private long _playerID = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        /// <summary>
        /// Key 0x12 with a byte-length prefix; the length counts UTF-8 bytes, not characters, so
        /// text with multi-byte characters is longer on the wire than its Length suggests.
        /// </summary>
        private string _msg = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
