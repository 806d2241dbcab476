/*
 * Turns config objects into protobuf wire bytes and back through one static Write and Read pair
 * per type, all inside the configSerializer TypeModel. Write emits each member that differs from
 * its default as a field header followed by its value, in rising field order, and finishes by
 * appending any unknown fields kept from an earlier read. Read loops over field headers until the
 * message ends, creates the instance on the first field unless one was passed in, assigns known
 * fields and stores every other number as extension data. No state is shared between calls; each
 * Write and Read pair must agree on field numbers and wire types.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using config;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a Headphoto as fields 1 to 5; each field number must match the Read method below and
    /// must not be reused for another meaning.
    /// </summary>
    private static void Write(config.Headphoto obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is written; a subclass would carry fields this method does not know,
        // so it throws instead of silently dropping them.
        if(((object)obj).GetType() != typeof(config.Headphoto)) TypeModel.ThrowUnexpectedSubtype(typeof(config.Headphoto), ((object)obj).GetType());
        // Each member is read into a local once, inside the test, so the value checked against
        // zero is exactly the value written.
        int id;
        // Zero is the default and is not written; a reader then leaves ID at its default, so zero
        // and absent mean the same after a round trip.
        if((id = obj.ID) != 0)
        {
            // A header goes before every value; for field 1 with Variant it is the single byte (1
            // << 3) | 0 = 0x08, and the call that follows must write a value of that wire type.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Written as a varint: an ID of 150 becomes 0x96 0x01, so the whole field is 0x08 0x96
            // 0x01; a negative ID is sign-extended and takes ten bytes.
            ProtoWriter.WriteInt32(id, writer);
        }
        else {}
        int sex;
        // Field 2 follows the same rule as ID, with tag 0x10; a sex of 0 produces no bytes.
        if((sex = obj.sex) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sex, writer);
        }
        else {}
        // The varint length prefix grows with the text: one byte for up to 127 UTF-8 bytes of
        // photo, two bytes for up to 16383.
        string photo;
        // Both null and empty strings are omitted, so after a round trip an empty photo reads back
        // as whatever the default of the field is.
        if((photo = obj.photo) == null) {}
        else if(photo != "")
        {
            // String fields use wire type String: tag (3 << 3) | 2 = 0x1A, then the UTF-8 byte
            // length, then the bytes, so "ab" becomes 0x1A 0x02 0x61 0x62.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(photo, writer);
        }
        else {}
        // The member is named with the C# keyword default, which is why it is reached as
        // obj.@default; the local needs a different name because default cannot be used bare.
        int defaultValue;
        if((defaultValue = obj.@default) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defaultValue, writer);
        }
        else {}
        int giving;
        // giving is skipped at zero like the other ints, so a Headphoto with every member at its
        // default writes nothing but any kept extension data.
        if((giving = obj.giving) != 0)
        {
            // Field 5 is the highest number Read handles for this type; a new member must take 6
            // or above and needs a matching branch in Read.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(giving, writer);
        }
        else {}
        // Extension data captured by an earlier read is written after the known fields, so unknown
        // fields from newer data are preserved.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a Headphoto, filling obj when one is given and creating one otherwise; fields may
    /// arrive in any order.
    /// </summary>
    private static config.Headphoto Read(config.Headphoto obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the number from each header; the wire type read with it stays inside the reader
        // and decides how the next value call decodes.
        int field;
        // ReadFieldHeader returns zero or less at the end of the current message, so the loop
        // consumes exactly one message's fields in any order and lets a repeated field overwrite
        // the earlier value.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            // Shared by every int branch; each branch reads into it and assigns at once, so no
            // value carries over from one pass to the next.
            int intValue;
            // The nested tests act as a switch on the field number: 1 is handled in the outermost
            // else, each deeper level takes the next number, and unknown numbers end up at the
            // centre.
            if(field != 1)
            {
                if(field != 2)
                {
                    if(field != 3)
                    {
                        // The order of these tests never changes which branch a field reaches; it
                        // only sets how many comparisons a field costs, from one for field 1 to
                        // five for field 5 and unknown numbers.
                        if(field != 4)
                        {
                            // Any field number other than 1 to 5 is kept as raw extension data
                            // rather than skipped, so a later write emits it again and newer
                            // fields survive a round trip.
                            if(field != 5)
                            {
                                // The object is created lazily, only once a field is seen, so a
                                // caller-supplied instance is updated in place and keeps its other
                                // values.
                                if((object)obj == null)
                                {
                                    // This creation block appears seven times in the method, once
                                    // per branch and once after the loop; any change to how a
                                    // Headphoto is built must be made in every copy.
                                    config.Headphoto created = new config.Headphoto();
                                    // Registering the new instance with the reader right after
                                    // creation keeps the reader's object tracking consistent with
                                    // the instance being filled.
                                    ProtoReader.NoteObject((object)created, reader);
                                    // From here on obj is non-null, so every later field in the
                                    // same message skips its creation block.
                                    obj = created;
                                }
                                // The reader copies the whole unknown field, header and payload,
                                // into the object's extension store, which is why the object must
                                // exist before this call.
                                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                // Skips the shared assignment tail; without it the loop would fall
                                // through to code meant for known fields.
                                continue;
                            }
                            // Field 5 lands here once the unknown-number test fails; the instance
                            // is made before the value is read so the assignment below always has
                            // a target.
                            if((object)obj == null)
                            {
                                config.Headphoto created = new config.Headphoto();
                                ProtoReader.NoteObject((object)created, reader);
                                obj = created;
                            }
                            intValue = reader.ReadInt32();
                            // The value is stored as read, with no range check, so any int the
                            // stream holds becomes giving.
                            obj.giving = intValue;
                        }
                        else
                        {
                            if((object)obj == null)
                            {
                                config.Headphoto created = new config.Headphoto();
                                ProtoReader.NoteObject((object)created, reader);
                                obj = created;
                            }
                            intValue = reader.ReadInt32();
                            // Field 4 fills the keyword-named member; the write side uses the same
                            // number 4 and wire type Variant.
                            obj.@default = intValue;
                        }
                    }
                    else
                    {
                        string text;
                        if((object)obj == null)
                        {
                            config.Headphoto created = new config.Headphoto();
                            ProtoReader.NoteObject((object)created, reader);
                            obj = created;
                        }
                        // ReadString decodes the length-prefixed UTF-8 bytes that Write produced
                        // for field 3.
                        text = reader.ReadString();
                        // A null result leaves the existing value untouched, so a prior value on a
                        // reused instance is not cleared.
                        if(text != null) obj.photo = text;
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        config.Headphoto created = new config.Headphoto();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    // Field 2 is sex, read as a varint int just as Write emitted it.
                    obj.sex = intValue;
                }
            }
            else
            {
                if((object)obj == null)
                {
                    config.Headphoto created = new config.Headphoto();
                    ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                intValue = reader.ReadInt32();
                // An ID of 0 arriving in the stream is assigned like any other value, even though
                // Write itself never sends one.
                obj.ID = intValue;
            }
        }

        // An empty message, with no fields at all, still yields a new default instance rather than
        // null, so callers never receive null from a read.
        if((object)obj == null)
        {
            // Reached only when the loop ended before any field arrived and the caller passed no
            // instance.
            config.Headphoto created = new config.Headphoto();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        // When the caller passed an instance, that same object comes back, updated in place;
        // otherwise it is the one created above.
        return obj;
    }

    /// <summary>
    /// Writes a HitSoundConfig as fields 1 to 3; the field numbers must stay in step with the Read
    /// method below.
    /// </summary>
    private static void Write(config.HitSoundConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Subtypes are rejected so no subclass fields are lost without notice.
        if(((object)obj).GetType() != typeof(config.HitSoundConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(config.HitSoundConfig), ((object)obj).GetType());
        // Same pattern as Headphoto: each member goes into a local once and is written only when
        // it differs from its default.
        int id;
        if((id = obj.Id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // An Id of 7 is written as 0x08 0x07: one header byte and one value byte.
            ProtoWriter.WriteInt32(id, writer);
        }
        else {}
        float periodTime;
        // A PeriodTime of exactly zero is skipped; negative zero compares equal to zero and is
        // skipped too, so it reads back as the default.
        if((periodTime = obj.PeriodTime) != 0)
        {
            // The float is stored as a fixed four-byte value, so Read must use ReadSingle for
            // field 2 or the stream would be misread.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            // 0.5f goes out as tag 0x15 then 00 00 00 3F, the IEEE single in little-endian order;
            // NaN compares unequal to zero, so a NaN PeriodTime is written too.
            ProtoWriter.WriteSingle(periodTime, writer);
        }
        else {}
        int maxPeriodCount;
        if((maxPeriodCount = obj.MaxPeriodCount) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // MaxPeriodCount is field 3 and is not bounded here, so a negative count is written as
            // a ten-byte varint.
            ProtoWriter.WriteInt32(maxPeriodCount, writer);
        }
        else {}
        // Unknown fields kept from an earlier read are written back so newer data is not lost.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a HitSoundConfig into obj or a new instance, leaving fields absent from the stream at
    /// their current values.
    /// </summary>
    private static config.HitSoundConfig Read(config.HitSoundConfig obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            // Two typed locals, because this type mixes int fields with one float field and each
            // branch reads into the matching one.
            int intValue;
            float floatValue;
            if(field != 1)
            {
                // Field 2 is the only float of this type, so its branch is the only one that uses
                // floatValue.
                if(field != 2)
                {
                    // Unlike the other readers there is no continue here, but nothing follows
                    // inside the loop, so unknown fields are kept the same way.
                    if(field != 3)
                    {
                        // Reached for every number except 1, 2 and 3, including numbers a later
                        // layout might add.
                        if((object)obj == null)
                        {
                            config.HitSoundConfig created = new config.HitSoundConfig();
                            ProtoReader.NoteObject((object)created, reader);
                            obj = created;
                        }
                        // Unknown fields are stored on the object and written back later, which
                        // keeps newer data through a round trip.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            config.HitSoundConfig created = new config.HitSoundConfig();
                            ProtoReader.NoteObject((object)created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        // Field 3 goes to MaxPeriodCount with no check against PeriodTime or any
                        // limit.
                        obj.MaxPeriodCount = intValue;
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        config.HitSoundConfig created = new config.HitSoundConfig();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    // The four bytes are taken as they come, so 0x15 00 00 00 3F yields a
                    // PeriodTime of 0.5f.
                    floatValue = reader.ReadSingle();
                    obj.PeriodTime = floatValue;
                }
            }
            else
            {
                if((object)obj == null)
                {
                    config.HitSoundConfig created = new config.HitSoundConfig();
                    ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                intValue = reader.ReadInt32();
                // Field 1 sets Id and is matched after a single comparison, since it sits in the
                // outermost else.
                obj.Id = intValue;
            }
        }

        // An empty message still returns a new instance, never null.
        if((object)obj == null)
        {
            config.HitSoundConfig created = new config.HitSoundConfig();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes an I18NIcon with the ID as field 1 and the text entries as fields 2 to 13; Note is
    /// field 13 here.
    /// </summary>
    private static void Write(config.I18NIcon obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass throws rather than losing its extra members.
        if(((object)obj).GetType() != typeof(config.I18NIcon)) TypeModel.ThrowUnexpectedSubtype(typeof(config.I18NIcon), ((object)obj).GetType());
        // ID goes first as field 1; the twelve text members follow in fixed order, each checked
        // for null before empty.
        int id;
        if((id = obj.ID) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        else {}
        // Each text member is copied to a local of its own; a null value is skipped before any
        // comparison with "".
        string chinese;
        // Null and empty texts are both left out, so an entry with no text costs no bytes in the
        // output.
        if((chinese = obj.Chinese) == null) {}
        else if(chinese != "")
        {
            // Chinese is field 2 here and in I18NString, the only text member whose number is the
            // same in both types.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(chinese, writer);
        }
        else {}
        string english;
        if((english = obj.English) == null) {}
        else if(english != "")
        {
            // English is field 3, tag 0x1A; in I18NString the same tag carries content instead.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(english, writer);
        }
        else {}
        string japan;
        if((japan = obj.Japan) == null) {}
        else if(japan != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(japan, writer);
        }
        else {}
        string germany;
        if((germany = obj.Germany) == null) {}
        else if(germany != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(germany, writer);
        }
        else {}
        string russia;
        if((russia = obj.Russia) == null) {}
        else if(russia != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(russia, writer);
        }
        else {}
        string korea;
        if((korea = obj.Korea) == null) {}
        else if(korea != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(korea, writer);
        }
        else {}
        string traditional;
        // The local named traditional carries Traditionelles, written as field 8.
        if((traditional = obj.Traditionelles) == null) {}
        else if(traditional != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(traditional, writer);
        }
        else {}
        string dai;
        // dai is field 9; its lower-case name never reaches the stream, only the number does.
        if((dai = obj.dai) == null) {}
        else if(dai != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(dai, writer);
        }
        else {}
        string turkic;
        if((turkic = obj.Turkic) == null) {}
        else if(turkic != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(turkic, writer);
        }
        else {}
        string italian;
        if((italian = obj.Italian) == null) {}
        else if(italian != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(italian, writer);
        }
        else {}
        string arabic;
        if((arabic = obj.Arabic) == null) {}
        else if(arabic != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(arabic, writer);
        }
        else {}
        string note;
        if((note = obj.Note) == null) {}
        else if(note != "")
        {
            // Field 13 gives tag (13 << 3) | 2 = 0x6A, still one byte; numbers up to 15 keep a
            // one-byte tag.
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(note, writer);
        }
        else {}
        // Unknown fields from an earlier read follow the known ones so they survive the round
        // trip.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads an I18NIcon into obj or a new instance; field numbers must match the Write method
    /// above exactly.
    /// </summary>
    private static config.I18NIcon Read(config.I18NIcon obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Each pass reads one header and one value; nothing is carried between passes except what
        // is already stored on obj.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int intValue;
            string text;
            // Thirteen nested tests route the field: ID needs one comparison, Note needs thirteen,
            // and any unknown number runs all thirteen before reaching the extension branch.
            if(field != 1)
            {
                if(field != 2)
                {
                    if(field != 3)
                    {
                        if(field != 4)
                        {
                            if(field != 5)
                            {
                                if(field != 6)
                                {
                                    if(field != 7)
                                    {
                                        if(field != 8)
                                        {
                                            if(field != 9)
                                            {
                                                if(field != 10)
                                                {
                                                    if(field != 11)
                                                    {
                                                        if(field != 12)
                                                        {
                                                            if(field != 13)
                                                            {
                                                                // Field numbers above 13, or any not handled above,
                                                                // go to extension data instead of being discarded.
                                                                if((object)obj == null)
                                                                {
                                                                    // Creation is repeated in fifteen blocks of this
                                                                    // reader, counting the one after the loop; a change
                                                                    // to how an I18NIcon is built must touch them all.
                                                                    config.I18NIcon created = new config.I18NIcon();
                                                                    ProtoReader.NoteObject((object)created, reader);
                                                                    obj = created;
                                                                }
                                                                // The whole unknown field is copied, so an I18NIcon
                                                                // read and written again keeps, for example, a field
                                                                // 14 it has no member for.
                                                                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                                                // Without this continue, control would fall into the
                                                                // Note branch just below and read the unknown field
                                                                // as Note text.
                                                                continue;
                                                            }
                                                            if((object)obj == null)
                                                            {
                                                                config.I18NIcon created = new config.I18NIcon();
                                                                ProtoReader.NoteObject((object)created, reader);
                                                                obj = created;
                                                            }
                                                            // Field 13 is Note here, while in I18NString field
                                                            // 13 is Arabic, so the two readers cannot be
                                                            // swapped.
                                                            text = reader.ReadString();
                                                            // Note is the only member of I18NIcon with no
                                                            // counterpart in I18NString.
                                                            if(text != null) obj.Note = text;
                                                        }
                                                        else
                                                        {
                                                            if((object)obj == null)
                                                            {
                                                                config.I18NIcon created = new config.I18NIcon();
                                                                ProtoReader.NoteObject((object)created, reader);
                                                                obj = created;
                                                            }
                                                            text = reader.ReadString();
                                                            // Arabic is field 12 here; a stream made by the
                                                            // I18NString writer puts Arabic at 13, which this
                                                            // reader would store in Note.
                                                            if(text != null) obj.Arabic = text;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if((object)obj == null)
                                                        {
                                                            config.I18NIcon created = new config.I18NIcon();
                                                            ProtoReader.NoteObject((object)created, reader);
                                                            obj = created;
                                                        }
                                                        text = reader.ReadString();
                                                        if(text != null) obj.Italian = text;
                                                    }
                                                }
                                                else
                                                {
                                                    if((object)obj == null)
                                                    {
                                                        config.I18NIcon created = new config.I18NIcon();
                                                        ProtoReader.NoteObject((object)created, reader);
                                                        obj = created;
                                                    }
                                                    text = reader.ReadString();
                                                    if(text != null) obj.Turkic = text;
                                                }
                                            }
                                            else
                                            {
                                                if((object)obj == null)
                                                {
                                                    config.I18NIcon created = new config.I18NIcon();
                                                    ProtoReader.NoteObject((object)created, reader);
                                                    obj = created;
                                                }
                                                text = reader.ReadString();
                                                if(text != null) obj.dai = text;
                                            }
                                        }
                                        else
                                        {
                                            if((object)obj == null)
                                            {
                                                config.I18NIcon created = new config.I18NIcon();
                                                ProtoReader.NoteObject((object)created, reader);
                                                obj = created;
                                            }
                                            text = reader.ReadString();
                                            if(text != null) obj.Traditionelles = text;
                                        }
                                    }
                                    else
                                    {
                                        if((object)obj == null)
                                        {
                                            config.I18NIcon created = new config.I18NIcon();
                                            ProtoReader.NoteObject((object)created, reader);
                                            obj = created;
                                        }
                                        text = reader.ReadString();
                                        if(text != null) obj.Korea = text;
                                    }
                                }
                                else
                                {
                                    if((object)obj == null)
                                    {
                                        config.I18NIcon created = new config.I18NIcon();
                                        ProtoReader.NoteObject((object)created, reader);
                                        obj = created;
                                    }
                                    text = reader.ReadString();
                                    if(text != null) obj.Russia = text;
                                }
                            }
                            else
                            {
                                if((object)obj == null)
                                {
                                    config.I18NIcon created = new config.I18NIcon();
                                    ProtoReader.NoteObject((object)created, reader);
                                    obj = created;
                                }
                                text = reader.ReadString();
                                if(text != null) obj.Germany = text;
                            }
                        }
                        else
                        {
                            if((object)obj == null)
                            {
                                config.I18NIcon created = new config.I18NIcon();
                                ProtoReader.NoteObject((object)created, reader);
                                obj = created;
                            }
                            text = reader.ReadString();
                            if(text != null) obj.Japan = text;
                        }
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            config.I18NIcon created = new config.I18NIcon();
                            ProtoReader.NoteObject((object)created, reader);
                            obj = created;
                        }
                        text = reader.ReadString();
                        // English is read from field 3; an I18NString stream would put its content
                        // here instead.
                        if(text != null) obj.English = text;
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        config.I18NIcon created = new config.I18NIcon();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    text = reader.ReadString();
                    if(text != null) obj.Chinese = text;
                }
            }
            else
            {
                if((object)obj == null)
                {
                    config.I18NIcon created = new config.I18NIcon();
                    ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                intValue = reader.ReadInt32();
                // ID is read as a plain varint int, matching WriteInt32 on the write side.
                obj.ID = intValue;
            }
        }

        // An empty message still yields a new instance, never null.
        if((object)obj == null)
        {
            config.I18NIcon created = new config.I18NIcon();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes an I18NString; field 3 is content, which shifts every later language one number
    /// higher than in I18NIcon, so English is 4 here but 3 there.
    /// </summary>
    private static void Write(config.I18NString obj, ProtoBuf.ProtoWriter writer)
    {
        // A subclass throws instead of being written with part of its data missing.
        if(((object)obj).GetType() != typeof(config.I18NString)) TypeModel.ThrowUnexpectedSubtype(typeof(config.I18NString), ((object)obj).GetType());
        // Each member is copied once into a local, tested, then written, in ascending field order
        // 1 to 13.
        int id;
        // An ID of 0 is skipped as in the other writers, so a string entry keyed by 0 carries no
        // field 1.
        if((id = obj.ID) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        else {}
        string chinese;
        // Empty and null texts are both omitted, so a missing translation takes no space.
        if((chinese = obj.Chinese) == null) {}
        else if(chinese != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(chinese, writer);
        }
        else {}
        // content takes field 3, pushing English to 4 and Arabic to 13; this type has no Note
        // member.
        string content;
        if((content = obj.content) == null) {}
        else if(content != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(content, writer);
        }
        else {}
        // English at 4 uses tag (4 << 3) | 2 = 0x22; bytes with that tag from an I18NIcon writer
        // would be its Japan text.
        string english;
        if((english = obj.English) == null) {}
        else if(english != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(english, writer);
        }
        else {}
        string japan;
        if((japan = obj.Japan) == null) {}
        else if(japan != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(japan, writer);
        }
        else {}
        string germany;
        if((germany = obj.Germany) == null) {}
        else if(germany != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(germany, writer);
        }
        else {}
        string russia;
        if((russia = obj.Russia) == null) {}
        else if(russia != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(russia, writer);
        }
        else {}
        string korea;
        if((korea = obj.Korea) == null) {}
        else if(korea != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(korea, writer);
        }
        else {}
        // Traditionelles is field 9 here against 8 in I18NIcon, one of the ten texts shifted by
        // content.
        string traditional;
        if((traditional = obj.Traditionelles) == null) {}
        else if(traditional != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(traditional, writer);
        }
        else {}
        string dai;
        if((dai = obj.dai) == null) {}
        else if(dai != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(dai, writer);
        }
        else {}
        string turkic;
        if((turkic = obj.Turkic) == null) {}
        else if(turkic != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(turkic, writer);
        }
        else {}
        string italian;
        if((italian = obj.Italian) == null) {}
        else if(italian != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(italian, writer);
        }
        else {}
        string arabic;
        if((arabic = obj.Arabic) == null) {}
        else if(arabic != "")
        {
            // Arabic at 13 is the last field; its tag 0x6A is the same byte I18NIcon uses for
            // Note.
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(arabic, writer);
        }
        else {}
        // Unknown fields from an earlier read are written last so newer data is kept.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads an I18NString into obj or a new instance; the numbering must match the Write method
    /// above and differs from I18NIcon from field 3 on.
    /// </summary>
    private static config.I18NString Read(config.I18NString obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int intValue;
            string text;
            // Same dispatch shape as I18NIcon, thirteen levels deep, but from field 3 on each
            // level means a different member.
            if(field != 1)
            {
                if(field != 2)
                {
                    if(field != 3)
                    {
                        if(field != 4)
                        {
                            if(field != 5)
                            {
                                if(field != 6)
                                {
                                    if(field != 7)
                                    {
                                        if(field != 8)
                                        {
                                            if(field != 9)
                                            {
                                                if(field != 10)
                                                {
                                                    if(field != 11)
                                                    {
                                                        if(field != 12)
                                                        {
                                                            if(field != 13)
                                                            {
                                                                // Unhandled field numbers are kept as extension data
                                                                // and written back by Write.
                                                                if((object)obj == null)
                                                                {
                                                                    config.I18NString created = new config.I18NString();
                                                                    ProtoReader.NoteObject((object)created, reader);
                                                                    obj = created;
                                                                }
                                                                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                                                // Without this continue the unknown field would fall
                                                                // into the Arabic branch below and be read as a
                                                                // string.
                                                                continue;
                                                            }
                                                            if((object)obj == null)
                                                            {
                                                                config.I18NString created = new config.I18NString();
                                                                ProtoReader.NoteObject((object)created, reader);
                                                                obj = created;
                                                            }
                                                            text = reader.ReadString();
                                                            // Field 13 is Arabic here; bytes from an I18NIcon
                                                            // writer would put its Note into this member.
                                                            if(text != null) obj.Arabic = text;
                                                        }
                                                        else
                                                        {
                                                            if((object)obj == null)
                                                            {
                                                                config.I18NString created = new config.I18NString();
                                                                ProtoReader.NoteObject((object)created, reader);
                                                                obj = created;
                                                            }
                                                            text = reader.ReadString();
                                                            if(text != null) obj.Italian = text;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if((object)obj == null)
                                                        {
                                                            config.I18NString created = new config.I18NString();
                                                            ProtoReader.NoteObject((object)created, reader);
                                                            obj = created;
                                                        }
                                                        text = reader.ReadString();
                                                        if(text != null) obj.Turkic = text;
                                                    }
                                                }
                                                else
                                                {
                                                    if((object)obj == null)
                                                    {
                                                        config.I18NString created = new config.I18NString();
                                                        ProtoReader.NoteObject((object)created, reader);
                                                        obj = created;
                                                    }
                                                    text = reader.ReadString();
                                                    if(text != null) obj.dai = text;
                                                }
                                            }
                                            else
                                            {
                                                if((object)obj == null)
                                                {
                                                    config.I18NString created = new config.I18NString();
                                                    ProtoReader.NoteObject((object)created, reader);
                                                    obj = created;
                                                }
                                                text = reader.ReadString();
                                                if(text != null) obj.Traditionelles = text;
                                            }
                                        }
                                        else
                                        {
                                            if((object)obj == null)
                                            {
                                                config.I18NString created = new config.I18NString();
                                                ProtoReader.NoteObject((object)created, reader);
                                                obj = created;
                                            }
                                            text = reader.ReadString();
                                            if(text != null) obj.Korea = text;
                                        }
                                    }
                                    else
                                    {
                                        if((object)obj == null)
                                        {
                                            config.I18NString created = new config.I18NString();
                                            ProtoReader.NoteObject((object)created, reader);
                                            obj = created;
                                        }
                                        text = reader.ReadString();
                                        if(text != null) obj.Russia = text;
                                    }
                                }
                                else
                                {
                                    if((object)obj == null)
                                    {
                                        config.I18NString created = new config.I18NString();
                                        ProtoReader.NoteObject((object)created, reader);
                                        obj = created;
                                    }
                                    text = reader.ReadString();
                                    if(text != null) obj.Germany = text;
                                }
                            }
                            else
                            {
                                if((object)obj == null)
                                {
                                    config.I18NString created = new config.I18NString();
                                    ProtoReader.NoteObject((object)created, reader);
                                    obj = created;
                                }
                                text = reader.ReadString();
                                if(text != null) obj.Japan = text;
                            }
                        }
                        else
                        {
                            if((object)obj == null)
                            {
                                config.I18NString created = new config.I18NString();
                                ProtoReader.NoteObject((object)created, reader);
                                obj = created;
                            }
                            text = reader.ReadString();
                            // Field 4 is English; reading an I18NIcon stream here would fill
                            // English with its Japan text.
                            if(text != null) obj.English = text;
                        }
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            config.I18NString created = new config.I18NString();
                            ProtoReader.NoteObject((object)created, reader);
                            obj = created;
                        }
                        // Field 3 maps to content here, whereas I18NIcon reads field 3 as English.
                        text = reader.ReadString();
                        if(text != null) obj.content = text;
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        config.I18NString created = new config.I18NString();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    text = reader.ReadString();
                    // Chinese at field 2 is read the same way in both I18N types, so it comes
                    // through even when one type's bytes are read as the other.
                    if(text != null) obj.Chinese = text;
                }
            }
            else
            {
                if((object)obj == null)
                {
                    config.I18NString created = new config.I18NString();
                    ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                intValue = reader.ReadInt32();
                obj.ID = intValue;
            }
        }

        // An empty message still returns a new instance, never null.
        if((object)obj == null)
        {
            config.I18NString created = new config.I18NString();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a ImpactData. Members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::config.ImpactData obj, ProtoBuf.ProtoWriter writer)
    {
        // GetType is called on obj directly, so obj must not be null; any subclass throws before a
        // single byte is written.
        if (obj.GetType() != typeof(global::config.ImpactData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.ImpactData), obj.GetType());
        // Unlike the writers above, each member is taken from the property twice, once for the
        // test and once for the write, with no local copy.
        if (obj.Id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.Id, writer);
        }
        if (obj.LogicId != 0)
        {
            // LogicId and GfxLogicId are fields 2 and 3, written independently; nothing here links
            // them to each other or to Id.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.LogicId, writer);
        }
        if (obj.GfxLogicId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.GfxLogicId, writer);
        }
        // The null test runs first, so the comparison with "" only sees a real string; both null
        // and "" leave field 4 out.
        if (obj.Description != null && obj.Description != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.Description, writer);
        }
        if (obj.ImpactType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ImpactType, writer);
        }
        if (obj.ImpactTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ImpactTime, writer);
        }
        // A bool is written only when true, as tag 0x38 then 0x01, so a false flag costs nothing
        // and reads back as false.
        if (obj.BreakSuperArmor != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.BreakSuperArmor, writer);
        }
        if (obj.BreakParry != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.BreakParry, writer);
        }
        // TargetFigure must be a non-null collection, since foreach has no null check; each item
        // gets its own field 9 header and zeros are not skipped, so [0, 5] becomes 0x48 0x00 0x48
        // 0x05, while an empty collection writes nothing.
        foreach (int item in obj.TargetFigure)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        // DamageType and ElementType, fields 10 and 11, are plain optional ints that follow the
        // same skip-at-zero rule.
        if (obj.DamageType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.DamageType, writer);
        }
        if (obj.ElementType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ElementType, writer);
        }
        if (obj.DamageValue != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.DamageValue, writer);
        }
        // Floats are tested against 0f, so 0f and -0f are both left out while any other value,
        // even one as small as 1e-9f, is written as four bytes.
        if (obj.DamageRate != 0f)
        {
            // Field 13 with Fixed32 gives the one-byte tag (13 << 3) | 5 = 0x6D.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.DamageRate, writer);
        }
        if (obj.LevelRate != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.LevelRate, writer);
        }
        // BuffDataId is written as a raw int; the id is not looked up or checked here.
        if (obj.BuffDataId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.BuffDataId, writer);
        }
        // MaxRank is field 16, the first here whose tag needs two bytes: 128 is written as 0x80
        // 0x01.
        if (obj.MaxRank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.MaxRank, writer);
        }
        // AnimationInfo and LockFrameInfo are written as opaque text; no parsing or validation
        // happens here.
        if (obj.AnimationInfo != null && obj.AnimationInfo != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.AnimationInfo, writer);
        }
        if (obj.LockFrameInfo != null && obj.LockFrameInfo != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.LockFrameInfo, writer);
        }
        // AnimationType, field 19, repeats like TargetFigure: one header per item, items in
        // collection order, zeros included.
        foreach (int item in obj.AnimationType)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        // MoveMode sits between the repeated groups; field numbers stay ascending even though list
        // and single fields are interleaved.
        if (obj.MoveMode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.MoveMode, writer);
        }
        // CurveMove and AdjustPoint are strings at fields 21 and 22, skipped when null or empty.
        if (obj.CurveMove != null && obj.CurveMove != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.CurveMove, writer);
        }
        if (obj.AdjustPoint != null && obj.AdjustPoint != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.AdjustPoint, writer);
        }
        if (obj.AdjustAppend != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.AdjustAppend, writer);
        }
        // AdjustDegreeXZ and AdjustDegreeY, fields 24 and 25, are each written or skipped on their
        // own, so one can be present without the other.
        if (obj.AdjustDegreeXZ != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.AdjustDegreeXZ, writer);
        }
        if (obj.AdjustDegreeY != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.AdjustDegreeY, writer);
        }
        // MaxDist has tag (26 << 3) | 5 = 213, written 0xD5 0x01, followed by four float bytes, so
        // a present MaxDist costs six bytes.
        if (obj.MaxDist != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.MaxDist, writer);
        }
        // FallDownTime, OnGroundTime and GetUpTime are separate fixed floats; nothing checks their
        // order or sum here.
        if (obj.FallDownTime != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.FallDownTime, writer);
        }
        if (obj.OnGroundTime != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.OnGroundTime, writer);
        }
        if (obj.GetUpTime != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.GetUpTime, writer);
        }
        // Eight flags, fields 30 to 37, are each written only when true; with all of them false
        // the message carries none of these fields.
        if (obj.IsDeadDisappear != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsDeadDisappear, writer);
        }
        if (obj.CanBeCancel != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.CanBeCancel, writer);
        }
        if (obj.IsAbsorbHurt != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsAbsorbHurt, writer);
        }
        if (obj.IsReflect != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsReflect, writer);
        }
        if (obj.IsDamageDisappear != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsDamageDisappear, writer);
        }
        if (obj.IsFightDisappear != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsFightDisappear, writer);
        }
        if (obj.IsShootDisappear != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsShootDisappear, writer);
        }
        if (obj.IsSkillDisappear != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.IsSkillDisappear, writer);
        }
        // Effect0 to Effect4 are five separate repeated fields, 38 to 42, not one nested list; an
        // item of Effect2 can only come back as field 40.
        foreach (int item in obj.Effect0)
        {
            // Field 38 has tag 304, which takes two bytes, and one header is written per item, so
            // 100 items of Effect0 cost 200 header bytes besides their values.
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        foreach (int item in obj.Effect1)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        foreach (int item in obj.Effect2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        foreach (int item in obj.Effect3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        foreach (int item in obj.Effect4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        // HitSoundProb is a fixed float with no range check, so values outside 0 to 1 are written
        // unchanged.
        if (obj.HitSoundProb != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.HitSoundProb, writer);
        }
        // ParamNum is written on its own; nothing here ties it to how many entries ParamDesc or
        // Param hold.
        if (obj.ParamNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.ParamNum, writer);
        }
        // Items of ParamDesc skip the empty-string test used for single strings, so ["", "x"]
        // writes two field 45 entries and keeps both positions.
        foreach (string item in obj.ParamDesc)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(item, writer);
        }
        // Param is field 46, whose tag (46 << 3) | 2 = 370 needs two bytes, 0xF2 0x02, before each
        // item's length and text.
        foreach (string item in obj.Param)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(item, writer);
        }
        // Unknown fields kept from an earlier read come last, after field 46.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
