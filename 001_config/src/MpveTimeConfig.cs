/*
 * Maps one record onto protobuf fields 1 to 8 for protobuf-net: an integer SceneId, a string, and
 * six integers that split a start and an end into hour, minute and second. No member checks ranges
 * or compares start with end, so every value is stored as given.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"MpveTimeConfig")]
    [Serializable]
    public class MpveTimeConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _SceneId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"SceneId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int SceneId { get { return _SceneId; } set { _SceneId = value; } }

        private string _Desc = "";
        [ProtoMember(2, IsRequired = false, Name = @"Desc", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc { get { return _Desc; } set { _Desc = value; } }

        /// <summary>
        /// A zero part is not written, so a start of 0, 0, 0 puts no bytes on the wire for tags 3
        /// to 5 and still reads back as 0, 0, 0.
        /// </summary>
        private int _StartHour = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"StartHour", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StartHour { get { return _StartHour; } set { _StartHour = value; } }

        private int _StartMinute = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"StartMinute", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StartMinute { get { return _StartMinute; } set { _StartMinute = value; } }

        private int _StartSecond = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"StartSecond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StartSecond { get { return _StartSecond; } set { _StartSecond = value; } }

        /// <summary>
        /// TwosComplement stores each part as a plain varint: 23 or 59 fits in one byte, but a
        /// negative part such as -1 takes ten.
        /// </summary>
        private int _EndHour = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"EndHour", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int EndHour { get { return _EndHour; } set { _EndHour = value; } }

        private int _EndMinute = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"EndMinute", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int EndMinute { get { return _EndMinute; } set { _EndMinute = value; } }

        private int _EndSecond = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"EndSecond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int EndSecond { get { return _EndSecond; } set { _EndSecond = value; } }

        /// <summary>
        /// Keeps fields numbered above 8 that the input carried, so they survive a read and
        /// re-write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
