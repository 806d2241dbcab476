/*
 * A protobuf-net message for a grenade: a long guid, an owning playerId, a configId and two
 * repeated lists of FlyPathInfo points. The lists are read-only and created with the object, so
 * they are never null, and deserialization appends decoded points in wire order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"GrenadeInfo")]
	public class GrenadeInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private long _guid = default(long);
		[ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}
		private long _playerId = default(long);
		[ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _configId = (int)0;
		[ProtoMember(3, IsRequired = false, Name=@"configId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int configId
		{
			get { return _configId; }
			set { _configId = value; }
		}
		/// <summary>
		/// Each FlyPathInfo is written as its own length-prefixed entry under tag 4. Merging a
		/// second payload into the same instance appends rather than replaces, so reusing an
		/// instance needs a Clear first.
		/// </summary>
		private readonly List<FlyPathInfo> _flyPath = new List<FlyPathInfo>();
		[ProtoMember(4, Name=@"flyPath", DataFormat = DataFormat.Default)]
		public List<FlyPathInfo> flyPath
		{
			get { return _flyPath; }
		}
			
		/// <summary>
		/// checkPoint has the same element type as flyPath but uses tag 5, so the two lists stay
		/// separate on the wire and their lengths are not tied together.
		/// </summary>
		private readonly List<FlyPathInfo> _checkPoint = new List<FlyPathInfo>();
		[ProtoMember(5, Name=@"checkPoint", DataFormat = DataFormat.Default)]
		public List<FlyPathInfo> checkPoint
		{
			get { return _checkPoint; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
