/*
 * Describes one trap configuration record as a protobuf-net contract with 25 numbered fields: icon
 * and model are strings and the other 23 are ints. Every property is a plain get/set over a
 * private field initialised to the same value as its DefaultValue attribute. A field the input
 * omits therefore reads back as 0 or "", and a field equal to that value is skipped on write. Tag
 * numbers are the contract with stored data and must not be changed or reused, while the Name
 * strings and property names do not affect the binary layout. Field numbers the class does not
 * know are kept in extensionObject and written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrapConfig")]
    public class TrapConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds any field whose number is not among 1 to 25. It is created only when such a field
        /// is read or the library asks with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _ID = default(int);
        /// <summary>
        /// Varint with key 0x08; ID 0 equals the default and is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// name and tips are ints encoded as varints like ID, not strings, so text does not fit in
        /// them.
        /// </summary>
        private int _name = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _tips = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        /// <summary>
        /// Strings start as "" to match DefaultValue(""), so a record read from input without an
        /// icon or model holds "" rather than null.
        /// </summary>
        private string _icon = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _model = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }
        private int _type = default(int);
        /// <summary>
        /// type is a plain int with 0 as the default. Data that omits it and data that writes 0
        /// read back the same, so 0 cannot be told apart from "not set".
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _quality = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private int _laydistance = default(int);
        /// <summary>
        /// This and the other distance and time fields are ints, so they hold whole numbers only.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"laydistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int laydistance
        {
            get { return _laydistance; }
            set { _laydistance = value; }
        }
        private int _laytime = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"laytime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int laytime
        {
            get { return _laytime; }
            set { _laytime = value; }
        }
        private int _triggerdistance = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"triggerdistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int triggerdistance
        {
            get { return _triggerdistance; }
            set { _triggerdistance = value; }
        }
        private int _triggertime = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"triggertime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int triggertime
        {
            get { return _triggertime; }
            set { _triggertime = value; }
        }
        private int _attackdistance = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"attackdistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int attackdistance
        {
            get { return _attackdistance; }
            set { _attackdistance = value; }
        }
        private int _sector = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"sector", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int sector
        {
            get { return _sector; }
            set { _sector = value; }
        }
        private int _damage = default(int);
        /// <summary>
        /// A negative int is allowed, but TwosComplement sign-extends it to 64 bits, so the varint
        /// for -1 takes ten bytes. Changing DataFormat would change how existing data is read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        private int _quantity = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private int _interval1 = default(int);
        /// <summary>
        /// interval1 is the first field at tag 16 or above. Its key (16 &lt;&lt; 3) | 0 = 128 needs
        /// two bytes, 0x80 0x01, and the same holds for every later field here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"interval1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int interval1
        {
            get { return _interval1; }
            set { _interval1 = value; }
        }
        private int _interval2 = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"interval2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int interval2
        {
            get { return _interval2; }
            set { _interval2 = value; }
        }
        private int _capacity = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int capacity
        {
            get { return _capacity; }
            set { _capacity = value; }
        }
        private int _reload = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"reload", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int reload
        {
            get { return _reload; }
            set { _reload = value; }
        }
        private int _durability = default(int);
        /// <summary>
        /// durability (tag 20) and durabilitynumber (tag 21) are independent fields. Nothing in
        /// this class keeps their values consistent with each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"durability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int durability
        {
            get { return _durability; }
            set { _durability = value; }
        }
        private int _durabilitynumber = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"durabilitynumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int durabilitynumber
        {
            get { return _durabilitynumber; }
            set { _durabilitynumber = value; }
        }
        private int _perception = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"perception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int perception
        {
            get { return _perception; }
            set { _perception = value; }
        }
        private int _damagetime = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"damagetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int damagetime
        {
            get { return _damagetime; }
            set { _damagetime = value; }
        }
        private int _proficiency = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int proficiency
        {
            get { return _proficiency; }
            set { _proficiency = value; }
        }
        private int _stuntime = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"stuntime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int stuntime
        {
            // stuntime at tag 25 has key (25 << 3) | 0 = 200, written as 0xC8 0x01.
            get { return _stuntime; }
            set { _stuntime = value; }
        }
        /// <summary>
        /// Called by the library during reading and writing. It passes extensionObject by ref so
        /// the helper can create and store it when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
