/*
 * Defines a protobuf-net message that holds three integers per entry: a ranking, a money amount
 * and a gold amount. The serializer fills them by field number. Fields it does not recognise are
 * kept in the extension object, so they survive a read-then-write round trip.
 */
namespace config
{
	[global::System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"GowPrize")]
public class GowPrize : global::ProtoBuf.IExtensible
{
	private global::ProtoBuf.IExtension extensionObject;

	private int _Ranking = default(int);
	/// <summary>
	/// Field number 1 is what identifies this member on the wire. Renaming the property is
	/// harmless, but renumbering it breaks existing encoded data.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int Ranking
	{
		get { return _Ranking; }
		set { _Ranking = value; }
	}
	private int _Money = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int Money
	{
		get { return _Money; }
		set { _Money = value; }
	}
	private int _Gold = default(int);
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int Gold
	{
		get { return _Gold; }
		set { _Gold = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
