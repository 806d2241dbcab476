/*
 * Declares the protobuf message for a single trap, used both as an entry in the GCPushTrapInfos
 * list and as the payload of GCUpdateTrap. It carries 64-bit guid and createTime values, 32-bit
 * templateId, durable and buttleNum values, and a nested position and direction. Every field is
 * optional and is left off the wire at its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace TrapMessage
{
  [Serializable, ProtoContract(Name=@"TrapInfo")]
  public class TrapInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// guid in field 1 is 64-bit, the same width as the guid fields of CGMakeTrap and GCTrapBomb.
    /// </summary>
    private long _guid = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long guid { get { return _guid; } set { _guid = value; } }

    private int _templateId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int templateId { get { return _templateId; } set { _templateId = value; } }

    private global::InnerMessage.Vector3Info _pos = null;
    [ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info pos { get { return _pos; } set { _pos = value; } }

    private global::InnerMessage.Vector3Info _direction = null;
    [ProtoMember(4, IsRequired = false, Name=@"direction", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info direction { get { return _direction; } set { _direction = value; } }

    private int _durable = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"durable", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int durable { get { return _durable; } set { _durable = value; } }

    /// <summary>
    /// Stored as a 64-bit varint; a createTime of zero is never sent and cannot be told apart from
    /// an unset one.
    /// </summary>
    private long _createTime = default(long);
    [ProtoMember(6, IsRequired = false, Name=@"createTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long createTime { get { return _createTime; } set { _createTime = value; } }

    /// <summary>
    /// buttleNum uses field 7. The wire only knows the number, so the property can be renamed but
    /// the number must stay.
    /// </summary>
    private int _buttleNum = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"buttleNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int buttleNum { get { return _buttleNum; } set { _buttleNum = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
