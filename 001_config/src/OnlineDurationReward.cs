/*
 * Defines a protobuf-net record with an Id, a reward count and three repeated int fields (Time,
 * ItemId and ItemNum) on tags 1 to 5. The lists are get-only, so deserialization fills them in
 * place, and unknown tags are preserved through the IExtensible hook.
 */
using System.Collections.Generic;   //for List<>
using System;
using ProtoBuf;

namespace config
{
	[global::ProtoBuf.ProtoContract(Name = @"OnlineDurationReward")]
	[System.Serializable]
	public class OnlineDurationReward : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _Id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// RewardCount is stored on its own; nothing here checks it against the lengths of the
		/// lists below.
		/// </summary>
		private int _RewardCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RewardCount
		{
			get { return _RewardCount; }
			set { _RewardCount = value; }
		}
		/// <summary>
		/// Time, ItemId and ItemNum are independent repeated fields with no length check between
		/// them, so code pairing them by index must guard against a shorter list. Each read appends
		/// to any entries already present.
		/// </summary>
		private readonly List<int> _Time = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> Time
		{
			get { return _Time; }
		}
		

		private readonly List<int> _ItemId = new List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ItemId
		{
			get { return _ItemId; }
		}
		
		private readonly List<int> _ItemNum = new List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ItemNum
		{
			get { return _ItemNum; }
		}
		

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
