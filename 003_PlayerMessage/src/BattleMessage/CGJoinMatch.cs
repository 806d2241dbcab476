/*
 * Protobuf-net message carrying a single optional sceneLinkId. A value of 0 matches its
 * DefaultValue and is not serialised, so a reader sees 0 whenever the field is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGJoinMatch")]
  public class CGJoinMatch : IExtensible
  {
    private IExtension extensionObject;

    private int _sceneLinkId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"sceneLinkId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sceneLinkId { get { return _sceneLinkId; } set { _sceneLinkId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
