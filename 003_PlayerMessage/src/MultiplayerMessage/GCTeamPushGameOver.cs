/*
 * Carries the end-of-game summary for a team battle in thirteen fields: eleven scalar ints and
 * strings, a repeated TeamMemberInfo list in field 12 and a bool flag in field 13. Every scalar is
 * skipped when it equals its default, so a receiver must read a missing field as 0, "" or false.
 * Unknown fields sent by a peer are kept in the extension object and written back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCTeamPushGameOver")]
  public class GCTeamPushGameOver : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Zero is the default and is not written. This class places no range on rank.
    /// </summary>
    private int _rank = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rank { get { return _rank; } set { _rank = value; } }

    /// <summary>
    /// Signed varint; a negative amount would take ten bytes on the wire, while zero takes none.
    /// </summary>
    private int _gameMoney = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"gameMoney", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gameMoney { get { return _gameMoney; } set { _gameMoney = value; } }

    private int _toolBoxId = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"toolBoxId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int toolBoxId { get { return _toolBoxId; } set { _toolBoxId = value; } }

    private int _exp = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int exp { get { return _exp; } set { _exp = value; } }

    /// <summary>
    /// An empty string is the default, so a result with no killer name reads back as "".
    /// </summary>
    private string _killerName = "";
    [ProtoMember(5, IsRequired = false, Name=@"killerName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string killerName { get { return _killerName; } set { _killerName = value; } }

    private int _killNum = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"killNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int killNum { get { return _killNum; } set { _killNum = value; } }

    private int _model = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"model", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int model { get { return _model; } set { _model = value; } }

    /// <summary>
    /// Zero is omitted, so a receiver cannot tell a count of 0 from a missing value.
    /// </summary>
    private int _playerNum = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"playerNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int playerNum { get { return _playerNum; } set { _playerNum = value; } }

    private int _makeHurt = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"makeHurt", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int makeHurt { get { return _makeHurt; } set { _makeHurt = value; } }

    /// <summary>
    /// The unit is not fixed here; it travels as a signed varint like the other ints.
    /// </summary>
    private int _survivalTime = default(int);
    [ProtoMember(10, IsRequired = false, Name=@"survivalTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int survivalTime { get { return _survivalTime; } set { _survivalTime = value; } }

    /// <summary>
    /// An int code, not a bool; its values are not defined in this class.
    /// </summary>
    private int _boxStatus = default(int);
    [ProtoMember(11, IsRequired = false, Name=@"boxStatus", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int boxStatus { get { return _boxStatus; } set { _boxStatus = value; } }

    /// <summary>
    /// Readonly and pre-created, so it is never null, and it is empty when no members are sent. Its
    /// field number sits among the scalars, which is fine because protobuf matches members by
    /// number, not position.
    /// </summary>
    private readonly List<global::InnerMessage.TeamMemberInfo> _teamMember = new List<global::InnerMessage.TeamMemberInfo>();
    [ProtoMember(12, Name=@"teamMember", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.TeamMemberInfo> teamMember { get { return _teamMember; } }

    /// <summary>
    /// false equals the default and is omitted, so an absent flag and an explicit false look the
    /// same to the reader.
    /// </summary>
    private bool _sendReward = default(bool);
    [ProtoMember(13, IsRequired = false, Name=@"sendReward", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool sendReward { get { return _sendReward; } set { _sendReward = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
