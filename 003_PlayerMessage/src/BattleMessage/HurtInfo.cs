/*
 * Groups a bulletNum count with a repeated list of BulletInfo entries under tags 1 and 2, and is
 * carried nested inside CGUploadHurt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"HurtInfo")]
  public class HurtInfo : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// bulletNum is stored apart from bulletInfo.Count, and nothing here keeps the two equal; each
    /// is encoded on its own.
    /// </summary>
    private int _bulletNum = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"bulletNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int bulletNum { get { return _bulletNum; } set { _bulletNum = value; } }

    private readonly List<global::BattleMessage.BulletInfo> _bulletInfo = new List<global::BattleMessage.BulletInfo>();
    [ProtoMember(2, Name=@"bulletInfo", DataFormat = DataFormat.Default)]
    public List<global::BattleMessage.BulletInfo> bulletInfo { get { return _bulletInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
