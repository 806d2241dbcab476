/*
 * Reports a match outcome as a protobuf-net contract: a result code, a host string and port,
 * battle and scene ids, a type code and team data. All eight fields are optional. Numbers are
 * varints dropped at zero, and the string is dropped when empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCMatchResult")]
  public class GCMatchResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// Starts as the empty string, not null, and [DefaultValue("")] keeps it off the wire while
    /// empty, so a reader that gets no field 2 sees "" unless code later assigns null.
    /// </summary>
    private string _host = "";
    [ProtoMember(2, IsRequired = false, Name=@"host", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string host { get { return _host; } set { _host = value; } }

    /// <summary>
    /// port is an int varint: 8080 takes two value bytes after key byte 0x18, (3 &lt;&lt; 3) | 0,
    /// and zero takes none because the field is skipped.
    /// </summary>
    private int _port = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"port", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int port { get { return _port; } set { _port = value; } }

    private long _battleId = default(long);
    [ProtoMember(4, IsRequired = false, Name=@"battleId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long battleId { get { return _battleId; } set { _battleId = value; } }

    private int _battleSceneId = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"battleSceneId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleSceneId { get { return _battleSceneId; } set { _battleSceneId = value; } }

    private int _type = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    private int _teamType = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"teamType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int teamType { get { return _teamType; } set { _teamType = value; } }

    private long _teamId = default(long);
    [ProtoMember(8, IsRequired = false, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long teamId { get { return _teamId; } set { _teamId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
