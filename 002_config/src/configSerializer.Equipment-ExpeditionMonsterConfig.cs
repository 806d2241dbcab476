/*
 * Reads and writes several config record types in the protobuf wire format through protobuf-net's
 * low-level ProtoReader and ProtoWriter. Each Read overload loops over field headers and switches
 * on the field number. It creates the target object lazily, or merges into one passed in, and
 * assigns each value it recognises. Each Write overload first rejects subtypes, then emits known
 * fields in ascending field order and leaves out default scalar values. Nested AttrData records go
 * through the AttrData overloads of Read and Write inside a length-delimited sub-item. Unknown
 * fields are kept as extension data on read and appended again on write, so data survives a round
 * trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using config;

public sealed partial class configSerializer : TypeModel
{
  /// <summary>
  /// Fills an Equipment from the reader's current message. When the caller passes an existing
  /// instance, incoming fields overwrite or extend its values and absent fields keep theirs. When
  /// it passes null, an instance is created at the first field, or after the loop if there are
  /// none.
  /// </summary>
  private static Equipment Read(Equipment instance, ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which ends
    // the loop; a nested read therefore stops at its length boundary and does not run into the
    // parent's fields.
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
      // Field numbers with no case are not skipped and lost: the raw bytes are stored on the
      // instance through IExtensible, so Equipment must implement that interface for this cast to
      // compile.
      default: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            // NoteObject registers the new object with the reader before any field is assigned, so
            // protobuf-net can track it for reference-preserving reads.
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          IExtensible extensionObject = instance;
          reader.AppendExtensionData(extensionObject);
          break;
        }
      // Every numbered case follows the same steps: make sure an instance exists, read one value
      // with the reader method that matches that field's type, and store it. A field repeated in
      // the stream simply overwrites the earlier value.
      case 1: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.ID = v;
          break;
        }
      case 2: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          // A null result leaves the current value in place; an empty string read from the wire is
          // still assigned.
          if(v != null)
            instance.name = v;
          break;
        }
      case 3: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.icon = v;
          break;
        }
      case 4: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.tips = v;
          break;
        }
      case 5: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.quality = v;
          break;
        }
      case 6: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.modle = v;
          break;
        }
      case 7: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.type1 = v;
          break;
        }
      case 8: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.type3 = v;
          break;
        }
      case 9: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.damage = v;
          break;
        }
      case 10: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.sector = v;
          break;
        }
      case 11: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.bullet = v;
          break;
        }
      case 12: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.weight = v;
          break;
        }
      case 13: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.capacity = v;
          break;
        }
      case 14: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.distance = v;
          break;
        }
      case 15: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.reload = v;
          break;
        }
      case 16: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.quantity = v;
          break;
        }
      case 17: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.interval1 = v;
          break;
        }
      case 18: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.interval2 = v;
          break;
        }
      case 19: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.effect = v;
          break;
        }
      case 20: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.effectid = v;
          break;
        }
      case 21: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Field 21 is read as a single-precision float, unlike the integer fields around it, so
          // the writer has to encode it as a float for the values to match.
          float v = reader.ReadSingle();
          instance.weapontype = v;
          break;
        }
      case 22: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.weaponproficiency = v;
          break;
        }
      case 23: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.shootgunspread = v;
          break;
        }
      case 24: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.weaponshadow = v;
          break;
        }
      case 25: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.rate = v;
          break;
        }
      case 26: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.recoil = v;
          break;
        }
      case 27: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.minrate = v;
          break;
        }
      case 28: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.interval3 = v;
          break;
        }
      case 29: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Field 29 is also a float field; every other scalar in this record is an int or a
          // string.
          float v = reader.ReadSingle();
          instance.headshoot = v;
          break;
        }
      case 30: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.headshooteffect = v;
          break;
        }
      case 31: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // When the instance already holds a list, the decoded values are appended to it, so
          // merging into a populated instance grows the list rather than replacing it.
          List<int> __dst = instance.decelerate;
          if(__dst == null)
            __dst = new List<int>();
          // Repeated ints may arrive in two forms. In the unpacked form every element has its own
          // Variant header. In the packed form one length-delimited (WireType.String) block holds
          // all the elements, so both encodings are accepted.
          if(reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            // The first element's header has already been consumed. TryReadFieldHeader only
            // advances when the next header carries the same field number, so for the unpacked
            // values 3 and 5 this loop adds both and leaves any following field for the outer
            // loop.
            do{ __dst.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber));
          } else {
            // StartSubItem limits reading to the block's length prefix. HasSubValue stays true
            // while bytes remain in that block, and EndSubItem restores the outer message's limit
            // afterwards.
            var subItem = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              __dst.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(subItem, reader);
          }
          break;
        }
      case 32: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.armorbreak = v;
          break;
        }
      case 33: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Field 33 is read as a float, like fields 21, 29 and 44.
          float v = reader.ReadSingle();
          instance.sensitivevalue = v;
          break;
        }
      case 34: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Same dual packed and unpacked handling as field 31; the values are appended to an
          // existing autoaimarea list.
          List<int> __dst = instance.autoaimarea;
          if(__dst == null)
            __dst = new List<int>();
          if(reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do{ __dst.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber));
          } else {
            var subItem = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              __dst.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(subItem, reader);
          }
          break;
        }
      case 35: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.firemusic = v;
          break;
        }
      case 36: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.reloadmusic = v;
          break;
        }
      case 37: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.changemusic = v;
          break;
        }
      case 38: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.hitratingmusic = v;
          break;
        }
      case 39: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.missmusic = v;
          break;
        }
      case 40: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.attackShow = v;
          break;
        }
      case 41: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.hitShow = v;
          break;
        }
      case 42: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.bulletType = v;
          break;
        }
      case 43: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.isMecSightOpen = v;
          break;
        }
      case 44: {
          if(instance == null) {
            Equipment __newInstance = new Equipment();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Field 44, the last known field of Equipment, is read as a float; any higher field
          // number falls to the default extension case.
          float v = reader.ReadSingle();
          instance.mecSightNum = v;
          break;
        }
      }
    }
    // An empty message never enters the loop, so this creates a default instance; the method never
    // returns null.
    if(instance == null) {
      Equipment __newInstance = new Equipment();
      ProtoReader.NoteObject(__newInstance, reader);
      instance = __newInstance;
    }
    return instance;
  }

  /// <summary>
  /// Serialises an EquipmentConfig. A runtime subtype is rejected with ThrowUnexpectedSubtype,
  /// because only this exact type's field layout is written here. Fields go out in order 1 to 4,
  /// followed by any preserved unknown fields.
  /// </summary>
  private static void Write(EquipmentConfig instance, ProtoWriter dest) {
    if(((object)instance).GetType() != typeof(EquipmentConfig)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(EquipmentConfig), ((object)instance).GetType());
    }
    {
      int value = instance.EquipmentId;
      // A zero id is left out entirely. On reading, field 1 is then absent and the property keeps
      // whatever value a freshly constructed or merged instance already has.
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    {
      string value = instance.EquipmentName;
      // Null and empty strings are both left out, so after a round trip a reader cannot tell them
      // apart.
      if (value != null && value != "")
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(value, dest);
      }
    }
    {
      string value = instance.UiModel;
      if (value != null && value != "")
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        ProtoWriter.WriteString(value, dest);
      }
    }
    // A null attrData writes nothing for field 4. Otherwise the header is written with the
    // length-delimited wire type, StartSubItem reserves room for the length, the AttrData Write
    // overload writes the body, and EndSubItem fills in the final length.
    if (instance.attrData != null)
    {
      AttrData value = instance.attrData;
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      var token = ProtoWriter.StartSubItem(value, dest);
      Write(value, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Unknown fields captured by the matching Read overload are written back after the known ones,
    // so the record keeps data this code does not model.
    IExtensible extensionObject = instance;
    ProtoWriter.AppendExtensionData(extensionObject, dest);
  }

  /// <summary>
  /// Decodes an EquipmentConfig with the same lazy-creation and merge rules as the Equipment
  /// reader; field 4 is a nested AttrData message.
  /// </summary>
  private static EquipmentConfig Read(EquipmentConfig instance, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
      default: {
          if(instance == null) {
            EquipmentConfig __newInstance = new EquipmentConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          IExtensible extensionObject = instance;
          reader.AppendExtensionData(extensionObject);
          break;
        }
      case 1: {
          if(instance == null) {
            EquipmentConfig __newInstance = new EquipmentConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.EquipmentId = v;
          break;
        }
      case 2: {
          if(instance == null) {
            EquipmentConfig __newInstance = new EquipmentConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.EquipmentName = v;
          break;
        }
      case 3: {
          if(instance == null) {
            EquipmentConfig __newInstance = new EquipmentConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.UiModel = v;
          break;
        }
      case 4: {
          if(instance == null) {
            EquipmentConfig __newInstance = new EquipmentConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // The existing attrData is passed down, so a nested message merges into it instead of
          // replacing it wholesale. StartSubItem confines the nested read to the sub-message's
          // length, so its loop ends at that boundary.
          AttrData oldVal = instance.attrData;
          var token = ProtoReader.StartSubItem(reader);
          AttrData val = Read(oldVal, reader);
          ProtoReader.EndSubItem(token, reader);
          // The AttrData overload is only assigned back when it returns something; the existing
          // reference is otherwise left untouched.
          if(val != null)
            instance.attrData = val;
          break;
        }
      }
    }
    if(instance == null) {
      EquipmentConfig __newInstance = new EquipmentConfig();
      ProtoReader.NoteObject(__newInstance, reader);
      instance = __newInstance;
    }
    return instance;
  }

  /// <summary>
  /// Serialises an ExchangeShop: int and string fields skip their defaults, and the repeated Price
  /// field is written element by element.
  /// </summary>
  private static void Write(ExchangeShop instance, ProtoWriter dest) {
    if(((object)instance).GetType() != typeof(ExchangeShop)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ExchangeShop), ((object)instance).GetType());
    }
    {
      int value = instance.Id;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    {
      int value = instance.ItemID;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    {
      string value = instance.ItemName;
      if (value != null && value != "")
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        ProtoWriter.WriteString(value, dest);
      }
    }
    {
      int value = instance.DayLimit;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    // Price is written unpacked, with one field-5 header per element. An empty list writes
    // nothing, just like null. Elements are never filtered by value, so [100, 0] produces two
    // entries, including the zero.
    if (instance.Price != null)
    {
      List<int> __list = instance.Price;
      {
        foreach (int item in __list)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteInt32(item, dest);
        }
      }
    }
    {
      int value = instance.ItemNum;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    {
      int value = instance.Currency;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    IExtensible extensionObject = instance;
    ProtoWriter.AppendExtensionData(extensionObject, dest);
  }

  /// <summary>
  /// Decodes an ExchangeShop; it follows the same loop, lazy creation and extension-data handling
  /// as the other readers.
  /// </summary>
  private static ExchangeShop Read(ExchangeShop instance, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
      default: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          IExtensible extensionObject = instance;
          reader.AppendExtensionData(extensionObject);
          break;
        }
      case 1: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.Id = v;
          break;
        }
      case 2: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.ItemID = v;
          break;
        }
      case 3: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.ItemName = v;
          break;
        }
      case 4: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.DayLimit = v;
          break;
        }
      case 5: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Accepts Price in both the unpacked form produced by the matching Write overload and
          // the packed form; elements are appended to an existing list.
          List<int> __dst = instance.Price;
          if(__dst == null)
            __dst = new List<int>();
          if(reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do{ __dst.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber));
          } else {
            var subItem = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              __dst.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(subItem, reader);
          }
          break;
        }
      case 6: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.ItemNum = v;
          break;
        }
      case 7: {
          if(instance == null) {
            ExchangeShop __newInstance = new ExchangeShop();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.Currency = v;
          break;
        }
      }
    }
    if(instance == null) {
      ExchangeShop __newInstance = new ExchangeShop();
      ProtoReader.NoteObject(__newInstance, reader);
      instance = __newInstance;
    }
    return instance;
  }

  /// <summary>
  /// Serialises an ExpeditionMonsterAttrConfig: an id, a description and a nested AttrData, which
  /// here sits under field 3 rather than field 4 as in EquipmentConfig.
  /// </summary>
  private static void Write(ExpeditionMonsterAttrConfig instance, ProtoWriter dest) {
    if(((object)instance).GetType() != typeof(ExpeditionMonsterAttrConfig)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ExpeditionMonsterAttrConfig), ((object)instance).GetType());
    }
    {
      int value = instance.Id;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    {
      string value = instance.Description;
      if (value != null && value != "")
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(value, dest);
      }
    }
    // Same length-prefixed nesting as in EquipmentConfig; a null attrData leaves field 3 out.
    if (instance.attrData != null)
    {
      AttrData value = instance.attrData;
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      var token = ProtoWriter.StartSubItem(value, dest);
      Write(value, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    IExtensible extensionObject = instance;
    ProtoWriter.AppendExtensionData(extensionObject, dest);
  }

  /// <summary>
  /// Decodes an ExpeditionMonsterAttrConfig; the nested AttrData under field 3 is merged into any
  /// existing value.
  /// </summary>
  private static ExpeditionMonsterAttrConfig Read(ExpeditionMonsterAttrConfig instance, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
      default: {
          if(instance == null) {
            ExpeditionMonsterAttrConfig __newInstance = new ExpeditionMonsterAttrConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          IExtensible extensionObject = instance;
          reader.AppendExtensionData(extensionObject);
          break;
        }
      case 1: {
          if(instance == null) {
            ExpeditionMonsterAttrConfig __newInstance = new ExpeditionMonsterAttrConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          int v = reader.ReadInt32();
          instance.Id = v;
          break;
        }
      case 2: {
          if(instance == null) {
            ExpeditionMonsterAttrConfig __newInstance = new ExpeditionMonsterAttrConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          string v = reader.ReadString();
          if(v != null)
            instance.Description = v;
          break;
        }
      case 3: {
          if(instance == null) {
            ExpeditionMonsterAttrConfig __newInstance = new ExpeditionMonsterAttrConfig();
            ProtoReader.NoteObject(__newInstance, reader);
            instance = __newInstance;
          }
          // Passing the old value lets the nested reader fill in the existing AttrData, or create
          // a new one when it is null.
          AttrData oldVal = instance.attrData;
          var token = ProtoReader.StartSubItem(reader);
          AttrData val = Read(oldVal, reader);
          ProtoReader.EndSubItem(token, reader);
          if(val != null)
            instance.attrData = val;
          break;
        }
      }
    }
    if(instance == null) {
      ExpeditionMonsterAttrConfig __newInstance = new ExpeditionMonsterAttrConfig();
      ProtoReader.NoteObject(__newInstance, reader);
      instance = __newInstance;
    }
    return instance;
  }

  /// <summary>
  /// Serialises an ExpeditionMonsterConfig. The repeated fields 2 and 5 are interleaved with scalar
  /// fields, and everything is written in ascending field-number order.
  /// </summary>
  private static void Write(ExpeditionMonsterConfig instance, ProtoWriter dest) {
    if(((object)instance).GetType() != typeof(ExpeditionMonsterConfig)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ExpeditionMonsterConfig), ((object)instance).GetType());
    }
    {
      int value = instance.Id;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    // LinkId is written unpacked, each element under its own field-2 header; an empty list is
    // indistinguishable from null on the wire.
    if (instance.LinkId != null)
    {
      List<int> __list = instance.LinkId;
      {
        foreach (int item in __list)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt32(item, dest);
        }
      }
    }
    {
      // As with the other int fields, a zero score is left out and reads back as an absent field.
      int value = instance.FightingScore;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    {
      int value = instance.MonsterType;
      if (value != default(int))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
      }
    }
    // AttributeId uses the same unpacked encoding under field 5, and zero elements are still
    // written.
    if (instance.AttributeId != null)
    {
      List<int> __list = instance.AttributeId;
      {
        foreach (int item in __list)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteInt32(item, dest);
        }
      }
    }
    // Preserved unknown fields go last, after field 5.
    IExtensible extensionObject = instance;
    ProtoWriter.AppendExtensionData(extensionObject, dest);
  }
}
