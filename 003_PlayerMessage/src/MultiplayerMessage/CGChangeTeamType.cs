/*
 * Sends a single integer, type, at field 1 via protobuf-net, with unknown fields kept in the
 * extension object.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGChangeTeamType")]
    [global::System.Serializable]
    public class CGChangeTeamType : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Zero is the default and is skipped, so the receiver reads zero whether it was sent or
        /// absent; a type of 2 writes 0x08 0x02.
        /// </summary>
        private int _type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
