/*
 * Carries no fields of its own; as a protobuf-net message it serializes to zero bytes apart from
 * any stored extension data.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGGetFriendApplyList")]
    [global::System.Serializable]
    public class CGGetFriendApplyList : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
