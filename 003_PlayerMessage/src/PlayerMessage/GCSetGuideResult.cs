/*
 * Returns one bool, result, as protobuf field 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCSetGuideResult")]
  public class GCSetGuideResult : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// false is the default, so only true is written; an absent field reads back as false.
    /// </summary>
    private bool _result = default(bool);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// Returns the stored extension data, creating it first only when asked to.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
