/*
 * Sends two player counts, one for a floor and one overall, as optional int varints under tags 1
 * and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushFloorPlayerNum")]
  public class GCPushFloorPlayerNum : IExtensible
  {
    private IExtension extensionObject;

    private int _floorPlayerNum = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"floorPlayerNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int floorPlayerNum { get { return _floorPlayerNum; } set { _floorPlayerNum = value; } }

    /// <summary>
    /// Nothing in the contract ties allPlayerNum to floorPlayerNum; each is written only when
    /// nonzero, so a count of 120 travels as key 0x10 then 0x78, two bytes.
    /// </summary>
    private int _allPlayerNum = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"allPlayerNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int allPlayerNum { get { return _allPlayerNum; } set { _allPlayerNum = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
