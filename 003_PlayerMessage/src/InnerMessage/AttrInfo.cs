/*
 * Carries sixteen integer attributes as one protobuf-net message, each held in a backing field
 * behind a plain get/set property and bound to a fixed wire tag from 1 to 16. A sender fills the
 * properties and hands the object to the protobuf-net serializer, which writes each non-zero field
 * as a varint. A receiver gets a new instance with zero in every field that was absent. No setter
 * checks its value, so hp against maxHp or groundHp against maxGroundHp is not enforced here. Tags
 * the schema does not know are kept in the extension object, so they survive a decode followed by
 * a re-encode.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"AttrInfo")]
	public class AttrInfo : IExtensible
	{
		/// <summary>
		/// Store for wire fields with unknown tags met during deserialization; it stays null until
		/// protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// The default is 0 and the member is optional, so a zero hp is not written at all and
		/// decodes as 0; a receiver cannot tell an explicit zero from a missing field.
		/// </summary>
		private int _hp = (int)0;
		/// <summary>
		/// Peers match fields by tag number, not by property name, so changing a number breaks
		/// compatibility. Under TwosComplement, hp = 100 costs a one-byte key (1 &lt;&lt; 3 = 8)
		/// plus one value byte, while any negative value grows to ten value bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private int _maxHp = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"maxHp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}
		private int _defense = (int)0;
		[ProtoMember(3, IsRequired = false, Name=@"defense", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int defense
		{
			get { return _defense; }
			set { _defense = value; }
		}
		private int _stamina = (int)0;
		[ProtoMember(4, IsRequired = false, Name=@"stamina", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
		private int _maxStamina = (int)0;
		[ProtoMember(5, IsRequired = false, Name=@"maxStamina", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int maxStamina
		{
			get { return _maxStamina; }
			set { _maxStamina = value; }
		}
		private int _runspeed = (int)0;
		[ProtoMember(6, IsRequired = false, Name=@"runspeed", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int runspeed
		{
			get { return _runspeed; }
			set { _runspeed = value; }
		}
		private int _sneak = (int)0;
		[ProtoMember(7, IsRequired = false, Name=@"sneak", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int sneak
		{
			get { return _sneak; }
			set { _sneak = value; }
		}
		private int _agile = (int)0;
		[ProtoMember(8, IsRequired = false, Name=@"agile", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int agile
		{
			get { return _agile; }
			set { _agile = value; }
		}
		private int _medical = (int)0;
		[ProtoMember(9, IsRequired = false, Name=@"medical", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int medical
		{
			get { return _medical; }
			set { _medical = value; }
		}
		private int _perceive = (int)0;
		[ProtoMember(10, IsRequired = false, Name=@"perceive", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int perceive
		{
			get { return _perceive; }
			set { _perceive = value; }
		}
		private int _appearance = (int)0;
		[ProtoMember(11, IsRequired = false, Name=@"appearance", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int appearance
		{
			get { return _appearance; }
			set { _appearance = value; }
		}
		private int _damage = (int)0;
		[ProtoMember(12, IsRequired = false, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private int _distance = (int)0;
		[ProtoMember(13, IsRequired = false, Name=@"distance", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int distance
		{
			get { return _distance; }
			set { _distance = value; }
		}
		private int _sector = (int)0;
		[ProtoMember(14, IsRequired = false, Name=@"sector", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int sector
		{
			get { return _sector; }
			set { _sector = value; }
		}
		private int _maxGroundHp = (int)0;
		[ProtoMember(15, IsRequired = false, Name=@"maxGroundHp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int maxGroundHp
		{
			get { return _maxGroundHp; }
			set { _maxGroundHp = value; }
		}
		private int _groundHp = (int)0;
		/// <summary>
		/// Tag 16 is the first tag that needs a two-byte key: 16 &lt;&lt; 3 = 128 no longer fits in
		/// one varint byte, while tags 1 to 15 above each fit in one.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"groundHp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int groundHp
		{
			get { return _groundHp; }
			set { _groundHp = value; }
		}
		/// <summary>
		/// protobuf-net calls this explicit interface member to read the unknown-field store or to
		/// create it lazily; passing the field by ref lets the helper assign a new extension into
		/// it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
