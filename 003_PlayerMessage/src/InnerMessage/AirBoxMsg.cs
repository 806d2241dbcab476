/*
 * Protobuf-net contract that groups a floor number with a repeated list of AirBoxInfo entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace InnerMessage
{
  [Serializable, ProtoContract(Name=@"AirBoxMsg")]
  public class AirBoxMsg : IExtensible
  {
    private IExtension extensionObject;

    private int _floor = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int floor { get { return _floor; } set { _floor = value; } }

    /// <summary>
    /// Each element is written as its own length-prefixed entry under tag 2, and reading appends to
    /// this existing list. Order is kept, and an empty list sends nothing.
    /// </summary>
    private readonly List<global::InnerMessage.AirBoxInfo> _airBoxInfo = new List<global::InnerMessage.AirBoxInfo>();
    [ProtoMember(2, Name=@"airBoxInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.AirBoxInfo> airBoxInfo { get { return _airBoxInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
