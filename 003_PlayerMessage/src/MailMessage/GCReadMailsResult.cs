/*
 * Reports an outcome as two integer codes plus a list of mail ids in a protobuf-net message, and
 * unknown fields are carried through a read and a later write by the extension object.
 */
namespace MailMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCReadMailsResult")]
    [global::System.Serializable]
    public class GCReadMailsResult : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Zero equals the declared default, so it is not written and a receiver can't tell it from
        /// an absent field.
        /// </summary>
        private int _result = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// TwosComplement varint: 5 costs one byte, but any negative value such as -1 costs ten
        /// bytes.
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
        /// Not packed, so each id carries its own key: ids 7 and 9 encode as 0x18 0x07 0x18 0x09.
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
