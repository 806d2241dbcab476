/*
 * Holds one level-up row as a protobuf-net contract: an int Level, a float Rate and two repeated
 * int lists named SkillType_ and VigorType_. Level and Rate are left out on write when they are
 * zero, the lists are readonly and filled by appending, and unknown tags are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace config {
	
    [global::System.Serializable, ProtoContract(Name=@"SkillLevelupConfig")]
    public class SkillLevelupConfig : IExtensible {
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Level {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// An empty list writes nothing, so a row without entries reads back with an empty list and
        /// never null.
        /// </summary>
        private readonly List<int> _SkillType_ = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SkillType_", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> SkillType_ {
            get { return _SkillType_; }
        }
		
        /// <summary>
        /// Rate is stored as a four-byte float; its default is 0f, which is not written.
        /// </summary>
        private float _Rate = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float Rate {
            get { return _Rate; }
            set { _Rate = value; }
        }
        private readonly List<int> _VigorType_ = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"VigorType_", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> VigorType_ {
            get { return _VigorType_; }
        }
		
        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
}
