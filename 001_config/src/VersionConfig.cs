/*
 * Holds a version as five optional strings, fields 1 to 5, serialised with protobuf-net. Each
 * defaults to "", so an empty part is not written and reads back as "" rather than null; unknown
 * fields are preserved.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"VersionConfig")]
    [Serializable]
    public class VersionConfig : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The numeric-looking parts are text, so comparing them as strings orders "10" before "9";
        /// a numeric comparison has to parse them first.
        /// </summary>
        private string _MainNum = "";
        [ProtoMember(1, IsRequired = false, Name = @"MainNum", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MainNum { get { return _MainNum; } set { _MainNum = value; } }

        private string _SubNum = "";
        [ProtoMember(2, IsRequired = false, Name = @"SubNum", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string SubNum { get { return _SubNum; } set { _SubNum = value; } }

        private string _StepNum = "";
        [ProtoMember(3, IsRequired = false, Name = @"StepNum", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string StepNum { get { return _StepNum; } set { _StepNum = value; } }

        private string _DateNum = "";
        [ProtoMember(4, IsRequired = false, Name = @"DateNum", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string DateNum { get { return _DateNum; } set { _DateNum = value; } }

        /// <summary>
        /// Field 5 is plain text as well; nothing here restricts which characters it may hold.
        /// </summary>
        private string _GreekSymbols = "";
        [ProtoMember(5, IsRequired = false, Name = @"GreekSymbols", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string GreekSymbols { get { return _GreekSymbols; } set { _GreekSymbols = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
