/*
 * Holds only a repeated list of TaskInfo entries, tag 1, in a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushTaskInfo")]
  public class GCPushTaskInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Each TaskInfo is written as a separate length-delimited field-1 entry; an empty list
    /// produces an empty payload.
    /// </summary>
    private readonly List<global::InnerMessage.TaskInfo> _taskInfo = new List<global::InnerMessage.TaskInfo>();
    [ProtoMember(1, Name=@"taskInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.TaskInfo> taskInfo { get { return _taskInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
