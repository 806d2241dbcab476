/*
 * Protobuf-net contract for one element of AirBoxMsg's list. It holds three optional ints under
 * tags 1 to 3, each omitted when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace InnerMessage
{
  [Serializable, ProtoContract(Name=@"AirBoxInfo")]
  public class AirBoxInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Sits at tag 1. Zero is both the default and the value that is left out.
    /// </summary>
    private int _aidDropId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"aidDropId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int aidDropId { get { return _aidDropId; } set { _aidDropId = value; } }

    private int _state = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int state { get { return _state; } set { _state = value; } }

    /// <summary>
    /// Encoded as a signed varint. The contract fixes no unit, and the value is limited to the int
    /// range, with a maximum of 2147483647.
    /// </summary>
    private int _time = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time { get { return _time; } set { _time = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
