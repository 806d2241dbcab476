/*
 * Holds one sign-in reward row as a protobuf-net contract with four optional fields: an int ID, an
 * icon string, an int title and a reward string. Each field is left out on write when it equals
 * its default, and unread tags are kept through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace config {
    [global::System.Serializable, ProtoContract(Name=@"SignReward")]
    public class SignReward : IExtensible {
        /// <summary>
        /// Tags 1 to 4 are what stored data is matched by, so they must stay as they are for
        /// existing data to keep reading correctly.
        /// </summary>
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _icon = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _title = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int title {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// reward is kept as one unparsed string; this class gives no structure to its contents.
        /// </summary>
        private string _reward = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string reward {
            get { return _reward; }
            set { _reward = value; }
        }
        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
