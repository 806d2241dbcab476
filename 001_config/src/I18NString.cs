/*
 * Holds one localized text as a protobuf-net message: an integer ID followed by twelve strings,
 * most of them named for languages, under field numbers 2 to 13. All the strings start empty,
 * which equals the declared default. Blank entries are therefore skipped on write, and a string
 * absent from the input comes back empty, not null. Unknown fields are kept in the extension
 * object, so data with extra members passes through a read and write unchanged.
 */
namespace config
{
	[global::System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"I18NString")]
public class I18NString : global::ProtoBuf.IExtensible
{
	/// <summary>
	/// Store for fields this contract does not declare. It stays null until the serializer meets an
	/// unknown field or GetExtensionObject is asked to create it.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	/// <summary>
	/// ID, field 1, is an optional varint. Negative IDs are allowed, but under TwosComplement each
	/// one takes ten bytes on the wire.
	/// </summary>
	private int _ID = default(int);
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int ID
	{
		get { return _ID; }
		set { _ID = value; }
	}
	private string _Chinese = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Chinese", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Chinese
	{
		get { return _Chinese; }
		set { _Chinese = value; }
	}
	/// <summary>
	/// content sits at field 3, between Chinese and English. That pushes English to 4 and every
	/// later language one number above its place in I18NIcon. Keep these numbers unchanged, or
	/// stored tables will decode into the wrong languages.
	/// </summary>
	private string _content = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string content
	{
		get { return _content; }
		set { _content = value; }
	}
	private string _English = "";
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"English", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string English
	{
		get { return _English; }
		set { _English = value; }
	}
	private string _Japan = "";
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Japan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Japan
	{
		get { return _Japan; }
		set { _Japan = value; }
	}
	private string _Germany = "";
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Germany", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Germany
	{
		get { return _Germany; }
		set { _Germany = value; }
	}
	private string _Russia = "";
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Russia", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Russia
	{
		get { return _Russia; }
		set { _Russia = value; }
	}
	private string _Korea = "";
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Korea", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Korea
	{
		get { return _Korea; }
		set { _Korea = value; }
	}
	private string _Traditionelles = "";
	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Traditionelles", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Traditionelles
	{
		get { return _Traditionelles; }
		set { _Traditionelles = value; }
	}
	private string _dai = "";
	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dai", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string dai
	{
		get { return _dai; }
		set { _dai = value; }
	}
	private string _Turkic = "";
	[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Turkic", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Turkic
	{
		get { return _Turkic; }
		set { _Turkic = value; }
	}
	private string _Italian = "";
	[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Italian", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Italian
	{
		get { return _Italian; }
		set { _Italian = value; }
	}
	/// <summary>
	/// Arabic is the last member, at field 13. A new language must take a fresh number such as 14
	/// rather than reuse an old one, or existing data would fill it.
	/// </summary>
	private string _Arabic = "";
	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Arabic", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Arabic
	{
		get { return _Arabic; }
		set { _Arabic = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
