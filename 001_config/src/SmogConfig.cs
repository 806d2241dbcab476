/*
 * Carries one record of eleven int settings keyed by ID and tied to a sceneid, as a protobuf-net
 * contract with fields 1 to 11. Each field starts at 0, equal to its DefaultValue, so zeros are
 * not written and missing fields read back as 0. No member is checked against or derived from
 * another here, and unknown fields are kept in the extension store for later writes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SmogConfig")]
    [Serializable]
    public class SmogConfig : IExtensible
    {
        /// <summary>
        /// Holds fields read from data that this class has no member for; it is created only when
        /// the extension helper is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// ID is an ordinary optional int: a record whose ID is 0 writes no field 1 at all, so it
        /// cannot be told apart from one that never had an ID set.
        /// </summary>
        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _sceneid = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"sceneid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sceneid { get { return _sceneid; } set { _sceneid = value; } }

        private int _round = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int round { get { return _round; } set { _round = value; } }

        private int _addnumber = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"addnumber", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int addnumber { get { return _addnumber; } set { _addnumber = value; } }

        private int _refreshtime = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"refreshtime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int refreshtime { get { return _refreshtime; } set { _refreshtime = value; } }

        private int _marktime = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"marktime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int marktime { get { return _marktime; } set { _marktime = value; } }

        private int _covertime = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"covertime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int covertime { get { return _covertime; } set { _covertime = value; } }

        private int _damage = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int damage { get { return _damage; } set { _damage = value; } }

        /// <summary>
        /// Nothing here checks rate against maxrate or either against a range; any such limit has
        /// to be kept by the data that fills them.
        /// </summary>
        private int _rate = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int rate { get { return _rate; } set { _rate = value; } }

        private int _maxrate = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"maxrate", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int maxrate { get { return _maxrate; } set { _maxrate = value; } }

        private int _adddamage = default(int);
        /// <summary>
        /// Field 11 is the highest number in use; a new member needs 12 or above, and readers of
        /// this class that lack it keep it as unknown data.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"adddamage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int adddamage { get { return _adddamage; } set { _adddamage = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
