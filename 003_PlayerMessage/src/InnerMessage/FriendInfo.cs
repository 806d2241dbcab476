/*
 * A protobuf-net message for one friend entry with nine optional fields: long ids and login time,
 * int level, headPhoto and sex, a bool vip, and two strings. Each field is skipped when it equals
 * its default, so a friend with only playerId and name set encodes only tags 1 and 3. Strings
 * start empty rather than null, so reading name or cardContent on a fresh or partly decoded
 * instance returns an empty string. loginTime is stored as given, with no unit or conversion
 * applied here.
 */
using System;
using ProtoBuf;

namespace InnerMessage {
	[Serializable, ProtoContract(Name=@"FriendInfo")]
	public class FriendInfo : IExtensible
	{
		private IExtension extensionObject;
		
		private long _playerId = default(long);
		[ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _level = (int)0;
		[ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _headPhoto = (int)0;
		/// <summary>
		/// headPhoto (int, tag 4) and headPhotoId (long, tag 9) are separate fields; setting one
		/// leaves the other unchanged.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"headPhoto", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int headPhoto
		{
			get { return _headPhoto; }
			set { _headPhoto = value; }
		}
		private int _sex = (int)0;
		[ProtoMember(5, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private bool _vip = default(bool);
		/// <summary>
		/// A bool goes out as a one-byte varint, so vip = true takes two bytes with its key, and
		/// false is omitted.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"vip", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool vip
		{
			get { return _vip; }
			set { _vip = value; }
		}
		private long _loginTime = default(long);
		[ProtoMember(7, IsRequired = false, Name=@"loginTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long loginTime
		{
			get { return _loginTime; }
			set { _loginTime = value; }
		}
		private string _cardContent = "";
		/// <summary>
		/// cardContent is written as length-prefixed UTF-8, and no length limit is enforced here.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"cardContent", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cardContent
		{
			get { return _cardContent; }
			set { _cardContent = value; }
		}
		private long _headPhotoId = default(long);
		[ProtoMember(9, IsRequired = false, Name=@"headPhotoId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long headPhotoId
		{
			get { return _headPhotoId; }
			set { _headPhotoId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
