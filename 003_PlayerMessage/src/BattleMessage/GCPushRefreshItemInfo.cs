/*
 * Pushes RefreshItemInfo entries in a repeated field named rubbishs, tag 1; the list is readonly
 * and always present, so senders append with Add, and an empty push has no body bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushRefreshItemInfo")]
  public class GCPushRefreshItemInfo : IExtensible
  {
    private IExtension extensionObject;

    private readonly List<global::InnerMessage.RefreshItemInfo> _rubbishs = new List<global::InnerMessage.RefreshItemInfo>();
    [ProtoMember(1, Name=@"rubbishs", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.RefreshItemInfo> rubbishs { get { return _rubbishs; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
