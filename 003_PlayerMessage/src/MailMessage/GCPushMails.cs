/*
 * Carries a batch of MailInfo records as one protobuf-net message, with any unknown fields read
 * from the wire kept in the extension object.
 */
namespace MailMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCPushMails")]
    [global::System.Serializable]
    public class GCPushMails : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Readonly and never null; reading appends each field-1 entry in wire order, and an empty
        /// list writes no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InnerMessage.MailInfo> _mail = new global::System.Collections.Generic.List<InnerMessage.MailInfo>();
        [ProtoBuf.ProtoMember(1, Name = @"mail", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InnerMessage.MailInfo> mail
        {
            get { return _mail; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
