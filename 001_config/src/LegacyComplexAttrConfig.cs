/*
 * Carries one legacy complex-attribute row as four optional varint integers in a protobuf-net
 * message, keeping any undeclared tags through the IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
	// legacycomplexattr
	[Serializable]
	[ProtoContract(Name = "LegacyComplexAttrConfig")]
	public class LegacyComplexAttrConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _Id = 0;
		/// <summary>
		/// PeerA and PeerB are separate tags 2 and 3; this class neither orders nor validates them.
		/// </summary>
		private int _PeerA = 0;
		private int _PeerB = 0;
		private int _Property = 0;

		public LegacyComplexAttrConfig()
		{
		}

		[ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "PeerA", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PeerA
		{
			get { return _PeerA; }
			set { _PeerA = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = "PeerB", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PeerB
		{
			get { return _PeerB; }
			set { _PeerB = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "Property", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Property
		{
			get { return _Property; }
			set { _Property = value; }
		}

		/// <summary>
		/// protobuf-net calls this when reading or writing; with createIfMissing false it returns
		/// null while no unknown data has been stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
