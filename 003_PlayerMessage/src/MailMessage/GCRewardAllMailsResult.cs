/*
 * Holds an integer result, an error code and a list of mail ids for protobuf-net, with fields 1 to
 * 3 fixed on the wire and extra fields parked in the extension object.
 */
namespace MailMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCRewardAllMailsResult")]
    [global::System.Serializable]
    public class GCRewardAllMailsResult : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _result = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Field 2, key byte 0x10; a zero value is omitted and reads back as the initializer's
        /// zero.
        /// </summary>
        private int _errorCode = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Readonly, so deserializing into an existing instance appends to its ids rather than
        /// replacing them; reusing one instance across reads accumulates ids unless the list is
        /// cleared.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();
        [ProtoBuf.ProtoMember(3, Name = @"mailId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
