/*
 * Carries a team type change with the team id in field 1 and an int type in field 2. Both are
 * omitted when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushTeamTypeChange")]
  public class GCPushTeamTypeChange : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// The property is spelled teamID here while other team messages use teamId. Only field number
    /// 1 matters on the wire, but code that reads the property must use this spelling.
    /// </summary>
    private long _teamID = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"teamID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long teamID { get { return _teamID; } set { _teamID = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
