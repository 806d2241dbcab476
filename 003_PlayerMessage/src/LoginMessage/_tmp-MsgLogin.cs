/*
 * Declares fourteen protobuf-net data contracts, each a set of optional, numbered fields plus a
 * retained extension object for undeclared input fields. Four of them carry an int result at field
 * 1 and an int errorCode at field 2. Two carry an int at 1 and a string at 2. The rest mix longs,
 * ints, a bool and strings, with defaults of 0, false or the empty string. None of the classes
 * holds logic or references another, and the field numbers and declared types alone decide what a
 * reader on the other side must expect.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace LoginMessage
{
	/// <summary>
	/// Same layout as CGChangeNameResult, GCBindAccountResult and GCChangeBindAccountResult: result
	/// at 1 and errorCode at 2. A reply with both left at 0 encodes as zero bytes, and a reader
	/// then sees 0 for both.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CGChangeHeadPhotoResult")]
	public class CGChangeHeadPhotoResult : IExtensible
	{
		/// <summary>
		/// Created lazily through Extensible.GetExtensionObject. It keeps fields from the input
		/// that this class does not declare, so they are written back out if the object is
		/// serialized again.
		/// </summary>
		private IExtension extensionObject;

		private int _result = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _errorCode = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Reachable only through IExtensible. Passing createIfMissing false returns nothing while
		/// no unknown field has been stored, and passing true creates and keeps the extension in
		/// the ref field.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"CGChangeNameResult")]
	public class CGChangeNameResult : IExtensible
	{
		private IExtension extensionObject;

		private int _result = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _errorCode = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// isTutorial is a bool with DataFormat.Default, written as varint 0 or 1 under tag 0x10. A
	/// value of false equals its default and is omitted.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CGChangeRole")]
	public class CGChangeRole : IExtensible
	{
		private IExtension extensionObject;
		private int _roleId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		private bool _isTutorial = default(bool);
		[ProtoMember(2, IsRequired = false, Name = @"isTutorial", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
		public bool isTutorial
		{
			get { return _isTutorial; }
			set { _isTutorial = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Ten fields that mix long, string and int. The strings start as "" rather than null, and the
	/// serializer skips a string equal to that default, so an unset field costs no bytes. Field
	/// numbers 9 and 10 still fit a one-byte tag, 72 and 80.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CGCreaePlayer")]
	public class CGCreaePlayer : IExtensible
	{
		private IExtension extensionObject;
		private long _uid = default(long);
		[ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
		public long uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// The setter does not check its argument, so null can be stored, and the getter then
		/// returns null rather than "".
		/// </summary>
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _roleId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

		private string _regGaid = "";
		[ProtoMember(4, IsRequired = false, Name = @"regGaid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string regGaid
		{
			get { return _regGaid; }
			set { _regGaid = value; }
		}

		private string _regAppversion = "";
		[ProtoMember(5, IsRequired = false, Name = @"regAppversion", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string regAppversion
		{
			get { return _regAppversion; }
			set { _regAppversion = value; }
		}
		private string _regDeviceid = "";
		[ProtoMember(6, IsRequired = false, Name = @"regDeviceid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string regDeviceid
		{
			get { return _regDeviceid; }
			set { _regDeviceid = value; }
		}
		private string _regPlatform = "";
		[ProtoMember(7, IsRequired = false, Name = @"regPlatform", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string regPlatform
		{
			get { return _regPlatform; }
			set { _regPlatform = value; }
		}
		private string _regCountry = "";
		[ProtoMember(8, IsRequired = false, Name = @"regCountry", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string regCountry
		{
			get { return _regCountry; }
			set { _regCountry = value; }
		}
		private int _baseCoatId = default(int);
		[ProtoMember(9, IsRequired = false, Name = @"baseCoatId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int baseCoatId
		{
			get { return _baseCoatId; }
			set { _baseCoatId = value; }
		}
		
		private int _baseTrousersId = default(int);
		[ProtoMember(10, IsRequired = false, Name = @"baseTrousersId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int baseTrousersId
		{
			get { return _baseTrousersId; }
			set { _baseTrousersId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Here uid is a string at field 1 with length-delimited wire type (tag 0x0A), while the uid in
	/// CGLogin is a long varint (tag 0x08). The two cannot be copied across or parsed as each other
	/// without a conversion.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CGEnterLobbies")]
	public class CGEnterLobbies : IExtensible
	{
		private IExtension extensionObject;
		private string _uid = "";
		[ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _checkout = "";
		[ProtoMember(2, IsRequired = false, Name = @"checkout", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string checkout
		{
			get { return _checkout; }
			set { _checkout = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"CGLogin")]
	public class CGLogin : IExtensible
	{
		private IExtension extensionObject;
		
		private long _uid = default(long);
		/// <summary>
		/// Worked example: uid = 1234567 is below 2^21, so its varint takes 3 bytes after tag 0x08,
		/// for 4 bytes in total.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
		public long uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _checkout = "";
		[ProtoMember(2, IsRequired = false, Name = @"checkout", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string checkout
		{
			get { return _checkout; }
			set { _checkout = value; }
		}
		private string _currAppversion = "";
		[ProtoMember(3, IsRequired = false, Name = @"currAppversion", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string currAppversion
		{
			get { return _currAppversion; }
			set { _currAppversion = value; }
		}
		private string _currCountry = "";
		[ProtoMember(4, IsRequired = false, Name = @"currCountry", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string currCountry
		{
			get { return _currCountry; }
			set { _currCountry = value; }
		}
		private string _currGaid = "";
		[ProtoMember(5, IsRequired = false, Name = @"currGaid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string currGaid
		{
			get { return _currGaid; }
			set { _currGaid = value; }
		}
		private string _currPlatform = "";
		[ProtoMember(6, IsRequired = false, Name = @"currPlatform", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string currPlatform
		{
			get { return _currPlatform; }
			set { _currPlatform = value; }
		}
		private string _currDeviceid = "";
		[ProtoMember(7, IsRequired = false, Name = @"currDeviceid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string currDeviceid
		{
			get { return _currDeviceid; }
			set { _currDeviceid = value; }
		}
		/// <summary>
		/// A string is written as tag, byte length, then UTF-8 bytes. For example, token "abc" at
		/// field 8 gives 0x42, then 0x03, then the three bytes.
		/// </summary>
		private string _token = "";
		[ProtoMember(8, IsRequired = false, Name = @"token", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}
		private string _t = "";
		[ProtoMember(9, IsRequired = false, Name = @"t", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string t
		{
			get { return _t; }
			set { _t = value; }
		}
		private string _deviceModel = "";
		/// <summary>
		/// Field 10 still has a one-byte tag, 0x52; a field numbered 16 or higher would need two.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name = @"deviceModel", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string deviceModel
		{
			get { return _deviceModel; }
			set { _deviceModel = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same layout as GCChangeBindAccount: an int at 1 and a string at 2. The wire carries only
	/// field numbers and types, so bytes written from one of these two classes read cleanly into
	/// the other.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GCBindAccount")]
	public class GCBindAccount : IExtensible
	{
		private IExtension extensionObject;
		private int _bindType = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"bindType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int bindType
		{
			get { return _bindType; }
			set { _bindType = value; }
		}
		private string _id = "";
		[ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"GCBindAccountResult")]
	public class GCBindAccountResult : IExtensible
	{
		private IExtension extensionObject;
		private int _result = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _errorCode = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Two strings at fields 1 and 2. Either one left as "" is omitted on write and reads back as
	/// "".
	/// </summary>
	[Serializable, ProtoContract(Name = @"GCBindInfo")]
	public class GCBindInfo : IExtensible
	{
		private IExtension extensionObject;
		private string _facebookAccount = "";
		[ProtoMember(1, IsRequired = false, Name = @"facebookAccount", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string facebookAccount
		{
			get { return _facebookAccount; }
			set { _facebookAccount = value; }
		}
		private string _googleAccount = "";
		[ProtoMember(2, IsRequired = false, Name = @"googleAccount", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string googleAccount
		{
			get { return _googleAccount; }
			set { _googleAccount = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"GCChangeBindAccount")]
	public class GCChangeBindAccount : IExtensible
	{
		private IExtension extensionObject;
		private int _bindType = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"bindType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int bindType
		{
			get { return _bindType; }
			set { _bindType = value; }
		}
		private string _id = "";
		[ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"GCChangeBindAccountResult")]
	public class GCChangeBindAccountResult : IExtensible
	{
		private IExtension extensionObject;
		private int _result = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _errorCode = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A single int at field 1, so an id of 0 produces an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GCChangeHeadPhoto")]
	public class GCChangeHeadPhoto : IExtensible
	{
		private IExtension extensionObject;

		private int _id = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A single string at field 1. An empty name produces an empty message, so a reader cannot tell
	/// an empty name from an absent one.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GCChangeName")]
	public class GCChangeName : IExtensible
	{
		private IExtension extensionObject;
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// result at 1 and roleId at 2, both varint ints. Under TwosComplement a negative value in
	/// either field takes 10 bytes.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GCChangeRoleResult")]
	public class GCChangeRoleResult : IExtensible
	{
		private IExtension extensionObject;
		private int _result = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _roleId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}


}
