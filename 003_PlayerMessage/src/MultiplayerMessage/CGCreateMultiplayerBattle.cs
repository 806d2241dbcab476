/*
 * Sends two integers, type and sceneLinkedId, at fields 1 and 2 in a protobuf-net message; either
 * is left off the wire when zero.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGCreateMultiplayerBattle")]
    [global::System.Serializable]
    public class CGCreateMultiplayerBattle : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Key byte 0x10; a value of 150 encodes as 0x10 0x96 0x01, two value bytes because it
        /// exceeds 127.
        /// </summary>
        private int _sceneLinkedId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sceneLinkedId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int sceneLinkedId
        {
            get { return _sceneLinkedId; }
            set { _sceneLinkedId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Fields with tags other than 1 and 2 are held here and written back out on serialize.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
