/*
 * Sends one integer, autoAdditional, at field 1 with the same layout as CGChangeAutoAdditional, so
 * the two encode to identical bytes for equal values.
 */
namespace MultiplayerMessage
{
    [ProtoBuf.ProtoContract(Name = @"CGMultiBattleMatch")]
    [global::System.Serializable]
    public class CGMultiBattleMatch : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Zero is omitted on write and reads back as zero; 3 encodes as 0x08 0x03.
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
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
