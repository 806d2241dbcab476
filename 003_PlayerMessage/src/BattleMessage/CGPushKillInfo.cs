/*
 * Protobuf-net message with a single optional killNum. When killNum is 0 nothing is serialised,
 * and decoding an empty payload gives 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGPushKillInfo")]
  public class CGPushKillInfo : IExtensible
  {
    private IExtension extensionObject;

    private int _killNum = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"killNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int killNum { get { return _killNum; } set { _killNum = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
