/*
 * Carries a help-teammate reply in four varint fields: result, playerID, time and errorCode. Each
 * is skipped when it is zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCStartHelpTeamMemberResult")]
  public class GCStartHelpTeamMemberResult : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// result and errorCode are separate ints. This class does not relate them, and a 0 in either
    /// is never transmitted.
    /// </summary>
    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    private long _playerID = default(long);
    [ProtoMember(2, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    /// <summary>
    /// No unit is defined here; time is a plain signed int, and 0 reads the same as absent.
    /// </summary>
    private int _time = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time { get { return _time; } set { _time = value; } }

    private int _errorCode = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
