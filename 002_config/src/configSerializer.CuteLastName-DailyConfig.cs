/*
 * Converts two config record types to and from the protocol buffer wire format using
 * protobuf-net's ProtoReader and ProtoWriter. CuteLastName only has a reader, while DailyConfig
 * has both a writer and a reader, and the two DailyConfig methods use the same field numbers 1 to
 * 7. On write, fields holding zero or an empty string are left out. On read, any field that is
 * missing keeps the value that the constructor gave it, so those defaults round-trip as long as
 * the constructor leaves them at zero or null. Field numbers that neither reader recognises are
 * stored as extension data, and the writer sends them back out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using config;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Merges the fields from source into instance and returns it, creating a new object if
      /// instance is null; field 1 becomes Id, field 2 becomes LastName.
      /// </summary>
      private static config.CuteLastName Read(config.CuteLastName instance, ProtoBuf.ProtoReader source){
        int num;
        // ReadFieldHeader returns zero or less when the current message has no more fields, which
        // ends the loop.
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            case 1: {
              // Each case creates the object lazily just before its first assignment, and
              // NoteObject registers the new object with the reader.
              if (instance == null) {
                global::config.CuteLastName newInstance = (global::config.CuteLastName) (new global::config.CuteLastName()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int __val0 = source.ReadInt32();
              instance.Id = __val0;
              break;
            }
            case 2: {
              if (instance == null) {
                global::config.CuteLastName newInstance = (global::config.CuteLastName) (new global::config.CuteLastName()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              string __val1 = source.ReadString();
              // A null string leaves any existing LastName unchanged rather than clearing it.
              if ((__val1 != null)) {
                instance.LastName = __val1;
              }
              break;
            }
            default: {
              if (instance == null) {
                global::config.CuteLastName newInstance = (global::config.CuteLastName) (new global::config.CuteLastName()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              // Unrecognised field numbers are kept on the instance through IExtensible instead of
              // being dropped, so CuteLastName must implement that interface or the cast fails.
              source.AppendExtensionData(((global::ProtoBuf.IExtensible)(instance)));
              break;
            }
          }
        }
        // A message with no fields still produces a new object, so this method never returns null.
        if (instance == null) {
          global::config.CuteLastName newInstance = (global::config.CuteLastName) (new global::config.CuteLastName()          );
          global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
          instance = newInstance;
        }
        return instance;
      }
      /// <summary>
      /// Writes the DailyConfig fields in ascending field-number order, then writes any extension
      /// data kept from an earlier read.
      /// </summary>
      private static void Write(config.DailyConfig instance, ProtoBuf.ProtoWriter dest){
        // Only the exact DailyConfig type is accepted; a subclass instance throws because its
        // extra members would not be written.
        if (((global::config.DailyConfig)(instance)).GetType() != typeof(global::config.DailyConfig)) {
          TypeModel.ThrowUnexpectedSubtype(typeof(global::config.DailyConfig), ((global::config.DailyConfig)(instance)).GetType());
        }
        int num6 = ((global::config.DailyConfig)(instance)).ID;
        // A zero value writes nothing. For example, ID = 5 writes the tag byte 8 (field 1 shifted
        // left 3, wire type 0) followed by the varint byte 5. A negative value such as -1 takes
        // ten varint bytes.
        if (((int)(num6) != (int)(0))) {
          ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(num6, dest);
        }
        int num3 = ((global::config.DailyConfig)(instance)).type;
        if (((int)(num3) != (int)(0))) {
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(num3, dest);
        }
        int num0 = ((global::config.DailyConfig)(instance)).name;
        if (((int)(num0) != (int)(0))) {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(num0, dest);
        }
        string __optVal0 = ((global::config.DailyConfig)(instance)).icon;
        // Null and "" are both skipped, so on read both come back as whatever the constructor
        // assigns to icon.
        if (((__optVal0 != null) && (__optVal0 != ""))) {
          // WireType.String is length-delimited: a varint byte count comes before the UTF-8 text.
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          ProtoWriter.WriteString(__optVal0, dest);
        }
        int num1 = ((global::config.DailyConfig)(instance)).type1;
        if (((int)(num1) != (int)(0))) {
          ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(num1, dest);
        }
        int num4 = ((global::config.DailyConfig)(instance)).missionNum;
        if (((int)(num4) != (int)(0))) {
          ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(num4, dest);
        }
        string __optVal1 = ((global::config.DailyConfig)(instance)).reward;
        if (((__optVal1 != null) && (__optVal1 != ""))) {
          ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          ProtoWriter.WriteString(__optVal1, dest);
        }
        // Writes out any unknown fields that the Read method below stored on the instance, so data
        // from field numbers this type does not know survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(instance)), dest);
      }
      /// <summary>
      /// Mirrors the Write method above: each field number maps back to the same member, and fields
      /// that were never written leave their members untouched.
      /// </summary>
      private static config.DailyConfig Read(config.DailyConfig instance, ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            case 1: {
              // The object is created only when the first field arrives; a caller that passes an
              // existing instance has its values overwritten field by field.
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int __val18 = ((int)(source.ReadInt32()));
              instance.ID = __val18;
              break;
            }
            case 2: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int __val16 = ((int)(source.ReadInt32()));
              instance.type = __val16;
              break;
            }
            case 3: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int __val14 = ((int)(source.ReadInt32()));
              instance.name = __val14;
              break;
            }
            case 4: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              string __val12 = source.ReadString();
              // A null result keeps the current icon value.
              if ((__val12 != null)) {
                instance.icon = __val12;
              }
              break;
            }
            case 5: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int __val10 = ((int)(source.ReadInt32()));
              instance.type1 = __val10;
              break;
            }
            case 6: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int __val8 = ((int)(source.ReadInt32()));
              instance.missionNum = __val8;
              break;
            }
            case 7: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              string __val6 = source.ReadString();
              // A null result keeps the current reward value.
              if ((__val6 != null)) {
                instance.reward = __val6;
              }
              break;
            }
            default: {
              if (instance == null) {
                global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()                );
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              // Any field number outside 1 to 7 is stored in the instance's extension data, and
              // Write emits it again.
              source.AppendExtensionData(((global::ProtoBuf.IExtensible)(instance)));
              break;
            }
          }
        }
        // An empty message still returns a fresh DailyConfig with constructor defaults rather than
        // null.
        if (instance == null) {
          global::config.DailyConfig newInstance = (global::config.DailyConfig) (new global::config.DailyConfig()          );
          global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
          instance = newInstance;
        }
        return instance;
      }
}
