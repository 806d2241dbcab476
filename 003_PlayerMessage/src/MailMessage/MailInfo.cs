/*
 * Holds the mail message classes, each a plain set of numbered protobuf-net wire fields with no
 * behaviour of its own. Mail ids travel as repeated 64-bit varints in a read-only List<long>,
 * which senders fill by adding to it and which decoding appends to. The two result classes pair
 * result and errorCode at tags 1 and 2 with ids at tag 3. CGReadMails and CGRewardMails put
 * playerID at tag 1 and ids at tag 2, while CGDelMails puts ids at tag 1. CGRewardAllMails and
 * GCDelAllMails declare no fields and encode to empty payloads.
 */
namespace MailMessage
{
    #region 类定义

    /// <summary>
    /// Ids sit at tag 1 here, but at tag 2 in CGReadMails and CGRewardMails. If CGReadMails bytes
    /// were decoded as CGDelMails, the playerID would be appended to mailId and the real ids would
    /// fall into the extension slot.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGDelMails")]
    public class CGDelMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public CGDelMails()
        {
        }

        /// <summary>
        /// Has no setter, so the list is never null and is filled through Add. Order and duplicate
        /// ids are kept as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();

        /// <summary>
        /// Not packed, so each id is written as key 0x08 plus its varint. For example, ids {7, 130}
        /// become 0x08 0x07 0x08 0x82 0x01. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        /// <summary>
        /// Hands protobuf-net the holder for fields this class does not declare, creating it only
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single long at tag 1. playerID 0 is omitted, so an instance left at its default encodes to
    /// zero bytes, the same as the field-less classes.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGGetUserMails")]
    public class CGGetUserMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public CGGetUserMails()
        {
        }

        private long _playerID = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGReadMails")]
    public class CGReadMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public CGReadMails()
        {
        }

        private long _playerID = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();

        /// <summary>
        /// Each id is written under key 0x10, which is (2 &lt;&lt; 3) | 0. playerID 9 with ids {4}
        /// encodes as 0x08 0x09 0x10 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields, so it always serializes to an empty payload. Only something outside the
    /// bytes can identify it.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGRewardAllMails")]
    public class CGRewardAllMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public CGRewardAllMails()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses the same tags and formats as CGReadMails, so equal values produce identical bytes. Only
    /// the class the receiver chooses to decode into tells the two apart.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGRewardMails")]
    public class CGRewardMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public CGRewardMails()
        {
        }

        private long _playerID = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();

        [global::ProtoBuf.ProtoMember(2, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields, so its payload is empty. Unknown tags in incoming bytes go to the
    /// extension slot.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCDelAllMails")]
    public class GCDelAllMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCDelAllMails()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// result and errorCode are varints that are omitted at 0. Ids at tag 3 are written under key
    /// 0x18 per entry, so {5} with both integers at 0 encodes as just 0x18 0x05.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCDelAllMailsResult")]
    public class GCDelAllMailsResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCDelAllMailsResult()
        {
        }

        private int _result = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _errorCode = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();

        [global::ProtoBuf.ProtoMember(3, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses the same field layout as GCDelAllMailsResult, so its bytes decode unchanged into either
    /// class.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCDelMailsResult")]
    public class GCDelMailsResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCDelMailsResult()
        {
        }

        private int _result = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _errorCode = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private readonly global::System.Collections.Generic.List<long> _mailId = new global::System.Collections.Generic.List<long>();

        [global::ProtoBuf.ProtoMember(3, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> mailId
        {
            get { return _mailId; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #endregion
}
