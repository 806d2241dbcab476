/*
 * Protobuf-net record for a scheduled scroll message: ID, a Desc string, Week, start and end hour
 * and minute, an Interval, the Message text and a ScrollCount. Every field is optional; zero ints
 * and empty strings are skipped on write and read back as those defaults.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ScrollMessage")]
    [Serializable]
    public class ScrollMessage : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private string _Desc = "";
        [ProtoMember(2, IsRequired = false, Name = @"Desc", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc { get { return _Desc; } set { _Desc = value; } }

        private int _Week = default(int);
        /// <summary>
        /// Plain int; no range is enforced here, so any value the data supplies is stored as given.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"Week", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Week { get { return _Week; } set { _Week = value; } }

        private int _StartHour = default(int);
        /// <summary>
        /// Hours and minutes are separate ints with no bounds checked; for example, StartHour 9 and
        /// StartMinute 30 are two independent fields, each written as a one-byte varint after its
        /// key.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"StartHour", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StartHour { get { return _StartHour; } set { _StartHour = value; } }

        private int _StartMinute = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"StartMinute", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StartMinute { get { return _StartMinute; } set { _StartMinute = value; } }

        private int _EndHour = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"EndHour", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int EndHour { get { return _EndHour; } set { _EndHour = value; } }

        private int _EndMinute = default(int);
        /// <summary>
        /// An EndMinute of 0 cannot be told apart from an unset one after a round trip, since 0
        /// equals the default and is not written.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"EndMinute", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int EndMinute { get { return _EndMinute; } set { _EndMinute = value; } }

        private int _Interval = default(int);
        /// <summary>
        /// Int varint without zig-zag: values up to 127 fit in one byte, 300 takes two, and a
        /// negative Interval takes ten.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"Interval", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Interval { get { return _Interval; } set { _Interval = value; } }

        private string _Message = "";
        [ProtoMember(9, IsRequired = false, Name = @"Message", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Message { get { return _Message; } set { _Message = value; } }

        private int _ScrollCount = default(int);
        /// <summary>
        /// The tag 10 key still fits in one byte, as keys for tags up to 15 do; a ScrollCount of 0
        /// is omitted.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"ScrollCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ScrollCount { get { return _ScrollCount; } set { _ScrollCount = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
