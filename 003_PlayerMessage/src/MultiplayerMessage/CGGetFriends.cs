/*
 * Defines no members besides the extension store, so its serialized form is empty unless extension
 * fields were kept from a read.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGGetFriends")]
    [global::System.Serializable]
    public class CGGetFriends : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
