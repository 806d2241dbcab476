/*
 * Pushes a repeated InnerMessage.AchievementInfo field at tag 1 as the sole data member of a
 * protobuf-net contract, with extension storage for unrecognized tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushAchievementInfo")]
    public class GCPushAchievementInfo : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Never null and never replaced; each element is written as its own length-prefixed tag-1
        /// entry, and reading appends to this list.
        /// </summary>
        private readonly List<InnerMessage.AchievementInfo> _achievementInfo = new List<InnerMessage.AchievementInfo>();
		[ProtoMember(1, Name=@"achievementInfo", DataFormat = DataFormat.Default)]
		public List<InnerMessage.AchievementInfo> achievementInfo
	    {
            get { return _achievementInfo; }
	    }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
