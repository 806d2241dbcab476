/*
 * Describes one dress item across 20 protobuf fields: identity and display data, level data,
 * effects held as two lists, two price ints, sex, isRandom and suitsID. Every scalar follows the
 * skip-when-default pattern, so zeros and empty strings are absent from the encoded data and come
 * back from the field initializers. The two effect lists are separate repeated fields that
 * protobuf-net fills by appending. Nothing in the class relates one field to another; counts,
 * levels and prices are stored exactly as read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DressConfig")]
    [Serializable]
    public class DressConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// name and introduce are ints, not text, so they hold numbers rather than display strings.
        /// </summary>
        private int _name = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int name { get { return _name; } set { _name = value; } }

        private string _icon = "";
        [ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value; } }

        private string _model = "";
        [ProtoMember(5, IsRequired = false, Name = @"model", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string model { get { return _model; } set { _model = value; } }

        private int _part = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"part", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int part { get { return _part; } set { _part = value; } }

        private int _quality = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int quality { get { return _quality; } set { _quality = value; } }

        private int _introduce = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"introduce", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int introduce { get { return _introduce; } set { _introduce = value; } }

        private int _level = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level { get { return _level; } set { _level = value; } }

        /// <summary>
        /// level, nextlevelid and maxlevel are independent ints. Nothing here checks that level
        /// stays at or below maxlevel, or that nextlevelid is set when level is below maxlevel.
        /// </summary>
        private int _nextlevelid = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"nextlevelid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int nextlevelid { get { return _nextlevelid; } set { _nextlevelid = value; } }

        private int _maxlevel = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"maxlevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int maxlevel { get { return _maxlevel; } set { _maxlevel = value; } }

        private int _upgradenumber = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"upgradenumber", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int upgradenumber { get { return _upgradenumber; } set { _upgradenumber = value; } }

        private int _goldnumber = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"goldnumber", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int goldnumber { get { return _goldnumber; } set { _goldnumber = value; } }

        /// <summary>
        /// effect and effectvalue are read as separate repeated fields, and their lengths are not
        /// tied. For example, effect [3, 5] with effectvalue ["10"] round-trips with one value
        /// missing, so anything pairing them by index must handle the mismatch.
        /// </summary>
        private readonly List<int> _effect = new List<int>();
        [ProtoMember(14, Name = @"effect", DataFormat = DataFormat.TwosComplement)]
        public List<int> effect { get { return _effect; } }

        /// <summary>
        /// effectvalue holds strings while effect holds ints, so each value stays text until a
        /// caller parses it. The list has no setter and grows by appending during reads.
        /// </summary>
        private readonly List<string> _effectvalue = new List<string>();
        [ProtoMember(15, Name = @"effectvalue", DataFormat = DataFormat.Default)]
        public List<string> effectvalue { get { return _effectvalue; } }

        /// <summary>
        /// dressbaseprice and dressaddprice are stored separately, and this class does not combine
        /// them into a final price.
        /// </summary>
        private int _dressbaseprice = default(int);
        [ProtoMember(16, IsRequired = false, Name = @"dressbaseprice", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int dressbaseprice { get { return _dressbaseprice; } set { _dressbaseprice = value; } }

        private int _dressaddprice = default(int);
        [ProtoMember(17, IsRequired = false, Name = @"dressaddprice", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int dressaddprice { get { return _dressaddprice; } set { _dressaddprice = value; } }

        private int _sex = default(int);
        [ProtoMember(18, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sex { get { return _sex; } set { _sex = value; } }

        /// <summary>
        /// isRandom is an int, not a bool, so values other than 0 and 1 are kept as given.
        /// </summary>
        private int _isRandom = default(int);
        [ProtoMember(19, IsRequired = false, Name = @"isRandom", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int isRandom { get { return _isRandom; } set { _isRandom = value; } }

        private int _suitsID = default(int);
        [ProtoMember(20, IsRequired = false, Name = @"suitsID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int suitsID { get { return _suitsID; } set { _suitsID = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
