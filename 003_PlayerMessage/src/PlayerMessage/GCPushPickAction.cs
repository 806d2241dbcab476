/*
 * Holds a single 64-bit playerID as protobuf field 1, encoded as a plain varint and omitted when
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PlayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushPickAction")]
  public class GCPushPickAction : IExtensible
  {
    private IExtension extensionObject;

    private long _playerID = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    /// <summary>
    /// Creates the extension store only when createIfMissing is true; otherwise it returns whatever
    /// is already stored, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
