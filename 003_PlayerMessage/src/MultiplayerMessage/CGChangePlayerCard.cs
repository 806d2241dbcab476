/*
 * Sends one string, content, at field 1 as a protobuf-net message.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGChangePlayerCard")]
    [global::System.Serializable]
    public class CGChangePlayerCard : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Starts empty and matches the DefaultValue, so an empty string is not written; a
        /// non-empty one goes out as UTF-8 bytes behind key 0x0A and a length prefix.
        /// </summary>
        private string _content = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"content", DataFormat = ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
