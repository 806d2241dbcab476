/*
 * Converts config records (a floor entry, a function switch, a gift, a GM account and several Gow
 * tables) between objects and the protobuf wire format, as part of the configSerializer type
 * model. Each Write first checks the exact runtime type. It then emits scalar properties only when
 * they differ from zero, false or empty, writes repeated ones element by element, and ends by
 * replaying stored extension data. Each Read loops over field headers until none remain, creating
 * the target object on first need and registering it with the reader. Unknown field numbers go
 * into extension data so a later write can emit them again, and a Read's field numbers must match
 * its paired Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class configSerializer : TypeModel {
        /// <summary>
        /// Fills a FloorConfig from the reader, either updating the instance passed in or, when obj
        /// is null, creating one as soon as any field arrives. Fields may come in any order, and a
        /// scalar field seen twice takes the later value. Input holding only fields 1 and 5, for
        /// example, sets ID and scenename and leaves every other property as it was.
        /// </summary>
        private static global::config.FloorConfig Read(global::config.FloorConfig obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader yields the next field number and yields zero once the message, or
            // the current length limit, is used up, which ends the loop; the wire type it read
            // stays on the reader for the value read that follows.
            while((num = reader.ReadFieldHeader()) > 0)
            {
				// snum is shared scratch, holding an integer value in scalar cases and the current
				// field number in repeated ones.
				int snum;
				switch(num)
                {
                    case 1:
						// Every case repeats this lazy creation so an object exists before its
						// first property is set; NoteObject registers the new instance with the
						// reader before any of its contents are read.
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						// ReadInt32 decodes the value that follows the header, so field 1 carrying
						// varint 7 sets ID to 7.
						snum = reader.ReadInt32();
						obj.ID = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						snum = reader.ReadInt32();
						obj.floor = snum;
                        continue;
                    case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						snum = reader.ReadInt32();
						obj.sceneid = snum;
                        continue;
                    case 4:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						snum = reader.ReadInt32();
						obj.smokeRate = snum;
                        continue;
                    case 5:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str = reader.ReadString();
						// The guard keeps the previous property value if the reader yields null;
						// an empty string on the wire is non-null and does overwrite it.
						if ((str != null)) obj.scenename = str;
                        continue;
                    case 6:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str0 = reader.ReadString();
						if ((str0 != null)) obj.large = str0;
                        continue;
                    case 7:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str1 = reader.ReadString();
						if ((str1 != null)) obj.icon = str1;
                        continue;
                    case 8:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						var list = obj.staircoordinate;
						if (list == null) list = new List<string>();
						// The current field number is kept so the loop below can recognise further
						// entries of the same field.
						snum = reader.FieldNumber;
						// Repeated strings arrive as separate tagged entries, and
						// TryReadFieldHeader consumes the next header only when it carries the
						// same number. Three back-to-back field-8 entries "a", "b", "c" are
						// therefore appended in one pass, while an entry separated from them by
						// another field is appended on a later visit to this case.
						do { list.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(snum));
                        continue;
                    case 9:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						// Fields 9, 10 and 11 use the same back-to-back entry loop as field 8,
						// each for its own list property.
						var list0 = obj.elevatorcoordinate;
						if (list0 == null) list0 = new List<string>();
						snum = reader.FieldNumber;
						do { list0.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(snum));
                        continue;
                    case 10:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						var list1 = obj.stairtransfercoordinate;
						if (list1 == null) list1 = new List<string>();
						snum = reader.FieldNumber;
						do { list1.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(snum));
                        continue;
                    case 11:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						var list2 = obj.elevatortransfercoordinate;
						if (list2 == null) list2 = new List<string>();
						snum = reader.FieldNumber;
						do { list2.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(snum));
                        continue;
                    case 12:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str2 = reader.ReadString();
						if ((str2 != null)) obj.arpicture = str2;
                        continue;
                    case 13:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str3 = reader.ReadString();
						if ((str3 != null)) obj.mapFileName = str3;
                        continue;
                    case 14:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str4 = reader.ReadString();
						if ((str4 != null)) obj.heightFileName = str4;
                        continue;
                    case 15:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str5 = reader.ReadString();
						if ((str5 != null)) obj.wayPointsFileName = str5;
                        continue;
                    case 16:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str6 = reader.ReadString();
						if ((str6 != null)) obj.mapGrenadeBlockFileName = str6;
                        continue;
                    case 17:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						string str7 = reader.ReadString();
						if ((str7 != null)) obj.fogSetting = str7;
                        continue;
                    case 18:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						snum = reader.ReadInt32();
						obj.scenesType = snum;
                        continue;
                    case 19:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
						// Field 19 is the only floating-point field in this record; ReadSingle
						// takes the four-byte value that follows a Fixed32 header.
						float @float = reader.ReadSingle();
						obj.settingBgAlpha = @float;
                        continue;
                    default:
						// Unknown field numbers are neither rejected nor dropped:
						// AppendExtensionData stores the raw field on obj, so a later write of the
						// object can emit it again, and obj must exist before that can happen.
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // Input with no headers at all still returns a new FloorConfig holding constructor
            // defaults instead of null; every Read in this class ends the same way.
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.FloorConfig(), reader);
            return obj;
        }

        /// <summary>
        /// Writes FunctionSwitch as at most two fields plus stored extension data; with ID null or
        /// empty and enable false, only the extension data is written, which may be nothing.
        /// </summary>
        private static void Write(global::config.FunctionSwitch obj, ProtoWriter writer)
        {
            // The exact-type comparison makes a subclass instance throw rather than be written
            // with only the base fields; it also dereferences obj, so obj must not be null.
            if(((object)obj).GetType() != typeof(global::config.FunctionSwitch)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.FunctionSwitch), ((object)obj).GetType());

            string str = obj.ID;
            // Null and empty strings are both omitted, so they cannot be told apart on the wire,
            // and reading the message back leaves ID at whatever the FunctionSwitch constructor
            // set.
            if(str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            bool @bool = obj.enable;
            // Only true is written, as varint 1; false produces no bytes at all.
            if(@bool)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(@bool, writer);
            }
            // Stored unknown fields are written after the known ones, so their content survives a
            // round trip though not their position among the known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads FunctionSwitch with the same loop shape as the FloorConfig reader: field 1 as a
        /// string, field 2 as a boolean, and any other number into extension data.
        /// </summary>
        private static global::config.FunctionSwitch Read(global::config.FunctionSwitch obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FunctionSwitch(), reader);
						string str = reader.ReadString();
						if ((str != null)) obj.ID = str;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.FunctionSwitch(), reader);
						bool @bool = reader.ReadBoolean();
						obj.enable = @bool;
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.FunctionSwitch(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.FunctionSwitch(), reader);
            return obj;
        }

        /// <summary>
        /// Writes GiftConfig: four scalars, each skipped at zero or empty, then ItemId and ItemNum
        /// as repeated fields 5 and 6.
        /// </summary>
        private static void Write(global::config.GiftConfig obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::config.GiftConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.GiftConfig), ((object)obj).GetType());

            int @int = obj.GiftId;
            if(@int != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@int, writer);
            }
            string str = obj.GiftName;
            if(str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            string str0 = obj.Description;
            if(str0 != null && str0 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(str0, writer);
            }
            int int0 = obj.ItemCount;
            if(int0 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int0, writer);
            }
            // A null list writes nothing. Otherwise every element, zeros included, gets its own
            // field-5 header in the unpacked layout, so ItemId [3, 0, 7] becomes three varint
            // entries and reads back as three elements.
            if(obj.ItemId != null)
            {
                foreach(int i in obj.ItemId)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(i, writer);
                }
            }
            // ItemNum uses the same unpacked layout under field 6; the two lists are written
            // independently, so nothing here keeps their lengths equal.
            if(obj.ItemNum != null)
            {
                foreach(int i0 in obj.ItemNum)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(i0, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads GiftConfig; unlike the FloorConfig string lists, its integer lists accept both the
        /// packed and the unpacked encoding.
        /// </summary>
        private static global::config.GiftConfig Read(global::config.GiftConfig obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
				int snum;
				switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
						snum = reader.ReadInt32();
						obj.GiftId = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
						string str = reader.ReadString();
						if ((str != null)) obj.GiftName = str;
                        continue;
                    case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
						string str0 = reader.ReadString();
						if ((str0 != null)) obj.Description = str0;
                        continue;
                    case 4:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
						snum = reader.ReadInt32();
						obj.ItemCount = snum;
                        continue;
                    case 5:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
						var list = obj.ItemId;
						if (list == null) list = new List<int>();
						// A length-delimited header on field 5 marks the packed form, where one
						// header precedes a byte run holding several varints; any other wire type
						// means a single unpacked value.
						if (reader.WireType == WireType.String)
						{
							// StartSubItem limits the reader to the packed run, and HasSubValue
							// returns true until that run is used up, so a run holding varints 3
							// and 7 appends two elements.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadInt32());
							// EndSubItem with the matching token lifts the limit and returns the
							// reader to the enclosing message; without it the outer loop would
							// stay bound to the packed run's end.
							ProtoReader.EndSubItem(token, reader);
						} else {
							snum = reader.FieldNumber;
							// Unpacked entries are gathered as in the string lists, consuming
							// headers only while field 5 repeats back to back.
							do { list.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(snum));
						}
                        continue;
                    case 6:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
						var list0 = obj.ItemNum;
						if (list0 == null) list0 = new List<int>();
						// Field 6 mirrors field 5 for ItemNum, accepting packed or unpacked input.
						if (reader.WireType == WireType.String)
						{
							SubItemToken token0 = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader)) list0.Add(reader.ReadInt32());
							ProtoReader.EndSubItem(token0, reader);
						} else {
							snum = reader.FieldNumber;
							do { list0.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(snum));
						}
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.GiftConfig(), reader);
            return obj;
        }

        /// <summary>
        /// Writes GmList as an integer Id and a string Account, each omitted at its default.
        /// </summary>
        private static void Write(global::config.GmList obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::config.GmList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.GmList), ((object)obj).GetType());

            int @int = obj.Id;
            if(@int != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@int, writer);
            }
            string str = obj.Account;
            if(str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads GmList back; because Id goes through WriteInt32 and ReadInt32 as a varint, a
        /// negative Id takes ten bytes on the wire and still decodes to the same value.
        /// </summary>
        private static global::config.GmList Read(global::config.GmList obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
				int snum;
				switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GmList(), reader);
						snum = reader.ReadInt32();
						obj.Id = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GmList(), reader);
						string str = reader.ReadString();
						if ((str != null)) obj.Account = str;
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.GmList(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.GmList(), reader);
            return obj;
        }

        /// <summary>
        /// Writes GowConst. The two rates use Fixed32, four bytes each whatever the value, while
        /// TotalPoint is a varint.
        /// </summary>
        private static void Write(global::config.GowConst obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::config.GowConst)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.GowConst), ((object)obj).GetType());

            int @int = obj.TotalPoint;
            if(@int != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@int, writer);
            }
            float @float = obj.HighRate;
            // The zero test compares the float exactly, so 0.0 and -0.0 are both skipped, while a
            // tiny value such as 1e-7, or NaN, is still written.
            if(@float != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(@float, writer);
            }
            float float0 = obj.LowRate;
            if(float0 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(float0, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads GowConst; a rate absent from the input leaves the property at its prior value
        /// rather than forcing it to zero.
        /// </summary>
        private static global::config.GowConst Read(global::config.GowConst obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
				int snum;
				switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowConst(), reader);
						snum = reader.ReadInt32();
						obj.TotalPoint = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowConst(), reader);
						// ReadSingle pairs with the Fixed32 header the Write uses; a rate of 0.5
						// travels as four bytes and comes back exactly, since no conversion to
						// another type takes place.
						float @float = reader.ReadSingle();
						obj.HighRate = @float;
                        continue;
                    case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowConst(), reader);
						float float0 = reader.ReadSingle();
						obj.LowRate = float0;
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.GowConst(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowConst(), reader);
            return obj;
        }

        /// <summary>
        /// Writes GowFormula as Index, Name and Value under fields 1 to 3, skipping each one at
        /// zero or empty.
        /// </summary>
        private static void Write(global::config.GowFormula obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::config.GowFormula)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.GowFormula), ((object)obj).GetType());

            int @int = obj.Index;
            if(@int != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@int, writer);
            }
            string str = obj.Name;
            if(str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            int int0 = obj.Value;
            if(int0 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int0, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads GowFormula; these case numbers must stay aligned with the Write above, since a
        /// swapped case would put Value into Index without any error.
        /// </summary>
        private static global::config.GowFormula Read(global::config.GowFormula obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
				int snum;
				switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowFormula(), reader);
						snum = reader.ReadInt32();
						obj.Index = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowFormula(), reader);
						string str = reader.ReadString();
						if ((str != null)) obj.Name = str;
                        continue;
                    case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowFormula(), reader);
						snum = reader.ReadInt32();
						obj.Value = snum;
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.GowFormula(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowFormula(), reader);
            return obj;
        }

        /// <summary>
        /// Writes GowPrize as three integers; a record whose Ranking, Money and Gold are all zero
        /// encodes to no bytes apart from its extension data.
        /// </summary>
        private static void Write(global::config.GowPrize obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::config.GowPrize)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.GowPrize), ((object)obj).GetType());

            int @int = obj.Ranking;
            if(@int != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@int, writer);
            }
            int int0 = obj.Money;
            if(int0 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int0, writer);
            }
            int int1 = obj.Gold;
            if(int1 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int1, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::config.GowPrize Read(global::config.GowPrize obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
				int snum;
				switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowPrize(), reader);
						snum = reader.ReadInt32();
						obj.Ranking = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowPrize(), reader);
						snum = reader.ReadInt32();
						obj.Money = snum;
                        continue;
                    case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowPrize(), reader);
						snum = reader.ReadInt32();
						obj.Gold = snum;
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.GowPrize(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowPrize(), reader);
            return obj;
        }

        /// <summary>
        /// Writes GowTime as ID, Type and Desc, then six integer time parts under fields 4 to 9,
        /// each skipped when zero.
        /// </summary>
        private static void Write(global::config.GowTime obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::config.GowTime)) TypeModel.ThrowUnexpectedSubtype(typeof(global::config.GowTime), ((object)obj).GetType());

            int @int = obj.ID;
            if(@int != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@int, writer);
            }
            int int0 = obj.Type;
            if(int0 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int0, writer);
            }
            string str = obj.Desc;
            if(str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            int int1 = obj.StartHour;
            // Because of zero-skipping, a start of 0:00:00 contributes no bytes for fields 4 to 6.
            // Decoding recovers those zeros only if a new GowTime starts with these properties at
            // zero.
            if(int1 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int1, writer);
            }
            int int2 = obj.StartMinute;
            if(int2 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int2, writer);
            }
            int int3 = obj.StartSecond;
            if(int3 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int3, writer);
            }
            int int4 = obj.EndHour;
            if(int4 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int4, writer);
            }
            int int5 = obj.EndMinute;
            if(int5 != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int5, writer);
            }
            int int6 = obj.EndSecond;
            if(int6 != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(int6, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads GowTime; the nine fields are handled independently, so nothing here checks that a
        /// start comes before an end or that an hour falls between 0 and 23.
        /// </summary>
        private static global::config.GowTime Read(global::config.GowTime obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
				int snum;
				switch(num)
                {
                    case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.ID = snum;
                        continue;
                    case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.Type = snum;
                        continue;
                    case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						string str = reader.ReadString();
						if ((str != null)) obj.Desc = str;
                        continue;
                    case 4:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.StartHour = snum;
                        continue;
                    case 5:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.StartMinute = snum;
                        continue;
                    case 6:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.StartSecond = snum;
                        continue;
                    case 7:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.EndHour = snum;
                        continue;
                    case 8:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.EndMinute = snum;
                        continue;
                    case 9:
						if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
						snum = reader.ReadInt32();
						obj.EndSecond = snum;
                        continue;
                    default:
						if(obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::config.GowTime(), reader);
            return obj;
        }

    }



#pragma warning restore CS1591, CS0612, CS3021, IDE1006
