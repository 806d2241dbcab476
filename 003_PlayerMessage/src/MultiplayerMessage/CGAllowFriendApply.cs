/*
 * Sends one boolean, b, at field 1 in a protobuf-net message.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGAllowFriendApply")]
    [global::System.Serializable]
    public class CGAllowFriendApply : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// False is the default and is not written, so a message with b false serializes to zero
        /// bytes unless extension data is present.
        /// </summary>
        private bool _b = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"b", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool b
        {
            get { return _b; }
            set { _b = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
