/*
 * Pairs an integer type with an optional PlayerInfo object as protobuf fields 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCUpdateSceneObj")]
  public class GCUpdateSceneObj : IExtensible
  {
    private IExtension extensionObject;

    private int _type = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    /// <summary>
    /// Null by default and not written when null, so receivers must handle a missing player; when
    /// set, the whole PlayerInfo is nested as a length-delimited field 2.
    /// </summary>
    private global::InnerMessage.PlayerInfo _player = null;
    [ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.PlayerInfo player { get { return _player; } set { _player = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
