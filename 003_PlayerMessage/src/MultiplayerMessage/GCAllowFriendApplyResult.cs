/*
 * Carries one integer, result, at field 1 in a protobuf-net message.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"GCAllowFriendApplyResult")]
    [global::System.Serializable]
    public class GCAllowFriendApplyResult : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Varint under key 0x08; zero matches the default and is omitted, so a zero result
        /// serializes to an empty message.
        /// </summary>
        private int _result = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
