/*
 * Defines protobuf-net message contracts for configuration records: an advertisement entry, AI
 * action and AI configuration rows, an air-drop effect placement and a skill-combo list. Each
 * class only stores values, and each property is bound to a fixed protobuf field number so a
 * serializer can fill it from bytes and write it back. Scalar properties start at their type's
 * default and lists start empty. A message that lacks a field therefore yields the same value as a
 * newly constructed instance. Every class also keeps a private extension slot through IExtensible,
 * so fields with unknown numbers survive a read-then-write cycle.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{

    /// <summary>
    /// Each ProtoMember number is the wire identity of a field. Renumbering or reusing one makes
    /// stored data decode into the wrong property. Renaming a C# property leaves the wire format
    /// unchanged, because fields are matched by number.
    /// </summary>
    [ProtoContract(Name = @"Advertise")]
    [Serializable]
    public class Advertise: IExtensible
    {
        /// <summary>
        /// Holds fields read from a message whose numbers this class does not declare. It stays
        /// null until the serializer stores something, or until GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        
        private int _ID = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint: small non-negative values take one or
        /// two bytes, and any negative value takes ten. IsRequired false with DefaultValue(0) lets
        /// protobuf-net skip the field when it is 0, and a reader that finds it absent leaves 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value;} }
        
        private string _note = "";
        /// <summary>
        /// Strings use the length-prefixed Default format. Because the declared default is "", an
        /// unset value equals the default and is not written. A message without field 2 leaves the
        /// property as "" rather than null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"note", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string note { get { return _note; } set { _note = value;} }
        
        private string _reward = "";
        [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string reward { get { return _reward; } set { _reward = value;} }
        
        private int _diamond = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int diamond { get { return _diamond; } set { _diamond = value;} }
        
        private int _cash = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"cash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int cash { get { return _cash; } set { _cash = value;} }
        
        private int _confine = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"confine", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int confine { get { return _confine; } set { _confine = value;} }
        
        private string _OpenDate = "";
        /// <summary>
        /// OpenDate and EndDate are stored as raw strings. Nothing in this class parses or compares
        /// them, so callers receive the text exactly as the data carries it.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"OpenDate", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string OpenDate { get { return _OpenDate; } set { _OpenDate = value;} }
        
        private string _EndDate = "";
        [ProtoMember(8, IsRequired = false, Name = @"EndDate", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string EndDate { get { return _EndDate; } set { _EndDate = value;} }
        
        private int _baseLevel = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"baseLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int baseLevel { get { return _baseLevel; } set { _baseLevel = value;} }
        
        private int _name = default(int);
        /// <summary>
        /// Although named like text, this property is declared as an int. Field 10 is therefore
        /// varint-encoded like the other integers and defaults to 0.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"name", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int name { get { return _name; } set { _name = value;} }
        
        private string _icon = "";
        [ProtoMember(11, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value;} }
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which returns the stored extension. When
        /// createIfMissing is true and none exists, it creates one and writes it back through the
        /// ref parameter, so later calls see the same object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Fields 5 to 13 are floats and field 14 is a bool. All are optional with zero or false
    /// defaults, so a row that omits a bound reads back as 0, not as a distinct missing value.
    /// </summary>
    [ProtoContract(Name = @"AIActionConfig")]
    [Serializable]
    public class AIActionConfig: IExtensible
    {
        private IExtension extensionObject;
        
        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value;} }
        
        private string _Describe = "";
        [ProtoMember(2, IsRequired = false, Name = @"Describe", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Describe { get { return _Describe; } set { _Describe = value;} }
        
        private int _ActionType = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"ActionType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ActionType { get { return _ActionType; } set { _ActionType = value;} }
        
        private string _ActionParam = "";
        [ProtoMember(4, IsRequired = false, Name = @"ActionParam", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ActionParam { get { return _ActionParam; } set { _ActionParam = value;} }
        
        private float _DisMin = default(float);
        /// <summary>
        /// FixedSize stores a float as exactly four bytes whatever its magnitude. A value of 0
        /// equals the default and is omitted when writing.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"DisMin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float DisMin { get { return _DisMin; } set { _DisMin = value;} }
        
        private float _DisMax = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"DisMax", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float DisMax { get { return _DisMax; } set { _DisMax = value;} }
        
        private float _TargetHpMin = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"TargetHpMin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float TargetHpMin { get { return _TargetHpMin; } set { _TargetHpMin = value;} }
        
        private float _TargetHpMax = default(float);
        [ProtoMember(8, IsRequired = false, Name = @"TargetHpMax", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float TargetHpMax { get { return _TargetHpMax; } set { _TargetHpMax = value;} }
        
        private float _SelfHpMin = default(float);
        [ProtoMember(9, IsRequired = false, Name = @"SelfHpMin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float SelfHpMin { get { return _SelfHpMin; } set { _SelfHpMin = value;} }
        
        private float _SelfHpMax = default(float);
        [ProtoMember(10, IsRequired = false, Name = @"SelfHpMax", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float SelfHpMax { get { return _SelfHpMax; } set { _SelfHpMax = value;} }
        
        private float _Cooldown = default(float);
        [ProtoMember(11, IsRequired = false, Name = @"Cooldown", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Cooldown { get { return _Cooldown; } set { _Cooldown = value;} }
        
        private float _Weight = default(float);
        [ProtoMember(12, IsRequired = false, Name = @"Weight", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Weight { get { return _Weight; } set { _Weight = value;} }
        
        private float _LastTime = default(float);
        [ProtoMember(13, IsRequired = false, Name = @"LastTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float LastTime { get { return _LastTime; } set { _LastTime = value;} }
        
        private bool _CanInterrupt = default(bool);
        /// <summary>
        /// A bool uses the Default format, a one-byte varint of 0 or 1. False equals the declared
        /// default and is left out when serializing.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"CanInterrupt", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool CanInterrupt { get { return _CanInterrupt; } set { _CanInterrupt = value;} }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [ProtoContract(Name = @"AIConfig")]
    [Serializable]
    public class AIConfig: IExtensible
    {
        private IExtension extensionObject;
        
        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value;} }
        
        private string _Describe = "";
        [ProtoMember(2, IsRequired = false, Name = @"Describe", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Describe { get { return _Describe; } set { _Describe = value;} }
        
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded elements to this
        /// existing instance. Merging into an object that already holds 1, 2 with a message
        /// carrying 3 gives 1, 2, 3. No IsPacked flag is set, so each element is written with its
        /// own tag. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _ActionList = new List<int>();
        [ProtoMember(3, Name = @"ActionList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ActionList { get { return _ActionList; } }
        
        private int _MaxControlTime = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"MaxControlTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxControlTime { get { return _MaxControlTime; } set { _MaxControlTime = value;} }
        
        /// <summary>
        /// Appends on read in the same way as ActionList. Element order from the message is
        /// preserved.
        /// </summary>
        private readonly List<int> _MaxControlEvent = new List<int>();
        [ProtoMember(5, Name = @"MaxControlEvent", DataFormat = DataFormat.TwosComplement)]
        public List<int> MaxControlEvent { get { return _MaxControlEvent; } }
        
        private readonly List<int> _DeadEvent = new List<int>();
        [ProtoMember(6, Name = @"DeadEvent", DataFormat = DataFormat.TwosComplement)]
        public List<int> DeadEvent { get { return _DeadEvent; } }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Stores a position as three floats plus a model path string; no transform is applied in this
    /// class.
    /// </summary>
    [ProtoContract(Name = @"AirDropEffect")]
    [Serializable]
    public class AirDropEffect: IExtensible
    {
        private IExtension extensionObject;
        
        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value;} }
        
        private float _x = default(float);
        [ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float x { get { return _x; } set { _x = value;} }
        
        private float _z = default(float);
        [ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float z { get { return _z; } set { _z = value;} }
        
        private float _y = default(float);
        /// <summary>
        /// Tags follow declaration order: x=2, z=3, y=4. Writers of this message must keep that
        /// mapping, because swapping the numbers for z and y would exchange the two coordinates in
        /// existing data.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float y { get { return _y; } set { _y = value;} }
        
        private string _modelPath = "";
        [ProtoMember(5, IsRequired = false, Name = @"modelPath", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string modelPath { get { return _modelPath; } set { _modelPath = value;} }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs an Id and description with a single repeated int field.
    /// </summary>
    [ProtoContract(Name = @"AISkillComboList")]
    [Serializable]
    public class AISkillComboList: IExtensible
    {
        private IExtension extensionObject;
        
        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value;} }
        
        private string _Describe = "";
        [ProtoMember(2, IsRequired = false, Name = @"Describe", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Describe { get { return _Describe; } set { _Describe = value;} }
        
        private readonly List<int> _SkillCombo = new List<int>();
        /// <summary>
        /// Like the lists in AIConfig, this getter-only list is filled in place on read. An empty
        /// list produces no bytes for field 3 and reads back as an empty list.
        /// </summary>
        [ProtoMember(3, Name = @"SkillCombo", DataFormat = DataFormat.TwosComplement)]
        public List<int> SkillCombo { get { return _SkillCombo; } }
        /// <summary>
        /// Uses the same lazy extension lookup as the other classes. Each instance keeps its own
        /// slot, so unknown fields are never shared between objects.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
