/*
 * Hand-written protobuf-net serialization routines for four config record types: SceneDropOut,
 * SceneLogic, SceneLogicEntry and ScrollMessage, all as static members of the configSerializer
 * TypeModel. Each Write emits the record's fields in ascending field-number order, leaving out
 * zero integers, false booleans and null or empty strings, so an omitted field reads back as
 * whatever the target instance already held. Each Read loops over field headers until the reader
 * reports none, creates the instance lazily on the first field, and sends unknown field numbers
 * into extension data that the matching Write appends again. SceneLogicEntry nests SceneLogic by
 * calling that type's Write and Read inside sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel
{
  /// <summary>
  /// Serializes one SceneDropOut record: eleven integer fields, six string fields, one more integer
  /// field and five repeated integer lists, under fields 1 to 23, followed by any stored extension
  /// data.
  /// </summary>
  private static void Write(global::config.SceneDropOut objectValue, ProtoWriter writer)
  {
    // The check compares exact runtime types, so a subclass of SceneDropOut is rejected here
    // rather than written with only the base fields.
    if (objectValue.GetType() != typeof(global::config.SceneDropOut))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SceneDropOut), objectValue.GetType());
    // An integer field is skipped when it is 0; for example a GoldSum of 0 puts no bytes on the
    // wire, and a reader that starts from a fresh instance gets the default back. A negative value
    // is still written, taking the full ten-byte varint that protobuf uses for sign-extended
    // int32.
    int num1 = objectValue.ID;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    int num2 = objectValue.GoldSum;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = objectValue.GoldMin;
    if (num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = objectValue.GoldMax;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num4, writer);
    }
    int num5 = objectValue.Exp;
    if (num5 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num5, writer);
    }
    int num6 = objectValue.Diamond;
    if (num6 != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num6, writer);
    }
    int num7 = objectValue.PartnerId;
    if (num7 != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num7, writer);
    }
    int num8 = objectValue.HpCount;
    if (num8 != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num8, writer);
    }
    int num9 = objectValue.HpPercent;
    if (num9 != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num9, writer);
    }
    int num10 = objectValue.MpCount;
    if (num10 != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num10, writer);
    }
    int num11 = objectValue.MpPercent;
    if (num11 != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num11, writer);
    }
    string goldModel = objectValue.GoldModel;
    // Null and empty strings are both left out, so a reader cannot tell one from the other and
    // will keep whatever the property held before.
    if (goldModel != null && goldModel != "")
    {
      ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
      ProtoWriter.WriteString(goldModel, writer);
    }
    string goldParticle = objectValue.GoldParticle;
    if (goldParticle != null && goldParticle != "")
    {
      ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
      ProtoWriter.WriteString(goldParticle, writer);
    }
    string hpModel = objectValue.HpModel;
    if (hpModel != null && hpModel != "")
    {
      ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
      ProtoWriter.WriteString(hpModel, writer);
    }
    string hpParticle = objectValue.HpParticle;
    if (hpParticle != null && hpParticle != "")
    {
      ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
      ProtoWriter.WriteString(hpParticle, writer);
    }
    string mpModel = objectValue.MpModel;
    if (mpModel != null && mpModel != "")
    {
      ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
      ProtoWriter.WriteString(mpModel, writer);
    }
    string mpParticle = objectValue.MpParticle;
    if (mpParticle != null && mpParticle != "")
    {
      ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
      ProtoWriter.WriteString(mpParticle, writer);
    }
    int num12 = objectValue.ItemCount;
    if (num12 != 0)
    {
      ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num12, writer);
    }
    // Repeated fields are written unpacked, with one header per element and none for a null or
    // empty list; Read below also accepts the packed form.
    List<int> warriorItem = objectValue.WarriorItem;
    if (warriorItem != null)
    {
      foreach (int num13 in warriorItem)
      {
        // Field 19 with the Variant wire type gives the header value 19<<3 | 0 = 152, which is the
        // two varint bytes 0x98 0x01, so a list [3, 5] takes 0x98 0x01 0x03 0x98 0x01 0x05 on the
        // wire.
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
      }
    }
    List<int> rogueItem = objectValue.RogueItem;
    if (rogueItem != null)
    {
      foreach (int num13 in rogueItem)
      {
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
      }
    }
    List<int> mageItem = objectValue.MageItem;
    if (mageItem != null)
    {
      foreach (int num13 in mageItem)
      {
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
      }
    }
    List<int> count = objectValue.Count;
    if (count != null)
    {
      foreach (int num13 in count)
      {
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
      }
    }
    List<int> weight = objectValue.Weight;
    if (weight != null)
    {
      foreach (int num13 in weight)
      {
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
      }
    }
    // Appending extension data last re-emits any unknown fields that Read kept in the default
    // branch, so a round trip keeps them.
    ProtoWriter.AppendExtensionData((IExtensible) objectValue, writer);
  }

  /// <summary>
  /// Deserializes a SceneDropOut into instanceValue, or into a new instance if null is passed, and
  /// returns it. Fields may arrive in any order and repeat; for a scalar field the last value read
  /// wins.
  /// </summary>
  private static global::config.SceneDropOut Read(global::config.SceneDropOut instanceValue, ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns 0 when the current message or sub-message ends, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      int int32;
      switch (num)
      {
        case 1:
          // The instance is built only once a field is seen, and NoteObject registers it with the
          // reader right after construction and before any nested data is read.
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.ID = int32;
          break;
        case 2:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.GoldSum = int32;
          break;
        case 3:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.GoldMin = int32;
          break;
        case 4:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.GoldMax = int32;
          break;
        case 5:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.Exp = int32;
          break;
        case 6:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.Diamond = int32;
          break;
        case 7:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.PartnerId = int32;
          break;
        case 8:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.HpCount = int32;
          break;
        case 9:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.HpPercent = int32;
          break;
        case 10:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.MpCount = int32;
          break;
        case 11:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.MpPercent = int32;
          break;
        case 12:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          // A null string from the reader leaves the property unchanged, while an empty string is
          // assigned.
          string str1 = source.ReadString();
          if (str1 != null)
          {
            instanceValue.GoldModel = str1;
            break;
          }
          break;
        case 13:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          string str2 = source.ReadString();
          if (str2 != null)
          {
            instanceValue.GoldParticle = str2;
            break;
          }
          break;
        case 14:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          string str3 = source.ReadString();
          if (str3 != null)
          {
            instanceValue.HpModel = str3;
            break;
          }
          break;
        case 15:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          string str4 = source.ReadString();
          if (str4 != null)
          {
            instanceValue.HpParticle = str4;
            break;
          }
          break;
        case 16:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          string str5 = source.ReadString();
          if (str5 != null)
          {
            instanceValue.MpModel = str5;
            break;
          }
          break;
        case 17:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          string str6 = source.ReadString();
          if (str6 != null)
          {
            instanceValue.MpParticle = str6;
            break;
          }
          break;
        case 18:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          int32 = source.ReadInt32();
          instanceValue.ItemCount = int32;
          break;
        case 19:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          // Elements are added to the existing list when there is one, so reading into a
          // pre-filled instance appends to it instead of replacing it.
          List<int> warriorItem = instanceValue.WarriorItem;
          if (warriorItem == null)
            warriorItem = new List<int>();
          // A length-delimited header on an integer field marks the packed encoding: field 19 then
          // has the header 19<<3 | 2 = 154 (0x9A 0x01), a length byte, and the bare varints, for
          // example 0x9A 0x01 0x02 0x03 0x05 for [3, 5].
          if (source.WireType == WireType.String)
          {
            // The sub-item token bounds reading to the packed length, and HasSubValue stays true
            // until those bytes run out; EndSubItem must be called with the same token before the
            // outer loop goes on.
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              warriorItem.Add(source.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, source);
            break;
          }
          // Unpacked elements are read in a run: after the first value, TryReadFieldHeader
          // consumes the next header only when it carries the same field number, so consecutive
          // repeats are gathered here and any other field falls back to the switch.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            warriorItem.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          break;
        case 20:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          // Same packed-or-unpacked handling as field 19, here for field 20.
          List<int> rogueItem = instanceValue.RogueItem;
          if (rogueItem == null)
            rogueItem = new List<int>();
          if (source.WireType == WireType.String)
          {
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              rogueItem.Add(source.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, source);
            break;
          }
          int fieldNumber2 = source.FieldNumber;
          do
          {
            rogueItem.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          break;
        case 21:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          // Same packed-or-unpacked handling as field 19, here for field 21.
          List<int> mageItem = instanceValue.MageItem;
          if (mageItem == null)
            mageItem = new List<int>();
          if (source.WireType == WireType.String)
          {
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              mageItem.Add(source.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, source);
            break;
          }
          int fieldNumber3 = source.FieldNumber;
          do
          {
            mageItem.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(fieldNumber3));
          break;
        case 22:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          // Same packed-or-unpacked handling as field 19, here for field 22.
          List<int> count = instanceValue.Count;
          if (count == null)
            count = new List<int>();
          if (source.WireType == WireType.String)
          {
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              count.Add(source.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, source);
            break;
          }
          int fieldNumber4 = source.FieldNumber;
          do
          {
            count.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(fieldNumber4));
          break;
        case 23:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          // Same packed-or-unpacked handling as field 19, here for field 23.
          List<int> weight = instanceValue.Weight;
          if (weight == null)
            weight = new List<int>();
          if (source.WireType == WireType.String)
          {
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              weight.Add(source.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, source);
            break;
          }
          int fieldNumber5 = source.FieldNumber;
          do
          {
            weight.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(fieldNumber5));
          break;
        // Any field number outside 1 to 23 is stored as extension data on the instance instead of
        // being skipped, so Write can emit it again.
        default:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
          source.AppendExtensionData((IExtensible) instanceValue);
          break;
      }
    }
    // An empty message with no fields still yields a fresh registered instance, so the method
    // never returns null.
    if (instanceValue == null)
      ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneDropOut()), source);
    return instanceValue;
  }

  /// <summary>
  /// Serializes one SceneLogic record: integer fields 1, 2, 4 and 7, string field 3, booleans 5 and
  /// 6, and repeated strings 8 and 9, then extension data.
  /// </summary>
  private static void Write(global::config.SceneLogic objectValue, ProtoWriter writer)
  {
    if (objectValue.GetType() != typeof(global::config.SceneLogic))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SceneLogic), objectValue.GetType());
    int num1 = objectValue.ID;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    int num2 = objectValue.FloorId;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
    string description = objectValue.Description;
    if (description != null && description != "")
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(description, writer);
    }
    int num3 = objectValue.LogicId;
    if (num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num3, writer);
    }
    // A boolean is written only when true; false is the default and is left out, just as 0 is for
    // the integers.
    bool isClient = objectValue.IsClient;
    if (isClient)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isClient, writer);
    }
    bool isServer = objectValue.IsServer;
    if (isServer)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isServer, writer);
    }
    int num4 = objectValue.ParamNum;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num4, writer);
    }
    // Each list element becomes its own length-delimited field 8 entry; unlike the single string
    // fields there is no empty-string filter here, so an empty element is still written and keeps
    // its position.
    List<string> paramName = objectValue.ParamName;
    if (paramName != null)
    {
      foreach (string str in paramName)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        ProtoWriter.WriteString(str, writer);
      }
    }
    List<string> param = objectValue.Param;
    if (param != null)
    {
      foreach (string str in param)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        ProtoWriter.WriteString(str, writer);
      }
    }
    // Re-emits unknown fields captured by the SceneLogic Read default branch.
    ProtoWriter.AppendExtensionData((IExtensible) objectValue, writer);
  }

  /// <summary>
  /// Deserializes a SceneLogic into instanceValue, or into a new instance if null is passed; it has
  /// the same loop, lazy creation and extension handling as the SceneDropOut reader.
  /// </summary>
  private static global::config.SceneLogic Read(global::config.SceneLogic instanceValue, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      int int32;
      switch (num)
      {
        case 1:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          int32 = source.ReadInt32();
          instanceValue.ID = int32;
          break;
        case 2:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          int32 = source.ReadInt32();
          instanceValue.FloorId = int32;
          break;
        case 3:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          string str1 = source.ReadString();
          if (str1 != null)
          {
            instanceValue.Description = str1;
            break;
          }
          break;
        case 4:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          int32 = source.ReadInt32();
          instanceValue.LogicId = int32;
          break;
        case 5:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          // ReadBoolean decodes the varint, so a missing field 6 or 5 leaves the property at its
          // existing value, which is false on a new instance.
          bool flag1 = source.ReadBoolean();
          instanceValue.IsClient = flag1;
          break;
        case 6:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          bool flag2 = source.ReadBoolean();
          instanceValue.IsServer = flag2;
          break;
        case 7:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          int32 = source.ReadInt32();
          instanceValue.ParamNum = int32;
          break;
        case 8:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          // String lists have no packed branch because strings are always length-delimited in
          // protobuf and cannot be packed.
          List<string> paramName = instanceValue.ParamName;
          if (paramName == null)
            paramName = new List<string>();
          // Consecutive field 8 entries are gathered in one run by TryReadFieldHeader; a field 8
          // that appears again after another field comes back through this case and appends to the
          // same list.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            paramName.Add(source.ReadString());
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          break;
        case 9:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          // Field 9 uses the same run-gathering as field 8.
          List<string> param = instanceValue.Param;
          if (param == null)
            param = new List<string>();
          int fieldNumber2 = source.FieldNumber;
          do
          {
            param.Add(source.ReadString());
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          break;
        default:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
          source.AppendExtensionData((IExtensible) instanceValue);
          break;
      }
    }
    if (instanceValue == null)
      ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogic()), source);
    return instanceValue;
  }

  /// <summary>
  /// Serializes one SceneLogicEntry, a key paired with a list of SceneLogic records, each of which
  /// is written as a nested message.
  /// </summary>
  private static void Write(global::config.SceneLogicEntry objectValue, ProtoWriter writer)
  {
    if (objectValue.GetType() != typeof(global::config.SceneLogicEntry))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::config.SceneLogicEntry), objectValue.GetType());
    // Only null is skipped for the key, so an empty key string is still written as field 1, which
    // differs from the record types above.
    string key = objectValue.key;
    if (key != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(key, writer);
    }
    // Each SceneLogic is written as its own field 2 entry, not as one block holding the whole
    // list.
    List<global::config.SceneLogic> objectValues = objectValue.value;
    if (objectValues != null)
    {
      foreach (global::config.SceneLogic sceneLogic in objectValues)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        // StartSubItem opens a length-prefixed sub-message for this element; the nested Write
        // fills it and EndSubItem closes it with the same token, so these three calls must stay
        // paired and in order.
        SubItemToken token = ProtoWriter.StartSubItem((object) sceneLogic, writer);
        configSerializer.Write(sceneLogic, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Extension data for the entry itself follows the nested records.
    ProtoWriter.AppendExtensionData((IExtensible) objectValue, writer);
  }

  /// <summary>
  /// Deserializes a SceneLogicEntry, reading nested SceneLogic messages through the SceneLogic Read
  /// overload, and never returns null.
  /// </summary>
  private static global::config.SceneLogicEntry Read(global::config.SceneLogicEntry instanceValue, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogicEntry()), source);
          string str = source.ReadString();
          if (str != null)
          {
            instanceValue.key = str;
            break;
          }
          break;
        case 2:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogicEntry()), source);
          // As with the other lists, elements are appended to any list already on the instance.
          List<global::config.SceneLogic> values = instanceValue.value;
          if (values == null)
            values = new List<global::config.SceneLogic>();
          // Repeated field 2 entries are consumed in one run while the next header keeps field
          // number 2.
          int fieldNumber = source.FieldNumber;
          do
          {
            List<global::config.SceneLogic> sceneLogicList = values;
            // StartSubItem limits the reader to this element's length prefix, so the nested Read
            // loop stops at the end of the element rather than at the end of the outer message.
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read build a fresh SceneLogic for each element, so
            // elements never share an instance.
            global::config.SceneLogic logic = configSerializer.Read((global::config.SceneLogic) null, source);
            // EndSubItem with the matching token moves the reader back to the outer message; it
            // must come after the nested Read and before the next TryReadFieldHeader.
            ProtoReader.EndSubItem(subItemToken, source);
            sceneLogicList.Add(logic);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          break;
        // Unknown fields on the entry are kept as extension data, as in the other readers.
        default:
          if (instanceValue == null)
            ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogicEntry()), source);
          source.AppendExtensionData((IExtensible) instanceValue);
          break;
      }
    }
    if (instanceValue == null)
      ProtoReader.NoteObject((object) (instanceValue = new global::config.SceneLogicEntry()), source);
    return instanceValue;
  }

  /// <summary>
  /// Serializes one ScrollMessage: integer fields 1, 3 to 8 and 10, and string fields 2 and 9,
  /// followed by extension data.
  /// </summary>
  private static void Write(global::config.ScrollMessage objectValue, ProtoWriter writer)
  {
    // As in the other writers, only the exact ScrollMessage type is accepted.
    if (objectValue.GetType() != typeof(global::config.ScrollMessage))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ScrollMessage), objectValue.GetType());
    int num1 = objectValue.ID;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    string desc = objectValue.Desc;
    if (desc != null && desc != "")
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(desc, writer);
    }
    // The hour, minute and interval fields follow the zero-skipping rule, so a start time of 0
    // hours and 0 minutes writes neither field 4 nor field 5.
    int num2 = objectValue.Week;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = objectValue.StartHour;
    if (num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = objectValue.StartMinute;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num4, writer);
    }
    int num5 = objectValue.EndHour;
    if (num5 != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num5, writer);
    }
    int num6 = objectValue.EndMinute;
    if (num6 != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num6, writer);
    }
    int num7 = objectValue.Interval;
    if (num7 != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num7, writer);
    }
    string message = objectValue.Message;
    // Like Desc, an empty Message is left out, the same as a null one.
    if (message != null && message != "")
    {
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      ProtoWriter.WriteString(message, writer);
    }
    int num8 = objectValue.ScrollCount;
    if (num8 != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num8, writer);
    }
    // Any unknown fields kept on the instance are appended after the known fields.
    ProtoWriter.AppendExtensionData((IExtensible) objectValue, writer);
  }
}
