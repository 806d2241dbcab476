/*
 * Converts DynamicSceneConfig, EffectData and Equipment records to and from the protobuf wire
 * format by calling protobuf-net's ProtoReader and ProtoWriter directly, inside a TypeModel. Each
 * Write emits fields in ascending field-number order and skips values equal to zero, false, null
 * or the empty string, then appends any stored extension data. Each Read loops over incoming field
 * headers and dispatches each one by field number to the matching property. It creates the target
 * object only when the first field arrives and registers it with NoteObject. A Read and the Write
 * for the same type must agree on field numbers and wire types, or a round trip loses or corrupts
 * values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using config;
public sealed partial class configSerializer : TypeModel {
  /// <summary>
  /// Merges fields from source into obj, or into a new DynamicSceneConfig when obj is null. Fields
  /// absent from the stream leave the matching properties untouched, so an object supplied by the
  /// caller keeps its values for them.
  /// </summary>
  private static config.DynamicSceneConfig Read(config.DynamicSceneConfig obj, ProtoReader source) {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each iteration
    // consumes one header, and the case it selects consumes that field's payload.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber) {
        case 1: {
          // The object is created only when the first field arrives, and NoteObject registers it
          // with the reader for reference tracking. The same guard repeats in every case because
          // any field number can arrive first.
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          int tmp0 = source.ReadInt32();
          obj.Id = tmp0;
          break;
        }
        case 2: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp1 = source.ReadString();
          // The null check leaves the existing Description in place when ReadString gives null,
          // while an empty string from the stream is still assigned.
          if (tmp1 != null) obj.Description = tmp1;
          break;
        }
        case 3: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          int tmp2 = source.ReadInt32();
          obj.ObjNum = tmp2;
          break;
        }
        case 4: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          // Repeated strings arrive with one header per entry. The outer loop has already consumed
          // the first entry's header, so the do-while reads that payload first. It then calls
          // TryReadFieldHeader, which consumes the next header only while it carries the same
          // field number. Example: headers 4, 4, 5 add two strings here and leave field 5 for the
          // outer loop.
          List<string> tmp3 = obj.Obj;
          if (tmp3 == null) {
            tmp3 = new List<string>();
          }
          int field = source.FieldNumber;
          do {
            tmp3.Add(source.ReadString());
          } while (source.TryReadFieldHeader(field));
          break;
        }
        case 5: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp4 = source.ReadString();
          if (tmp4 != null) obj.Ground = tmp4;
          break;
        }
        case 6: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp5 = source.ReadString();
          if (tmp5 != null) obj.BeginArea = tmp5;
          break;
        }
        case 7: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp6 = source.ReadString();
          if (tmp6 != null) obj.EndArea = tmp6;
          break;
        }
        case 8: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          // The float is assigned unconditionally, so a value of 0 in the stream overwrites
          // whatever TriggerDir held before.
          float tmp7 = source.ReadSingle();
          obj.TriggerDir = tmp7;
          break;
        }
        case 9: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp8 = source.ReadSingle();
          obj.PushObjDeltaTime = tmp8;
          break;
        }
        case 10: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp9 = source.ReadSingle();
          obj.PushGroundDeltaTime = tmp9;
          break;
        }
        case 11: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp10 = source.ReadSingle();
          obj.OffsetAngle = tmp10;
          break;
        }
        case 12: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp11 = source.ReadSingle();
          obj.ObjOffsetDis = tmp11;
          break;
        }
        case 13: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp12 = source.ReadSingle();
          obj.GroundOffsetDis = tmp12;
          break;
        }
        case 14: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp13 = source.ReadSingle();
          obj.ObjLifeTime = tmp13;
          break;
        }
        case 15: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp14 = source.ReadSingle();
          obj.GroundLifeTime = tmp14;
          break;
        }
        case 16: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp15 = source.ReadSingle();
          obj.Speed = tmp15;
          break;
        }
        case 17: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp16 = source.ReadSingle();
          obj.MaxSpeed = tmp16;
          break;
        }
        case 18: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp17 = source.ReadSingle();
          obj.Acceleration = tmp17;
          break;
        }
        case 19: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          int tmp18 = source.ReadInt32();
          obj.ParamNum = tmp18;
          break;
        }
        case 20: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          // Uses the same consecutive-header loop as field 4, keyed to field 20. field0 holds that
          // number, so the loop stops at the first header with a different number.
          List<string> tmp19 = obj.ParamDesc;
          if (tmp19 == null) {
            tmp19 = new List<string>();
          }
          int field0 = source.FieldNumber;
          do {
            tmp19.Add(source.ReadString());
          } while (source.TryReadFieldHeader(field0));
          break;
        }
        case 21: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          List<string> tmp20 = obj.Param;
          if (tmp20 == null) {
            tmp20 = new List<string>();
          }
          int field1 = source.FieldNumber;
          do {
            tmp20.Add(source.ReadString());
          } while (source.TryReadFieldHeader(field1));
          break;
        }
        // Unknown field numbers are not discarded. AppendExtensionData stores the raw field on
        // obj, so it stays with the object instead of failing the read.
        default: {
          if (obj == null) {
            obj = new config.DynamicSceneConfig();
            ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData(obj);
          break;
        }
      }
  }
  // Reached only when the stream held no fields at all. An empty message therefore still yields a
  // fresh, registered instance, and this method never returns null.
  if (obj == null) {
    obj = new config.DynamicSceneConfig();
    ProtoReader.NoteObject(obj, source);
  }
  return obj;
}
  /// <summary>
  /// Serializes an EffectData by writing fields 1 to 10 in ascending order, each only when it
  /// differs from its default.
  /// </summary>
  private static void Write(config.EffectData obj, ProtoWriter dest) {
    // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
    // before anything is written.
    if (obj.GetType() != typeof(config.EffectData)) TypeModel.ThrowUnexpectedSubtype(typeof(config.EffectData), obj.GetType());
    int tmp0 = obj.Id;
    // Zero is omitted, and a reader then leaves Id unchanged. Id 5 is written as tag byte 8, which
    // is (1 << 3) | 0 for Variant, followed by the byte 5.
    if (tmp0 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp0, dest);
    }
    string tmp1 = obj.Description;
    // Null and empty strings are both omitted, so after a round trip they look the same: the
    // reader never sees field 2, and Description keeps whatever the target object already held.
    if (tmp1 != null && tmp1 != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(tmp1, dest);
    }
    string tmp3 = obj.Prefab;
    if (tmp3 != null && tmp3 != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(tmp3, dest);
    }
    float tmp5 = obj.Delay;
    // Floats go out as Fixed32, four little-endian bytes after the tag. Delay 0.5F on field 4
    // gives tag byte 0x25, which is (4 << 3) | 5. Because -0F equals 0F, negative zero is omitted,
    // while NaN compares unequal to 0F and is written.
    if (tmp5 != 0F) {
      ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp5, dest);
    }
    float tmp6 = obj.PlayTime;
    if (tmp6 != 0F) {
      ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp6, dest);
    }
    string tmp7 = obj.MountPoint;
    if (tmp7 != null && tmp7 != "") {
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      ProtoWriter.WriteString(tmp7, dest);
    }
    string tmp9 = obj.RelativePos;
    if (tmp9 != null && tmp9 != "") {
      ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
      ProtoWriter.WriteString(tmp9, dest);
    }
    bool tmp11 = obj.RotateWithTarget;
    // Only true is written. False produces no bytes, so a reader cannot tell false from absent.
    if (tmp11) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(tmp11, dest);
    }
    string tmp12 = obj.RelativeRotation;
    if (tmp12 != null && tmp12 != "") {
      ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
      ProtoWriter.WriteString(tmp12, dest);
    }
    bool tmp14 = obj.DelWithImpact;
    if (tmp14) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(tmp14, dest);
    }
    // Re-emits any unknown fields that Read stored on obj, after all known fields, so they survive
    // a read-then-write cycle.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Mirrors Write(EffectData): each case number and reader call matches the field number and wire
  /// type used there. For example, field 4 is Fixed32 read with ReadSingle, and field 8 is Variant
  /// read with ReadBoolean.
  /// </summary>
  private static config.EffectData Read(config.EffectData obj, ProtoReader source) {
    int fieldNumber;
    // Fields are handled in whatever order they arrive. If a number repeats, the later value
    // overwrites the earlier one for these scalar properties.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber) {
        case 1: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          int tmp0 = source.ReadInt32();
          obj.Id = tmp0;
          break;
        }
        case 2: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp1 = source.ReadString();
          if (tmp1 != null) obj.Description = tmp1;
          break;
        }
        case 3: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp2 = source.ReadString();
          if (tmp2 != null) obj.Prefab = tmp2;
          break;
        }
        case 4: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp3 = source.ReadSingle();
          obj.Delay = tmp3;
          break;
        }
        case 5: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          float tmp4 = source.ReadSingle();
          obj.PlayTime = tmp4;
          break;
        }
        case 6: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp5 = source.ReadString();
          if (tmp5 != null) obj.MountPoint = tmp5;
          break;
        }
        case 7: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp6 = source.ReadString();
          if (tmp6 != null) obj.RelativePos = tmp6;
          break;
        }
        case 8: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          // Write emits field 8 only for true, so when the field is absent, RotateWithTarget keeps
          // the value it already had on obj.
          bool tmp7 = source.ReadBoolean();
          obj.RotateWithTarget = tmp7;
          break;
        }
        case 9: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          string tmp8 = source.ReadString();
          if (tmp8 != null) obj.RelativeRotation = tmp8;
          break;
        }
        case 10: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          bool tmp9 = source.ReadBoolean();
          obj.DelWithImpact = tmp9;
          break;
        }
        // Any number outside 1 to 10 lands here and is kept as extension data, which
        // Write(EffectData) appends again at the end.
        default: {
          if (obj == null) {
            obj = new config.EffectData();
            ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData(obj);
          break;
        }
      }
  }
  // Same empty-message fallback as the other Read: a stream with no fields yields a new
  // EffectData, not null.
  if (obj == null) {
    obj = new config.EffectData();
    ProtoReader.NoteObject(obj, source);
  }
  return obj;
}
  /// <summary>
  /// Writes Equipment as fields 1 to 44 in ascending order, mixing Variant integers, Fixed32
  /// floats, strings and two repeated integer lists. As with EffectData, zero, null and empty
  /// scalar values are left out, and the same exact-type check runs first.
  /// </summary>
  private static void Write(config.Equipment obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(config.Equipment)) TypeModel.ThrowUnexpectedSubtype(typeof(config.Equipment), obj.GetType());
    int tmp0 = obj.ID;
    if (tmp0 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp0, dest);
    }
    // Only field numbers reach the wire, never property names such as name, icon or modle.
    // Renaming a property on the C# side leaves the format unchanged, but renumbering a field
    // breaks existing data.
    string tmp1 = obj.name;
    if (tmp1 != null && tmp1 != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(tmp1, dest);
    }
    string tmp3 = obj.icon;
    if (tmp3 != null && tmp3 != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(tmp3, dest);
    }
    string tmp5 = obj.tips;
    if (tmp5 != null && tmp5 != "") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(tmp5, dest);
    }
    // Negative int32 values written as Variant are sign-extended to 64 bits, so quality -1 takes
    // ten bytes after the tag while quality 3 takes one.
    int tmp7 = obj.quality;
    if (tmp7 != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp7, dest);
    }
    string tmp8 = obj.modle;
    if (tmp8 != null && tmp8 != "") {
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      ProtoWriter.WriteString(tmp8, dest);
    }
    int tmp10 = obj.type1;
    if (tmp10 != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp10, dest);
    }
    int tmp11 = obj.type3;
    if (tmp11 != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp11, dest);
    }
    int tmp13 = obj.damage;
    if (tmp13 != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp13, dest);
    }
    int tmp15 = obj.sector;
    if (tmp15 != 0) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp15, dest);
    }
    int tmp16 = obj.bullet;
    if (tmp16 != 0) {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp16, dest);
    }
    int tmp17 = obj.weight;
    if (tmp17 != 0) {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp17, dest);
    }
    int tmp18 = obj.capacity;
    if (tmp18 != 0) {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp18, dest);
    }
    int tmp19 = obj.distance;
    if (tmp19 != 0) {
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp19, dest);
    }
    int tmp20 = obj.reload;
    if (tmp20 != 0) {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp20, dest);
    }
    int tmp21 = obj.quantity;
    if (tmp21 != 0) {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp21, dest);
    }
    int tmp23 = obj.interval1;
    if (tmp23 != 0) {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp23, dest);
    }
    int tmp24 = obj.interval2;
    if (tmp24 != 0) {
      ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp24, dest);
    }
    int tmp25 = obj.effect;
    if (tmp25 != 0) {
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp25, dest);
    }
    int tmp26 = obj.effectid;
    if (tmp26 != 0) {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp26, dest);
    }
    // weapontype is a float, so field 21 goes out as Fixed32 rather than Variant. A reader must
    // decode field 21 as a single.
    float tmp27 = obj.weapontype;
    if (tmp27 != 0F) {
      ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp27, dest);
    }
    int tmp28 = obj.weaponproficiency;
    if (tmp28 != 0) {
      ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp28, dest);
    }
    int tmp29 = obj.shootgunspread;
    if (tmp29 != 0) {
      ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp29, dest);
    }
    string tmp30 = obj.weaponshadow;
    if (tmp30 != null && tmp30 != "") {
      ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
      ProtoWriter.WriteString(tmp30, dest);
    }
    int tmp32 = obj.rate;
    if (tmp32 != 0) {
      ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp32, dest);
    }
    int tmp33 = obj.recoil;
    if (tmp33 != 0) {
      ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp33, dest);
    }
    int tmp34 = obj.minrate;
    if (tmp34 != 0) {
      ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp34, dest);
    }
    int tmp35 = obj.interval3;
    if (tmp35 != 0) {
      ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp35, dest);
    }
    float tmp36 = obj.headshoot;
    if (tmp36 != 0F) {
      ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp36, dest);
    }
    int tmp37 = obj.headshooteffect;
    if (tmp37 != 0) {
      ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp37, dest);
    }
    // Each element is written unpacked with its own header, and a null or empty list writes
    // nothing. The tag for field 31 is (31 << 3) | 0 = 248, which needs two varint bytes, 0xF8
    // 0x01. So the list [2, 7] emits F8 01 02 F8 01 07.
    List<int> tmp39 = obj.decelerate;
    if (tmp39 != null) {
      List<int> tmp38 = tmp39;
      // The list is enumerated in place, so changing it during Write makes the List enumerator
      // throw.
      foreach (int tmp40 in tmp38) {
        ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp40, dest);
      }
    }
    int tmp41 = obj.armorbreak;
    if (tmp41 != 0) {
      ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp41, dest);
    }
    float tmp42 = obj.sensitivevalue;
    if (tmp42 != 0F) {
      ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp42, dest);
    }
    // Uses the same per-element encoding as decelerate, on field 34. Zeros inside the list are
    // still written, unlike the scalar fields, so element count and positions are preserved.
    List<int> tmp44 = obj.autoaimarea;
    if (tmp44 != null) {
      List<int> tmp43 = tmp44;
      foreach (int tmp45 in tmp43) {
        ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp45, dest);
      }
    }
    int tmp46 = obj.firemusic;
    if (tmp46 != 0) {
      ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp46, dest);
    }
    int tmp47 = obj.reloadmusic;
    if (tmp47 != 0) {
      ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp47, dest);
    }
    int tmp48 = obj.changemusic;
    if (tmp48 != 0) {
      ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp48, dest);
    }
    int tmp49 = obj.hitratingmusic;
    if (tmp49 != 0) {
      ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp49, dest);
    }
    int tmp50 = obj.missmusic;
    if (tmp50 != 0) {
      ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp50, dest);
    }
    int tmp52 = obj.attackShow;
    if (tmp52 != 0) {
      ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp52, dest);
    }
    int tmp53 = obj.hitShow;
    if (tmp53 != 0) {
      ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp53, dest);
    }
    string tmp54 = obj.bulletType;
    if (tmp54 != null && tmp54 != "") {
      ProtoWriter.WriteFieldHeader(42, WireType.String, dest);
      ProtoWriter.WriteString(tmp54, dest);
    }
    // isMecSightOpen is an int rather than a bool. It is written as a Variant only when nonzero,
    // and any nonzero value, such as 2, is kept exactly.
    int tmp56 = obj.isMecSightOpen;
    if (tmp56 != 0) {
      ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp56, dest);
    }
    float tmp57 = obj.mecSightNum;
    if (tmp57 != 0F) {
      ProtoWriter.WriteFieldHeader(44, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp57, dest);
    }
    // Retained unknown fields are appended last, after field 44, the same order Write(EffectData)
    // uses.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
