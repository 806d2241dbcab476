/*
 * Declares a protobuf-net message pairing an id with a float period length and an integer cap on
 * the period count. It is serialized by field numbers 1 to 3, and any field absent from the input
 * is left at zero.
 */
namespace config
{
	[global::System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"HitSoundConfig")]
public class HitSoundConfig : global::ProtoBuf.IExtensible
{
	private global::ProtoBuf.IExtension extensionObject;

	private int _Id = default(int);
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int Id
	{
		get { return _Id; }
		set { _Id = value; }
	}
	private float _PeriodTime = default(float);
	/// <summary>
	/// FixedSize encodes the float as four raw bytes whatever its value, so 0.25 still takes four
	/// bytes plus its tag. A value of exactly 0 matches the default and is skipped.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PeriodTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
	[global::System.ComponentModel.DefaultValue(default(float))]
	public float PeriodTime
	{
		get { return _PeriodTime; }
		set { _PeriodTime = value; }
	}
	private int _MaxPeriodCount = default(int);
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxPeriodCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int MaxPeriodCount
	{
		get { return _MaxPeriodCount; }
		set { _MaxPeriodCount = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
