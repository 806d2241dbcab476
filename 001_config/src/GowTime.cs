/*
 * Describes a protobuf-net message for one timed entry: an identifier, a type code, a description,
 * and a start and an end time each split into hour, minute and second integers. The serializer
 * reads and writes each member by its field number, 1 to 9, and leaves any member absent from the
 * input at its initializer. Nothing here checks ranges or that the end comes after the start, so
 * callers must validate values such as a minute of 75.
 */
namespace config
{
	[global::System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"GowTime")]
public class GowTime : global::ProtoBuf.IExtensible
{
	/// <summary>
	/// Holds fields that the contract does not declare and is filled through GetExtensionObject, so
	/// unknown data is preserved when the object is serialized again.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	private int _ID = default(int);
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int ID
	{
		get { return _ID; }
		set { _ID = value; }
	}
	private int _Type = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int Type
	{
		get { return _Type; }
		set { _Type = value; }
	}
	/// <summary>
	/// Starts as an empty string rather than null. Because that matches the declared default, an
	/// empty description is not written to the stream.
	/// </summary>
	private string _Desc = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string Desc
	{
		get { return _Desc; }
		set { _Desc = value; }
	}
	private int _StartHour = default(int);
	/// <summary>
	/// A start hour of 0 equals the default and is left out on write, so on read it cannot be told
	/// apart from a missing value; midnight reads back as 0 either way.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StartHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int StartHour
	{
		get { return _StartHour; }
		set { _StartHour = value; }
	}
	private int _StartMinute = default(int);
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"StartMinute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int StartMinute
	{
		get { return _StartMinute; }
		set { _StartMinute = value; }
	}
	private int _StartSecond = default(int);
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"StartSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int StartSecond
	{
		get { return _StartSecond; }
		set { _StartSecond = value; }
	}
	private int _EndHour = default(int);
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"EndHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int EndHour
	{
		get { return _EndHour; }
		set { _EndHour = value; }
	}
	private int _EndMinute = default(int);
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"EndMinute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int EndMinute
	{
		get { return _EndMinute; }
		set { _EndMinute = value; }
	}
	private int _EndSecond = default(int);
	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"EndSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int EndSecond
	{
		get { return _EndSecond; }
		set { _EndSecond = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
