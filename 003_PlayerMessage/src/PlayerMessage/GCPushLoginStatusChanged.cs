/*
 * Carries one optional integer, opCode, under tag 1 as a protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushLoginStatusChanged")]
    public class GCPushLoginStatusChanged : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _opCode;
        /// <summary>
        /// With a DefaultValue of 0, an opCode of 0 is not written. An instance holding only that
        /// value, with no stored unknown fields, encodes as zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int opCode
        {
            get { return _opCode; }
            set { _opCode = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
