/*
 * Describes a battle scene's floors as a protobuf-net message: a floor count plus three repeated
 * fields that the serializer fills into read-only lists. The code ties none of the list lengths to
 * totalFloors or to one another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"BattleSceneConfig")]
	public class BattleSceneConfig : IExtensible
	{
		private IExtension extensionObject;
		
		private int _totalFloors = (int)0;
		[ProtoMember(1, IsRequired = false, Name=@"totalFloors", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int totalFloors
		{
			get { return _totalFloors; }
			set { _totalFloors = value; }
		}
		/// <summary>
		/// The list has no setter, so protobuf-net adds decoded elements to the existing instance.
		/// DataFormat.Default leaves the field unpacked, so each bool is written with its own key.
		/// </summary>
		private readonly List<bool> _floorHasSmoke = new List<bool>();
		[ProtoMember(2, Name=@"floorHasSmoke", DataFormat = DataFormat.Default)]
		public List<bool> floorHasSmoke
		{
			get { return _floorHasSmoke; }
		}
			
		private readonly List<string> _smokeParam = new List<string>();
		[ProtoMember(3, Name=@"smokeParam", DataFormat = DataFormat.Default)]
		public List<string> smokeParam
		{
			get { return _smokeParam; }
		}
			
		/// <summary>
		/// Each int element is a separate varint entry, and the order of the list follows the order
		/// on the wire.
		/// </summary>
		private readonly List<int> _floorType = new List<int>();
		[ProtoMember(4, Name=@"floorType", DataFormat = DataFormat.TwosComplement)]
		public List<int> floorType
		{
			get { return _floorType; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
