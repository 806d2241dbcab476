/*
 * Wraps one repeated field of InnerMessage.FashionInfo entries as a protobuf-net contract. Each
 * entry is written as a length-prefixed nested message under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushFashionInfo")]
    public class GCPushFashionInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list has only a getter and is pre-created, so callers fill it with Add.
        /// Deserialization appends into it, and it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InnerMessage.FashionInfo> _fashionInfos = new global::System.Collections.Generic.List<InnerMessage.FashionInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"fashionInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InnerMessage.FashionInfo> fashionInfos
        {
            get { return _fashionInfos; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
