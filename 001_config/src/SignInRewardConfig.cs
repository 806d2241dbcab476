/*
 * Holds a sign-in reward entry as a protobuf-net contract: a Month number and two repeated int
 * fields, ItemId and ItemNum, with unknown tags kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace config {
    
    [global::System.Serializable, ProtoContract(Name=@"SignInRewardConfig")]
    public class SignInRewardConfig : IExtensible {
        private int _Month = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Month {
            get { return _Month; }
            set { _Month = value; }
        }
        /// <summary>
        /// Readonly with no setter, so deserialization adds to this existing list. Without IsPacked
        /// each element is written under its own tag, and nothing ties its length to that of
        /// ItemNum.
        /// </summary>
        private readonly List<int> _ItemId = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemId {
            get { return _ItemId; }
        }
		
        private readonly List<int> _ItemNum = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemNum {
            get { return _ItemNum; }
        }
		
        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
