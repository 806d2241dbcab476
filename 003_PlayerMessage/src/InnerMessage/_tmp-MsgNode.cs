/*
 * Declares six protobuf-net data contracts, each a set of optional, numbered fields behind public
 * properties with private backing fields. The ProtoMember numbers and declared types, not the
 * property names, fix the binary layout, so a peer must use the same numbers and types to read
 * these messages. Each class also keeps an extension object, so fields in the input that the class
 * does not declare survive a read and a later re-write. The classes share no state and do not
 * reference one another, and every field defaults to zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace InnerMessage
{
	/// <summary>
	/// Two optional int fields, numbered 1 and 2. protobuf-net leaves out a property whose value
	/// equals its DefaultValue, so a SmogInfo with floor 0 and time 0 serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name = @"SmogInfo")]
	public class SmogInfo : IExtensible
	{
		/// <summary>
		/// Holds fields read from input that match no declared member. It stays null until
		/// GetExtensionObject is called with createIfMissing true, so a message with only known
		/// fields carries no extra object.
		/// </summary>
		private IExtension extensionObject;
		private int _floor = default(int);
		/// <summary>
		/// Field number 1 with varint wire type gives tag byte 0x08, so floor = 5 is written as 08
		/// 05. Changing this number breaks reading of data already encoded with it.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"floor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
		private int _time = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible. The Extensible helper creates the extension on first demand and stores it
		/// in the ref field, so later calls return the same object.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Three optional ints numbered 1 to 3. A field left at 0 is omitted on write and reads back as
	/// 0, so a reader cannot tell 0 apart from absent.
	/// </summary>
	[Serializable, ProtoContract(Name = @"TaskInfo")]
	public class TaskInfo : IExtensible
	{
		private IExtension extensionObject;
		private int _taskId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		private int _state = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _schedule = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"schedule", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int schedule
		{
			get { return _schedule; }
			set { _schedule = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"TeamMemberInfo")]
	public class TeamMemberInfo : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// TwosComplement writes the long as a plain varint. Small positive ids take few bytes,
		/// while any negative value takes the full 10 bytes.
		/// </summary>
		private long _playerId = default(long);
		[ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
		public long playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _killNum = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"killNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int killNum
		{
			get { return _killNum; }
			set { _killNum = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Six fields that mix long and int. Field numbers 1 to 6 each keep a one-byte tag, which holds
	/// for any field number up to 15.
	/// </summary>
	[Serializable, ProtoContract(Name = @"ToolBoxInfo")]
	public class ToolBoxInfo : IExtensible
	{
		private IExtension extensionObject;
		private long _id = default(long);
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _boxId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"boxId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int boxId
		{
			get { return _boxId; }
			set { _boxId = value; }
		}
		private int _index = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private int _state = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private long _time = default(long);
		[ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
		public long time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// As with the other longs here, a value of 0 is skipped on write, so a randomCode of 0
		/// reads back the same as one never set.
		/// </summary>
		private long _randomCode = default(long);
		[ProtoMember(6, IsRequired = false, Name = @"randomCode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
		public long randomCode
		{
			get { return _randomCode; }
			set { _randomCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// The three fields are whole ints, not floating point. Because the format is TwosComplement
	/// rather than ZigZag, a value of -1 costs 10 bytes on the wire while 1 costs one.
	/// </summary>
	[Serializable, ProtoContract(Name = @"Vector3Info")]
	public class Vector3Info : IExtensible
	{
		private IExtension extensionObject;
		private int _x = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}
		private int _y = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}
		private int _z = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int z
		{
			get { return _z; }
			set { _z = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"WeaponInfo")]
	public class WeaponInfo : IExtensible
	{
		private IExtension extensionObject;
		private int _templateID = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"templateID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int templateID
		{
			get { return _templateID; }
			set { _templateID = value; }
		}
		private int _type = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Declared as int rather than bool, so any int value round-trips here, not only 0 and 1.
		/// </summary>
		private int _isUsed = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"isUsed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int isUsed
		{
			get { return _isUsed; }
			set { _isUsed = value; }
		}
		private int _buttleNum = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"buttleNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
		public int buttleNum
		{
			get { return _buttleNum; }
			set { _buttleNum = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}	
}
