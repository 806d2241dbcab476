/*
 * Sends a 64-bit guid and an integer way as protobuf fields 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ShopMessage
{
  [Serializable, ProtoContract(Name=@"CGOpenToolBox")]
  public class CGOpenToolBox : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Zero is the declared default for both guid and way, so zero values are not written and the
    /// receiver reads them back as zero.
    /// </summary>
    private long _guid = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long guid { get { return _guid; } set { _guid = value; } }

    private int _way = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"way", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int way { get { return _way; } set { _way = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
