/*
 * Carries one string, msg, as protobuf field 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushMsg")]
  public class GCPushMsg : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Starts empty, matching the declared default, so empty text is not written and an absent
    /// field reads back as empty.
    /// </summary>
    private string _msg = "";
    [ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string msg { get { return _msg; } set { _msg = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
