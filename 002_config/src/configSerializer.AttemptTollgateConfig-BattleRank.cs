/*
 * Serializes configuration records of the config namespace (AttemptTollgateConfig, AttrData,
 * AttributeScoreConfig, BaseSet and BattleRank) to and from the protobuf wire format with the
 * ProtoBuf library's ProtoWriter and ProtoReader. Each Write method takes a field from the object,
 * skips it when it holds its default value, and otherwise emits a field header followed by the
 * value. The Read methods loop over incoming field headers and dispatch on the field number. They
 * create the object lazily on the first field and register it with the reader. Field numbers and
 * wire types must match one-for-one between a type's Write and Read, or data already stored will
 * decode into the wrong properties.
 */
using System;
using ProtoBuf.Meta;
using config;

public sealed partial class configSerializer : TypeModel {
  /// <summary>
  /// Emits AttemptTollgateConfig fields 1 to 9 in ascending order. It writes no outer length or
  /// group marker, so the caller that owns the writer must already have opened any enclosing
  /// sub-message.
  /// </summary>
  private static void Write(AttemptTollgateConfig obj, global::ProtoBuf.ProtoWriter writer){
    // Compares the exact runtime type, not assignability. A subclass instance therefore throws
    // here rather than being silently written with only the base fields, because this layout has
    // no room for subtype data.
    if((object)(obj.GetType()) != (object)typeof(AttemptTollgateConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(AttemptTollgateConfig), obj.GetType());
        int num;
        // Zero is the protobuf default, so a zero BossNum produces no bytes at all. On read, a
        // missing field leaves the property at whatever value the freshly constructed object has,
        // so a nonzero constructor default would not round-trip a zero. WriteInt32 with Variant
        // encodes a negative value in ten bytes, following the standard int32 rule.
        if((num = obj.BossNum) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        string str;
        // Both null and the empty string are skipped, so the two cannot be told apart after a
        // round trip. On read the property keeps its constructed value.
        if((str = obj.Describe) != null && str != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        if((num = obj.DropOutMoney) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        float single;
        // Floats go out as Fixed32, always four bytes. Because -0F equals 0F, negative zero is
        // skipped like zero. NaN compares unequal to zero, so it is written.
        if((single = obj.MoneyProbality) != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(single, writer);
        }
        if((single = obj.MoneyFactor) != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(single, writer);
        }
        if((num = obj.DropOutItemNum) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Repeated ints are written unpacked, with one field-7 header per element. For example, a
        // list [5, 9, 12] becomes three header-plus-varint pairs. A null list and an empty list
        // both write nothing.
        System.Collections.Generic.List<int> list;
        if((list = obj.DropOutItemId_) != null) {
            System.Collections.Generic.List<int>.Enumerator enumerator;
            // The using block disposes the List enumerator, a struct. The list must not be
            // modified during this loop, or MoveNext throws.
            using(enumerator = list.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    Int32 tmpItem = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmpItem, writer);
                }
            }
        }
        // Field 8 repeats the unpacked pattern with floats. Every element costs a header plus four
        // Fixed32 bytes.
        System.Collections.Generic.List<float> list0;
        if((list0 = obj.ItemProbality_) != null) {
            System.Collections.Generic.List<float>.Enumerator enumerator0;
            using(enumerator0 = list0.GetEnumerator()) {
                while(enumerator0.MoveNext()) {
                    Single tmpItem0 = enumerator0.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmpItem0, writer);
                }
            }
        }
        // Reuses the list0 variable for ItemFactor_, field 9. The value is reassigned before use,
        // so the earlier ItemProbality_ reference does not carry over.
        if((list0 = obj.ItemFactor_) != null) {
            System.Collections.Generic.List<float>.Enumerator enumerator1;
            using(enumerator1 = list0.GetEnumerator()) {
                while(enumerator1.MoveNext()) {
                    Single tmpItem1 = enumerator1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmpItem1, writer);
                }
            }
        }
        // Re-emits any unrecognised fields that the Read method stored on the object through
        // AppendExtensionData. Unknown data from a newer schema therefore survives a
        // read-then-write cycle, placed after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes into obj when a caller supplies one, merging incoming fields over its current values.
  /// When obj is null, a new instance is created. Later occurrences of a scalar field overwrite
  /// earlier ones, following protobuf's last-one-wins rule.
  /// </summary>
  private static AttemptTollgateConfig Read(AttemptTollgateConfig obj, global::ProtoBuf.ProtoReader reader){
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Field numbers are always positive, so a value above zero is a real field.
    while((num = reader.ReadFieldHeader()) > 0) switch(num){
      case 1: {
        if(obj == null) {
          // Creation is lazy and repeated in every case, so the instance exists before its first
          // property is set. NoteObject registers the new instance with the reader at that moment,
          // which the library uses for reference tracking.
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        obj.BossNum = reader.ReadInt32();
        break;
      }
      case 2: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        string val;
        // Assigns only when ReadString returns non-null, so a null result leaves Describe at its
        // previous value.
        if((val = reader.ReadString()) != null) obj.Describe = val;
        break;
      }
      case 3: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        obj.DropOutMoney = reader.ReadInt32();
        break;
      }
      case 4: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        obj.MoneyProbality = reader.ReadSingle();
        break;
      }
      case 5: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        obj.MoneyFactor = reader.ReadSingle();
        break;
      }
      case 6: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        obj.DropOutItemNum = reader.ReadInt32();
        break;
      }
      case 7: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        // Reads the current list from the object. A null list is replaced only in the local
        // variable.
        System.Collections.Generic.List<int> list = obj.DropOutItemId_;
        if(list == null) {
          list = new System.Collections.Generic.List<Int32>();
        }
        // A repeated scalar may arrive unpacked, with one header per value, or packed as a single
        // length-delimited block with wire type String. This branch accepts both forms, regardless
        // of which one Write produces.
        if(reader.WireType != global::ProtoBuf.WireType.String) {
          // Stores the field number, here 7, in the variable named length. TryReadFieldHeader
          // consumes the next header only when it carries this same number. For example, three
          // consecutive field-7 headers with values 5, 9 and 12 are all read in this one case
          // visit. A different field number stops the loop without consuming that header.
          int length = reader.FieldNumber;
          do list.Add(reader.ReadInt32());
          while(reader.TryReadFieldHeader(length));
        }
        else {
          // StartSubItem enters the packed block. HasSubValue then reports whether any bytes
          // remain inside it, so values are read as varints until the block is used up. An empty
          // block adds nothing.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
          // EndSubItem must pair with the token from StartSubItem. It checks that the reader ended
          // exactly at the block's end and restores the outer message's limits.
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        }
        break;
      }
      case 8: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        System.Collections.Generic.List<float> list0 = obj.ItemProbality_;
        if(list0 == null) {
          list0 = new System.Collections.Generic.List<Single>();
        }
        // Same packed-or-unpacked handling for field 8, but each value is a four-byte Fixed32
        // float read with ReadSingle.
        if(reader.WireType != global::ProtoBuf.WireType.String) {
          int length0 = reader.FieldNumber;
          do list0.Add(reader.ReadSingle());
          while(reader.TryReadFieldHeader(length0));
        }
        else {
          // Inside a packed float block, HasSubValue is told to expect Fixed32, so it can step
          // through fixed-width values. For example, a 12-byte block yields three floats.
          global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) list0.Add(reader.ReadSingle());
          global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
        }
        break;
      }
      case 9: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        // Field 9 follows the same pattern as field 8, with its own locals so the cases do not
        // share state.
        System.Collections.Generic.List<float> list1 = obj.ItemFactor_;
        if(list1 == null) {
          list1 = new System.Collections.Generic.List<Single>();
        }
        if(reader.WireType != global::ProtoBuf.WireType.String) {
          int length1 = reader.FieldNumber;
          do list1.Add(reader.ReadSingle());
          while(reader.TryReadFieldHeader(length1));
        }
        else {
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) list1.Add(reader.ReadSingle());
          global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
        }
        break;
      }
      // Any field number not listed above lands here, including fields added by a newer schema.
      default: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
        }
        // Stores the raw field on the object instead of discarding it, so Write can emit it again
        // later.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // An empty message contains no fields, so no case ever ran. Creating the instance here means
    // the method never returns null.
    if(obj == null) {
      global::ProtoBuf.ProtoReader.NoteObject(obj = new AttemptTollgateConfig(), reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes AttrData fields 1 to 23, all int32 varints. Each is emitted only when nonzero, so a
  /// record with a single nonzero bonus costs just one header and its value.
  /// </summary>
  private static void Write(AttrData obj, global::ProtoBuf.ProtoWriter writer){
    if((object)(obj.GetType()) != (object)typeof(AttrData)) TypeModel.ThrowUnexpectedSubtype(typeof(AttrData), obj.GetType());
        int num;
        // Every AttrData property uses the same zero-skip rule. A zero value is not encoded and
        // will not overwrite the target object on read.
        if((num = obj.AddHpMax) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddEpMax) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddAd) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddADp) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddMDp) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddCri) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddPow) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddBackHitPow) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddCrackPow) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Field numbers continue in strict sequence. Changing one breaks compatibility with
        // existing data, so new properties need unused numbers added in both Write and Read.
        if((num = obj.AddRageMax) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddHpRecover) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddEpRecover) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddSpd) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddFireDam) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddFireErd) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddIceDam) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddIceErd) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddPoisonDam) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddPoisonErd) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddWeight) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddRps) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddAttackRange) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.AddWalkSpd) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Unknown fields captured on read are appended after field 23.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the Write above one case per field number. Every value is read with ReadInt32,
  /// matching the Variant wire type used when writing.
  /// </summary>
  private static AttrData Read(AttrData obj, global::ProtoBuf.ProtoReader reader){
    int num;
    // Fields may arrive in any order or more than once. Each case simply assigns its property, so
    // the last occurrence wins.
    while((num = reader.ReadFieldHeader()) > 0) switch(num){
      case 1: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddHpMax = reader.ReadInt32();
        break;
      }
      case 2: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddEpMax = reader.ReadInt32();
        break;
      }
      case 3: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddAd = reader.ReadInt32();
        break;
      }
      case 4: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddADp = reader.ReadInt32();
        break;
      }
      case 5: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddMDp = reader.ReadInt32();
        break;
      }
      case 6: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddCri = reader.ReadInt32();
        break;
      }
      case 7: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddPow = reader.ReadInt32();
        break;
      }
      case 8: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddBackHitPow = reader.ReadInt32();
        break;
      }
      case 9: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddCrackPow = reader.ReadInt32();
        break;
      }
      case 10: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddRageMax = reader.ReadInt32();
        break;
      }
      case 11: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddHpRecover = reader.ReadInt32();
        break;
      }
      case 12: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddEpRecover = reader.ReadInt32();
        break;
      }
      case 13: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddSpd = reader.ReadInt32();
        break;
      }
      case 14: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddFireDam = reader.ReadInt32();
        break;
      }
      case 15: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddFireErd = reader.ReadInt32();
        break;
      }
      case 16: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddIceDam = reader.ReadInt32();
        break;
      }
      case 17: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddIceErd = reader.ReadInt32();
        break;
      }
      case 18: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddPoisonDam = reader.ReadInt32();
        break;
      }
      case 19: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddPoisonErd = reader.ReadInt32();
        break;
      }
      case 20: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddWeight = reader.ReadInt32();
        break;
      }
      case 21: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddRps = reader.ReadInt32();
        break;
      }
      case 22: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddAttackRange = reader.ReadInt32();
        break;
      }
      case 23: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        obj.AddWalkSpd = reader.ReadInt32();
        break;
      }
      // Unknown numbers, such as 24 from a newer layout, are kept as extension data.
      default: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Guarantees a non-null result even for a zero-length message.
    if(obj == null) {
      global::ProtoBuf.ProtoReader.NoteObject(obj = new AttrData(), reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes AttributeScoreConfig: an int id, a string name and two Fixed32 floats. All follow the
  /// skip-on-default rule.
  /// </summary>
  private static void Write(AttributeScoreConfig obj, global::ProtoBuf.ProtoWriter writer){
    if((object)(obj.GetType()) != (object)typeof(AttributeScoreConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(AttributeScoreConfig), obj.GetType());
        int num;
        if((num = obj.Id) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        string str;
        // A null or empty Name produces no field 2, and the reader then leaves the object's Name
        // as constructed.
        if((str = obj.Name) != null && str != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        float single;
        // Score and BaseValue are each written only when they differ from 0F. A score of 0.5F
        // costs one header byte plus four bytes.
        if((single = obj.Score) != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(single, writer);
        }
        // The single variable is reused for BaseValue after Score has been written.
        if((single = obj.BaseValue) != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(single, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes AttributeScoreConfig fields 1 to 4. It uses ReadSingle for fields 3 and 4 to match
  /// their Fixed32 encoding.
  /// </summary>
  private static AttributeScoreConfig Read(AttributeScoreConfig obj, global::ProtoBuf.ProtoReader reader){
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch(num){
      case 1: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttributeScoreConfig(), reader);
        }
        obj.Id = reader.ReadInt32();
        break;
      }
      case 2: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttributeScoreConfig(), reader);
        }
        string val;
        // A null string from the reader leaves Name unchanged instead of clearing it.
        if((val = reader.ReadString()) != null) obj.Name = val;
        break;
      }
      case 3: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttributeScoreConfig(), reader);
        }
        obj.Score = reader.ReadSingle();
        break;
      }
      case 4: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttributeScoreConfig(), reader);
        }
        obj.BaseValue = reader.ReadSingle();
        break;
      }
      default: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new AttributeScoreConfig(), reader);
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) {
      global::ProtoBuf.ProtoReader.NoteObject(obj = new AttributeScoreConfig(), reader);
    }
    return obj;
  }

  /// <summary>
  /// BaseSet has two int32 fields. An instance with both values zero and no extension data writes
  /// no bytes.
  /// </summary>
  private static void Write(BaseSet obj, global::ProtoBuf.ProtoWriter writer){
    if((object)(obj.GetType()) != (object)typeof(BaseSet)) TypeModel.ThrowUnexpectedSubtype(typeof(BaseSet), obj.GetType());
        int num;
        if((num = obj.ID) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Writes the lowercase value member as field 2, skipped when zero.
        if((num = obj.value) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes BaseSet. Because zero fields are never written, a stored zero comes back only if the
  /// constructed object already holds zero.
  /// </summary>
  private static BaseSet Read(BaseSet obj, global::ProtoBuf.ProtoReader reader){
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch(num){
      case 1: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new BaseSet(), reader);
        }
        obj.ID = reader.ReadInt32();
        break;
      }
      case 2: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new BaseSet(), reader);
        }
        obj.value = reader.ReadInt32();
        break;
      }
      default: {
        if(obj == null) {
          global::ProtoBuf.ProtoReader.NoteObject(obj = new BaseSet(), reader);
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Ensures an object is returned when the BaseSet message is empty.
    if(obj == null) {
      global::ProtoBuf.ProtoReader.NoteObject(obj = new BaseSet(), reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes BattleRank's eleven int32 members as fields 1 to 11, skipping each one that is zero.
  /// </summary>
  private static void Write(BattleRank obj, global::ProtoBuf.ProtoWriter writer){
    // Rejects subclasses for the same reason as the other Write methods, since only BattleRank's
    // own members have field numbers.
    if((object)(obj.GetType()) != (object)typeof(BattleRank)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleRank), obj.GetType());
        int num;
        if((num = obj.ID) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Member names here are lowercase, as declared on the type. Their wire field numbers, not
        // their names, are what must stay stable.
        if((num = obj.rank) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.playernumber) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.lessplayerkillnumber) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.moreplayerkillnumber) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.exp) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.gamemoney) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.gameextramoney) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.morekillerboxid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if((num = obj.lesskillerboxid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // scenesId is field 11, the last known field, so extension data follows directly after it.
        if((num = obj.scenesId) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Appends any extension fields stored on this BattleRank, keeping unknown data across a
        // round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
