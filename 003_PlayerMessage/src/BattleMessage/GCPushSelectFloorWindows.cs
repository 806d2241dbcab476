/*
 * Carries a single int beginFloor as optional varint tag 1, written as key 0x08 followed by its
 * value bytes and skipped entirely when it is zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushSelectFloorWindows")]
  public class GCPushSelectFloorWindows : IExtensible
  {
    private IExtension extensionObject;

    private int _beginFloor = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"beginFloor", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int beginFloor { get { return _beginFloor; } set { _beginFloor = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
