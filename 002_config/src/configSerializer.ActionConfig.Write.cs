/*
 * Encodes one ActionConfig into the protocol buffers wire format using protobuf-net's ProtoWriter.
 * The single Write method first checks the exact runtime type. It then walks the properties in
 * ascending field-number order from 1 to 59: one int, four floats and fifty-four strings. Each
 * value is read once into a local and skipped when it equals its default; otherwise it is written
 * as a field header followed by its payload. Extension data held by the object is appended after
 * the last known field.
 */
using System;
using config;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel
{
	/// <summary>
	/// Emits only the field records of obj and writes no length prefix or end marker, so any
	/// framing for a nested message must come from the caller. A null obj fails at the first
	/// GetType call with a NullReferenceException.
	/// </summary>
	private static void Write(config.ActionConfig obj, ProtoWriter writer)
	{
		// The comparison is for the exact type, not "is", so a subclass instance is rejected. This
		// method knows only the ActionConfig fields and would silently drop anything a subtype
		// adds.
		if (obj.GetType() != typeof(ActionConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ActionConfig), obj.GetType());
		}
		// Each property is read once into a local, so the value tested against the default is the
		// same value that gets written, even if the getter computes it.
		int iD = obj.ID;
		// Zero is the default and is left out entirely, so a reader that treats absent fields as
		// defaults gets 0 back. A written ID is a varint: 300 becomes tag byte 8 ((1 << 3) | 0),
		// then 0xAC 0x02. A negative ID is sign-extended and takes ten bytes.
		if (iD != 0)
		{
			// The wire type in each header must match the payload call that follows: Variant with
			// WriteInt32, String with WriteString, Fixed32 with WriteSingle. A mismatch leaves a
			// record that a reader would parse with the wrong length.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(iD, writer);
		}
		string desc = obj.Desc;
		// Null and empty strings are both omitted, so the encoded data cannot tell them apart
		// after a round trip. A written string is tagged 18 ((2 << 3) | 2), followed by a varint
		// byte length and then the UTF-8 bytes.
		if (desc != null && desc != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(desc, writer);
		}
		float combatStdSpeed = obj.CombatStdSpeed;
		// This is float equality, so negative zero also counts as the default and is skipped. NaN
		// compares unequal to 0f, so it is written.
		if (combatStdSpeed != 0f)
		{
			// Fixed32 stores the float as four little-endian bytes whatever its value, so a speed
			// of 1.5f costs a one-byte tag plus four bytes.
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(combatStdSpeed, writer);
		}
		float forwardStdSpeed = obj.ForwardStdSpeed;
		if (forwardStdSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(forwardStdSpeed, writer);
		}
		float slowStdSpeed = obj.SlowStdSpeed;
		if (slowStdSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(slowStdSpeed, writer);
		}
		float fastStdSpeed = obj.FastStdSpeed;
		if (fastStdSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(fastStdSpeed, writer);
		}
		// Every field from 7 through 59 follows the same pattern as Desc: a string, skipped when
		// null or empty, written with a WireType.String header.
		string sleep = obj.Sleep;
		if (sleep != null && sleep != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(sleep, writer);
		}
		string actionPrefix = obj.ActionPrefix;
		if (actionPrefix != null && actionPrefix != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(actionPrefix, writer);
		}
		string stand0 = obj.Stand_0;
		if (stand0 != null && stand0 != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(stand0, writer);
		}
		string idleStand = obj.Idle_Stand;
		if (idleStand != null && idleStand != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(idleStand, writer);
		}
		string idle0 = obj.Idle_0;
		if (idle0 != null && idle0 != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(idle0, writer);
		}
		string idle1 = obj.Idle_1;
		if (idle1 != null && idle1 != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(idle1, writer);
		}
		string idle2 = obj.Idle_2;
		if (idle2 != null && idle2 != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(idle2, writer);
		}
		string slowMove = obj.SlowMove;
		if (slowMove != null && slowMove != "")
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			ProtoWriter.WriteString(slowMove, writer);
		}
		string fastMove = obj.FastMove;
		if (fastMove != null && fastMove != "")
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
			ProtoWriter.WriteString(fastMove, writer);
		}
		// From field 16 upward the tag no longer fits in one varint byte. For example, (16 << 3) |
		// 2 = 130 exceeds 127, so this and every later field costs two tag bytes; the largest,
		// field 59, gives 474, still two bytes.
		string runForward0 = obj.RunForward_0;
		if (runForward0 != null && runForward0 != "")
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			ProtoWriter.WriteString(runForward0, writer);
		}
		string combatStand = obj.CombatStand;
		if (combatStand != null && combatStand != "")
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			ProtoWriter.WriteString(combatStand, writer);
		}
		string combatRun = obj.CombatRun;
		if (combatRun != null && combatRun != "")
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
			ProtoWriter.WriteString(combatRun, writer);
		}
		string hurt0 = obj.Hurt_0;
		if (hurt0 != null && hurt0 != "")
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
			ProtoWriter.WriteString(hurt0, writer);
		}
		string hurt1 = obj.Hurt_1;
		if (hurt1 != null && hurt1 != "")
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			ProtoWriter.WriteString(hurt1, writer);
		}
		string hurt2 = obj.Hurt_2;
		if (hurt2 != null && hurt2 != "")
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
			ProtoWriter.WriteString(hurt2, writer);
		}
		string taunt = obj.Taunt;
		if (taunt != null && taunt != "")
		{
			ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
			ProtoWriter.WriteString(taunt, writer);
		}
		string dead0 = obj.Dead_0;
		if (dead0 != null && dead0 != "")
		{
			ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
			ProtoWriter.WriteString(dead0, writer);
		}
		string dead1 = obj.Dead_1;
		if (dead1 != null && dead1 != "")
		{
			ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
			ProtoWriter.WriteString(dead1, writer);
		}
		string dead2 = obj.Dead_2;
		if (dead2 != null && dead2 != "")
		{
			ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
			ProtoWriter.WriteString(dead2, writer);
		}
		string postDead0 = obj.PostDead_0;
		if (postDead0 != null && postDead0 != "")
		{
			ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
			ProtoWriter.WriteString(postDead0, writer);
		}
		string postDead1 = obj.PostDead_1;
		if (postDead1 != null && postDead1 != "")
		{
			ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
			ProtoWriter.WriteString(postDead1, writer);
		}
		string postDead2 = obj.PostDead_2;
		if (postDead2 != null && postDead2 != "")
		{
			ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
			ProtoWriter.WriteString(postDead2, writer);
		}
		string born = obj.Born;
		if (born != null && born != "")
		{
			ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
			ProtoWriter.WriteString(born, writer);
		}
		string getUp0 = obj.GetUp_0;
		if (getUp0 != null && getUp0 != "")
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
			ProtoWriter.WriteString(getUp0, writer);
		}
		string getUp1 = obj.GetUp_1;
		if (getUp1 != null && getUp1 != "")
		{
			ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
			ProtoWriter.WriteString(getUp1, writer);
		}
		string flyUp = obj.FlyUp;
		if (flyUp != null && flyUp != "")
		{
			ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
			ProtoWriter.WriteString(flyUp, writer);
		}
		string flyDown = obj.FlyDown;
		if (flyDown != null && flyDown != "")
		{
			ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
			ProtoWriter.WriteString(flyDown, writer);
		}
		string flyHurt = obj.FlyHurt;
		if (flyHurt != null && flyHurt != "")
		{
			ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
			ProtoWriter.WriteString(flyHurt, writer);
		}
		string flyDownGround = obj.FlyDownGround;
		if (flyDownGround != null && flyDownGround != "")
		{
			ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
			ProtoWriter.WriteString(flyDownGround, writer);
		}
		string onGround = obj.OnGround;
		if (onGround != null && onGround != "")
		{
			ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
			ProtoWriter.WriteString(onGround, writer);
		}
		string grab = obj.Grab;
		if (grab != null && grab != "")
		{
			ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
			ProtoWriter.WriteString(grab, writer);
		}
		string celebrate0 = obj.Celebrate_0;
		if (celebrate0 != null && celebrate0 != "")
		{
			ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
			ProtoWriter.WriteString(celebrate0, writer);
		}
		string depressed0 = obj.Depressed_0;
		if (depressed0 != null && depressed0 != "")
		{
			ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
			ProtoWriter.WriteString(depressed0, writer);
		}
		// The field numbers are the wire contract, here mapping the SkillSection entries to 40
		// through 59. Changing a number changes how data that was already encoded is interpreted.
		string skillSection01 = obj.SkillSection01;
		if (skillSection01 != null && skillSection01 != "")
		{
			ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
			ProtoWriter.WriteString(skillSection01, writer);
		}
		string skillSection02 = obj.SkillSection02;
		if (skillSection02 != null && skillSection02 != "")
		{
			ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
			ProtoWriter.WriteString(skillSection02, writer);
		}
		string skillSection03 = obj.SkillSection03;
		if (skillSection03 != null && skillSection03 != "")
		{
			ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
			ProtoWriter.WriteString(skillSection03, writer);
		}
		string skillSection04 = obj.SkillSection04;
		if (skillSection04 != null && skillSection04 != "")
		{
			ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
			ProtoWriter.WriteString(skillSection04, writer);
		}
		string skillSection05 = obj.SkillSection05;
		if (skillSection05 != null && skillSection05 != "")
		{
			ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
			ProtoWriter.WriteString(skillSection05, writer);
		}
		string skillSection06 = obj.SkillSection06;
		if (skillSection06 != null && skillSection06 != "")
		{
			ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
			ProtoWriter.WriteString(skillSection06, writer);
		}
		string skillSection07 = obj.SkillSection07;
		if (skillSection07 != null && skillSection07 != "")
		{
			ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
			ProtoWriter.WriteString(skillSection07, writer);
		}
		string skillSection08 = obj.SkillSection08;
		if (skillSection08 != null && skillSection08 != "")
		{
			ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
			ProtoWriter.WriteString(skillSection08, writer);
		}
		string skillSection09 = obj.SkillSection09;
		if (skillSection09 != null && skillSection09 != "")
		{
			ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
			ProtoWriter.WriteString(skillSection09, writer);
		}
		string skillSection10 = obj.SkillSection10;
		if (skillSection10 != null && skillSection10 != "")
		{
			ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
			ProtoWriter.WriteString(skillSection10, writer);
		}
		string skillSection11 = obj.SkillSection11;
		if (skillSection11 != null && skillSection11 != "")
		{
			ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
			ProtoWriter.WriteString(skillSection11, writer);
		}
		string skillSection12 = obj.SkillSection12;
		if (skillSection12 != null && skillSection12 != "")
		{
			ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
			ProtoWriter.WriteString(skillSection12, writer);
		}
		string skillSection13 = obj.SkillSection13;
		if (skillSection13 != null && skillSection13 != "")
		{
			ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
			ProtoWriter.WriteString(skillSection13, writer);
		}
		string skillSection14 = obj.SkillSection14;
		if (skillSection14 != null && skillSection14 != "")
		{
			ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
			ProtoWriter.WriteString(skillSection14, writer);
		}
		string skillSection15 = obj.SkillSection15;
		if (skillSection15 != null && skillSection15 != "")
		{
			ProtoWriter.WriteFieldHeader(54, WireType.String, writer);
			ProtoWriter.WriteString(skillSection15, writer);
		}
		string skillSection16 = obj.SkillSection16;
		if (skillSection16 != null && skillSection16 != "")
		{
			ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
			ProtoWriter.WriteString(skillSection16, writer);
		}
		string skillSection17 = obj.SkillSection17;
		if (skillSection17 != null && skillSection17 != "")
		{
			ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
			ProtoWriter.WriteString(skillSection17, writer);
		}
		string skillSection18 = obj.SkillSection18;
		if (skillSection18 != null && skillSection18 != "")
		{
			ProtoWriter.WriteFieldHeader(57, WireType.String, writer);
			ProtoWriter.WriteString(skillSection18, writer);
		}
		string skillSection19 = obj.SkillSection19;
		if (skillSection19 != null && skillSection19 != "")
		{
			ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
			ProtoWriter.WriteString(skillSection19, writer);
		}
		// Field 59 is the highest number written. A new property would need a number outside 1
		// through 59 so that existing encodings keep their meaning.
		string skillSection20 = obj.SkillSection20;
		if (skillSection20 != null && skillSection20 != "")
		{
			ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
			ProtoWriter.WriteString(skillSection20, writer);
		}
		// Runs after every known field, so extension data held by obj lands at the tail of the
		// output. Protobuf readers accept fields in any order, so this placement does not change
		// how the known fields decode.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
