/*
 * A protobuf-net message for one door: integer id, floor and state, a string modelId, a nested
 * Position3D message and a float rotaY. Scalars equal to their defaults are not written. An absent
 * position decodes as null, so readers must check it before use.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"DoorInfo")]
	public class DoorInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private int _doorId = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"doorId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int doorId
		{
			get { return _doorId; }
			set { _doorId = value; }
		}
		private int _floor = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
		private int _state = (int)0;
		[ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private string _modelId = "";
		[ProtoMember(4, IsRequired = false, Name=@"modelId", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}
		/// <summary>
		/// This nested message defaults to null. A null position is not serialized, and nothing
		/// here creates one on demand.
		/// </summary>
		private Position3D _position = null;
		[ProtoMember(5, IsRequired = false, Name=@"position", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Position3D position
		{
			get { return _position; }
			set { _position = value; }
		}
		private float _rotaY = default(float);
		/// <summary>
		/// FixedSize maps the float to a 32-bit wire value, four bytes whatever its magnitude; a
		/// rotaY of 0 is skipped as the default.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"rotaY", DataFormat = DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float rotaY
		{
			get { return _rotaY; }
			set { _rotaY = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
