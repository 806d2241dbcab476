/*
 * A protobuf-net row on tags 1 to 6: two ints, FitBegin and FitEnd, followed by Money, Gold, an
 * ItemCount int and a repeated string list, Item_. Nothing here checks that FitBegin is no greater
 * than FitEnd, or that ItemCount matches the number of entries in Item_. The values are stored and
 * serialized independently.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ArenaPrizeConfig")]
    [Serializable]
    public class ArenaPrizeConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _FitBegin = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"FitBegin", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int FitBegin { get { return _FitBegin; } set { _FitBegin = value; } }

        private int _FitEnd = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"FitEnd", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int FitEnd { get { return _FitEnd; } set { _FitEnd = value; } }

        private int _Money = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"Money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Money { get { return _Money; } set { _Money = value; } }

        private int _Gold = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"Gold", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Gold { get { return _Gold; } set { _Gold = value; } }

        private int _ItemCount = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"ItemCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ItemCount { get { return _ItemCount; } set { _ItemCount = value; } }

        /// <summary>
        /// This readonly list is filled element by element during deserialization. Each string goes
        /// out under its own tag 6 key, list order is kept, and duplicate or empty strings remain
        /// separate entries.
        /// </summary>
        private readonly List<string> _Item_ = new List<string>();
        [ProtoMember(6, Name = @"Item_", DataFormat = DataFormat.Default)]
        public List<string> Item_ { get { return _Item_; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
