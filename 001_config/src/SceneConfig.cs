/*
 * Protobuf-net record for one scene row, carrying 30 fields. These are the ID and classification
 * ints (Type, SubType, Chapter, Order), strings naming files, music and atlas assets, float scale,
 * volume and recovery coefficient values, and three repeated lists. Each optional scalar equal to
 * its declared default (0, 0.0 or an empty string) is skipped on write and restored to that
 * default on read, so absence and default cannot be told apart. The lists are getter-only and
 * filled in place by the deserializer, and unrecognised fields are preserved in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SceneConfig")]
    [Serializable]
    public class SceneConfig : IExtensible
    {
        /// <summary>
        /// Created on demand by the library when an unknown tag appears in the input; stays null
        /// for data that matches this contract exactly.
        /// </summary>
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private string _Name = "";
        /// <summary>
        /// Initialised to an empty string, which matches DefaultValue, so an empty name is omitted
        /// on write.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Name { get { return _Name; } set { _Name = value; } }

        private string _ChapterName = "";
        [ProtoMember(3, IsRequired = false, Name = @"ChapterName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ChapterName { get { return _ChapterName; } set { _ChapterName = value; } }

        private int _Type = default(int);
        /// <summary>
        /// Plain int varint with no zig-zag, so a negative Type costs ten bytes; 0 is the default
        /// and is not written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Type { get { return _Type; } set { _Type = value; } }

        private int _SubType = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"SubType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int SubType { get { return _SubType; } set { _SubType = value; } }

        private int _Chapter = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"Chapter", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Chapter { get { return _Chapter; } set { _Chapter = value; } }

        private int _Order = default(int);
        /// <summary>
        /// Like the other int fields, 0 is omitted on write and a missing Order reads as 0.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"Order", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Order { get { return _Order; } set { _Order = value; } }

        private string _UnitFile = "";
        /// <summary>
        /// Unlike the repeated StoryDslFile, this field holds only one UnitFile path; an empty path
        /// is not serialized.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"UnitFile", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string UnitFile { get { return _UnitFile; } set { _UnitFile = value; } }

        private string _SceneLogicFile = "";
        [ProtoMember(9, IsRequired = false, Name = @"SceneLogicFile", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string SceneLogicFile { get { return _SceneLogicFile; } set { _SceneLogicFile = value; } }

        private readonly List<string> _StoryDslFile = new List<string>();
        /// <summary>
        /// Getter-only list: the deserializer adds each tag 10 string to this instance, callers
        /// change it in place, and it is never null.
        /// </summary>
        [ProtoMember(10, Name = @"StoryDslFile", DataFormat = DataFormat.Default)]
        public List<string> StoryDslFile { get { return _StoryDslFile; } }

        private string _ClientSceneFile = "";
        /// <summary>
        /// Tag 11 follows the repeated tag 10 list; tags fix the wire layout, so a new field must
        /// not reuse or renumber existing numbers.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"ClientSceneFile", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientSceneFile { get { return _ClientSceneFile; } set { _ClientSceneFile = value; } }

        private string _ObstacleFile = "";
        [ProtoMember(12, IsRequired = false, Name = @"ObstacleFile", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ObstacleFile { get { return _ObstacleFile; } set { _ObstacleFile = value; } }

        private string _BlockInfoFile = "";
        [ProtoMember(13, IsRequired = false, Name = @"BlockInfoFile", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BlockInfoFile { get { return _BlockInfoFile; } set { _BlockInfoFile = value; } }

        private float _TiledDataScale = default(float);
        /// <summary>
        /// Written as a fixed 4-byte float; a scale of 0.0 equals the default and is not
        /// serialized, so a reader sees 0 whether it was set or omitted.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"TiledDataScale", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float TiledDataScale { get { return _TiledDataScale; } set { _TiledDataScale = value; } }

        private readonly List<float> _ReachableSet = new List<float>();
        /// <summary>
        /// Repeated floats, not packed, so every element is a separate tag 15 entry of 5 bytes (one
        /// key byte plus four data bytes); a list of 3 values takes 15 bytes.
        /// </summary>
        [ProtoMember(15, Name = @"ReachableSet", DataFormat = DataFormat.FixedSize)]
        public List<float> ReachableSet { get { return _ReachableSet; } }

        private string _Description = "";
        [ProtoMember(16, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Description { get { return _Description; } set { _Description = value; } }

        private int _DropId = default(int);
        [ProtoMember(17, IsRequired = false, Name = @"DropId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int DropId { get { return _DropId; } set { _DropId = value; } }

        private string _BkMusic = "";
        /// <summary>
        /// An empty BkMusic is omitted on write and reads back as an empty string, not null.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"BkMusic", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BkMusic { get { return _BkMusic; } set { _BkMusic = value; } }

        private float _BkMusicVolume = default(float);
        [ProtoMember(19, IsRequired = false, Name = @"BkMusicVolume", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float BkMusicVolume { get { return _BkMusicVolume; } set { _BkMusicVolume = value; } }

        private string _StoryMusic = "";
        [ProtoMember(20, IsRequired = false, Name = @"StoryMusic", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string StoryMusic { get { return _StoryMusic; } set { _StoryMusic = value; } }

        private float _StoryMusicVolume = default(float);
        [ProtoMember(21, IsRequired = false, Name = @"StoryMusicVolume", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float StoryMusicVolume { get { return _StoryMusicVolume; } set { _StoryMusicVolume = value; } }

        private readonly List<int> _CompletedReward = new List<int>();
        /// <summary>
        /// Repeated ints, each with its own key. Because tag 22 exceeds 15, the key takes two
        /// bytes, so the value 5 costs three bytes. Deserializing into an instance that already
        /// holds entries appends to them rather than replacing them.
        /// </summary>
        [ProtoMember(22, Name = @"CompletedReward", DataFormat = DataFormat.TwosComplement)]
        public List<int> CompletedReward { get { return _CompletedReward; } }

        private int _CompletedTime = default(int);
        [ProtoMember(23, IsRequired = false, Name = @"CompletedTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int CompletedTime { get { return _CompletedTime; } set { _CompletedTime = value; } }

        private int _CompletedHitCount = default(int);
        /// <summary>
        /// Int varint after a two-byte key (tag 24 exceeds 15): a count of 100 fits in one byte,
        /// while 200 needs two, since varints carry seven bits per byte.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"CompletedHitCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int CompletedHitCount { get { return _CompletedHitCount; } set { _CompletedHitCount = value; } }

        private int _CostStamina = default(int);
        [ProtoMember(25, IsRequired = false, Name = @"CostStamina", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int CostStamina { get { return _CostStamina; } set { _CostStamina = value; } }

        private int _RecommendFighting = default(int);
        [ProtoMember(26, IsRequired = false, Name = @"RecommendFighting", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RecommendFighting { get { return _RecommendFighting; } set { _RecommendFighting = value; } }

        private string _AtlasPath = "";
        /// <summary>
        /// Strings are written length-prefixed in UTF-8; an empty AtlasPath is skipped because it
        /// equals DefaultValue.
        /// </summary>
        [ProtoMember(27, IsRequired = false, Name = @"AtlasPath", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string AtlasPath { get { return _AtlasPath; } set { _AtlasPath = value; } }

        private string _SceneIconName = "";
        [ProtoMember(28, IsRequired = false, Name = @"SceneIconName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string SceneIconName { get { return _SceneIconName; } set { _SceneIconName = value; } }

        private float _RecoverHpCoefficient = default(float);
        /// <summary>
        /// Fixed 32-bit float; a coefficient of 0.0 cannot be told apart from an unset one after a
        /// round trip.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = @"RecoverHpCoefficient", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float RecoverHpCoefficient { get { return _RecoverHpCoefficient; } set { _RecoverHpCoefficient = value; } }

        private float _RecoverMpCoefficient = default(float);
        [ProtoMember(30, IsRequired = false, Name = @"RecoverMpCoefficient", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float RecoverMpCoefficient { get { return _RecoverMpCoefficient; } set { _RecoverMpCoefficient = value; } }

        /// <summary>
        /// Gives protobuf-net access to the extension store; with createIfMissing false and nothing
        /// unknown read, it yields null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
