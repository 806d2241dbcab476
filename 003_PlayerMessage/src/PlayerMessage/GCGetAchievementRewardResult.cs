/*
 * Reports the outcome of claiming an achievement reward through a protobuf-net contract of three
 * optional varint integers: achievementId at tag 1, result at tag 2 and errorCode at tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCGetAchievementRewardResult")]
    public class GCGetAchievementRewardResult : IExtensible
    {
        private IExtension extensionObject;
		
		private int _achievementId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"achievementId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int achievementId
		{
			get { return _achievementId; }
			set { _achievementId = value; }
		}

		private int _result = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		/// <summary>
		/// Because zero matches the declared default, an errorCode of 0 is never serialized and a
		/// missing tag reads back as 0; negative codes encode as ten-byte varints.
		/// </summary>
		private int _errorCode = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
