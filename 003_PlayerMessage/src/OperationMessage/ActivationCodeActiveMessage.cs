/*
 * Defines a protobuf-net message whose only data is the integer any, written as field 1 and left
 * off the wire when it is zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace OperationMessage
{
  [Serializable, ProtoContract(Name=@"ActivationCodeActiveMessage")]
  public class ActivationCodeActiveMessage : IExtensible
  {
    /// <summary>
    /// Holds fields that this contract does not declare, so they survive a read and rewrite.
    /// </summary>
    private IExtension extensionObject;

    private int _any = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"any", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int any { get { return _any; } set { _any = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
