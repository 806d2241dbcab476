/*
 * Maps one record onto protobuf fields 1 to 21 for protobuf-net: an integer Id, several strings, a
 * dozen floats and three string lists. For each scalar member, the field initializer and the
 * DefaultValue attribute hold the same value, so a member equal to it is not written and reads
 * back unchanged from the initializer. The three lists have no setter, so protobuf-net fills the
 * list instances the object already owns, and an empty list writes nothing. Unknown fields go to
 * the extension object and are written back with the rest.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DynamicSceneConfig")]
    [Serializable]
    public class DynamicSceneConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        /// <summary>
        /// Tag numbers are the wire identity of each member: renumbering a member makes previously
        /// written data land in a different property or in the extension object.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private string _Description = "";
        [ProtoMember(2, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Description { get { return _Description; } set { _Description = value; } }

        /// <summary>
        /// Nothing here ties ObjNum to Obj.Count; a record with ObjNum 3 and two Obj entries reads
        /// and writes back exactly as given.
        /// </summary>
        private int _ObjNum = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"ObjNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ObjNum { get { return _ObjNum; } set { _ObjNum = value; } }

        /// <summary>
        /// The list is readonly and has no setter, so reading data into an instance that already
        /// holds entries appends to them rather than replacing them. Each entry goes out under its
        /// own tag 4 key, in list order.
        /// </summary>
        private readonly List<string> _Obj = new List<string>();
        [ProtoMember(4, Name = @"Obj", DataFormat = DataFormat.Default)]
        public List<string> Obj { get { return _Obj; } }

        private string _Ground = "";
        [ProtoMember(5, IsRequired = false, Name = @"Ground", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Ground { get { return _Ground; } set { _Ground = value; } }

        private string _BeginArea = "";
        [ProtoMember(6, IsRequired = false, Name = @"BeginArea", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BeginArea { get { return _BeginArea; } set { _BeginArea = value; } }

        private string _EndArea = "";
        [ProtoMember(7, IsRequired = false, Name = @"EndArea", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string EndArea { get { return _EndArea; } set { _EndArea = value; } }

        private float _TriggerDir = default(float);
        /// <summary>
        /// Each float is written as four fixed bytes after a one-byte key, so a non-zero TriggerDir
        /// costs 5 bytes, while 0 is skipped entirely.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"TriggerDir", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float TriggerDir { get { return _TriggerDir; } set { _TriggerDir = value; } }

        private float _PushObjDeltaTime = default(float);
        [ProtoMember(9, IsRequired = false, Name = @"PushObjDeltaTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float PushObjDeltaTime { get { return _PushObjDeltaTime; } set { _PushObjDeltaTime = value; } }

        private float _PushGroundDeltaTime = default(float);
        [ProtoMember(10, IsRequired = false, Name = @"PushGroundDeltaTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float PushGroundDeltaTime { get { return _PushGroundDeltaTime; } set { _PushGroundDeltaTime = value; } }

        private float _OffsetAngle = default(float);
        [ProtoMember(11, IsRequired = false, Name = @"OffsetAngle", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float OffsetAngle { get { return _OffsetAngle; } set { _OffsetAngle = value; } }

        private float _ObjOffsetDis = default(float);
        [ProtoMember(12, IsRequired = false, Name = @"ObjOffsetDis", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float ObjOffsetDis { get { return _ObjOffsetDis; } set { _ObjOffsetDis = value; } }

        private float _GroundOffsetDis = default(float);
        [ProtoMember(13, IsRequired = false, Name = @"GroundOffsetDis", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float GroundOffsetDis { get { return _GroundOffsetDis; } set { _GroundOffsetDis = value; } }

        private float _ObjLifeTime = default(float);
        [ProtoMember(14, IsRequired = false, Name = @"ObjLifeTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float ObjLifeTime { get { return _ObjLifeTime; } set { _ObjLifeTime = value; } }

        private float _GroundLifeTime = default(float);
        [ProtoMember(15, IsRequired = false, Name = @"GroundLifeTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float GroundLifeTime { get { return _GroundLifeTime; } set { _GroundLifeTime = value; } }

        private float _Speed = default(float);
        /// <summary>
        /// Tags from 16 upward need a two-byte key, because the key is tag times 8 plus the wire
        /// type: 16 * 8 + 5 = 133, over the one-byte limit of 127, so a non-zero Speed costs 6
        /// bytes.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"Speed", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Speed { get { return _Speed; } set { _Speed = value; } }

        private float _MaxSpeed = default(float);
        [ProtoMember(17, IsRequired = false, Name = @"MaxSpeed", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float MaxSpeed { get { return _MaxSpeed; } set { _MaxSpeed = value; } }

        private float _Acceleration = default(float);
        [ProtoMember(18, IsRequired = false, Name = @"Acceleration", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Acceleration { get { return _Acceleration; } set { _Acceleration = value; } }

        /// <summary>
        /// Like ObjNum, ParamNum is stored as given. ParamDesc and Param are separate lists, with
        /// no length rule between them or against ParamNum.
        /// </summary>
        private int _ParamNum = default(int);
        [ProtoMember(19, IsRequired = false, Name = @"ParamNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ParamNum { get { return _ParamNum; } set { _ParamNum = value; } }

        private readonly List<string> _ParamDesc = new List<string>();
        [ProtoMember(20, Name = @"ParamDesc", DataFormat = DataFormat.Default)]
        public List<string> ParamDesc { get { return _ParamDesc; } }

        private readonly List<string> _Param = new List<string>();
        [ProtoMember(21, Name = @"Param", DataFormat = DataFormat.Default)]
        public List<string> Param { get { return _Param; } }

        /// <summary>
        /// protobuf-net calls this with createIfMissing true when it reads an unknown field. The
        /// shared helper creates the store on first need and otherwise returns the current one,
        /// which stays null for data with no unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
