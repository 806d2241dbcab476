/*
 * Describes one row of data: an id and name, a float Scale, several asset strings, int combat and
 * movement values, a run of small int attributes and a float viewRange. Every member is optional,
 * and its field initializer equals its DefaultValue, so 0, 0f and "" are never put on the wire and
 * an absent field reads back as that value. Field numbers 1 to 26 are the wire identity, and the
 * property and Name texts only label them. Unknown fields are kept through GetExtensionObject so
 * they survive a read and write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"Sheet1")]
    [Serializable]
    public class Sheet1 : IExtensible
    {
        /// <summary>
        /// Null until protobuf-net asks for it with createIfMissing set; it then holds the bytes of
        /// fields that have no property here, so they can be written back out.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the int as a plain varint: 300 becomes 0xAC 0x02, while any
        /// negative value, such as -1, takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// Starts as "" rather than null, matching its DefaultValue, so a row read without field 2
        /// still has a non-null Name.
        /// </summary>
        private string _Name = "";
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Name { get { return _Name; } set { _Name = value; } }

        /// <summary>
        /// FixedSize stores the float as four little-endian bytes whatever its value, so 1.5f
        /// always costs the one-byte tag 0x1D plus four bytes.
        /// </summary>
        private float _Scale = default(float);
        [ProtoMember(3, IsRequired = false, Name = @"Scale", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Scale { get { return _Scale; } set { _Scale = value; } }

        private string _Model = "";
        [ProtoMember(4, IsRequired = false, Name = @"Model", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Model { get { return _Model; } set { _Model = value; } }

        private int _MaxHp = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"MaxHp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxHp { get { return _MaxHp; } set { _MaxHp = value; } }

        /// <summary>
        /// Numbers follow declaration order; a member added between existing ones must take a new,
        /// unused number instead of renumbering, or stored data would land in the wrong properties.
        /// </summary>
        private int _MaxPhysics = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"MaxPhysics", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxPhysics { get { return _MaxPhysics; } set { _MaxPhysics = value; } }

        private int _Attack = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"Attack", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Attack { get { return _Attack; } set { _Attack = value; } }

        private int _Defence = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"Defence", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Defence { get { return _Defence; } set { _Defence = value; } }

        private int _WalkSpeed = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"WalkSpeed", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int WalkSpeed { get { return _WalkSpeed; } set { _WalkSpeed = value; } }

        private int _RunSpeed = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"RunSpeed", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RunSpeed { get { return _RunSpeed; } set { _RunSpeed = value; } }

        private int _PhySitSpeed = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"PhySitSpeed", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PhySitSpeed { get { return _PhySitSpeed; } set { _PhySitSpeed = value; } }

        private int _PhyWalkSpeed = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"PhyWalkSpeed", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PhyWalkSpeed { get { return _PhyWalkSpeed; } set { _PhyWalkSpeed = value; } }

        private int _PhyRunUseSpeed = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"PhyRunUseSpeed", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PhyRunUseSpeed { get { return _PhyRunUseSpeed; } set { _PhyRunUseSpeed = value; } }

        /// <summary>
        /// The lower-case name is kept as is in the Name text; only the number 14 reaches the
        /// encoded bytes, so renaming the property alone leaves stored data readable.
        /// </summary>
        private int _sex = default(int);
        [ProtoMember(14, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sex { get { return _sex; } set { _sex = value; } }

        /// <summary>
        /// Field 15 is the last one whose tag fits in one byte: (15 &lt;&lt; 3) | 0 gives 0x78.
        /// </summary>
        private int _level = default(int);
        [ProtoMember(15, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level { get { return _level; } set { _level = value; } }

        /// <summary>
        /// From field 16 on the tag needs two bytes: (16 &lt;&lt; 3) | 0 is 128, encoded as 0x80
        /// 0x01, so each of these later ints costs one byte more than the earlier ones.
        /// </summary>
        private int _stamina = default(int);
        [ProtoMember(16, IsRequired = false, Name = @"stamina", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int stamina { get { return _stamina; } set { _stamina = value; } }

        private int _sneak = default(int);
        [ProtoMember(17, IsRequired = false, Name = @"sneak", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sneak { get { return _sneak; } set { _sneak = value; } }

        private int _agile = default(int);
        [ProtoMember(18, IsRequired = false, Name = @"agile", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int agile { get { return _agile; } set { _agile = value; } }

        private int _medical = default(int);
        [ProtoMember(19, IsRequired = false, Name = @"medical", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int medical { get { return _medical; } set { _medical = value; } }

        private int _perceive = default(int);
        [ProtoMember(20, IsRequired = false, Name = @"perceive", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int perceive { get { return _perceive; } set { _perceive = value; } }

        private int _appearance = default(int);
        [ProtoMember(21, IsRequired = false, Name = @"appearance", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int appearance { get { return _appearance; } set { _appearance = value; } }

        /// <summary>
        /// Strings go out as a varint byte length plus UTF-8 bytes; an empty icon is left out
        /// entirely.
        /// </summary>
        private string _icon = "";
        [ProtoMember(22, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value; } }

        private string _body = "";
        [ProtoMember(23, IsRequired = false, Name = @"body", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string body { get { return _body; } set { _body = value; } }

        private string _halfbody = "";
        [ProtoMember(24, IsRequired = false, Name = @"halfbody", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string halfbody { get { return _halfbody; } set { _halfbody = value; } }

        private string _uimodel = "";
        [ProtoMember(25, IsRequired = false, Name = @"uimodel", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string uimodel { get { return _uimodel; } set { _uimodel = value; } }

        /// <summary>
        /// Field 26 is a fixed 32-bit float with tag (26 &lt;&lt; 3) | 5 = 213, written 0xD5 0x01;
        /// a value of exactly 0f counts as the default and is omitted.
        /// </summary>
        private float _viewRange = default(float);
        [ProtoMember(26, IsRequired = false, Name = @"viewRange", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float viewRange { get { return _viewRange; } set { _viewRange = value; } }

        /// <summary>
        /// Explicit interface method protobuf-net uses to reach the extension store; with
        /// createIfMissing false it returns what is held, which is null when no unknown field was
        /// ever read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
