/*
 * Defines a protobuf-net message contract for one row of attribute bonuses: an integer Id, a
 * Describe string, a Color integer, and 44 integer bonus members on tags 4 to 47. The bonus
 * members come in pairs that share a stem and end in 1 and 2. Each member has a private backing
 * field with an initializer, a public property with a getter and setter, and ProtoMember and
 * DefaultValue attributes that give the serializer its tag, wire encoding and omission default.
 * The class holds no logic: values arrive only through the setters or through deserialization,
 * which sets each member whose tag appears in the input. A tag that is absent leaves the
 * initializer value in place, so each initializer must stay equal to its DefaultValue.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    /// <summary>
    /// Protobuf bytes carry no type name, so this Name only labels the message in generated
    /// schemas. What ties stored bytes to this class is the set of tag numbers on the members
    /// below.
    /// </summary>
    [ProtoContract(Name = @"AppendAttributeConfig")]
    [Serializable]
    public class AppendAttributeConfig : IExtensible
    {
        /// <summary>
        /// Holds fields read from input whose tag numbers match no member here, so they survive
        /// deserialization followed by serialization again. It stays null until GetExtensionObject
        /// is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The initializer and the DefaultValue attribute both give 0. protobuf-net omits a
        /// non-required member whose value equals its DefaultValue, so an Id of 0 is written as
        /// nothing and read back as the initializer's 0.
        /// </summary>
        private int _Id = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 100 takes 1 byte and 300 takes 2, but
        /// any negative value takes 10 bytes because it is sign-extended to 64 bits. Switching to
        /// ZigZag would make bytes already written decode to different numbers.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// An empty Describe is omitted on write, and a reader that sees no tag 2 keeps this empty
        /// string. A caller may assign null through the setter; the serializer writes nothing for a
        /// null string, so it reads back as the empty initializer value.
        /// </summary>
        private string _Describe = "";
        /// <summary>
        /// For a string, the Default format means UTF-8 bytes preceded by their length.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Describe", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Describe { get { return _Describe; } set { _Describe = value; } }

        private int _Color = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"Color", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Color { get { return _Color; } set { _Color = value; } }

        /// <summary>
        /// From tag 4 onward, members pair up on consecutive tags (4/5, 6/7, up to 46/47). The two
        /// halves of a pair are independent ints with no shared check, so a row may set either,
        /// both or neither.
        /// </summary>
        private int _AddHpMax1 = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"AddHpMax1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddHpMax1 { get { return _AddHpMax1; } set { _AddHpMax1 = value; } }

        private int _AddHpMax2 = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"AddHpMax2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddHpMax2 { get { return _AddHpMax2; } set { _AddHpMax2 = value; } }

        /// <summary>
        /// Every bonus defaults to 0 and is then omitted on write. For example, a row with Id 5 and
        /// only AddHpMax1 = 100 serializes to 4 bytes: key and value for tag 1, then key and value
        /// for tag 4. A row with every member at its default produces an empty message.
        /// </summary>
        private int _AddRageMax1 = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"AddRageMax1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddRageMax1 { get { return _AddRageMax1; } set { _AddRageMax1 = value; } }

        private int _AddRageMax2 = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"AddRageMax2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddRageMax2 { get { return _AddRageMax2; } set { _AddRageMax2 = value; } }

        private int _AddEpMax1 = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"AddEpMax1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddEpMax1 { get { return _AddEpMax1; } set { _AddEpMax1 = value; } }

        private int _AddEpMax2 = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"AddEpMax2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddEpMax2 { get { return _AddEpMax2; } set { _AddEpMax2 = value; } }

        /// <summary>
        /// The class only stores these values. Nothing here clamps, sums or checks them, so a
        /// negative value or int.MaxValue is kept and serialized exactly as given.
        /// </summary>
        private int _AddAd1 = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"AddAd1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddAd1 { get { return _AddAd1; } set { _AddAd1 = value; } }

        private int _AddAd2 = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"AddAd2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddAd2 { get { return _AddAd2; } set { _AddAd2 = value; } }

        /// <summary>
        /// Names keep their casing as written, such as AddADp1 beside AddAd1. protobuf-net matches
        /// members by tag number, not by name, so renaming a property leaves stored bytes readable,
        /// while changing its number does not.
        /// </summary>
        private int _AddADp1 = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"AddADp1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddADp1 { get { return _AddADp1; } set { _AddADp1 = value; } }

        private int _AddADp2 = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"AddADp2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddADp2 { get { return _AddADp2; } set { _AddADp2 = value; } }

        private int _AddMDp1 = default(int);
        [ProtoMember(14, IsRequired = false, Name = @"AddMDp1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddMDp1 { get { return _AddMDp1; } set { _AddMDp1 = value; } }

        private int _AddMDp2 = default(int);
        [ProtoMember(15, IsRequired = false, Name = @"AddMDp2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddMDp2 { get { return _AddMDp2; } set { _AddMDp2 = value; } }

        /// <summary>
        /// A value of -5 here is legal. It is written as a 10-byte varint after a 2-byte key,
        /// because a key for tag 16 and above no longer fits in one byte, while tag 15's key still
        /// does.
        /// </summary>
        private int _AddCri1 = default(int);
        [ProtoMember(16, IsRequired = false, Name = @"AddCri1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddCri1 { get { return _AddCri1; } set { _AddCri1 = value; } }

        private int _AddCri2 = default(int);
        [ProtoMember(17, IsRequired = false, Name = @"AddCri2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddCri2 { get { return _AddCri2; } set { _AddCri2 = value; } }

        private int _AddPow1 = default(int);
        [ProtoMember(18, IsRequired = false, Name = @"AddPow1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddPow1 { get { return _AddPow1; } set { _AddPow1 = value; } }

        private int _AddPow2 = default(int);
        [ProtoMember(19, IsRequired = false, Name = @"AddPow2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddPow2 { get { return _AddPow2; } set { _AddPow2 = value; } }

        private int _AddBackHitPow1 = default(int);
        [ProtoMember(20, IsRequired = false, Name = @"AddBackHitPow1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddBackHitPow1 { get { return _AddBackHitPow1; } set { _AddBackHitPow1 = value; } }

        private int _AddBackHitPow2 = default(int);
        [ProtoMember(21, IsRequired = false, Name = @"AddBackHitPow2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddBackHitPow2 { get { return _AddBackHitPow2; } set { _AddBackHitPow2 = value; } }

        private int _AddCrackPow1 = default(int);
        [ProtoMember(22, IsRequired = false, Name = @"AddCrackPow1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddCrackPow1 { get { return _AddCrackPow1; } set { _AddCrackPow1 = value; } }

        private int _AddCrackPow2 = default(int);
        [ProtoMember(23, IsRequired = false, Name = @"AddCrackPow2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddCrackPow2 { get { return _AddCrackPow2; } set { _AddCrackPow2 = value; } }

        private int _AddHpRecover1 = default(int);
        [ProtoMember(24, IsRequired = false, Name = @"AddHpRecover1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddHpRecover1 { get { return _AddHpRecover1; } set { _AddHpRecover1 = value; } }

        private int _AddHpRecover2 = default(int);
        [ProtoMember(25, IsRequired = false, Name = @"AddHpRecover2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddHpRecover2 { get { return _AddHpRecover2; } set { _AddHpRecover2 = value; } }

        private int _AddEpRecover1 = default(int);
        [ProtoMember(26, IsRequired = false, Name = @"AddEpRecover1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddEpRecover1 { get { return _AddEpRecover1; } set { _AddEpRecover1 = value; } }

        private int _AddEpRecover2 = default(int);
        [ProtoMember(27, IsRequired = false, Name = @"AddEpRecover2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddEpRecover2 { get { return _AddEpRecover2; } set { _AddEpRecover2 = value; } }

        private int _AddSpd1 = default(int);
        [ProtoMember(28, IsRequired = false, Name = @"AddSpd1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddSpd1 { get { return _AddSpd1; } set { _AddSpd1 = value; } }

        private int _AddSpd2 = default(int);
        [ProtoMember(29, IsRequired = false, Name = @"AddSpd2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddSpd2 { get { return _AddSpd2; } set { _AddSpd2 = value; } }

        /// <summary>
        /// Tags 30 to 41 form three runs of four (Dam1, Dam2, Erd1, Erd2) for Fire, Ice and Poison,
        /// in that order. A new run needs fresh numbers above 47 rather than being slotted in
        /// between, since existing tags must keep their meaning.
        /// </summary>
        private int _AddFireDam1 = default(int);
        [ProtoMember(30, IsRequired = false, Name = @"AddFireDam1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddFireDam1 { get { return _AddFireDam1; } set { _AddFireDam1 = value; } }

        private int _AddFireDam2 = default(int);
        [ProtoMember(31, IsRequired = false, Name = @"AddFireDam2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddFireDam2 { get { return _AddFireDam2; } set { _AddFireDam2 = value; } }

        private int _AddFireErd1 = default(int);
        [ProtoMember(32, IsRequired = false, Name = @"AddFireErd1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddFireErd1 { get { return _AddFireErd1; } set { _AddFireErd1 = value; } }

        private int _AddFireErd2 = default(int);
        [ProtoMember(33, IsRequired = false, Name = @"AddFireErd2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddFireErd2 { get { return _AddFireErd2; } set { _AddFireErd2 = value; } }

        private int _AddIceDam1 = default(int);
        [ProtoMember(34, IsRequired = false, Name = @"AddIceDam1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddIceDam1 { get { return _AddIceDam1; } set { _AddIceDam1 = value; } }

        private int _AddIceDam2 = default(int);
        [ProtoMember(35, IsRequired = false, Name = @"AddIceDam2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddIceDam2 { get { return _AddIceDam2; } set { _AddIceDam2 = value; } }

        private int _AddIceErd1 = default(int);
        [ProtoMember(36, IsRequired = false, Name = @"AddIceErd1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddIceErd1 { get { return _AddIceErd1; } set { _AddIceErd1 = value; } }

        private int _AddIceErd2 = default(int);
        [ProtoMember(37, IsRequired = false, Name = @"AddIceErd2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddIceErd2 { get { return _AddIceErd2; } set { _AddIceErd2 = value; } }

        private int _AddPoisonDam1 = default(int);
        [ProtoMember(38, IsRequired = false, Name = @"AddPoisonDam1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddPoisonDam1 { get { return _AddPoisonDam1; } set { _AddPoisonDam1 = value; } }

        private int _AddPoisonDam2 = default(int);
        [ProtoMember(39, IsRequired = false, Name = @"AddPoisonDam2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddPoisonDam2 { get { return _AddPoisonDam2; } set { _AddPoisonDam2 = value; } }

        private int _AddPoisonErd1 = default(int);
        [ProtoMember(40, IsRequired = false, Name = @"AddPoisonErd1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddPoisonErd1 { get { return _AddPoisonErd1; } set { _AddPoisonErd1 = value; } }

        private int _AddPoisonErd2 = default(int);
        [ProtoMember(41, IsRequired = false, Name = @"AddPoisonErd2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddPoisonErd2 { get { return _AddPoisonErd2; } set { _AddPoisonErd2 = value; } }

        private int _AddWeight1 = default(int);
        [ProtoMember(42, IsRequired = false, Name = @"AddWeight1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddWeight1 { get { return _AddWeight1; } set { _AddWeight1 = value; } }

        private int _AddWeight2 = default(int);
        [ProtoMember(43, IsRequired = false, Name = @"AddWeight2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddWeight2 { get { return _AddWeight2; } set { _AddWeight2 = value; } }

        private int _AddRps1 = default(int);
        [ProtoMember(44, IsRequired = false, Name = @"AddRps1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddRps1 { get { return _AddRps1; } set { _AddRps1 = value; } }

        private int _AddRps2 = default(int);
        [ProtoMember(45, IsRequired = false, Name = @"AddRps2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddRps2 { get { return _AddRps2; } set { _AddRps2 = value; } }

        private int _AddAttackRange1 = default(int);
        [ProtoMember(46, IsRequired = false, Name = @"AddAttackRange1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddAttackRange1 { get { return _AddAttackRange1; } set { _AddAttackRange1 = value; } }

        /// <summary>
        /// Tag 47 is the highest number in use. A new member must take 48 or above, because reusing
        /// any number from 1 to 47 would make bytes already written under it decode into the new
        /// member.
        /// </summary>
        private int _AddAttackRange2 = default(int);
        [ProtoMember(47, IsRequired = false, Name = @"AddAttackRange2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AddAttackRange2 { get { return _AddAttackRange2; } set { _AddAttackRange2 = value; } }

        /// <summary>
        /// This explicit IExtensible member is what the serializer calls.
        /// Extensible.GetExtensionObject returns the stored extensionObject, creating and storing
        /// one through the ref parameter only when it is null and createIfMissing is true. With
        /// createIfMissing false it may return null, meaning no unknown fields have been seen.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
