//Generated, do not edit!

using System;
using ProtoBuf;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel {
	private static config.ActionConfig Read(config.ActionConfig value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: {
				int val = source.ReadInt32();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				value.ID = val;
				break;
			}
			case 2: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Desc = val;
				break;
			}
			case 3: {
				float val = source.ReadSingle();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				value.CombatStdSpeed = val;
				break;
			}
			case 4: {
				float val = source.ReadSingle();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				value.ForwardStdSpeed = val;
				break;
			}
			case 5: {
				float val = source.ReadSingle();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				value.SlowStdSpeed = val;
				break;
			}
			case 6: {
				float val = source.ReadSingle();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				value.FastStdSpeed = val;
				break;
			}
			case 7: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Sleep = val;
				break;
			}
			case 8: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.ActionPrefix = val;
				break;
			}
			case 9: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Stand_0 = val;
				break;
			}
			case 10: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Idle_Stand = val;
				break;
			}
			case 11: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Idle_0 = val;
				break;
			}
			case 12: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Idle_1 = val;
				break;
			}
			case 13: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Idle_2 = val;
				break;
			}
			case 14: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SlowMove = val;
				break;
			}
			case 15: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.FastMove = val;
				break;
			}
			case 16: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.RunForward_0 = val;
				break;
			}
			case 17: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.CombatStand = val;
				break;
			}
			case 18: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.CombatRun = val;
				break;
			}
			case 19: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Hurt_0 = val;
				break;
			}
			case 20: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Hurt_1 = val;
				break;
			}
			case 21: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Hurt_2 = val;
				break;
			}
			case 22: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Taunt = val;
				break;
			}
			case 23: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Dead_0 = val;
				break;
			}
			case 24: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Dead_1 = val;
				break;
			}
			case 25: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Dead_2 = val;
				break;
			}
			case 26: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.PostDead_0 = val;
				break;
			}
			case 27: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.PostDead_1 = val;
				break;
			}
			case 28: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.PostDead_2 = val;
				break;
			}
			case 29: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Born = val;
				break;
			}
			case 30: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.GetUp_0 = val;
				break;
			}
			case 31: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.GetUp_1 = val;
				break;
			}
			case 32: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.FlyUp = val;
				break;
			}
			case 33: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.FlyDown = val;
				break;
			}
			case 34: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.FlyHurt = val;
				break;
			}
			case 35: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.FlyDownGround = val;
				break;
			}
			case 36: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.OnGround = val;
				break;
			}
			case 37: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Grab = val;
				break;
			}
			case 38: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Celebrate_0 = val;
				break;
			}
			case 39: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.Depressed_0 = val;
				break;
			}
			case 40: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection01 = val;
				break;
			}
			case 41: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection02 = val;
				break;
			}
			case 42: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection03 = val;
				break;
			}
			case 43: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection04 = val;
				break;
			}
			case 44: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection05 = val;
				break;
			}
			case 45: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection06 = val;
				break;
			}
			case 46: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection07 = val;
				break;
			}
			case 47: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection08 = val;
				break;
			}
			case 48: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection09 = val;
				break;
			}
			case 49: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection10 = val;
				break;
			}
			case 50: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection11 = val;
				break;
			}
			case 51: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection12 = val;
				break;
			}
			case 52: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection13 = val;
				break;
			}
			case 53: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection14 = val;
				break;
			}
			case 54: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection15 = val;
				break;
			}
			case 55: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection16 = val;
				break;
			}
			case 56: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection17 = val;
				break;
			}
			case 57: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection18 = val;
				break;
			}
			case 58: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection19 = val;
				break;
			}
			case 59: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.SkillSection20 = val;
				break;
			}
			default:
				if (value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
			}
		}
		if(value == null) { value = new config.ActionConfig(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	private static void Write(config.ActivationCode obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(config.ActivationCode)) ThrowUnexpectedSubtype(typeof(config.ActivationCode), obj.GetType());
		// field ID
		{
		string val = obj.ID;
		if (val != null) {
		if(val!="")
		{
		ProtoWriter.WriteFieldHeader(1, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		// field reward
		{
		string val = obj.reward;
		if (val != null) {
		if(val!="")
		{
		ProtoWriter.WriteFieldHeader(2, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		// field confine
		{
		int val = obj.confine;
		if(val!=((int)0))
		{
		ProtoWriter.WriteFieldHeader(3, WireType.Variant,dest);
		ProtoWriter.WriteInt32(val,dest);
		}
		}
		// field OpenDate
		{
		string val = obj.OpenDate;
		if (val != null) {
		if(val!="")
		{
		ProtoWriter.WriteFieldHeader(4, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		// field EndDate
		{
		string val = obj.EndDate;
		if (val != null) {
		if(val!="")
		{
		ProtoWriter.WriteFieldHeader(5, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static config.ActivationCode Read(config.ActivationCode value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.ID = val;
				break;
			}
			case 2: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.reward = val;
				break;
			}
			case 3: {
				int val = source.ReadInt32();
				if (value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
				value.confine = val;
				break;
			}
			case 4: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.OpenDate = val;
				break;
			}
			case 5: {
				string val = source.ReadString();
				if (value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
				if (val != null) value.EndDate = val;
				break;
			}
			default:
				if (value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
			}
		}
		if(value == null) { value = new config.ActivationCode(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	private static void Write(config.ActiveConfig obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(config.ActiveConfig)) ThrowUnexpectedSubtype(typeof(config.ActiveConfig), obj.GetType());
		// field Id
		{
		int val = obj.Id;
		if(val!=((int)0))
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant,dest);
		ProtoWriter.WriteInt32(val,dest);
		}
		}
		// field type
		{
		int val = obj.type;
		if(val!=((int)0))
		{
		ProtoWriter.WriteFieldHeader(2, WireType.Variant,dest);
		ProtoWriter.WriteInt32(val,dest);
		}
		}
		// field arg0
		{
		System.Collections.Generic.List<string> list = obj.arg0;
		if (list != null) {
		System.Collections.Generic.List<string>.Enumerator en = 
		list.GetEnumerator();
		while (en.MoveNext()) {
		string val = (string) en.Current;
		ProtoWriter.WriteFieldHeader(3, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		// field arg1
		{
		System.Collections.Generic.List<string> list = obj.arg1;
		if (list != null) {
		System.Collections.Generic.List<string>.Enumerator en = 
		list.GetEnumerator();
		while (en.MoveNext()) {
		string val = (string) en.Current;
		ProtoWriter.WriteFieldHeader(4, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		// field arg2
		{
		System.Collections.Generic.List<string> list = obj.arg2;
		if (list != null) {
		System.Collections.Generic.List<string>.Enumerator en = 
		list.GetEnumerator();
		while (en.MoveNext()) {
		string val = (string) en.Current;
		ProtoWriter.WriteFieldHeader(5, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		// field arg3
		{
		System.Collections.Generic.List<string> list = obj.arg3;
		if (list != null) {
		System.Collections.Generic.List<string>.Enumerator en = 
		list.GetEnumerator();
		while (en.MoveNext()) {
		string val = (string) en.Current;
		ProtoWriter.WriteFieldHeader(6, WireType.String,dest);
		ProtoWriter.WriteString(val,dest);
		}
		}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static config.ActiveConfig Read(config.ActiveConfig value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
			case 1: {
				int val = source.ReadInt32();
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				value.Id = val;
				break;
			}
			case 2: {
				int val = source.ReadInt32();
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				value.type = val;
				break;
			}
			case 3: {
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<string> list = value.arg0;
				if (list == null) list = new System.Collections.Generic.List<string>();
				do {
					list.Add(source.ReadString());
				} while(source.TryReadFieldHeader(field));
				break;
			}
			case 4: {
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<string> list = value.arg1;
				if (list == null) list = new System.Collections.Generic.List<string>();
				do {
					list.Add(source.ReadString());
				} while(source.TryReadFieldHeader(field));
				break;
			}
			case 5: {
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<string> list = value.arg2;
				if (list == null) list = new System.Collections.Generic.List<string>();
				do {
					list.Add(source.ReadString());
				} while(source.TryReadFieldHeader(field));
				break;
			}
			case 6: {
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<string> list = value.arg3;
				if (list == null) list = new System.Collections.Generic.List<string>();
				do {
					list.Add(source.ReadString());
				} while(source.TryReadFieldHeader(field));
				break;
			}
			default:
				if (value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
			}
		}
		if(value == null) { value = new config.ActiveConfig(); ProtoReader.NoteObject(value, source); }
		return value;
	}
}
#pragma warning restore 1591
