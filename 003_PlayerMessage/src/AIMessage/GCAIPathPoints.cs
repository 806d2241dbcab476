/*
 * Protobuf-net message that pairs a role_id with an ordered list of Vector3Info points, read and
 * written through its tagged properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AIMessage
{
  [Serializable, ProtoContract(Name=@"GCAIPathPoints")]
  public class GCAIPathPoints : IExtensible
  {
    private IExtension extensionObject;

    private long _role_id = default(long);
    /// <summary>
    /// Required, so protobuf-net writes it even when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public long role_id { get { return _role_id; } set { _role_id = value; } }

    /// <summary>
    /// The list is read-only: callers fill it with Add, and deserialising appends decoded points in
    /// wire order.
    /// </summary>
    private readonly List<global::InnerMessage.Vector3Info> _points = new List<global::InnerMessage.Vector3Info>();
    [ProtoMember(2, Name=@"points", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.Vector3Info> points { get { return _points; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
