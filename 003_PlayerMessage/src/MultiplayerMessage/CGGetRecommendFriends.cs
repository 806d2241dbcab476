/*
 * A protobuf-net message without fields; only the extension object can hold data, so a fresh
 * instance writes no bytes.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGGetRecommendFriends")]
    [global::System.Serializable]
    public class CGGetRecommendFriends : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
