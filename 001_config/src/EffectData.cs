/*
 * Describes one effect record as a protobuf-net message. It carries an integer id, description and
 * prefab strings, delay and play-time floats, mount-point, relative position and relative rotation
 * strings, and two flags. Each property reads and writes its own private field, and every field
 * starts at the value its DefaultValue attribute names. Because of that, protobuf-net can skip a
 * member left at that value, and a reader that finds the member absent still sees the same value.
 * Unknown tags are kept in the extension object, so they survive a read-then-write.
 */
using System;
using ProtoBuf;
namespace config
{
[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"EffectData")]
  public partial class EffectData : global::ProtoBuf.IExtensible
  {
    private int _Id = default(int);
    /// <summary>
    /// Tag numbers 1 to 10 are the wire identity of each member, so renaming a property keeps old
    /// data readable but changing a number does not. TwosComplement writes the id as a plain
    /// varint, so a negative id such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private string _Description = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get { return _Description; }
      set { _Description = value; }
    }
    private string _Prefab = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Prefab
    {
      get { return _Prefab; }
      set { _Prefab = value; }
    }
    private float _Delay = default(float);
    /// <summary>
    /// FixedSize stores the float as four raw bytes after its tag; a value of 0 equals the declared
    /// default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Delay
    {
      get { return _Delay; }
      set { _Delay = value; }
    }
    private float _PlayTime = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlayTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float PlayTime
    {
      get { return _PlayTime; }
      set { _PlayTime = value; }
    }
    private string _MountPoint = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MountPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MountPoint
    {
      get { return _MountPoint; }
      set { _MountPoint = value; }
    }
    private string _RelativePos = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"RelativePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RelativePos
    {
      get { return _RelativePos; }
      set { _RelativePos = value; }
    }
    private bool _RotateWithTarget = default(bool);
    /// <summary>
    /// A bool uses the default varint format, so true is written as 1 and false, the default, is
    /// left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"RotateWithTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool RotateWithTarget
    {
      get { return _RotateWithTarget; }
      set { _RotateWithTarget = value; }
    }
    private string _RelativeRotation = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RelativeRotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RelativeRotation
    {
      get { return _RelativeRotation; }
      set { _RelativeRotation = value; }
    }
    private bool _DelWithImpact = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DelWithImpact", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool DelWithImpact
    {
      get { return _DelWithImpact; }
      set { _DelWithImpact = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit interface member is reachable only through an IExtensible reference. The
    /// extension store is created in extensionObject on demand, only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
