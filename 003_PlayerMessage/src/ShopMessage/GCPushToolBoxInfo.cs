/*
 * Carries only a repeated list of ToolBoxInfo entries under protobuf tag 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"GCPushToolBoxInfo")]
  public class GCPushToolBoxInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// The list has no setter and is never null; fill it with Add before serializing, and
    /// deserialization appends to it.
    /// </summary>
    private readonly List<global::InnerMessage.ToolBoxInfo> _toolBoxInfo = new List<global::InnerMessage.ToolBoxInfo>();
    [ProtoMember(1, Name=@"toolBoxInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.ToolBoxInfo> toolBoxInfo { get { return _toolBoxInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
