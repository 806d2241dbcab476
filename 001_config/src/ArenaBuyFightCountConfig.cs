/*
 * A protobuf-net row of three ints, BuyTime, RequireVipLevel and Cost, on tags 1 to 3, with
 * unknown tags kept in the extension object so they survive round trips.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ArenaBuyFightCountConfig")]
    [Serializable]
    public class ArenaBuyFightCountConfig : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// With all three members at 0, the row serializes to zero bytes, and reading zero bytes
        /// back yields all zeros. An empty message and an all-default row are therefore
        /// indistinguishable.
        /// </summary>
        private int _BuyTime = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"BuyTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int BuyTime { get { return _BuyTime; } set { _BuyTime = value; } }

        private int _RequireVipLevel = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"RequireVipLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RequireVipLevel { get { return _RequireVipLevel; } set { _RequireVipLevel = value; } }

        private int _Cost = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"Cost", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Cost { get { return _Cost; } set { _Cost = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
