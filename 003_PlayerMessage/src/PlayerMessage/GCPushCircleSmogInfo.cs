/*
 * Describes a circular smog zone as a protobuf-net contract that mixes encodings. floor and
 * restTime are varints at tags 1 and 6, randomSmogPos and centerPos are nested
 * InnerMessage.Vector3Info messages at tags 2 and 3, and safePosSpeed and rSpeed are fixed-width
 * floats at tags 4 and 5. Members equal to zero or null are left out of the serialized bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushCircleSmogInfo")]
    public class GCPushCircleSmogInfo : IExtensible
    {
        private IExtension extensionObject;
		
		private int _floor = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}

		/// <summary>
		/// Null by default and absent from the wire when null, so both vector members need a null
		/// check after reading.
		/// </summary>
		private InnerMessage.Vector3Info _randomSmogPos = null;
		[ProtoMember(2, IsRequired = false, Name=@"randomSmogPos", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public InnerMessage.Vector3Info randomSmogPos
		{
			get { return _randomSmogPos; }
			set { _randomSmogPos = value; }
		}

		private InnerMessage.Vector3Info _centerPos = null;
		[ProtoMember(3, IsRequired = false, Name=@"centerPos", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public InnerMessage.Vector3Info centerPos
		{
			get { return _centerPos; }
			set { _centerPos = value; }
		}

		/// <summary>
		/// FixedSize writes each float as four little-endian bytes whenever it is serialized, since
		/// varint encoding does not apply to floating point.
		/// </summary>
		private float _safePosSpeed = default(float);
		[ProtoMember(4, IsRequired = false, Name=@"safePosSpeed", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float safePosSpeed
		{
			get { return _safePosSpeed; }
			set { _safePosSpeed = value; }
		}

		private float _rSpeed = default(float);
		[ProtoMember(5, IsRequired = false, Name=@"rSpeed", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float rSpeed
		{
			get { return _rSpeed; }
			set { _rSpeed = value; }
		}

		private int _restTime = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"restTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int restTime
		{
			get { return _restTime; }
			set { _restTime = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
