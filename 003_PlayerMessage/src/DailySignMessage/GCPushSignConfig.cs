/*
 * Protobuf-net contract carrying a repeated list of SignConfig messages and an optional extraBonus
 * string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace DailySignMessage
{
  [Serializable, ProtoContract(Name=@"GCPushSignConfig")]
  public class GCPushSignConfig : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// The list is read-only, and the deserializer appends each incoming element to this instance.
    /// An empty list writes nothing. Callers fill the list rather than assign a new one.
    /// </summary>
    private readonly List<global::DailySignMessage.SignConfig> _signConfigs = new List<global::DailySignMessage.SignConfig>();
    [ProtoMember(1, Name=@"signConfigs", DataFormat = DataFormat.Default)]
    public List<global::DailySignMessage.SignConfig> signConfigs { get { return _signConfigs; } }

    /// <summary>
    /// The default is the empty string, so "" is omitted on write and is also what an absent field
    /// reads back as.
    /// </summary>
    private string _extraBonus = "";
    [ProtoMember(2, IsRequired = false, Name=@"extraBonus", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string extraBonus { get { return _extraBonus; } set { _extraBonus = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
