/*
 * Holds one camera record that protobuf-net reads and writes by tag number: an id, an active flag,
 * two integer times, and a height and distance pair for each of three situations. Every property
 * is a plain get/set over its backing field, so no value is checked or clamped, and any int or
 * float round-trips as given. A field equal to its DefaultValue is left off the wire. Fields with
 * tags this class does not declare are kept in the extension object and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"CameraConfig")]
    [Serializable]
    public class CameraConfig : IExtensible
    {
        /// <summary>
        /// protobuf-net fills this through GetExtensionObject with fields whose tags are not
        /// declared below, so a record that is read and re-written keeps them. It stays null until
        /// it is asked for with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The initializer must match the DefaultValue below. A zero Id is not written, so it comes
        /// back only because the field already starts at zero.
        /// </summary>
        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private bool _IsActive = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"IsActive", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool IsActive { get { return _IsActive; } set { _IsActive = value; } }

        private int _EnterBattleTime = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative time such as -1 costs ten bytes on
        /// the wire, while 0 costs nothing because it is the default.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"EnterBattleTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int EnterBattleTime { get { return _EnterBattleTime; } set { _EnterBattleTime = value; } }

        private int _LeaveBattleTime = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"LeaveBattleTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int LeaveBattleTime { get { return _LeaveBattleTime; } set { _LeaveBattleTime = value; } }

        private float _HeightInMainCity = default(float);
        /// <summary>
        /// FixedSize stores each float as four raw bytes whatever its magnitude. For example, 12.5
        /// takes four bytes plus a one-byte tag, and 0 is skipped as the default.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"HeightInMainCity", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float HeightInMainCity { get { return _HeightInMainCity; } set { _HeightInMainCity = value; } }

        private float _DisInMainCity = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"DisInMainCity", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float DisInMainCity { get { return _DisInMainCity; } set { _DisInMainCity = value; } }

        private float _HeightInIdle = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"HeightInIdle", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float HeightInIdle { get { return _HeightInIdle; } set { _HeightInIdle = value; } }

        private float _DisInIdle = default(float);
        [ProtoMember(8, IsRequired = false, Name = @"DisInIdle", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float DisInIdle { get { return _DisInIdle; } set { _DisInIdle = value; } }

        private float _HeightInCombat = default(float);
        [ProtoMember(9, IsRequired = false, Name = @"HeightInCombat", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float HeightInCombat { get { return _HeightInCombat; } set { _HeightInCombat = value; } }

        private float _DisInCombat = default(float);
        [ProtoMember(10, IsRequired = false, Name = @"DisInCombat", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float DisInCombat { get { return _DisInCombat; } set { _DisInCombat = value; } }

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through IExtensible. It
        /// hands the extensionObject field to protobuf-net, which creates it on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
