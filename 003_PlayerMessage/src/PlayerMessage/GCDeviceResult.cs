/*
 * Sends a templateID, a type and a list of DropInfo entries as protobuf fields 1 to 3. The two
 * integers are dropped from the payload when they are zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCDeviceResult")]
  public class GCDeviceResult : IExtensible
  {
    private IExtension extensionObject;

    private int _templateID = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"templateID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int templateID { get { return _templateID; } set { _templateID = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    /// <summary>
    /// The list is created once and has no setter; deserialization appends each field-3 entry to
    /// it, and an empty list writes nothing, so readers get an empty list, never null.
    /// </summary>
    private readonly List<global::InnerMessage.DropInfo> _dropInfos = new List<global::InnerMessage.DropInfo>();
    [ProtoMember(3, Name=@"dropInfos", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.DropInfo> dropInfos { get { return _dropInfos; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
