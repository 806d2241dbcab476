/*
 * Declares a protobuf-net message contract with eight optional fields: a 64-bit guid, several
 * 32-bit integer codes, and a position and direction held as nested Vector3Info messages. Each
 * property is a plain get/set over a private field. protobuf-net reads and writes the properties
 * by their field numbers and skips any value equal to its declared default. Fields it does not
 * recognise are kept in the extension object, so they survive a read-then-write pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace TrapMessage
{
  [Serializable, ProtoContract(Name=@"CGMakeTrap")]
  public class CGMakeTrap : IExtensible
  {
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, so a message with
    /// no unknown fields carries no extra storage.
    /// </summary>
    private IExtension extensionObject;

    private long _guid = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long guid { get { return _guid; } set { _guid = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    private int _templateId = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int templateId { get { return _templateId; } set { _templateId = value; } }

    private int _rubbishId = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"rubbishId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rubbishId { get { return _rubbishId; } set { _rubbishId = value; } }

    /// <summary>
    /// Written as a length-prefixed nested message only when not null. An absent pos reads back as
    /// null rather than as a zero vector, so readers must check it before use.
    /// </summary>
    private global::InnerMessage.Vector3Info _pos = null;
    [ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info pos { get { return _pos; } set { _pos = value; } }

    private global::InnerMessage.Vector3Info _direction = null;
    [ProtoMember(6, IsRequired = false, Name=@"direction", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info direction { get { return _direction; } set { _direction = value; } }

    private int _dropSid = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"dropSid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int dropSid { get { return _dropSid; } set { _dropSid = value; } }

    private int _dropType = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"dropType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int dropType { get { return _dropType; } set { _dropType = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
