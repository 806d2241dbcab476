/*
 * Bundles a playerId, a rankType, that player's own myRank and myScore, and a list of RankInfo
 * rows into one protobuf-net message. Fields 1 to 4 are scalars left out when zero; field 5 is
 * repeated and filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushRankInfo")]
  public class GCPushRankInfo : IExtensible
  {
    private IExtension extensionObject;

    private long _playerId = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerId { get { return _playerId; } set { _playerId = value; } }

    private int _rankType = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rankType { get { return _rankType; } set { _rankType = value; } }

    private int _myRank = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int myRank { get { return _myRank; } set { _myRank = value; } }

    /// <summary>
    /// myScore is a double, unlike the integer fields around it, so fractional scores can be
    /// carried.
    /// </summary>
    private double _myScore = default(double);
    [ProtoMember(4, IsRequired = false, Name=@"myScore", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double myScore { get { return _myScore; } set { _myScore = value; } }

    /// <summary>
    /// Row order is kept as written, since repeated entries are appended to the list in the order
    /// they are read.
    /// </summary>
    private readonly List<global::InnerMessage.RankInfo> _rankInfo = new List<global::InnerMessage.RankInfo>();
    [ProtoMember(5, Name=@"rankInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.RankInfo> rankInfo { get { return _rankInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
