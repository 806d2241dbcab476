/*
 * Carries a task-reward claim outcome as a protobuf-net contract with optional varint fields
 * taskId, result and errorCode at tags 1 to 3, plus extension storage for unknown tags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCGetTaskRewardResult")]
    public class GCGetTaskRewardResult : IExtensible
    {
        private IExtension extensionObject;
		
		private int _taskId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}

		/// <summary>
		/// No value is interpreted here; a zero result is simply omitted on the wire and read back
		/// as the default.
		/// </summary>
		private int _result = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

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
