/*
 * Carries one localized entry as a protobuf-net message: an integer ID, eleven strings mostly
 * named for languages, and a Note, numbered 1 through 13. Every string starts empty, and an empty
 * string matches the declared default. Untranslated entries therefore cost nothing on the wire and
 * read back as empty rather than null. The layout looks like I18NString, but the field numbers
 * differ, so neither type can decode the other's bytes.
 */
namespace config
{
	[global::System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"I18NIcon")]
public class I18NIcon : global::ProtoBuf.IExtensible
{
	private global::ProtoBuf.IExtension extensionObject;

	/// <summary>
	/// ID is field 1 and, like every member here, optional. An entry whose ID is 0 writes no ID
	/// bytes and decodes with ID 0.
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
	private string _English = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"English", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string English
	{
		get { return _English; }
		set { _English = value; }
	}
	private string _Japan = "";
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Japan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Japan
	{
		get { return _Japan; }
		set { _Japan = value; }
	}
	private string _Germany = "";
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Germany", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Germany
	{
		get { return _Germany; }
		set { _Germany = value; }
	}
	private string _Russia = "";
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Russia", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Russia
	{
		get { return _Russia; }
		set { _Russia = value; }
	}
	private string _Korea = "";
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Korea", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Korea
	{
		get { return _Korea; }
		set { _Korea = value; }
	}
	private string _Traditionelles = "";
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Traditionelles", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Traditionelles
	{
		get { return _Traditionelles; }
		set { _Traditionelles = value; }
	}
	/// <summary>
	/// Field 9 keeps its lowercase name both in C# and in the contract Name. The binary format uses
	/// only the number, so the name can change without touching stored data.
	/// </summary>
	private string _dai = "";
	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dai", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string dai
	{
		get { return _dai; }
		set { _dai = value; }
	}
	private string _Turkic = "";
	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Turkic", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Turkic
	{
		get { return _Turkic; }
		set { _Turkic = value; }
	}
	private string _Italian = "";
	[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Italian", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Italian
	{
		get { return _Italian; }
		set { _Italian = value; }
	}
	/// <summary>
	/// Arabic is field 12 here but 13 in I18NString, where field 12 is Italian. Reading one type's
	/// bytes as the other moves every string after Chinese into the wrong slot.
	/// </summary>
	private string _Arabic = "";
	[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Arabic", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Arabic
	{
		get { return _Arabic; }
		set { _Arabic = value; }
	}
	/// <summary>
	/// Note, field 13, has no counterpart in I18NString, where field 13 is Arabic. A note decoded
	/// as an I18NString would therefore show up as its Arabic text.
	/// </summary>
	private string _Note = "";
	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Note", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Note
	{
		get { return _Note; }
		set { _Note = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
