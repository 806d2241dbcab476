#pragma warning disable CS0612, CS1591

using System.Collections.Generic;

public sealed partial class configSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills obj from the reader, or builds a new instance when obj is null, and returns it; the
  /// caller uses the return value, because a null argument is only replaced inside this method.
  /// </summary>
  private static global::config.ExpeditionMonsterConfig Read(global::config.ExpeditionMonsterConfig obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the loop;
    // any positive number is a field number to dispatch on.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num) {
        case 1:
          // The object is created lazily on the first field so that passing an existing instance
          // merges into it; NoteObject registers the fresh instance with the reader before any
          // member is set.
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
          // A scalar field seen twice is simply overwritten, so the last occurrence in the stream
          // wins.
          obj.Id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
          // Values are appended to the list the object already holds, so reading into an existing
          // instance extends LinkId rather than replacing it.
          List<int> linkId = obj.LinkId;
          if (linkId == null)
            linkId = new List<int>();
          // A length-delimited wire type here means the packed encoding: values 5 and 300 in field
          // 2 arrive as 0x12 0x03 0x05 0xAC 0x02, one tag, a byte length, then back-to-back
          // varints until HasSubValue finds the block exhausted.
          if (reader.WireType == global::ProtoBuf.WireType.String) {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              linkId.Add(reader.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          } else {
            // Otherwise each element carries its own header (0x10 0x05 0x10 0xAC 0x02 for the same
            // values); TryReadFieldHeader consumes the next header only when it has this same
            // field number, and leaves any other header for the outer loop.
            int field = reader.FieldNumber;
            do {
              linkId.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          continue;
        case 3:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
          obj.FightingScore = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
          obj.MonsterType = reader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
          // Same packed-or-unpacked handling as LinkId, for field 5: the packed form starts with
          // tag 0x2A, the unpacked form repeats tag 0x28 before each value.
          List<int> attributeId = obj.AttributeId;
          if (attributeId == null)
            attributeId = new List<int>();
          if (reader.WireType == global::ProtoBuf.WireType.String) {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              attributeId.Add(reader.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          } else {
            int field = reader.FieldNumber;
            do {
              attributeId.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          continue;
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
          // Unrecognised field numbers are kept as extension data on the object instead of being
          // dropped, so a matching Write can emit them again.
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    // An empty message, or one at end of input straight away, still yields a new default instance
    // rather than null.
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionMonsterConfig(), reader);
    return obj;
  }
  /// <summary>
  /// Writes an ExpeditionTollgateConfig as fields 1 to 16; ints use varints, floats use four-byte
  /// Fixed32, strings are length-delimited.
  /// </summary>
  private static void Write(global::config.ExpeditionTollgateConfig obj, global::ProtoBuf.ProtoWriter writer) {
    // The type check is exact, so any subclass instance throws instead of being written with only
    // this type's members.
    if ((object) obj.GetType() != (object) typeof (global::config.ExpeditionTollgateConfig))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::config.ExpeditionTollgateConfig), obj.GetType());
    int num1 = obj.TollgateNum;
    // Zero is the default and is omitted; for example TollgateNum 3 becomes 0x08 0x03, field 1
    // shifted left by three with wire type 0. A negative int32 is written as a ten-byte varint.
    if (num1 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    }
    float num2 = obj.RelativeScore;
    // The float is widened to double only for the comparison; negative zero compares equal to 0.0
    // and is skipped as well, while NaN is not equal and is written. RelativeScore goes out as tag
    // 0x15 then four bytes.
    if ((double) num2 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
    }
    int num3 = obj.DropOutMoney;
    if (num3 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    }
    float num4 = obj.MoneyFactor;
    if ((double) num4 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num4, writer);
    }
    int num5 = obj.DropOutItemId_1;
    if (num5 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    }
    float num6 = obj.ItemProbality_1;
    if ((double) num6 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num6, writer);
    }
    float num7 = obj.ItemFactor_1;
    if ((double) num7 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num7, writer);
    }
    int num8 = obj.DropOutItemId_2;
    if (num8 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
    }
    float num9 = obj.ItemProbality_2;
    if ((double) num9 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num9, writer);
    }
    float num10 = obj.ItemFactor_2;
    if ((double) num10 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num10, writer);
    }
    int num11 = obj.ImageAiLogic;
    if (num11 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
    }
    string str1 = obj.FlushPos_1;
    // Null and empty strings are both omitted, so a reader cannot tell them apart; a non-empty
    // FlushPos_1 starts with tag 0x62, field 12 with wire type 2.
    if (str1 != null && str1 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
    }
    string str2 = obj.FlushPos_2;
    if (str2 != null && str2 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
    }
    string str3 = obj.FlushPos_3;
    if (str3 != null && str3 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
    }
    string str4 = obj.FlushPos_4;
    if (str4 != null && str4 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
    }
    string str5 = obj.FlushPos_5;
    // Field 16 is the first field whose tag no longer fits in one byte: (16 << 3) | 2 = 130,
    // written as the varint 0x82 0x01.
    if (str5 != null && str5 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str5, writer);
    }
    // Extension data captured by an earlier Read is appended after the known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }
  /// <summary>
  /// Mirror of the Write above, using the same field numbers; each scalar read overwrites the
  /// member, so a repeated field keeps its last value.
  /// </summary>
  private static global::config.ExpeditionTollgateConfig Read(global::config.ExpeditionTollgateConfig obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.TollgateNum = reader.ReadInt32();
            // Break only leaves the switch; the while loop then reads the next header, which is
            // the same effect as the continue used in the other Read methods.
            break;
        case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.RelativeScore = reader.ReadSingle();
            break;
        case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.DropOutMoney = reader.ReadInt32();
            break;
        case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.MoneyFactor = reader.ReadSingle();
            break;
        case 5:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.DropOutItemId_1 = reader.ReadInt32();
            break;
        case 6:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.ItemProbality_1 = reader.ReadSingle();
            break;
        case 7:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.ItemFactor_1 = reader.ReadSingle();
            break;
        case 8:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.DropOutItemId_2 = reader.ReadInt32();
            break;
        case 9:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.ItemProbality_2 = reader.ReadSingle();
            break;
        case 10:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.ItemFactor_2 = reader.ReadSingle();
            break;
        case 11:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            obj.ImageAiLogic = reader.ReadInt32();
            break;
        case 12:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            string str1 = reader.ReadString();
            // The member is only assigned when the reader returns a string, so a previous value on
            // a passed-in object survives otherwise.
            if (str1 != null)
              obj.FlushPos_1 = str1;
            break;
        case 13:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            string str2 = reader.ReadString();
            if (str2 != null)
              obj.FlushPos_2 = str2;
            break;
        case 14:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            string str3 = reader.ReadString();
            if (str3 != null)
              obj.FlushPos_3 = str3;
            break;
        case 15:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            string str4 = reader.ReadString();
            if (str4 != null)
              obj.FlushPos_4 = str4;
            break;
        case 16:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            string str5 = reader.ReadString();
            if (str5 != null)
              obj.FlushPos_5 = str5;
            break;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            // Unknown fields end up as extension data here, which the Write method above appends
            // back on output.
            continue;
        }
      }
    // With no fields at all the method still returns a fresh ExpeditionTollgateConfig, never null.
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.ExpeditionTollgateConfig(), reader);
    return obj;
  }
  /// <summary>
  /// Writes FirstName as field 1 (varint Id) and field 2 (length-delimited Name), skipping zero and
  /// null or empty values.
  /// </summary>
  private static void Write(global::config.FirstName obj, global::ProtoBuf.ProtoWriter writer) {
    if ((object) obj.GetType() != (object) typeof (global::config.FirstName))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::config.FirstName), obj.GetType());
    int num = obj.Id;
    if (num != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    }
    string str = obj.Name;
    if (str != null && str != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads FirstName fields 1 and 2; anything else goes to extension data, and a missing object is
  /// created on the first field or at the end.
  /// </summary>
  private static global::config.FirstName Read(global::config.FirstName obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num) {
        case 1:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FirstName(), reader);
          obj.Id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FirstName(), reader);
          string str = reader.ReadString();
          // Both branches continue; the check only decides whether Name is overwritten.
          if (str != null)
          {
            obj.Name = str;
            continue;
          }
          continue;
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FirstName(), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FirstName(), reader);
    return obj;
  }
  /// <summary>
  /// Writes FloorAnimation's four int members as varints; note that here sceneid is field 2 and
  /// floor is field 3, the reverse of FloorConfig's numbering further down.
  /// </summary>
  private static void Write(global::config.FloorAnimation obj, global::ProtoBuf.ProtoWriter writer) {
    if ((object) obj.GetType() != (object) typeof (global::config.FloorAnimation))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::config.FloorAnimation), obj.GetType());
    int num1 = obj.Id;
    if (num1 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    }
    int num2 = obj.sceneid;
    if (num2 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = obj.floor;
    if (num3 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = obj.floortime;
    if (num4 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads FloorAnimation fields 1 to 4 as int32 values in any order; zero-valued members were
  /// never written, so they keep whatever the object held.
  /// </summary>
  private static global::config.FloorAnimation Read(global::config.FloorAnimation obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num) {
        case 1:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FloorAnimation(), reader);
          obj.Id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FloorAnimation(), reader);
          obj.sceneid = reader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FloorAnimation(), reader);
          obj.floor = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FloorAnimation(), reader);
          obj.floortime = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FloorAnimation(), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject(obj = new global::config.FloorAnimation(), reader);
    return obj;
  }
  /// <summary>
  /// Writes FloorConfig as fields 1 to 19, mixing scalar members, length-delimited strings and four
  /// lists of strings.
  /// </summary>
  private static void Write(global::config.FloorConfig obj, global::ProtoBuf.ProtoWriter writer) {
    if ((object) obj.GetType() != (object) typeof (global::config.FloorConfig))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::config.FloorConfig), obj.GetType());
    int num1 = obj.ID;
    if (num1 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    }
    int num2 = obj.floor;
    if (num2 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = obj.sceneid;
    if (num3 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = obj.smokeRate;
    if (num4 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    }
    string str1 = obj.scenename;
    if (str1 != null && str1 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
    }
    string str2 = obj.large;
    if (str2 != null && str2 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
    }
    string str3 = obj.icon;
    if (str3 != null && str3 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
    }
    // Each list element is written unpacked, with its own field 8 header, in list order; a null
    // list and an empty list both produce no bytes, and unlike single strings an empty element is
    // still written.
    List<string> staircoordinates = obj.staircoordinate;
    if (staircoordinates != null) {
      // The explicit enumerator with Dispose in finally behaves like a foreach; changing the list
      // while it is being written makes the List enumerator throw.
      List<string>.Enumerator enumerator = staircoordinates.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          string str4 = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    // Same per-element encoding for elevatorcoordinate, under field 9.
    List<string> elevatorcoordinates = obj.elevatorcoordinate;
    if (elevatorcoordinates != null) {
      List<string>.Enumerator enumerator = elevatorcoordinates.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          string str4 = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    // Same per-element encoding for stairtransfercoordinate, under field 10.
    List<string> stairtransfercoordinates = obj.stairtransfercoordinate;
    if (stairtransfercoordinates != null) {
      List<string>.Enumerator enumerator = stairtransfercoordinates.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          string str4 = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    // Same per-element encoding for elevatortransfercoordinate, under field 11.
    List<string> elevatortransfercoordinates = obj.elevatortransfercoordinate;
    if (elevatortransfercoordinates != null) {
      List<string>.Enumerator enumerator = elevatortransfercoordinates.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          string str4 = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    // Numbering resumes at 12 after the four lists, keeping the output in ascending field order.
    string str6 = obj.arpicture;
    if (str6 != null && str6 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str6, writer);
    }
    string str7 = obj.mapFileName;
    if (str7 != null && str7 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str7, writer);
    }
    string str8 = obj.heightFileName;
    if (str8 != null && str8 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str8, writer);
    }
    string str9 = obj.wayPointsFileName;
    if (str9 != null && str9 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str9, writer);
    }
    string str10 = obj.mapGrenadeBlockFileName;
    if (str10 != null && str10 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str10, writer);
    }
    string str11 = obj.fogSetting;
    if (str11 != null && str11 != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str11, writer);
    }
    // scenesType uses the same zero-skip rule as the other ints, so a scene type of 0 is never on
    // the wire.
    int num5 = obj.scenesType;
    if (num5 != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    }
    float num6 = obj.settingBgAlpha;
    // settingBgAlpha is field 19 with wire type 5: (19 << 3) | 5 = 157, written as 0x9D 0x01 and
    // then the four float bytes; a value of 0 is left out.
    if ((double) num6 != 0.0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(num6, writer);
    }
    // Any preserved unknown fields are appended last, after field 19.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }
}
