/*
 * Holds one record of id, type, two text bounds, a day count and two int lists, tagged 1 to 7 for
 * protobuf-net. The scalars are plain stored values. The two lists have no setters and are filled
 * in place by the serializer. Nothing in the class relates SumDay or the time strings to the list
 * contents.
 */
namespace config
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="WeeklyLoginConfig")]
    public class WeeklyLoginConfig : IExtensible
    {
        private IExtension extensionObject;
        private int _Id = 0;
        private int _ActivityType = 0;
        /// <summary>
        /// StartTime and EndTime stay strings. No date parsing or ordering check happens here, and
        /// empty strings are omitted from the wire.
        /// </summary>
        private string _StartTime = "";
        private string _EndTime = "";
        private int _SumDay = 0;
        /// <summary>
        /// DayRewardItemId and DayRewardItemCount are independent repeated fields. Nothing here
        /// keeps them the same length, so code that pairs them by index must check both counts.
        /// </summary>
        private readonly List<int> _DayRewardItemId = new List<int>();
        private readonly List<int> _DayRewardItemCount = new List<int>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="ActivityType", DataFormat=DataFormat.TwosComplement)]
        public int ActivityType
        {
            get
            {
                return this._ActivityType;
            }
            set
            {
                this._ActivityType = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="StartTime", DataFormat=DataFormat.Default), DefaultValue("")]
        public string StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                this._StartTime = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="EndTime", DataFormat=DataFormat.Default), DefaultValue("")]
        public string EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                this._EndTime = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="SumDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int SumDay
        {
            get
            {
                return this._SumDay;
            }
            set
            {
                this._SumDay = value;
            }
        }

        /// <summary>
        /// Repeated, unpacked tag 6. A list of three ids writes three separate tag-and-varint
        /// entries, in list order, and reading preserves that order.
        /// </summary>
        [ProtoMember(6, Name="DayRewardItemId", DataFormat=DataFormat.TwosComplement)]
        public List<int> DayRewardItemId
        {
            get
            {
                return this._DayRewardItemId;
            }
        }

        /// <summary>
        /// Being readonly, callers change it with Add or Clear on the returned list. A second
        /// deserialize into the same instance appends to it.
        /// </summary>
        [ProtoMember(7, Name="DayRewardItemCount", DataFormat=DataFormat.TwosComplement)]
        public List<int> DayRewardItemCount
        {
            get
            {
                return this._DayRewardItemCount;
            }
        }
    }
}
