public sealed partial class configSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds an ImpactData from the reader by reading field headers until ReadFieldHeader
    /// returns 0, which marks the end of the stream or of the enclosing sub-message. When the
    /// caller passes an existing instance, the values read are merged into it. Field numbers 1 to
    /// 46 each map to one member. Any other number is kept as extension data, so unknown fields are
    /// preserved instead of failing the read.
    /// </summary>
    private static global::config.ImpactData Read(global::config.ImpactData instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // Each case creates the instance lazily on its first field and registers it with
            // NoteObject before reading, so the reader can track this object while the rest of the
            // message is read. Every later case then finds a non-null instance and skips creation.
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Scalar fields overwrite the member each time they appear, so if field 1 shows up
            // twice in the stream the last value wins.
            int t_Id = (int)source.ReadInt32();
            instance.Id = t_Id;
            break;
          }
          case 2: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_LogicId = (int)source.ReadInt32();
            instance.LogicId = t_LogicId;
            break;
          }
          case 3: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_GfxLogicId = (int)source.ReadInt32();
            instance.GfxLogicId = t_GfxLogicId;
            break;
          }
          case 4: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            string t_Description = source.ReadString();
            // The string is assigned only when ReadString returns non-null, so a null result
            // leaves the member as the constructor or an earlier merge set it.
            if (t_Description != null) {
              instance.Description = t_Description;
            }
            break;
          }
          case 5: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_ImpactType = (int)source.ReadInt32();
            instance.ImpactType = t_ImpactType;
            break;
          }
          case 6: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_ImpactTime = (int)source.ReadInt32();
            instance.ImpactTime = t_ImpactTime;
            break;
          }
          case 7: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Booleans are read from a varint, so any non-zero varint gives true.
            bool t_BreakSuperArmor = (bool)source.ReadBoolean();
            instance.BreakSuperArmor = t_BreakSuperArmor;
            break;
          }
          case 8: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_BreakParry = (bool)source.ReadBoolean();
            instance.BreakParry = t_BreakParry;
            break;
          }
          case 9: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Repeated int fields start from the list already on the instance, so new values are
            // appended after existing ones instead of replacing them.
            var t_TargetFigure = instance.TargetFigure;
            if (t_TargetFigure==null) {
              t_TargetFigure = new System.Collections.Generic.List<int>();
            }
            // Repeated ints may arrive in either protobuf layout. Wire type String means the
            // packed form, one length-delimited block of varints. Any other wire type means one
            // header per element.
            if (source.WireType != global::ProtoBuf.WireType.String) {
              // The field number is captured so TryReadFieldHeader only consumes the next header
              // when it repeats this same field. For example, headers 9,9,10 carrying 3 and 5 add
              // 3 then 5. Header 10 is left unconsumed for the outer loop.
              int field = source.FieldNumber;
              do {
                // The do-while reads the value that belongs to the header already consumed by the
                // outer loop before asking whether the next header repeats the field.
                t_TargetFigure.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              // StartSubItem limits reading to the length prefix of the packed block. HasSubValue
              // then reports whether any bytes remain inside it. A packed block for field 9 starts
              // with tag byte 74, which is (9 << 3) | 2.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_TargetFigure.Add(source.ReadInt32());
              }
              // EndSubItem must pair with the token from StartSubItem. It checks that the whole
              // block was consumed and restores the outer read limit. Skipping it would leave the
              // reader positioned inside the sub-item.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 10: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_DamageType = (int)source.ReadInt32();
            instance.DamageType = t_DamageType;
            break;
          }
          case 11: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_ElementType = (int)source.ReadInt32();
            instance.ElementType = t_ElementType;
            break;
          }
          case 12: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_DamageValue = (int)source.ReadInt32();
            instance.DamageValue = t_DamageValue;
            break;
          }
          case 13: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Float fields are read with ReadSingle, the 32-bit fixed-width form, not a varint. A
            // writer has to use the matching fixed32 encoding for these field numbers.
            float t_DamageRate = (float)source.ReadSingle();
            instance.DamageRate = t_DamageRate;
            break;
          }
          case 14: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_LevelRate = (float)source.ReadSingle();
            instance.LevelRate = t_LevelRate;
            break;
          }
          case 15: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_BuffDataId = (int)source.ReadInt32();
            instance.BuffDataId = t_BuffDataId;
            break;
          }
          case 16: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_MaxRank = (int)source.ReadInt32();
            instance.MaxRank = t_MaxRank;
            break;
          }
          case 17: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            string t_AnimationInfo = source.ReadString();
            if (t_AnimationInfo != null) {
              instance.AnimationInfo = t_AnimationInfo;
            }
            break;
          }
          case 18: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            string t_LockFrameInfo = source.ReadString();
            if (t_LockFrameInfo != null) {
              instance.LockFrameInfo = t_LockFrameInfo;
            }
            break;
          }
          case 19: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // AnimationType follows the same two-layout list handling as field 9, appending to any
            // list the instance already holds.
            var t_AnimationType = instance.AnimationType;
            if (t_AnimationType==null) {
              t_AnimationType = new System.Collections.Generic.List<int>();
            }
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int field = source.FieldNumber;
              do {
                t_AnimationType.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_AnimationType.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 20: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_MoveMode = (int)source.ReadInt32();
            instance.MoveMode = t_MoveMode;
            break;
          }
          case 21: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            string t_CurveMove = source.ReadString();
            if (t_CurveMove != null) {
              instance.CurveMove = t_CurveMove;
            }
            break;
          }
          case 22: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            string t_AdjustPoint = source.ReadString();
            if (t_AdjustPoint != null) {
              instance.AdjustPoint = t_AdjustPoint;
            }
            break;
          }
          case 23: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_AdjustAppend = (float)source.ReadSingle();
            instance.AdjustAppend = t_AdjustAppend;
            break;
          }
          case 24: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_AdjustDegreeXZ = (float)source.ReadSingle();
            instance.AdjustDegreeXZ = t_AdjustDegreeXZ;
            break;
          }
          case 25: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_AdjustDegreeY = (float)source.ReadSingle();
            instance.AdjustDegreeY = t_AdjustDegreeY;
            break;
          }
          case 26: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_MaxDist = (float)source.ReadSingle();
            instance.MaxDist = t_MaxDist;
            break;
          }
          case 27: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_FallDownTime = (float)source.ReadSingle();
            instance.FallDownTime = t_FallDownTime;
            break;
          }
          case 28: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_OnGroundTime = (float)source.ReadSingle();
            instance.OnGroundTime = t_OnGroundTime;
            break;
          }
          case 29: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            float t_GetUpTime = (float)source.ReadSingle();
            instance.GetUpTime = t_GetUpTime;
            break;
          }
          case 30: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsDeadDisappear = (bool)source.ReadBoolean();
            instance.IsDeadDisappear = t_IsDeadDisappear;
            break;
          }
          case 31: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_CanBeCancel = (bool)source.ReadBoolean();
            instance.CanBeCancel = t_CanBeCancel;
            break;
          }
          case 32: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsAbsorbHurt = (bool)source.ReadBoolean();
            instance.IsAbsorbHurt = t_IsAbsorbHurt;
            break;
          }
          case 33: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsReflect = (bool)source.ReadBoolean();
            instance.IsReflect = t_IsReflect;
            break;
          }
          case 34: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsDamageDisappear = (bool)source.ReadBoolean();
            instance.IsDamageDisappear = t_IsDamageDisappear;
            break;
          }
          case 35: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsFightDisappear = (bool)source.ReadBoolean();
            instance.IsFightDisappear = t_IsFightDisappear;
            break;
          }
          case 36: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsShootDisappear = (bool)source.ReadBoolean();
            instance.IsShootDisappear = t_IsShootDisappear;
            break;
          }
          case 37: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            bool t_IsSkillDisappear = (bool)source.ReadBoolean();
            instance.IsSkillDisappear = t_IsSkillDisappear;
            break;
          }
          case 38: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Fields 38 to 42 are five parallel int lists, Effect0 to Effect4. Each accepts packed
            // or unpacked data, and each appends rather than replaces.
            var t_Effect0 = instance.Effect0;
            if (t_Effect0==null) {
              t_Effect0 = new System.Collections.Generic.List<int>();
            }
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int field = source.FieldNumber;
              do {
                t_Effect0.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_Effect0.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 39: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            var t_Effect1 = instance.Effect1;
            if (t_Effect1==null) {
              t_Effect1 = new System.Collections.Generic.List<int>();
            }
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int field = source.FieldNumber;
              do {
                t_Effect1.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_Effect1.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 40: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            var t_Effect2 = instance.Effect2;
            if (t_Effect2==null) {
              t_Effect2 = new System.Collections.Generic.List<int>();
            }
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int field = source.FieldNumber;
              do {
                t_Effect2.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_Effect2.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 41: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            var t_Effect3 = instance.Effect3;
            if (t_Effect3==null) {
              t_Effect3 = new System.Collections.Generic.List<int>();
            }
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int field = source.FieldNumber;
              do {
                t_Effect3.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_Effect3.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 42: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            var t_Effect4 = instance.Effect4;
            if (t_Effect4==null) {
              t_Effect4 = new System.Collections.Generic.List<int>();
            }
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int field = source.FieldNumber;
              do {
                t_Effect4.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(field));
            } else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                t_Effect4.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          }
          case 43: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // HitSoundProb is read as a fixed32 float like the other float members. No range is
            // enforced here, so any float in the stream is stored unchanged.
            float t_HitSoundProb = (float)source.ReadSingle();
            instance.HitSoundProb = t_HitSoundProb;
            break;
          }
          case 44: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            int t_ParamNum = (int)source.ReadInt32();
            instance.ParamNum = t_ParamNum;
            break;
          }
          case 45: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // ParamDesc is a repeated string field. Strings cannot use the packed layout, so only
            // the one-header-per-element form is handled here.
            var t_ParamDesc = instance.ParamDesc;
            if (t_ParamDesc==null) {
              t_ParamDesc = new System.Collections.Generic.List<string>();
            }
            int field = source.FieldNumber;
            do {
              // ReadString's result is added without a null check, unlike the single string
              // fields, which skip a null result.
              t_ParamDesc.Add(source.ReadString());
            } while (source.TryReadFieldHeader(field));
            break;
          }
          case 46: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Param is read the same way as ParamDesc. Each consecutive field-46 header adds one
            // string, in stream order.
            var t_Param = instance.Param;
            if (t_Param==null) {
              t_Param = new System.Collections.Generic.List<string>();
            }
            int field = source.FieldNumber;
            do {
              t_Param.Add(source.ReadString());
            } while (source.TryReadFieldHeader(field));
            break;
          }
          default: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
            }
            // Field numbers with no case are handed to AppendExtensionData, which stores the raw
            // field on the instance. A Write that appends extension data can then emit it again,
            // so data from a newer schema survives a round trip.
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      // An empty input never enters the switch. Creating the instance here means the method never
      // returns null: zero bytes yield a default ImpactData.
      if (instance == null) {
        global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ImpactData(), source);
      }
      return instance;
    }
    /// <summary>
    /// Serializes an ItemCompoundConfig as protobuf fields 1 to 6, then any stored extension data.
    /// Int members equal to 0 and string members that are null or empty are omitted. A reader
    /// therefore sees those fields as absent, and the members keep their constructor defaults.
    /// </summary>
    private static void Write(global::config.ItemCompoundConfig instance, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
      // before any byte is written, since this writer only knows the base class's fields.
      if (instance.GetType() != typeof(global::config.ItemCompoundConfig)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ItemCompoundConfig), instance.GetType());
      }
      int val = instance.ItemId;
      // A zero value is skipped. When ItemId is 7, the writer emits tag byte 8, which is (1 << 3)
      // | 0 for field 1 as a varint, followed by the value 7.
      if (val != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      string str = instance.Describe;
      // Both null and an empty Describe are skipped. On read, field 2 is then absent, so Describe
      // is left as the constructor set it, not set to an empty string.
      if (str != null) {
        if (!System.String.Equals(str, "")) {
          // Field 2 uses wire type String, meaning a length-delimited value. Its tag byte is 18,
          // which is (2 << 3) | 2.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
      }
      int val0 = instance.PartId;
      // PartId, PartNum, MaterialId and MaterialNum follow the same skip-if-zero rule as ItemId. A
      // config with all of them at 0 writes none of fields 3 to 6.
      if (val0 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
      }
      int val1 = instance.PartNum;
      if (val1 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
      }
      int val2 = instance.MaterialId;
      if (val2 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
      }
      int val3 = instance.MaterialNum;
      if (val3 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
      }
      // Extension data captured by an earlier Read is written after the known fields, so unknown
      // fields from the source are carried through.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an ItemCompoundConfig field by field until ReadFieldHeader returns 0. It uses the same
    /// field numbers 1 to 6 that Write emits, and merges into the passed instance when one is
    /// given.
    /// </summary>
    private static global::config.ItemCompoundConfig Read(global::config.ItemCompoundConfig instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The object is created and noted with the reader on the first field of any kind,
            // including unknown ones. This way every path that touches the instance sees a
            // non-null object.
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            // ReadInt32 decodes a varint. Fields Write skipped because they were zero never reach
            // this case, so those members keep their defaults.
            int t_ItemId = (int)source.ReadInt32();
            instance.ItemId = t_ItemId;
            break;
          }
          case 2: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            string t_Describe = source.ReadString();
            // A non-null string replaces Describe. A repeated field 2 overwrites the earlier value
            // rather than concatenating.
            if (t_Describe != null) {
              instance.Describe = t_Describe;
            }
            break;
          }
          case 3: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            int t_PartId = (int)source.ReadInt32();
            instance.PartId = t_PartId;
            break;
          }
          case 4: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            int t_PartNum = (int)source.ReadInt32();
            instance.PartNum = t_PartNum;
            break;
          }
          case 5: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            int t_MaterialId = (int)source.ReadInt32();
            instance.MaterialId = t_MaterialId;
            break;
          }
          case 6: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            // MaterialNum is the last known field. Its value is stored as read, with no range
            // check, so negative counts pass through unchanged.
            int t_MaterialNum = (int)source.ReadInt32();
            instance.MaterialNum = t_MaterialNum;
            break;
          }
          default: {
            if (instance==null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
            }
            // Unknown field numbers are kept as extension data on the instance. The Write above
            // appends that data again after fields 1 to 6.
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      // When the input has no fields at all, an empty ItemCompoundConfig is still created and
      // noted, so callers always get a non-null object back.
      if (instance == null) {
        global::ProtoBuf.ProtoReader.NoteObject(instance=new global::config.ItemCompoundConfig(), source);
      }
      return instance;
    }
}
#pragma warning restore 1591, 0612, 3021
