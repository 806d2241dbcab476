/*
 * Maps one record of six integers and five strings onto protobuf fields 1 to 11 for protobuf-net.
 * Every member is omitted on write when it equals its initializer and is restored from that
 * initializer on read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"PlayerConfig")]
    [Serializable]
    public class PlayerConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// sex, MaxHp, stamina and tips are plain ints with no range check. A MaxHp of 0 is not
        /// written and reads back as 0, the same as a record that never had one.
        /// </summary>
        private int _sex = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sex { get { return _sex; } set { _sex = value; } }

        private int _MaxHp = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"MaxHp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxHp { get { return _MaxHp; } set { _MaxHp = value; } }

        private int _stamina = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"stamina", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int stamina { get { return _stamina; } set { _stamina = value; } }

        /// <summary>
        /// Name is an int, not text: it is written as a varint under tag 5, and 0 is left off the
        /// wire.
        /// </summary>
        private int _Name = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"Name", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Name { get { return _Name; } set { _Name = value; } }

        private string _Model = "";
        [ProtoMember(6, IsRequired = false, Name = @"Model", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Model { get { return _Model; } set { _Model = value; } }

        private int _tips = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"tips", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tips { get { return _tips; } set { _tips = value; } }

        /// <summary>
        /// The five strings on tags 6 and 8 to 11 are independent. An empty or null value is not
        /// written, and both read back as the empty string.
        /// </summary>
        private string _icon = "";
        [ProtoMember(8, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value; } }

        private string _halfbody = "";
        [ProtoMember(9, IsRequired = false, Name = @"halfbody", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string halfbody { get { return _halfbody; } set { _halfbody = value; } }

        private string _body = "";
        [ProtoMember(10, IsRequired = false, Name = @"body", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string body { get { return _body; } set { _body = value; } }

        private string _uimodel = "";
        /// <summary>
        /// uimodel has tag 11, so all of this class's keys fit in one byte: 11 * 8 + 2 = 90.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"uimodel", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string uimodel { get { return _uimodel; } set { _uimodel = value; } }

        /// <summary>
        /// Keeps fields numbered above 11 from the input so they are written back on
        /// re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
