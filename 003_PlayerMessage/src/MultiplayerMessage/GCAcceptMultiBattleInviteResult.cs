/*
 * Carries six fields through protobuf-net: an integer result, a long playerId, an integer
 * errorCode, a boolean accept, an integer type and an integer autoAdditional, at tags 1 to 6 in
 * that order. Every field is optional with a zero or false default, so only non-default values
 * reach the wire, and a fully default instance writes nothing but stored extension data.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCAcceptMultiBattleInviteResult")]
    [global::System.Serializable]
    public class GCAcceptMultiBattleInviteResult : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Key 0x08; a zero result is skipped and reads back as zero.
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
        /// Key 0x10; a playerId of 300 writes 0x10 0xAC 0x02.
        /// </summary>
        private long _playerId = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Key 0x18; a negative code takes ten value bytes because TwosComplement sign-extends it.
        /// </summary>
        private int _errorCode = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Key 0x20; only true is written, as 0x20 0x01, so false and absent look the same.
        /// </summary>
        private bool _accept = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"accept", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool accept
        {
            get { return _accept; }
            set { _accept = value; }
        }

        /// <summary>
        /// Key 0x28; zero is omitted, and 1 writes 0x28 0x01.
        /// </summary>
        private int _type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Key 0x30; the same name and type as in CGChangeAutoAdditional, but at field 6 here, so
        /// those bytes are not interchangeable between the two messages.
        /// </summary>
        private int _autoAdditional = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"autoAdditional", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int autoAdditional
        {
            get { return _autoAdditional; }
            set { _autoAdditional = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
