/*
 * Protobuf-net record with an integer ID at tag 1 as its only declared field; other fields found
 * on read are held in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"RobotDressConfig")]
    [Serializable]
    public class RobotDressConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        /// <summary>
        /// A value of 0 is not written, since it equals the DefaultValue.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
