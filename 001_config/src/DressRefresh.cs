/*
 * Stores one refresh setting under protobuf tags 1 to 6: an ID, a refreshPrice int, a refreshtime
 * int, and three int lists named planWT, planBU and planPL. The scalars skip their zero defaults
 * on write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DressRefresh")]
    [Serializable]
    public class DressRefresh : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _refreshPrice = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"refreshPrice", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int refreshPrice { get { return _refreshPrice; } set { _refreshPrice = value; } }

        /// <summary>
        /// refreshtime is a plain int with no unit conversion here. A zero time is not written and
        /// reads back as zero.
        /// </summary>
        private int _refreshtime = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"refreshtime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int refreshtime { get { return _refreshtime; } set { _refreshtime = value; } }

        /// <summary>
        /// The three plan lists are separate repeated fields with no setter, and each is filled by
        /// appending, so merging into an object that already holds items adds to them. Nothing here
        /// keeps the three lists the same length, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _planWT = new List<int>();
        [ProtoMember(4, Name = @"planWT", DataFormat = DataFormat.TwosComplement)]
        public List<int> planWT { get { return _planWT; } }

        private readonly List<int> _planBU = new List<int>();
        [ProtoMember(5, Name = @"planBU", DataFormat = DataFormat.TwosComplement)]
        public List<int> planBU { get { return _planBU; } }

        private readonly List<int> _planPL = new List<int>();
        [ProtoMember(6, Name = @"planPL", DataFormat = DataFormat.TwosComplement)]
        public List<int> planPL { get { return _planPL; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
