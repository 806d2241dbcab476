/*
 * Sends a single integer, autoAdditional, at field 1 through protobuf-net.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGChangeAutoAdditional")]
    [global::System.Serializable]
    public class CGChangeAutoAdditional : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Varint two's complement: 1 encodes as 0x08 0x01, zero is omitted, and a negative value
        /// expands to ten bytes after the key.
        /// </summary>
        private int _autoAdditional = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"autoAdditional", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int autoAdditional
        {
            get { return _autoAdditional; }
            set { _autoAdditional = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Lets protobuf-net keep fields it doesn't map, so they are written back out on the
            // next serialize.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
