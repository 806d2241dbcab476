/*
 * Carries an integer sex at field 1 and a string name at field 2 in a protobuf-net message, with
 * unknown fields kept in the extension object.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGSearchFriends")]
    [global::System.Serializable]
    public class CGSearchFriends : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Zero is the default and is omitted.
        /// </summary>
        private int _sex = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// Empty matches the default and is not written; otherwise key 0x12 then a length prefix
        /// and UTF-8 bytes, so name "ab" writes 0x12 0x02 0x61 0x62.
        /// </summary>
        private string _name = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
