/*
 * A protobuf-net row with the same shape as BuyMoneyConfig but with GainStamina on tag 3: three
 * ints on tags 1 to 3, stored without validation, with unknown tags carried in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"BuyStaminaConfig")]
    [Serializable]
    public class BuyStaminaConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _BuyCount = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"BuyCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int BuyCount { get { return _BuyCount; } set { _BuyCount = value; } }

        private int _CostGold = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"CostGold", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int CostGold { get { return _CostGold; } set { _CostGold = value; } }

        /// <summary>
        /// A negative GainStamina is accepted as is. Under TwosComplement it costs 10 bytes on the
        /// wire plus its key, while 0 is omitted entirely.
        /// </summary>
        private int _GainStamina = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"GainStamina", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int GainStamina { get { return _GainStamina; } set { _GainStamina = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
