/*
 * Carries one record that pairs a unit id with a story id, a UI name, a currency id and a currency
 * sprite name, stored by protobuf-net under tags 1 to 5. The strings start empty, and an empty
 * string is not written, so a missing field reads back as empty rather than null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ClickNpcConfig")]
    [Serializable]
    public class ClickNpcConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _UnitId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"UnitId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int UnitId { get { return _UnitId; } set { _UnitId = value; } }

        private int _StoryId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"StoryId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StoryId { get { return _StoryId; } set { _StoryId = value; } }

        /// <summary>
        /// An empty UIName and an absent one cannot be told apart after a round trip, because both
        /// come back as the initializer's empty string.
        /// </summary>
        private string _UIName = "";
        [ProtoMember(3, IsRequired = false, Name = @"UIName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string UIName { get { return _UIName; } set { _UIName = value; } }

        private int _Currency = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"Currency", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Currency { get { return _Currency; } set { _Currency = value; } }

        private string _CurrencySprite = "";
        [ProtoMember(5, IsRequired = false, Name = @"CurrencySprite", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string CurrencySprite { get { return _CurrencySprite; } set { _CurrencySprite = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
