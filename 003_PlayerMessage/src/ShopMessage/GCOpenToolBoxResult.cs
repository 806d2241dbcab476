/*
 * Declares a protobuf-net message with no fields, so it serializes to an empty body plus any
 * retained extension data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"GCOpenToolBoxResult")]
  public class GCOpenToolBoxResult : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
