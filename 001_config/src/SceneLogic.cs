/*
 * Protobuf-net record for one scene logic entry: integer ID, FloorId and LogicId, a Description
 * string, IsClient and IsServer flags, a ParamNum count and two repeated string lists, ParamName
 * and Param. Scalars at their defaults are skipped on write, and unknown fields are kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SceneLogic")]
    [Serializable]
    public class SceneLogic : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _FloorId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"FloorId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int FloorId { get { return _FloorId; } set { _FloorId = value; } }

        private string _Description = "";
        [ProtoMember(3, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Description { get { return _Description; } set { _Description = value; } }

        private int _LogicId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"LogicId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int LogicId { get { return _LogicId; } set { _LogicId = value; } }

        private bool _IsClient = default(bool);
        /// <summary>
        /// A bool is written as a one-byte varint; false equals the default and is omitted, so only
        /// true values appear on the wire.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"IsClient", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool IsClient { get { return _IsClient; } set { _IsClient = value; } }

        private bool _IsServer = default(bool);
        [ProtoMember(6, IsRequired = false, Name = @"IsServer", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool IsServer { get { return _IsServer; } set { _IsServer = value; } }

        private int _ParamNum = default(int);
        /// <summary>
        /// A standalone int; nothing in this class keeps it equal to the length of ParamName or
        /// Param.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"ParamNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ParamNum { get { return _ParamNum; } set { _ParamNum = value; } }

        private readonly List<string> _ParamName = new List<string>();
        /// <summary>
        /// ParamName and Param are separate repeated fields; the class does not pair them or check
        /// that their lengths match.
        /// </summary>
        [ProtoMember(8, Name = @"ParamName", DataFormat = DataFormat.Default)]
        public List<string> ParamName { get { return _ParamName; } }

        private readonly List<string> _Param = new List<string>();
        /// <summary>
        /// Getter-only list filled in place on read; each string is written under its own tag 9
        /// key, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(9, Name = @"Param", DataFormat = DataFormat.Default)]
        public List<string> Param { get { return _Param; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
