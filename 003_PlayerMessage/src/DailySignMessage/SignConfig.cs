/*
 * Protobuf-net contract for one entry of GCPushSignConfig's list. It holds two optional ints and
 * two optional strings, each omitted when it equals its default of 0 or empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace DailySignMessage
{
  [Serializable, ProtoContract(Name=@"SignConfig")]
  public class SignConfig : IExtensible
  {
    private IExtension extensionObject;

    private int _id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id { get { return _id; } set { _id = value; } }

    private int _day = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int day { get { return _day; } set { _day = value; } }

    /// <summary>
    /// Carried as free text. The contract places no format on it.
    /// </summary>
    private string _reward = "";
    [ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string reward { get { return _reward; } set { _reward = value; } }

    /// <summary>
    /// Has the same name as GCPushSignConfig's extraBonus field but is a separate value, stored
    /// under tag 4 of this message.
    /// </summary>
    private string _extraBonus = "";
    [ProtoMember(4, IsRequired = false, Name=@"extraBonus", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string extraBonus { get { return _extraBonus; } set { _extraBonus = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
