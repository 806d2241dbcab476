/*
 * Holds six integer settings as one protobuf-net message, each tagged 1 to 6 and written as a
 * varint. Every property is a plain stored value with no checks, so any int, including zero or
 * negative, is accepted. Values still at 0 are omitted on write and read back as 0.
 */
namespace config
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [ProtoContract(Name="VendingMachineRefresh"), Serializable]
    public class VendingMachineRefresh : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// All six initializers are 0 to match their DefaultValue(0). Keep the two equal when
        /// editing either.
        /// </summary>
        private int _ID = 0;
        private int _sceneid = 0;
        private int _time = 0;
        private int _number = 0;
        private int _marktime = 0;
        private int _intervaltime = 0;

        /// <summary>
        /// Returns the unknown-field store, creating it through the ref only when createIfMissing
        /// is true. Otherwise it can return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tags 1 to 15 fit, with the wire type, in a single key byte. All six members here
        /// therefore cost one byte of key each.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="sceneid", DataFormat=DataFormat.TwosComplement)]
        public int sceneid
        {
            get
            {
                return this._sceneid;
            }
            set
            {
                this._sceneid = value;
            }
        }

        /// <summary>
        /// Plain varint with no range check. A time of 60 costs one byte after the key, while a
        /// negative value such as -5 costs ten.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="marktime", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int marktime
        {
            get
            {
                return this._marktime;
            }
            set
            {
                this._marktime = value;
            }
        }

        /// <summary>
        /// Last tag in use is 6. A new member needs a number not already taken, or old data will be
        /// read into the wrong property.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="intervaltime", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int intervaltime
        {
            get
            {
                return this._intervaltime;
            }
            set
            {
                this._intervaltime = value;
            }
        }
    }
}
