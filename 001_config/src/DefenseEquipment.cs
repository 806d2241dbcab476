/*
 * Holds one equipment record as protobuf fields 1 to 10. ID, name and tips are ints, icon and
 * modle are strings, and quality, type, effecttype, effectnumber and durability are ints. Because
 * name and tips are ints, they carry numbers rather than display text. Every field uses the
 * default-skipping pattern, so zeros and empty strings are never written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DefenseEquipment")]
    [Serializable]
    public class DefenseEquipment : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        /// <summary>
        /// Only the number 1 goes on the wire. Renumbering a member would make stored data load
        /// into the wrong property, while renaming the C# property alone does not change the binary
        /// form.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// A zero name is indistinguishable from an unset one after a round trip, because zero is
        /// the DefaultValue and is skipped.
        /// </summary>
        private int _name = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int name { get { return _name; } set { _name = value; } }

        private string _icon = "";
        [ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value; } }

        private int _tips = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"tips", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tips { get { return _tips; } set { _tips = value; } }

        private string _modle = "";
        [ProtoMember(5, IsRequired = false, Name = @"modle", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string modle { get { return _modle; } set { _modle = value; } }

        private int _quality = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int quality { get { return _quality; } set { _quality = value; } }

        private int _type = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type { get { return _type; } set { _type = value; } }

        private int _effecttype = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"effecttype", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int effecttype { get { return _effecttype; } set { _effecttype = value; } }

        private int _effectnumber = default(int);
        /// <summary>
        /// effectnumber is an int, so a fractional amount such as 1.5 cannot be stored. Negative
        /// values are allowed but each takes ten bytes as a TwosComplement varint.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"effectnumber", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int effectnumber { get { return _effectnumber; } set { _effectnumber = value; } }

        private int _durability = default(int);
        /// <summary>
        /// No bound is enforced on durability. 0 is the default and is simply omitted when written.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"durability", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int durability { get { return _durability; } set { _durability = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
