/*
 * Holds one crosshair setting as protobuf fields 1 to 10: an ID, a list of type ints, per-stance
 * values, an attack addition, a cooldown, and the minR and maxR bounds. squat is an int, while
 * squatwalk, stand, standwalk and attackadd are floats, so a fractional squat such as 0.5 cannot
 * be stored. Every value is kept exactly as read, with no range or consistency checks.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"CrossHair")]
    [Serializable]
    public class CrossHair : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// This is a repeated field with no setter. The list is created once and protobuf-net fills
        /// it by adding items, so merging data into an existing object appends to what is already
        /// there. An empty list writes nothing. Because it is not packed, each int carries its own
        /// tag.
        /// </summary>
        private readonly List<int> _type = new List<int>();
        [ProtoMember(2, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public List<int> type { get { return _type; } }

        private int _squat = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"squat", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int squat { get { return _squat; } set { _squat = value; } }

        private float _squatwalk = default(float);
        [ProtoMember(4, IsRequired = false, Name = @"squatwalk", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float squatwalk { get { return _squatwalk; } set { _squatwalk = value; } }

        private float _stand = default(float);
        [ProtoMember(5, IsRequired = false, Name = @"stand", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float stand { get { return _stand; } set { _stand = value; } }

        private float _standwalk = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"standwalk", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float standwalk { get { return _standwalk; } set { _standwalk = value; } }

        private float _attackadd = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"attackadd", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float attackadd { get { return _attackadd; } set { _attackadd = value; } }

        /// <summary>
        /// colddowntime is an int, so sub-unit values cannot be expressed. A negative one would
        /// cost ten bytes as a TwosComplement varint.
        /// </summary>
        private int _colddowntime = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"colddowntime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int colddowntime { get { return _colddowntime; } set { _colddowntime = value; } }

        /// <summary>
        /// Nothing here checks that minR is at most maxR. For example, minR 30 with maxR 10 is
        /// stored and round-trips unchanged.
        /// </summary>
        private int _minR = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"minR", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int minR { get { return _minR; } set { _minR = value; } }

        private int _maxR = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"maxR", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int maxR { get { return _maxR; } set { _maxR = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
