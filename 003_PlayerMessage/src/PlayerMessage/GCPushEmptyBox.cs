/*
 * Carries two integer id lists, a list of longs named guid, and the integers type and range, as a
 * protobuf-net contract keyed by tags 1 to 5. All three lists are readonly and created with the
 * object, so they are never null. Decoding appends to these lists rather than replacing them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushEmptyBox")]
    public class GCPushEmptyBox : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores fields that this contract does not recognise, so they survive a decode and
        /// re-encode round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This list is not packed, so each id gets its own key and varint. For example, ids {5, 7}
        /// under tag 1 cost 4 bytes: key 8, then 5, then key 8, then 7.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rubbishIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"rubbishIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rubbishIds
        {
            get { return _rubbishIds; }
        }

        private readonly global::System.Collections.Generic.List<int> _boxIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"boxIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> boxIds
        {
            get { return _boxIds; }
        }

        private int _type;
        /// <summary>
        /// type and range are optional with a default of 0, so either is left off the wire when it
        /// is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _range;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int range
        {
            get { return _range; }
            set { _range = value; }
        }
        /// <summary>
        /// TwosComplement writes each long as a plain varint, so any negative value takes ten
        /// bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _guid = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(5, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> guid
        {
            get { return _guid; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
