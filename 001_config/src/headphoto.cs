/*
 * Maps a protobuf-net message with an ID, an integer sex code, a photo string and two further
 * integers named default and giving, numbered 1 to 5.
 */
namespace config
{
	[global::System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"Headphoto")]
public class Headphoto : global::ProtoBuf.IExtensible
{
	private global::ProtoBuf.IExtension extensionObject;

	private int _ID = default(int);
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int ID
	{
		get { return _ID; }
		set { _ID = value; }
	}
	private int _sex = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int sex
	{
		get { return _sex; }
		set { _sex = value; }
	}
	/// <summary>
	/// photo starts empty, and an empty value is not serialized. A record without a photo therefore
	/// reads back as an empty string, which callers must check before using it.
	/// </summary>
	private string _photo = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"photo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string photo
	{
		get { return _photo; }
		set { _photo = value; }
	}
	private int _default = default(int);
	/// <summary>
	/// The contract keeps the wire name default, while the C# property needs the @ prefix because
	/// default is a keyword; callers write obj.@default to reach it.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"default", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int @default
	{
		get { return _default; }
		set { _default = value; }
	}
	private int _giving = default(int);
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"giving", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int giving
	{
		get { return _giving; }
		set { _giving = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
