/*
 * Describes one tutorial configuration record as a protobuf-net contract made of ten int fields
 * with tags 1 to 10. Each property wraps a private field that starts at 0, matching
 * DefaultValue(0), so absent fields read back as 0 and zero values are not written. Because every
 * tag is below 16, each field key fits in one byte. Unknown fields are kept in extensionObject for
 * round trips.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TutorialConfig")]
    public class TutorialConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created only when unknown field numbers are read or the library requests it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _ID = default(int);
        /// <summary>
        /// Varint after key 0x08; a negative ID would cost ten bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _playernumber = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playernumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playernumber
        {
            get { return _playernumber; }
            set { _playernumber = value; }
        }
        private int _lessplayerkillnumber = default(int);
        /// <summary>
        /// lessplayerkillnumber and moreplayerkillnumber are separate fields at tags 4 and 5. This
        /// class does not check that one is smaller than the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lessplayerkillnumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int lessplayerkillnumber
        {
            get { return _lessplayerkillnumber; }
            set { _lessplayerkillnumber = value; }
        }
        private int _moreplayerkillnumber = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"moreplayerkillnumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int moreplayerkillnumber
        {
            get { return _moreplayerkillnumber; }
            set { _moreplayerkillnumber = value; }
        }
        private int _exp = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _gamemoney = default(int);
        /// <summary>
        /// gamemoney and gameextramoney are ints, so each is limited to the Int32 range, up to
        /// 2147483647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gamemoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int gamemoney
        {
            get { return _gamemoney; }
            set { _gamemoney = value; }
        }
        private int _gameextramoney = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"gameextramoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int gameextramoney
        {
            get { return _gameextramoney; }
            set { _gameextramoney = value; }
        }
        private int _morekillerboxid = default(int);
        /// <summary>
        /// The box ids are plain ints with no reference checking here. A value of 0 is
        /// indistinguishable from an id that was never written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"morekillerboxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int morekillerboxid
        {
            get { return _morekillerboxid; }
            set { _morekillerboxid = value; }
        }
        private int _lesskillerboxid = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"lesskillerboxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int lesskillerboxid
        {
            get { return _lesskillerboxid; }
            set { _lesskillerboxid = value; }
        }
        /// <summary>
        /// Lets protobuf-net fetch or create the store of unknown fields through the ref to
        /// extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
