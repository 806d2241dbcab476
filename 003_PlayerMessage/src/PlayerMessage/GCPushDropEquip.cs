/*
 * Carries a list of InnerMessage.DropEquip entries and two integer codes, operate and type, as a
 * protobuf-net contract. The serializer matches each property by its tag number, 1 to 3. Any field
 * it does not recognise is kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushDropEquip")]
    public class GCPushDropEquip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields that this contract does not recognise, met during deserialization, so they
        /// are written back out on re-serialization. It is created lazily through
        /// GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list is readonly and built with the object, so it is never null. Decoding adds
        /// entries to it, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InnerMessage.DropEquip> _dropEquips = new global::System.Collections.Generic.List<InnerMessage.DropEquip>();
        [global::ProtoBuf.ProtoMember(1, Name=@"dropEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InnerMessage.DropEquip> dropEquips
        {
            get { return _dropEquips; }
        }

        private int _operate;
        /// <summary>
        /// With a DefaultValue of 0, an operate of 0 is not written and reads back as 0. Zero and
        /// absent look the same to a receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
