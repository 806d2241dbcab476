/*
 * Holds an item id, a max level and two int lists as one protobuf-net message, tagged 1 to 4. The
 * lists have no setters and are filled in place by reading. Nothing here checks that Level_ has
 * MaxLevel entries.
 */
namespace config
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [ProtoContract(Name="XSoulLevelConfig"), Serializable]
    public class XSoulLevelConfig : IExtensible
    {
        private IExtension extensionObject;
        private int _ItemId = 0;
        /// <summary>
        /// Readonly, so the list instance never changes. Reading appends entries in wire order.
        /// </summary>
        private readonly List<int> _ExperienceProvideItems = new List<int>();
        private int _MaxLevel = 0;
        private readonly List<int> _Level_ = new List<int>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="ItemId", DataFormat=DataFormat.TwosComplement)]
        public int ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                this._ItemId = value;
            }
        }

        [ProtoMember(2, Name="ExperienceProvideItems", DataFormat=DataFormat.TwosComplement)]
        public List<int> ExperienceProvideItems
        {
            get
            {
                return this._ExperienceProvideItems;
            }
        }

        /// <summary>
        /// A MaxLevel of 0 equals the default and is omitted on write. It reads back as 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="MaxLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxLevel
        {
            get
            {
                return this._MaxLevel;
            }
            set
            {
                this._MaxLevel = value;
            }
        }

        /// <summary>
        /// Repeated, unpacked tag 4. Each entry is written as its own varint, and negative entries
        /// cost ten bytes each.
        /// </summary>
        [ProtoMember(4, Name="Level_", DataFormat=DataFormat.TwosComplement)]
        public List<int> Level_
        {
            get
            {
                return this._Level_;
            }
        }
    }
}
