/*
 * Holds one row of shop settings as a protobuf-net contract, so the values can be read from or
 * written to a protocol-buffer stream by tag number. Each property wraps a private field whose
 * initializer matches its DefaultValue attribute. With IsRequired false, a value equal to that
 * default is left out when written, and a field absent from the stream keeps the initializer, so a
 * stored 0 or empty string cannot be told apart from a missing field. Unknown tags found while
 * reading are kept in the extension object and written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace config {
    [global::System.Serializable, ProtoContract(Name=@"ShopConfig")]
    public class ShopConfig : IExtensible {
        /// <summary>
        /// Tag 1 identifies this value on the wire. Stored data is matched to members by tag
        /// number, not by property name or Name, so changing a tag breaks reading of data already
        /// written, while renaming the property does not.
        /// </summary>
        private int _ID = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small non-negative values take one or
        /// two bytes, but any negative value is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
        private int _page = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int page {
            get { return _page; }
            set { _page = value; }
        }
        private int _sid = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sid {
            get { return _sid; }
            set { _sid = value; }
        }
        private int _number = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int number {
            get { return _number; }
            set { _number = value; }
        }
        /// <summary>
        /// Initialized to an empty string rather than null, so a row whose icon field is absent
        /// reads back as "" and the getter returns null only if null was assigned.
        /// </summary>
        private string _icon = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _gold = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _diamond = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int diamond {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _skull = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"skull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skull {
            get { return _skull; }
            set { _skull = value; }
        }
        /// <summary>
        /// beginTime and endTime are kept as raw strings; nothing in this class parses or checks
        /// their format.
        /// </summary>
        private string _beginTime = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string beginTime {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string endTime {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Stored as a whole number with no range check, so negatives or values above 100
        /// round-trip unchanged.
        /// </summary>
        private int _percent = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int percent {
            get { return _percent; }
            set { _percent = value; }
        }
        private int _describe = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int describe {
            get { return _describe; }
            set { _describe = value; }
        }
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int money {
            get { return _money; }
            set { _money = value; }
        }
        private int _expendtype = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"expendtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expendtype {
            get { return _expendtype; }
            set { _expendtype = value; }
        }
        /// <summary>
        /// Behaves like icon: empty by default and written only when not empty.
        /// </summary>
        private string _googleId = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"googleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string googleId {
            get { return _googleId; }
            set { _googleId = value; }
        }
        private int _purchasing = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"purchasing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int purchasing {
            get { return _purchasing; }
            set { _purchasing = value; }
        }
        private int _getDescriptions = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"getDescriptions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int getDescriptions {
            get { return _getDescriptions; }
            set { _getDescriptions = value; }
        }
        /// <summary>
        /// Backing store for fields read under tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing true, so rows without unknown fields
        /// allocate nothing extra.
        /// </summary>
        private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so the extension object is reached only through
		/// IExtensible; Extensible.GetExtensionObject creates it lazily through the ref parameter.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
