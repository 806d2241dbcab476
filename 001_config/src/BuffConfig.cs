/*
 * A protobuf-net row of four ints, ID, type, effect and effectTime, on tags 1 to 4. The class does
 * nothing beyond storing them and carrying unknown tags in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"BuffConfig")]
    [Serializable]
    public class BuffConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// A lower-case property named type is legal C#. protobuf-net binds it by tag 2, so the
        /// name plays no part in the bytes.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type { get { return _type; } set { _type = value; } }

        private int _effect = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"effect", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int effect { get { return _effect; } set { _effect = value; } }

        /// <summary>
        /// No unit or range is imposed on this int here. A value of 0 is omitted on write and
        /// restored as 0 on read.
        /// </summary>
        private int _effectTime = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"effectTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int effectTime { get { return _effectTime; } set { _effectTime = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
