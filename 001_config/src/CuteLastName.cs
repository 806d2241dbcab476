/*
 * Holds one id and last-name pair for protobuf-net under tags 1 and 2, with no checks on either
 * value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"CuteLastName")]
    [Serializable]
    public class CuteLastName : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// A blank LastName is not written and reads back as the empty initializer, so blank and
        /// missing look the same.
        /// </summary>
        private string _LastName = "";
        [ProtoMember(2, IsRequired = false, Name = @"LastName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string LastName { get { return _LastName; } set { _LastName = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
