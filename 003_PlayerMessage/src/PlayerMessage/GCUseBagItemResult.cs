/*
 * Reports a single integer result as protobuf field 1, encoded as a varint and left out when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCUseBagItemResult")]
  public class GCUseBagItemResult : IExtensible
  {
    /// <summary>
    /// Keeps unknown incoming fields so that a re-sent copy does not lose them.
    /// </summary>
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
