/*
 * Defines a plain data record of twelve integer settings that protobuf-net can serialize, each
 * bound to a fixed field number from 1 to 12 in declaration order. Every property just reads or
 * writes its backing field, so there is no validation, no shared state and no required order of
 * calls. Fields the reader does not recognise are kept in an extension object, so they survive a
 * read and write round trip.
 */
using System;
using System.ComponentModel;
namespace config
{
    /// <summary>
    /// The wire format is keyed by the ProtoMember numbers, not by property names, so renaming a
    /// property keeps old data readable but changing or reusing a number does not.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BonceParam")]
    [Serializable]
    public class BonceParam : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every backing field starts at 0, which matches the DefaultValue below. A member that was
        /// never written therefore reads back as 0.
        /// </summary>
        private int _ID = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value costs ten bytes on
        /// the wire. With IsRequired false and a default of 0, a value of 0 is left out of the
        /// output entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Same pattern as ID with field number 2. Any new member needs a number not yet used here,
        /// 13 or above.
        /// </summary>
        private int _step1Count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"step1Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step1Count
        {
            get { return _step1Count; }
            set { _step1Count = value; }
        }

        private int _step1Y = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"step1Y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step1Y
        {
            get { return _step1Y; }
            set { _step1Y = value; }
        }

        private int _step1X = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"step1X", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step1X
        {
            get { return _step1X; }
            set { _step1X = value; }
        }

        private int _step2Count = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"step2Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step2Count
        {
            get { return _step2Count; }
            set { _step2Count = value; }
        }

        /// <summary>
        /// Field 6. It is stored independently of step2YE, and nothing here requires one to be
        /// below the other.
        /// </summary>
        private int _step2YS = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"step2YS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step2YS
        {
            get { return _step2YS; }
            set { _step2YS = value; }
        }

        private int _step2YE = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"step2YE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step2YE
        {
            get { return _step2YE; }
            set { _step2YE = value; }
        }

        private int _step2X = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"step2X", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step2X
        {
            get { return _step2X; }
            set { _step2X = value; }
        }

        private int _step3Count = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"step3Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step3Count
        {
            get { return _step3Count; }
            set { _step3Count = value; }
        }

        private int _step3YS = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"step3YS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step3YS
        {
            get { return _step3YS; }
            set { _step3YS = value; }
        }

        private int _step3YE = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"step3YE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step3YE
        {
            get { return _step3YE; }
            set { _step3YE = value; }
        }

        private int _step3X = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"step3X", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int step3X
        {
            get { return _step3X; }
            set { _step3X = value; }
        }
        /// <summary>
        /// Starts null and is only filled by protobuf-net when unknown fields are read or an
        /// extension is requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation for protobuf-net. With createIfMissing false it can
        /// return null when nothing has been stored yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
