/*
 * Defines a protobuf-net message with four optional scalar fields, numbered 1 to 4, each encoded
 * as a varint. A field is left off the wire while it holds zero, so a receiver that finds a field
 * missing reads it as 0.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCUseItemResult")]
    public class GCUseItemResult : IExtensible
    {
        private int _templateId = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"templateId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        private long _guid = default(long);

        /// <summary>
        /// This field has the same zero default as the int fields, written here as a long literal.
        /// A guid of -1 encodes in ten bytes, just as a negative int would.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        private int _result = default(int);

        [System.ComponentModel.DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _errorCode = default(int);

        [System.ComponentModel.DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Creates the holder for fields this contract does not declare only when createIfMissing
        /// is true. Those fields then survive a decode followed by a re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
