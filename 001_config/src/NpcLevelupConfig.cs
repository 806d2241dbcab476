/*
 * Defines a small protobuf-net record that pairs an Id and a Description with an AttrData message
 * on tags 1 to 3. Fields at their defaults are omitted on write, and unknown tags are kept through
 * the IExtensible hook so they survive a read and rewrite.
 */
using System.Collections.Generic;  //for List<>
using System;
using ProtoBuf;

namespace config
{
	[global::ProtoBuf.ProtoContract(Name = @"NpcLevelupConfig")]
	[System.Serializable]
	public class NpcLevelupConfig : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _Id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _Description = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		/// <summary>
		/// attrData starts null and stays null when tag 3 is absent, so readers must check it
		/// before use.
		/// </summary>
		private AttrData _attrData = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attrData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrData attrData
		{
			get { return _attrData; }
			set { _attrData = value; }
		}

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
