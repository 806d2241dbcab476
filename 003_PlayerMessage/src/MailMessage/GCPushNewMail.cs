/*
 * Wraps a single optional MailInfo under field 1 for protobuf-net, keeping fields it doesn't map
 * in the extension object.
 */
namespace MailMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCPushNewMail")]
    [global::System.Serializable]
    public class GCPushNewMail : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Stays null when absent; null is not written, and a set value goes out as a
        /// length-prefixed sub-message after key byte 0x0A.
        /// </summary>
        private InnerMessage.MailInfo _mail = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mail", DataFormat = ProtoBuf.DataFormat.Default)]
        public InnerMessage.MailInfo mail
        {
            get { return _mail; }
            set { _mail = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
