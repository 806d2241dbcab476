/*
 * Uses the same three-field layout as the other mail result messages here: result at field 1,
 * errorCode at field 2 and mailId repeated at field 3, all varint-encoded by protobuf-net.
 */
namespace MailMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCRewardMailsResult")]
    [global::System.Serializable]
    public class GCRewardMailsResult : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Key byte 0x08; a value of 300 is written as 0x08 0xAC 0x02, while zero is left out
        /// entirely.
        /// </summary>
        private int _result = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _errorCode = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Never null; an empty list produces no bytes, and each id is written unpacked under key
        /// 0x18.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();
        [ProtoBuf.ProtoMember(3, Name = @"mailId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store on first use when createIfMissing is true; otherwise it
            // returns the current one, which may be null.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
