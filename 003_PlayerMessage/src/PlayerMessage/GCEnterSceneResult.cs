/*
 * Describes a scene-entry result as a protobuf-net contract: three optional varint scalars at tags
 * 1 to 3, plus a nested InnerMessage.BattleSceneConfig message at tag 4. Scalars equal to zero and
 * a null config are left off the wire. The explicit IExtensible hook keeps any unrecognized tags
 * seen while reading, so they survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCEnterSceneResult")]
    public class GCEnterSceneResult : IExtensible
    {
        private IExtension extensionObject;
		
		private int _result = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		private long _serverTime = default(long);
		[ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long serverTime
		{
			get { return _serverTime; }
			set { _serverTime = value; }
		}

		private int _sceneLinkId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"sceneLinkId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sceneLinkId
		{
			get { return _sceneLinkId; }
			set { _sceneLinkId = value; }
		}

		/// <summary>
		/// Starts null and stays null after deserialization when tag 4 is absent, so readers must
		/// check it before use.
		/// </summary>
		private InnerMessage.BattleSceneConfig _battleSceneConfig = null;
		[ProtoMember(4, IsRequired = false, Name=@"battleSceneConfig", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public InnerMessage.BattleSceneConfig battleSceneConfig
		{
			get { return _battleSceneConfig; }
			set { _battleSceneConfig = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
