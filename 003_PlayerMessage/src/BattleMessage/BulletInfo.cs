/*
 * Protobuf-net record for one entry of CGAttack's bulletInfo list: a percent, an optional dirPos
 * vector, isHit and isHeadshot flags, and a hitPos int. Every field is optional, so only values
 * that differ from their defaults are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"BulletInfo")]
  public class BulletInfo : IExtensible
  {
    private IExtension extensionObject;

    private int _percent = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"percent", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int percent { get { return _percent; } set { _percent = value; } }

    /// <summary>
    /// Null means absent: nothing is written for tag 2 and a reader leaves it null, so code that
    /// uses dirPos must check for null first.
    /// </summary>
    private global::InnerMessage.Vector3Info _dirPos = null;
    [ProtoMember(2, IsRequired = false, Name=@"dirPos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info dirPos { get { return _dirPos; } set { _dirPos = value; } }

    private bool _isHit = default(bool);
    /// <summary>
    /// False is the default and is never sent. The class enforces no link between isHit and
    /// isHeadshot; each is written independently.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"isHit", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isHit { get { return _isHit; } set { _isHit = value; } }

    private bool _isHeadshot = default(bool);
    [ProtoMember(4, IsRequired = false, Name=@"isHeadshot", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isHeadshot { get { return _isHeadshot; } set { _isHeadshot = value; } }

    private int _hitPos = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"hitPos", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int hitPos { get { return _hitPos; } set { _hitPos = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
