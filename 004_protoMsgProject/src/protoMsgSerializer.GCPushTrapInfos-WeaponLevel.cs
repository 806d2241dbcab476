/*
 * Converts the trap and weapon message classes to and from the protobuf wire format by hand, as
 * one part of a TypeModel subclass. The base TypeModel turns a Type into an integer key through
 * GetKeyImpl and the knownTypes table, then calls Serialize or Deserialize with that key. Their
 * switch statements cast the object and call the matching Write or Read overload. Each Write emits
 * known fields in ascending number order, skips zeros and nulls, and ends with any stored
 * extension data. Each Read accepts fields in any order, creates its target only when needed, and
 * recurses through StartSubItem and EndSubItem for nested messages and list elements.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel
{
    /// <summary>
    /// Reads a list of TrapInfo entries from field 1, creating the message lazily. Unknown fields
    /// are kept as extension data.
    /// </summary>
    private static TrapMessage.GCPushTrapInfos Read(TrapMessage.GCPushTrapInfos message, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the data and also at the end of a sub-item the
        // caller opened. That lets the same loop serve a top-level message and one nested inside
        // another. Each positive result is the field number from the header, and the wire type
        // that came with it is left on reader.WireType for the branch to use.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                // The message is created only when the first field arrives. NoteObject registers
                // it with the reader before any nested reads, so references met later in the
                // stream resolve to this instance.
                if (null == message)
                {
                    // Each branch below carries its own copy of this creation block, because any
                    // branch may be the first to run. Which one runs first depends only on the
                    // first field number in the stream, so every branch that writes to message
                    // must be able to create it.
                    var _tmp_0 = new TrapMessage.GCPushTrapInfos();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // When the caller passes in a message whose trapInfos list already holds entries,
                // new elements are added after the old ones instead of replacing them. Reading
                // into an existing object therefore appends to its list rather than resetting it.
                var _tmpLs_0 = message.trapInfos;
                if (null == _tmpLs_0) _tmpLs_0 = [];
                // The field number is captured so the loop below only continues while the next
                // header repeats it.
                var _tmpFNum_0 = reader.FieldNumber;
                // Worked example: the bytes 0A 02 08 05 0A 02 08 07 hold two entries. 0A is field
                // 1 with the length-delimited wire type, (1 << 3) | 2, 02 is the element length,
                // and 08 05 sets guid to 5 inside TrapInfo. The first pass reads guid 5.
                // TryReadFieldHeader then consumes the second 0A and the loop runs again for guid
                // 7. After that the outer ReadFieldHeader returns 0.
                do
                {
                    var _tmpLs_1 = _tmpLs_0;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. That limit is what makes the nested Read's own header loop stop at
                    // the end of this element instead of running on into the next outer field.
                    var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                    // Passing null makes every element a new TrapInfo instead of merging into an
                    // earlier one, so repeated entries stay separate.
                    var _tmpVal_0 = Read((TrapMessage.TrapInfo)null, reader);
                    // Every StartSubItem needs this matching call with the token it returned.
                    // EndSubItem checks that the nested read stopped exactly at the element
                    // boundary and restores the outer limit. Without it the reader would stay
                    // confined to the finished element, and the next outer header would not be
                    // found.
                    ProtoReader.EndSubItem(_tmpToken_0, reader);
                    // Elements are added in stream order, so the sender's order is kept and
                    // duplicate entries are kept as separate items.
                    _tmpLs_1.Add(_tmpVal_0);
                } while (reader.TryReadFieldHeader(_tmpFNum_0));
            }
            else
            {
                // A body that starts with an unknown field still creates the message, because
                // extension data must be attached to an instance.
                if (null == message)
                {
                    var _tmp_1 = new TrapMessage.GCPushTrapInfos();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                // Any field number other than 1 is stored as extension data instead of being
                // dropped, and Write appends it back.
                reader.AppendExtensionData(message);
            }

        // Input with no fields still yields a new empty message, so callers never get null back
        // from this method.
        if (null == message)
        {
            // NoteObject is called here as well, so an empty message is registered with the reader
            // exactly like one built from fields.
            var _tmp_2 = new TrapMessage.GCPushTrapInfos();
            ProtoReader.NoteObject(_tmp_2, reader);
            message = _tmp_2;
        }

        // When the caller passed a message in, this is that same reference, filled in place. When
        // null was passed, it is the instance created in one of the blocks above.
        return message;
    }

    /// <summary>
    /// Writes a GCTrapBomb as fields 1 to 6 in ascending order. Scalars are skipped when zero and
    /// objects when null. Field numbers here must match those in the Read below.
    /// </summary>
    private static void Write(TrapMessage.GCTrapBomb message, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass would lose its extra members on the wire, so
        // it is rejected with an exception. message must not be null, because GetType is called on
        // it first.
        if (message.GetType() != typeof(TrapMessage.GCTrapBomb)) TypeModel.ThrowUnexpectedSubtype(typeof(TrapMessage.GCTrapBomb), message.GetType());
        // Each member is read into a local once, so the zero test and the write use the same
        // value. trapId is an int and is compared with a plain 0, while the long members below
        // compare with 0L.
        var _tmpVal_0 = message.trapId;
        // Zero is the wire default and is not written. A reader merging into an existing object
        // therefore keeps its old trapId when the sender had 0.
        if ((_tmpVal_0 != 0))
        {
            // The header takes one byte here: (1 << 3) | 0 = 0x08. For example, trapId 300 goes
            // out as 08 AC 02, the header followed by a two-byte varint, while trapId 5 is just 08
            // 05.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A negative int32 is sign-extended to a 10-byte varint. For example, -1 takes 10
            // bytes, while 1 takes one.
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        // A null playerIds list and an empty list both write nothing for field 2. A reader
        // therefore sees the same bytes in both cases and cannot tell which one was sent.
        var _tmpLs_0 = message.playerIds;
        if (null != _tmpLs_0)
        {
            // Ids go out in list order. For ids 1, 2 and 3 the bytes are 10 01 10 02 10 03, where
            // 0x10 is field 2 with wire type Variant, (2 << 3) | 0.
            foreach (var _tmpElem_0 in _tmpLs_0)
            {
                // Each id gets its own header (unpacked). Three ids cost three one-byte headers
                // plus their varints.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // A negative long still encodes as a full 10-byte varint, because no zigzag
                // encoding is used.
                ProtoWriter.WriteInt64(_tmpElem_0, writer);
            }
        }

        // A null pos is left out entirely. The reader then leaves pos at whatever the target
        // object already held.
        if (null != message.pos)
        {
            // String is the length-delimited wire type. StartSubItem reserves the length prefix,
            // and EndSubItem fills it in once the nested Write has finished.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // The nested Write must run wholly between this call and the matching EndSubItem,
            // because everything written in between is counted into field 3's length. The pos
            // object is handed over together with the writer, and the returned token ties this
            // call to its EndSubItem.
            var _tmpToken_0 = ProtoWriter.StartSubItem(message.pos, writer);
            // Overload resolution picks the Write overload from the declared type of pos at
            // compile time. Changing that member's type therefore changes which writer runs here,
            // without any change to this line.
            Write(message.pos, writer);
            ProtoWriter.EndSubItem(_tmpToken_0, writer);
        }

        // direction uses the same nested encoding as pos under field 4, with header (4 << 3) | 2 =
        // 0x22. The two checks are independent, so either vector may be sent without the other.
        if (null != message.direction)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            var _tmpToken_1 = ProtoWriter.StartSubItem(message.direction, writer);
            Write(message.direction, writer);
            ProtoWriter.EndSubItem(_tmpToken_1, writer);
        }

        // guid is a long, hence the 0L test. A guid of 0 cannot be told apart on the wire from a
        // message that has no guid at all.
        var _tmpVal_1 = message.guid;
        if ((_tmpVal_1 != 0L))
        {
            // The field 5 header is (5 << 3) | 0 = 0x28, so a guid of 1 becomes the two bytes 28
            // 01.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(_tmpVal_1, writer);
        }

        // playerID in field 6 is a different member from the playerIds list in field 2. Only the
        // field number keeps them apart on the wire, so these numbers must stay in step with the
        // Read below.
        var _tmpVal_2 = message.playerID;
        if ((_tmpVal_2 != 0L))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(_tmpVal_2, writer);
        }

        // Unknown fields kept from an earlier read are written after all known fields, so a
        // message passed through unchanged keeps data this model does not define.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a GCTrapBomb field by field. Fields may arrive in any order, and a repeated scalar
    /// field keeps the last value read.
    /// </summary>
    private static TrapMessage.GCTrapBomb Read(TrapMessage.GCTrapBomb message, ProtoReader reader)
    {
        // The branches follow field-number order, but the stream does not have to. The bytes 28 01
        // 08 05 set guid to 1 and then trapId to 5, giving the same result as the opposite order.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                // This block is repeated in every branch because whichever field arrives first
                // must create the object before anything is assigned to it.
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // ReadInt32 decodes the varint that WriteInt32 produced. A negative trapId written
                // in its 10-byte form comes back as the same int.
                var _tmpVal_0 = reader.ReadInt32();
                message.trapId = _tmpVal_0;
            }
            else if (field == 2)
            {
                if (null == message)
                {
                    var _tmp_1 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                // If the passed-in message already has a playerIds list, that list is reused, so
                // ids read here come after any it already held.
                var _tmpLs_0 = message.playerIds;
                if (null == _tmpLs_0) _tmpLs_0 = [];
                // Field 2 may arrive packed (one length-delimited block of varints) or unpacked
                // (one varint per header), so both encodings are accepted even though Write emits
                // only the unpacked form.
                if (reader.WireType != WireType.String)
                {
                    // Unpacked form: TryReadFieldHeader consumes each directly following header
                    // with the same field number, so a run of ids is read in one pass. A repeat
                    // that comes after another field re-enters this branch and adds to the same
                    // list.
                    var _tmpFNum_0 = reader.FieldNumber;
                    // For the bytes 10 01 10 02 10 03 this loop adds 1. TryReadFieldHeader then
                    // consumes each following 0x10 header, and the loop adds 2 and 3. A header for
                    // another field ends the loop without being consumed, so the outer loop reads
                    // it next.
                    do
                    {
                        // ReadInt64 matches the WriteInt64 used in Write, so a full 64-bit id
                        // survives the round trip.
                        _tmpLs_0.Add(reader.ReadInt64());
                    } while (reader.TryReadFieldHeader(_tmpFNum_0));
                }
                else
                {
                    // Packed form: keep reading varints until the block's length runs out;
                    // EndSubItem then checks that the reader stopped exactly at the block's end.
                    var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader)) _tmpLs_0.Add(reader.ReadInt64());
                    // For the packed bytes 12 03 01 02 03, 0x12 is field 2 with wire type String
                    // and 03 is the block length. By the time this call runs, the while loop above
                    // has added 1, 2 and 3. A block whose last varint runs past the stated length
                    // would not end at the boundary checked here.
                    ProtoReader.EndSubItem(_tmpToken_0, reader);
                }
            }
            else if (field == 3)
            {
                if (null == message)
                {
                    var _tmp_2 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                // Field 3 is length-delimited, so this limit keeps the Vector3Info reader inside
                // pos's own bytes, and its header loop ends when they run out.
                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                // The sub-message is merged into the existing pos when one is present, so a second
                // field 3 in the same stream overwrites only the members it carries.
                var _tmpVal_0 = Read(message.pos, reader);
                // EndSubItem runs before pos is assigned, so the reader is back at the outer
                // message's level before the result is stored.
                ProtoReader.EndSubItem(_tmpToken_0, reader);
                InnerMessage.Vector3Info _tmpObj_0 = _tmpVal_0;
                // pos is replaced only by a non-null result, so an existing value is never cleared
                // by this branch.
                if (null != _tmpObj_0) message.pos = _tmpObj_0;
            }
            else if (field == 4)
            {
                if (null == message)
                {
                    var _tmp_3 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_3, reader);
                    message = _tmp_3;
                }

                // Field 4 repeats the field 3 steps for direction. Both vectors go through the
                // same Vector3Info reader and differ only in which member receives the result.
                var _tmpToken_1 = ProtoReader.StartSubItem(reader);
                var _tmpVal_1 = Read(message.direction, reader);
                ProtoReader.EndSubItem(_tmpToken_1, reader);
                InnerMessage.Vector3Info _tmpObj_1 = _tmpVal_1;
                // Same merge rule as pos: an existing direction object is updated in place.
                if (null != _tmpObj_1) message.direction = _tmpObj_1;
            }
            else if (field == 5)
            {
                if (null == message)
                {
                    var _tmp_4 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_4, reader);
                    message = _tmp_4;
                }

                // Fields 5 and 6 are decoded to long in the same way. Which member receives the
                // value depends only on the branch, so these numbers must match Write's 0x28 and
                // 0x30 headers.
                var _tmpVal_2 = reader.ReadInt64();
                message.guid = _tmpVal_2;
            }
            else if (field == 6)
            {
                if (null == message)
                {
                    var _tmp_5 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_5, reader);
                    message = _tmp_5;
                }

                var _tmpVal_3 = reader.ReadInt64();
                message.playerID = _tmpVal_3;
            }
            else
            {
                // Unknown fields still force the message to be created, because
                // AppendExtensionData needs an instance to store them on.
                if (null == message)
                {
                    var _tmp_6 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_6, reader);
                    message = _tmp_6;
                }

                // Fields other than 1 to 6, including ones added by a newer sender, are kept for
                // round-tripping.
                reader.AppendExtensionData(message);
            }

        // An empty body, for example a GCTrapBomb written with every member at its default and no
        // extension data, runs no branch. This block then returns a new message with every member
        // at its default.
        if (null == message)
        {
            var _tmp_7 = new TrapMessage.GCTrapBomb();
            ProtoReader.NoteObject(_tmp_7, reader);
            message = _tmp_7;
        }

        return message;
    }

    /// <summary>
    /// Writes a GCUpdateTrap: operate as field 1, and trapInfo as a nested message in field 2 when
    /// non-null.
    /// </summary>
    private static void Write(TrapMessage.GCUpdateTrap message, ProtoWriter writer)
    {
        // The check runs before any bytes are emitted, so a rejected object leaves nothing partly
        // written on the writer.
        if (message.GetType() != typeof(TrapMessage.GCUpdateTrap)) TypeModel.ThrowUnexpectedSubtype(typeof(TrapMessage.GCUpdateTrap), message.GetType());
        var _tmpVal_0 = message.operate;
        // An operate of 0 is omitted, so a receiver reading into a new GCUpdateTrap sees 0 either
        // way. An operate of 1 becomes 08 01.
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        if (null != message.trapInfo)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // Worked example: a trapInfo whose only non-zero member is guid 5 has the body 08 05.
            // Field 2 then goes out as 12 02 08 05: header 0x12 for field 2 length-delimited,
            // length 2, then the body.
            var _tmpToken_0 = ProtoWriter.StartSubItem(message.trapInfo, writer);
            // This calls the TrapInfo writer further down, which applies its own exact-type check
            // and zero skipping to the nested object.
            Write(message.trapInfo, writer);
            ProtoWriter.EndSubItem(_tmpToken_0, writer);
        }

        // Extension data is written after field 2, so unknown fields always follow the known ones
        // in this message's output.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a GCUpdateTrap. A missing field leaves the matching member as it was on the passed-in
    /// object.
    /// </summary>
    private static TrapMessage.GCUpdateTrap Read(TrapMessage.GCUpdateTrap message, ProtoReader reader)
    {
        // Field 1 is read into operate and field 2 into trapInfo. Every other number goes to the
        // extension data branch.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.GCUpdateTrap();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // A later field 1 in the same body replaces an earlier one. For example, 08 01 08
                // 02 leaves operate at 2.
                var _tmpVal_0 = reader.ReadInt32();
                message.operate = _tmpVal_0;
            }
            else if (field == 2)
            {
                if (null == message)
                {
                    var _tmp_1 = new TrapMessage.GCUpdateTrap();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                // This limit bounds the TrapInfo read to field 2's length, so TrapInfo's header
                // loop ends at the nested body rather than at the end of GCUpdateTrap.
                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                // An existing trapInfo is merged into rather than replaced, which matches how
                // repeated occurrences of a message field combine.
                var _tmpVal_1 = Read(message.trapInfo, reader);
                ProtoReader.EndSubItem(_tmpToken_0, reader);
                TrapMessage.TrapInfo _tmpObj_0 = _tmpVal_1;
                // Read(TrapInfo) below never returns null, so this test always passes after a
                // field 2. When trapInfo was already set, the nested read filled that same object
                // and this assignment stores the reference it already held.
                if (null != _tmpObj_0) message.trapInfo = _tmpObj_0;
            }
            else
            {
                // This block also runs when the body holds nothing but unknown fields, so such a
                // body still produces a message that carries them.
                if (null == message)
                {
                    var _tmp_2 = new TrapMessage.GCUpdateTrap();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                reader.AppendExtensionData(message);
            }

        // An empty body gives a GCUpdateTrap with operate 0 and trapInfo left as a new instance
        // has it.
        if (null == message)
        {
            var _tmp_3 = new TrapMessage.GCUpdateTrap();
            ProtoReader.NoteObject(_tmp_3, reader);
            message = _tmp_3;
        }

        return message;
    }

    /// <summary>
    /// Writes a TrapInfo as fields 1 to 7. Zero scalars and null vectors are omitted, so an
    /// all-default TrapInfo encodes to an empty body unless it carries extension data.
    /// </summary>
    private static void Write(TrapMessage.TrapInfo message, ProtoWriter writer)
    {
        // The check runs before the first header. An unsupported subtype therefore never leaves a
        // partly written TrapInfo inside another message's field 2 or list entry.
        if (message.GetType() != typeof(TrapMessage.TrapInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(TrapMessage.TrapInfo), message.GetType());
        var _tmpVal_0 = message.guid;
        // guid is field 1 here, while in GCTrapBomb guid is field 5. Field numbers belong to each
        // message type, so each Read must follow the table of its own Write.
        if ((_tmpVal_0 != 0L))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.templateId;
        if ((_tmpVal_1 != 0))
        {
            // A templateId of 7 is written as 10 07: the header (2 << 3) | 0, then a one-byte
            // varint.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        if (null != message.pos)
        {
            // pos and direction use fields 3 and 4 here, as in GCTrapBomb, with the same headers
            // 0x1A and 0x22.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var _tmpToken_0 = ProtoWriter.StartSubItem(message.pos, writer);
            Write(message.pos, writer);
            ProtoWriter.EndSubItem(_tmpToken_0, writer);
        }

        if (null != message.direction)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            var _tmpToken_1 = ProtoWriter.StartSubItem(message.direction, writer);
            Write(message.direction, writer);
            ProtoWriter.EndSubItem(_tmpToken_1, writer);
        }

        var _tmpVal_2 = message.durable;
        // durable, like the other int members, is written with WriteInt32. Values from 1 to 127
        // take one varint byte and 128 to 16383 take two, so a durable of 128 becomes 28 80 01.
        if ((_tmpVal_2 != 0))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_2, writer);
        }

        var _tmpVal_3 = message.createTime;
        // createTime is a long, hence the 0L test. A createTime of 0 is omitted like every other
        // default.
        if ((_tmpVal_3 != 0L))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            // createTime is written as a plain int64 varint. Any non-zero value is sent, including
            // negative ones at 10 bytes.
            ProtoWriter.WriteInt64(_tmpVal_3, writer);
        }

        var _tmpVal_4 = message.buttleNum;
        if ((_tmpVal_4 != 0))
        {
            // buttleNum is field 7, with header (7 << 3) | 0 = 0x38. Field numbers up to 15 still
            // fit in a one-byte header.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_4, writer);
        }

        // A TrapInfo with guid 1, templateId 2 and buttleNum 3 and nothing else encodes as 08 01
        // 10 02 38 03, six bytes, followed by any extension data appended here.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a TrapInfo. Numbers 1 to 7 must keep the same meaning as in the Write above, or values
    /// land in the wrong members.
    /// </summary>
    private static TrapMessage.TrapInfo Read(TrapMessage.TrapInfo message, ProtoReader reader)
    {
        // This reader is also used for the elements of GCPushTrapInfos and for the nested trapInfo
        // of GCUpdateTrap. In those calls its loop ends at the sub-item limit the caller set.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // guid is read as a 64-bit varint to match WriteInt64. ReadInt32 here would not
                // fit a guid outside the int range.
                var _tmpVal_0 = reader.ReadInt64();
                message.guid = _tmpVal_0;
            }
            else if (field == 2)
            {
                if (null == message)
                {
                    var _tmp_1 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                // templateId, durable and buttleNum are ints and use ReadInt32, matching
                // WriteInt32 in the writer above.
                var _tmpVal_1 = reader.ReadInt32();
                message.templateId = _tmpVal_1;
            }
            else if (field == 3)
            {
                if (null == message)
                {
                    var _tmp_2 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                // pos is read through the Vector3Info reader inside field 3's bounds, and field 4
                // repeats these steps for direction.
                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                var _tmpVal_2 = Read(message.pos, reader);
                ProtoReader.EndSubItem(_tmpToken_0, reader);
                InnerMessage.Vector3Info _tmpObj_0 = _tmpVal_2;
                if (null != _tmpObj_0) message.pos = _tmpObj_0;
            }
            else if (field == 4)
            {
                if (null == message)
                {
                    var _tmp_3 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_3, reader);
                    message = _tmp_3;
                }

                var _tmpToken_1 = ProtoReader.StartSubItem(reader);
                var _tmpVal_3 = Read(message.direction, reader);
                ProtoReader.EndSubItem(_tmpToken_1, reader);
                InnerMessage.Vector3Info _tmpObj_1 = _tmpVal_3;
                if (null != _tmpObj_1) message.direction = _tmpObj_1;
            }
            else if (field == 5)
            {
                if (null == message)
                {
                    var _tmp_4 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_4, reader);
                    message = _tmp_4;
                }

                var _tmpVal_4 = reader.ReadInt32();
                message.durable = _tmpVal_4;
            }
            else if (field == 6)
            {
                if (null == message)
                {
                    var _tmp_5 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_5, reader);
                    message = _tmp_5;
                }

                // createTime is read with ReadInt64, the counterpart of the field 6 value written
                // above with header 0x30.
                var _tmpVal_5 = reader.ReadInt64();
                message.createTime = _tmpVal_5;
            }
            else if (field == 7)
            {
                if (null == message)
                {
                    var _tmp_6 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_6, reader);
                    message = _tmp_6;
                }

                var _tmpVal_6 = reader.ReadInt32();
                // Field 7 fills buttleNum. A field 8 from another sender falls to the else branch
                // and is kept as extension data.
                message.buttleNum = _tmpVal_6;
            }
            else
            {
                if (null == message)
                {
                    var _tmp_7 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_7, reader);
                    message = _tmp_7;
                }

                // AppendExtensionData consumes the unknown field's payload, so the loop resumes at
                // the next header instead of treating payload bytes as one.
                reader.AppendExtensionData(message);
            }

        // message is still null here only when the body held no fields, as with a TrapInfo written
        // with every member at its default and no extension data.
        if (null == message)
        {
            var _tmp_8 = new TrapMessage.TrapInfo();
            ProtoReader.NoteObject(_tmp_8, reader);
            message = _tmp_8;
        }

        return message;
    }

    /// <summary>
    /// Writes a CGWeaponLevelUp: weaponId as field 1 and type as field 2, each skipped when zero.
    /// </summary>
    private static void Write(WeaponMessage.CGWeaponLevelUp message, ProtoWriter writer)
    {
        // A subclass instance throws here, and only instances of exactly CGWeaponLevelUp are
        // written.
        if (message.GetType() != typeof(WeaponMessage.CGWeaponLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(WeaponMessage.CGWeaponLevelUp), message.GetType());
        var _tmpVal_0 = message.weaponId;
        // A weaponId of 10 with type 0 encodes as 08 0A, two bytes, and field 2 is left out.
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.type;
        // type is written as field 2 only when it is non-zero. A type of 3 adds the bytes 10 03.
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        // Extension data kept from an earlier read is written last, after field 2.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a CGWeaponLevelUp. An absent weaponId or type stays 0 on a freshly created message.
    /// </summary>
    private static WeaponMessage.CGWeaponLevelUp Read(WeaponMessage.CGWeaponLevelUp message, ProtoReader reader)
    {
        // Reading 08 0A sets weaponId to 10 and leaves type at its default, since no field 2
        // arrives.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.CGWeaponLevelUp();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // weaponId and type are both int32 varints read into ints, matching the writer.
                var _tmpVal_0 = reader.ReadInt32();
                message.weaponId = _tmpVal_0;
            }
            else if (field == 2)
            {
                if (null == message)
                {
                    var _tmp_1 = new WeaponMessage.CGWeaponLevelUp();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                var _tmpVal_1 = reader.ReadInt32();
                message.type = _tmpVal_1;
            }
            else
            {
                if (null == message)
                {
                    var _tmp_2 = new WeaponMessage.CGWeaponLevelUp();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                // Any field other than 1 or 2 is kept as extension data rather than dropped.
                reader.AppendExtensionData(message);
            }

        // An empty body, such as a CGWeaponLevelUp whose two members were 0 when written, returns
        // a new instance from this block.
        if (null == message)
        {
            var _tmp_3 = new WeaponMessage.CGWeaponLevelUp();
            ProtoReader.NoteObject(_tmp_3, reader);
            message = _tmp_3;
        }

        return message;
    }

    /// <summary>
    /// Writes each WeaponLevel as its own field 1 entry. Null and empty lists both write nothing
    /// for this field, so the reader cannot tell them apart.
    /// </summary>
    private static void Write(WeaponMessage.GCPushWeaponLevel message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(WeaponMessage.GCPushWeaponLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(WeaponMessage.GCPushWeaponLevel), message.GetType());
        var _tmpLs_0 = message.weaponLevels;
        // Each entry is written under field 1 in list order. Two entries therefore produce two
        // separate 0x0A headers, each followed by its own length and body.
        if (null != _tmpLs_0)
        {
            foreach (var _tmpElem_0 in _tmpLs_0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Entries must not be null, because Write(WeaponLevel) calls GetType on each one
                // before writing it.
                var _tmpToken_0 = ProtoWriter.StartSubItem(_tmpElem_0, writer);
                // Write(WeaponLevel) is the writer at the end of this group. It emits fields 1 to
                // 5 of the entry, and this method's StartSubItem and EndSubItem wrap them in the
                // length prefix.
                Write(_tmpElem_0, writer);
                ProtoWriter.EndSubItem(_tmpToken_0, writer);
            }
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a GCPushWeaponLevel. All consecutive field 1 entries are gathered in one inner loop.
    /// </summary>
    private static WeaponMessage.GCPushWeaponLevel Read(WeaponMessage.GCPushWeaponLevel message, ProtoReader reader)
    {
        // Same list pattern as GCPushTrapInfos: a run of field 1 entries is gathered by the inner
        // do-while, and a field 1 that comes after another field enters the branch again.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.GCPushWeaponLevel();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // A passed-in message that already holds weaponLevels gets the new entries
                // appended after the old ones.
                var _tmpLs_0 = message.weaponLevels;
                if (null == _tmpLs_0) _tmpLs_0 = [];
                var _tmpFNum_0 = reader.FieldNumber;
                // Worked example: 0A 02 18 04 0A 02 18 05 gives two entries, one with level 4 and
                // one with level 5. Inside WeaponLevel, 0x18 is field 3, level, with wire type
                // Variant.
                do
                {
                    var _tmpLs_1 = _tmpLs_0;
                    // This limit bounds each entry to its length prefix, so WeaponLevel's loop
                    // stops at the end of that entry.
                    var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                    // Each list element is read into a new WeaponLevel, so entries never share an
                    // instance.
                    var _tmpVal_0 = Read((WeaponMessage.WeaponLevel)null, reader);
                    // Paired with the StartSubItem above, this checks that the entry ended at its
                    // declared length and restores the outer bound before the next header is
                    // tried.
                    ProtoReader.EndSubItem(_tmpToken_0, reader);
                    _tmpLs_1.Add(_tmpVal_0);
                } while (reader.TryReadFieldHeader(_tmpFNum_0));
            }
            else
            {
                if (null == message)
                {
                    var _tmp_1 = new WeaponMessage.GCPushWeaponLevel();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                // Unknown fields of the outer message are kept here, while unknown fields inside
                // an entry are kept on that entry by WeaponLevel's own reader.
                reader.AppendExtensionData(message);
            }

        // A body with no fields yields a new message whose weaponLevels member is left as a newly
        // constructed instance has it.
        if (null == message)
        {
            var _tmp_2 = new WeaponMessage.GCPushWeaponLevel();
            ProtoReader.NoteObject(_tmp_2, reader);
            message = _tmp_2;
        }

        return message;
    }

    /// <summary>
    /// Writes a GCWeaponLevelUpResult. A zero result or errorCode is omitted, so the receiver sees
    /// 0 for both when the sender sent 0.
    /// </summary>
    private static void Write(WeaponMessage.GCWeaponLevelUpResult message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(WeaponMessage.GCWeaponLevelUpResult)) TypeModel.ThrowUnexpectedSubtype(typeof(WeaponMessage.GCWeaponLevelUpResult), message.GetType());
        var _tmpVal_0 = message.result;
        // A result of 1 with errorCode 0 encodes as 08 01, and field 2 is left out.
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.errorCode;
        // An errorCode of 5 becomes 10 05. A negative code takes ten varint bytes, like any
        // negative int32.
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        if (null != message.weaponLevel)
        {
            // weaponLevel is nested under field 3, with header (3 << 3) | 2 = 0x1A. An all-default
            // weaponLevel still writes 1A 00, an empty body, because only null skips the field.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var _tmpToken_0 = ProtoWriter.StartSubItem(message.weaponLevel, writer);
            Write(message.weaponLevel, writer);
            ProtoWriter.EndSubItem(_tmpToken_0, writer);
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a GCWeaponLevelUpResult. weaponLevel in field 3 is merged into any existing instance.
    /// </summary>
    private static WeaponMessage.GCWeaponLevelUpResult Read(WeaponMessage.GCWeaponLevelUpResult message, ProtoReader reader)
    {
        // Fields 1 and 2 each overwrite their member, and field 3 goes through the WeaponLevel
        // reader.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.GCWeaponLevelUpResult();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // result and errorCode are read as int32 varints into ints.
                var _tmpVal_0 = reader.ReadInt32();
                message.result = _tmpVal_0;
            }
            else if (field == 2)
            {
                if (null == message)
                {
                    var _tmp_1 = new WeaponMessage.GCWeaponLevelUpResult();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                var _tmpVal_1 = reader.ReadInt32();
                message.errorCode = _tmpVal_1;
            }
            else if (field == 3)
            {
                if (null == message)
                {
                    var _tmp_2 = new WeaponMessage.GCWeaponLevelUpResult();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                // This limit bounds the WeaponLevel read to field 3's length.
                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                // Read(WeaponLevel), below, fills an existing weaponLevel in place and returns it,
                // or builds a new one when the member is null. So 1A 00 yields a weaponLevel with
                // every member 0 rather than leaving the member as it was.
                var _tmpVal_2 = Read(message.weaponLevel, reader);
                ProtoReader.EndSubItem(_tmpToken_0, reader);
                WeaponMessage.WeaponLevel _tmpObj_0 = _tmpVal_2;
                // A present field 3 always produces an object, so this branch only fills in
                // weaponLevel and never clears it.
                if (null != _tmpObj_0) message.weaponLevel = _tmpObj_0;
            }
            else
            {
                if (null == message)
                {
                    var _tmp_3 = new WeaponMessage.GCWeaponLevelUpResult();
                    ProtoReader.NoteObject(_tmp_3, reader);
                    message = _tmp_3;
                }

                // Field numbers other than 1, 2 and 3 are kept as extension data.
                reader.AppendExtensionData(message);
            }

        // An empty body gives result and errorCode 0 and leaves weaponLevel as a newly constructed
        // instance has it.
        if (null == message)
        {
            var _tmp_4 = new WeaponMessage.GCWeaponLevelUpResult();
            ProtoReader.NoteObject(_tmp_4, reader);
            message = _tmp_4;
        }

        return message;
    }

    /// <summary>
    /// Writes a WeaponLevel as fields 1 to 5. exp and totalExp use the same zero skipping as the
    /// other scalars.
    /// </summary>
    private static void Write(WeaponMessage.WeaponLevel message, ProtoWriter writer)
    {
        // GCPushWeaponLevel entries and the nested weaponLevel of GCWeaponLevelUpResult both pass
        // through this check before anything is written.
        if (message.GetType() != typeof(WeaponMessage.WeaponLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(WeaponMessage.WeaponLevel), message.GetType());
        var _tmpVal_0 = message.weaponId;
        // weaponId and type use fields 1 and 2 here, as in CGWeaponLevelUp, so both messages begin
        // with the same bytes for the same values, for example 08 0A for weaponId 10.
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.type;
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        var _tmpVal_2 = message.level;
        // level is field 3 with header 0x18, so a level of 12 becomes 18 0C.
        if ((_tmpVal_2 != 0))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_2, writer);
        }

        var _tmpVal_3 = message.exp;
        // exp is field 4 with header 0x20. An exp of 200 needs a two-byte varint and is written as
        // 20 C8 01.
        if ((_tmpVal_3 != 0))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_3, writer);
        }

        var _tmpVal_4 = message.totalExp;
        // totalExp is field 5 with header 0x28. All five members are ints written with WriteInt32.
        if ((_tmpVal_4 != 0))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_tmpVal_4, writer);
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a WeaponLevel. A field seen twice keeps the last value, because each read plainly
    /// overwrites the member.
    /// </summary>
    private static WeaponMessage.WeaponLevel Read(WeaponMessage.WeaponLevel message, ProtoReader reader)
    {
        // Deserialize calls this reader directly, and it also serves GCPushWeaponLevel entries and
        // GCWeaponLevelUpResult.weaponLevel. In those nested calls it stops at the caller's
        // sub-item limit.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                // Fields 1 to 5 map to weaponId, type, level, exp and totalExp, using the same
                // numbers as Write above.
                var _tmpVal_0 = reader.ReadInt32();
                message.weaponId = _tmpVal_0;
            }
            else if (field == 2)
            {
                if (null == message)
                {
                    var _tmp_1 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_1, reader);
                    message = _tmp_1;
                }

                var _tmpVal_1 = reader.ReadInt32();
                message.type = _tmpVal_1;
            }
            else if (field == 3)
            {
                if (null == message)
                {
                    var _tmp_2 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                var _tmpVal_2 = reader.ReadInt32();
                message.level = _tmpVal_2;
            }
            else if (field == 4)
            {
                if (null == message)
                {
                    var _tmp_3 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_3, reader);
                    message = _tmp_3;
                }

                // For the bytes 20 C8 01, this branch sets exp to 200.
                var _tmpVal_3 = reader.ReadInt32();
                message.exp = _tmpVal_3;
            }
            else if (field == 5)
            {
                if (null == message)
                {
                    var _tmp_4 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_4, reader);
                    message = _tmp_4;
                }

                var _tmpVal_4 = reader.ReadInt32();
                message.totalExp = _tmpVal_4;
            }
            else
            {
                if (null == message)
                {
                    var _tmp_5 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_5, reader);
                    message = _tmp_5;
                }

                // Fields numbered above 5 or otherwise unknown are kept as extension data on this
                // entry.
                reader.AppendExtensionData(message);
            }

        // Reached with message still null only for an empty body, such as the 1A 00 that an
        // all-default weaponLevel produces inside GCWeaponLevelUpResult.
        if (null == message)
        {
            var _tmp_6 = new WeaponMessage.WeaponLevel();
            ProtoReader.NoteObject(_tmp_6, reader);
            message = _tmp_6;
        }

        return message;
    }

    /// <summary>
    /// Types not in knownTypes map to -1, which tells the base TypeModel that this model has no
    /// serializer for them.
    /// </summary>
    protected override int GetKeyImpl(Type key) { return knownTypes.TryGetValue(key, out var _tmpRet_0) ? _tmpRet_0 : -1; }

    /// <summary>
    /// Writes value as the type that GetKeyImpl gave key for; a key past the table writes nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // The base TypeModel passes the key it got from GetKeyImpl, so each case number must be
        // the value knownTypes holds for the type cast in that case. If the two disagree, the cast
        // throws InvalidCastException.
        switch (key)
        {
            // Each case only casts and calls the typed Write, and all encoding rules live in those
            // overloads. Write adds no header or length for its own object, so what goes out here
            // is the message body alone.
            case 0: Write((global::AdvertisementMessage.CGGetReward)value, dest); break;
            case 1: Write((global::AdvertisementMessage.CGGetRewardInfo)value, dest); break;
            case 2: Write((global::AdvertisementMessage.GCGetRewardResult)value, dest); break;
            case 3: Write((global::AdvertisementMessage.GCPushRewardsInfo)value, dest); break;
            case 4: Write((global::AdvertisementMessage.GCPushRewardsInfoAgain)value, dest); break;
            case 5: Write((global::AdvertisementMessage.RewardItem)value, dest); break;
            case 6: Write((global::AIMessage.GCAIPathPoints)value, dest); break;
            case 7: Write((global::AIMessage.GCSyncProperty)value, dest); break;
            case 8: Write((global::BattleMessage.BulletInfo)value, dest); break;
            case 9: Write((global::BattleMessage.CGAttack)value, dest); break;
            case 10: Write((global::BattleMessage.CGChangeDoorState)value, dest); break;
            case 11: Write((global::BattleMessage.CGChooseFloor)value, dest); break;
            case 12: Write((global::BattleMessage.CGFillButtle)value, dest); break;
            case 13: Write((global::BattleMessage.CGJoinAndQuitMatchResult)value, dest); break;
            case 14: Write((global::BattleMessage.CGJoinMatch)value, dest); break;
            case 15: Write((global::BattleMessage.CGPushArriveFloor)value, dest); break;
            case 16: Write((global::BattleMessage.CGPushKillInfo)value, dest); break;
            case 17: Write((global::BattleMessage.CGQuitMatch)value, dest); break;
            case 18: Write((global::BattleMessage.CGRequestFloorInfo)value, dest); break;
            case 19: Write((global::BattleMessage.CGRequestRelogin)value, dest); break;
            case 20: Write((global::BattleMessage.CGUploadHurt)value, dest); break;
            case 21: Write((global::BattleMessage.GCBroadAttack)value, dest); break;
            case 22: Write((global::BattleMessage.GCMatchResult)value, dest); break;
            case 23: Write((global::BattleMessage.GCPushAirdropInfo)value, dest); break;
            case 24: Write((global::BattleMessage.GCPushAirdropMsg)value, dest); break;
            case 25: Write((global::BattleMessage.GCPushChooseFloorResult)value, dest); break;
            case 26: Write((global::BattleMessage.GCPushDoorChangeState)value, dest); break;
            case 27: Write((global::BattleMessage.GCPushDoorInfo)value, dest); break;
            case 28: Write((global::BattleMessage.GCPushFloorItemNumInfo)value, dest); break;
            case 29: Write((global::BattleMessage.GCPushFloorPlayerNum)value, dest); break;
            case 30: Write((global::BattleMessage.GCPushGameOver)value, dest); break;
            case 31: Write((global::BattleMessage.GCPushGrenadeFireBufOff)value, dest); break;
            case 32: Write((global::BattleMessage.GCPushGrenadeFireBufOn)value, dest); break;
            case 33: Write((global::BattleMessage.GCPushRandomFloor)value, dest); break;
            case 34: Write((global::BattleMessage.GCPushReadyStart)value, dest); break;
            case 35: Write((global::BattleMessage.GCPushRefreshItemInfo)value, dest); break;
            case 36: Write((global::BattleMessage.GCPushSelectFloorWindows)value, dest); break;
            case 37: Write((global::BattleMessage.GCPushStartCountdown)value, dest); break;
            case 38: Write((global::BattleMessage.GCPushStartTime)value, dest); break;
            case 39: Write((global::BattleMessage.GCPushSurvivorNum)value, dest); break;
            case 40: Write((global::BattleMessage.GCPushUnusableStair)value, dest); break;
            case 41: Write((global::BattleMessage.GCPushWeaponButtle)value, dest); break;
            case 42: Write((global::BattleMessage.GCRequestReloginResult)value, dest); break;
            case 43: Write((global::BattleMessage.GCUpdateHp)value, dest); break;
            case 44: Write((global::BattleMessage.HurtInfo)value, dest); break;
            case 45: Write((global::BattleMessage.Msg_CRC_NpcStopSkill)value, dest); break;
            case 46: Write((global::BattleMessage.Msg_CRC_SendImpactToEntity)value, dest); break;
            case 47: Write((global::BattleMessage.Msg_RC_ImpactDamage)value, dest); break;
            case 48: Write((global::BattleMessage.Msg_RC_ImpactRage)value, dest); break;
            case 49: Write((global::BattleMessage.Msg_RC_NpcSkill)value, dest); break;
            case 50: Write((global::DailySignMessage.CGSign)value, dest); break;
            case 51: Write((global::DailySignMessage.CGSignReward)value, dest); break;
            case 52: Write((global::DailySignMessage.GCPushSignConfig)value, dest); break;
            case 53: Write((global::DailySignMessage.GCPushSignInfo)value, dest); break;
            case 54: Write((global::DailySignMessage.GCSignResult)value, dest); break;
            case 55: Write((global::DailySignMessage.GCSignRewardResult)value, dest); break;
            case 56: Write((global::DailySignMessage.SignConfig)value, dest); break;
            case 57: Write((global::DailySignMessage.SignInfo)value, dest); break;
            case 58: Write((global::InnerMessage.AchievementInfo)value, dest); break;
            case 59: Write((global::InnerMessage.AirBoxInfo)value, dest); break;
            case 60: Write((global::InnerMessage.AirBoxMsg)value, dest); break;
            case 61: Write((global::InnerMessage.AttrInfo)value, dest); break;
            case 62: Write((global::InnerMessage.BattleSceneConfig)value, dest); break;
            case 63: Write((global::InnerMessage.BoxGoodsInfo)value, dest); break;
            case 64: Write((global::InnerMessage.BulluteInfo)value, dest); break;
            case 65: Write((global::InnerMessage.CGRequestMsg)value, dest); break;
            case 66: Write((global::InnerMessage.DoorInfo)value, dest); break;
            case 67: Write((global::InnerMessage.DropEquip)value, dest); break;
            case 68: Write((global::InnerMessage.DropInfo)value, dest); break;
            case 69: Write((global::InnerMessage.FashionInfo)value, dest); break;
            case 70: Write((global::InnerMessage.FloorItemNum)value, dest); break;
            case 71: Write((global::InnerMessage.FlyPathInfo)value, dest); break;
            case 72: Write((global::InnerMessage.FriendInfo)value, dest); break;
            case 73: Write((global::InnerMessage.GCBroadcastInfo)value, dest); break;
            case 74: Write((global::InnerMessage.GCResponse)value, dest); break;
            case 75: Write((global::InnerMessage.GoodsInfo)value, dest); break;
            case 76: Write((global::InnerMessage.GrenadeInfo)value, dest); break;
            case 77: Write((global::InnerMessage.GuideMarkInfo)value, dest); break;
            case 78: Write((global::InnerMessage.HeadPhotoModelInfo)value, dest); break;
            case 79: Write((global::InnerMessage.MailInfo)value, dest); break;
            case 80: Write((global::InnerMessage.NpcMapInfo)value, dest); break;
            case 81: Write((global::InnerMessage.PlayerInfo)value, dest); break;
            case 82: Write((global::InnerMessage.PlayerModelInfo)value, dest); break;
            case 83: Write((global::InnerMessage.Position)value, dest); break;
            case 84: Write((global::InnerMessage.Position3D)value, dest); break;
            case 85: Write((global::InnerMessage.RankInfo)value, dest); break;
            case 86: Write((global::InnerMessage.RefreshItemInfo)value, dest); break;
            case 87: Write((global::InnerMessage.RubbishInfo)value, dest); break;
            case 88: Write((global::InnerMessage.SafeArea)value, dest); break;
            case 89: Write((global::InnerMessage.SmogInfo)value, dest); break;
            case 90: Write((global::InnerMessage.TaskInfo)value, dest); break;
            case 91: Write((global::InnerMessage.TeamMemberInfo)value, dest); break;
            case 92: Write((global::InnerMessage.ToolBoxInfo)value, dest); break;
            // Vector3Info is also written nested, through pos and direction in the trap writers
            // above. This case handles it only when it is the top-level object.
            case 93: Write((global::InnerMessage.Vector3Info)value, dest); break;
            case 94: Write((global::InnerMessage.WeaponInfo)value, dest); break;
            case 95: Write((global::LoginMessage.CGChangeHeadPhotoResult)value, dest); break;
            case 96: Write((global::LoginMessage.CGChangeNameResult)value, dest); break;
            case 97: Write((global::LoginMessage.CGChangeRole)value, dest); break;
            case 98: Write((global::LoginMessage.CGCreaePlayer)value, dest); break;
            case 99: Write((global::LoginMessage.CGEnterLobbies)value, dest); break;
            case 100: Write((global::LoginMessage.CGLogin)value, dest); break;
            case 101: Write((global::LoginMessage.GCBindAccount)value, dest); break;
            case 102: Write((global::LoginMessage.GCBindAccountResult)value, dest); break;
            case 103: Write((global::LoginMessage.GCBindInfo)value, dest); break;
            case 104: Write((global::LoginMessage.GCChangeBindAccount)value, dest); break;
            case 105: Write((global::LoginMessage.GCChangeBindAccountResult)value, dest); break;
            case 106: Write((global::LoginMessage.GCChangeHeadPhoto)value, dest); break;
            case 107: Write((global::LoginMessage.GCChangeName)value, dest); break;
            case 108: Write((global::LoginMessage.GCChangeRoleResult)value, dest); break;
            case 109: Write((global::LoginMessage.GCCreaePlayerResult)value, dest); break;
            case 110: Write((global::LoginMessage.GCEnterLobbiesResult)value, dest); break;
            case 111: Write((global::LoginMessage.GCLoginResult)value, dest); break;
            case 112: Write((global::LoginMessage.GCLoginSuccess)value, dest); break;
            case 113: Write((global::LoginMessage.GCPushGuideMarks)value, dest); break;
            case 114: Write((global::LoginMessage.GCPushRoles)value, dest); break;
            case 115: Write((global::LoginMessage.GCUpdateRoleInfo)value, dest); break;
            case 116: Write((global::LoginMessage.RoleInfo)value, dest); break;
            case 117: Write((global::LoginMessage.SwitchFunctionInfo)value, dest); break;
            case 118: Write((global::LoginMessage.VipInfo)value, dest); break;
            case 119: Write((global::MailMessage.CGDelMails)value, dest); break;
            case 120: Write((global::MailMessage.CGGetUserMails)value, dest); break;
            case 121: Write((global::MailMessage.CGReadMails)value, dest); break;
            case 122: Write((global::MailMessage.CGRewardAllMails)value, dest); break;
            case 123: Write((global::MailMessage.CGRewardMails)value, dest); break;
            case 124: Write((global::MailMessage.GCDelAllMails)value, dest); break;
            case 125: Write((global::MailMessage.GCDelAllMailsResult)value, dest); break;
            case 126: Write((global::MailMessage.GCDelMailsResult)value, dest); break;
            case 127: Write((global::MailMessage.GCPushMails)value, dest); break;
            case 128: Write((global::MailMessage.GCPushNewMail)value, dest); break;
            case 129: Write((global::MailMessage.GCReadMailsResult)value, dest); break;
            case 130: Write((global::MailMessage.GCRewardAllMailsResult)value, dest); break;
            case 131: Write((global::MailMessage.GCRewardMailsResult)value, dest); break;
            case 132: Write((global::MultiplayerMessage.CGAcceptMultiBattleInvite)value, dest); break;
            case 133: Write((global::MultiplayerMessage.CGAllowFriendApply)value, dest); break;
            case 134: Write((global::MultiplayerMessage.CGChangeAutoAdditional)value, dest); break;
            case 135: Write((global::MultiplayerMessage.CGChangePlayerCard)value, dest); break;
            case 136: Write((global::MultiplayerMessage.CGChangeTeamType)value, dest); break;
            case 137: Write((global::MultiplayerMessage.CGCreateMultiplayerBattle)value, dest); break;
            case 138: Write((global::MultiplayerMessage.CGDelFriend)value, dest); break;
            case 139: Write((global::MultiplayerMessage.CGFriendAccept)value, dest); break;
            case 140: Write((global::MultiplayerMessage.CGFriendAcceptAll)value, dest); break;
            case 141: Write((global::MultiplayerMessage.CGFriendApply)value, dest); break;
            case 142: Write((global::MultiplayerMessage.CGGetFriendApplyList)value, dest); break;
            case 143: Write((global::MultiplayerMessage.CGGetFriendDetailedInfo)value, dest); break;
            case 144: Write((global::MultiplayerMessage.CGGetFriends)value, dest); break;
            case 145: Write((global::MultiplayerMessage.CGGetRecommendFriends)value, dest); break;
            case 146: Write((global::MultiplayerMessage.CGInviteMultiBattle)value, dest); break;
            case 147: Write((global::MultiplayerMessage.CGMultiBattleMatch)value, dest); break;
            case 148: Write((global::MultiplayerMessage.CGMultiBattleMatchConfirm)value, dest); break;
            case 149: Write((global::MultiplayerMessage.CGMultiBattleReady)value, dest); break;
            case 150: Write((global::MultiplayerMessage.CGQuitTeam)value, dest); break;
            case 151: Write((global::MultiplayerMessage.CGRemoveTeamMember)value, dest); break;
            case 152: Write((global::MultiplayerMessage.CGSearchFriends)value, dest); break;
            case 153: Write((global::MultiplayerMessage.CGSendPlayerMessage)value, dest); break;
            case 154: Write((global::MultiplayerMessage.CGStartHelpTeamMember)value, dest); break;
            case 155: Write((global::MultiplayerMessage.GCAcceptMultiBattleInviteResult)value, dest); break;
            case 156: Write((global::MultiplayerMessage.GCAllowFriendApplyResult)value, dest); break;
            case 157: Write((global::MultiplayerMessage.GCBeHelp)value, dest); break;
            case 158: Write((global::MultiplayerMessage.GCBeHelpBreak)value, dest); break;
            case 159: Write((global::MultiplayerMessage.GCChangeAutoAdditionalResult)value, dest); break;
            case 160: Write((global::MultiplayerMessage.GCChangePlayerCardResult)value, dest); break;
            case 161: Write((global::MultiplayerMessage.GCChangeTeamTypeResult)value, dest); break;
            case 162: Write((global::MultiplayerMessage.GCCreateMultiplayerBattleResult)value, dest); break;
            case 163: Write((global::MultiplayerMessage.GCDelFriendResult)value, dest); break;
            case 164: Write((global::MultiplayerMessage.GCFriendAcceptAllResult)value, dest); break;
            case 165: Write((global::MultiplayerMessage.GCFriendAcceptResult)value, dest); break;
            case 166: Write((global::MultiplayerMessage.GCFriendApplyList)value, dest); break;
            case 167: Write((global::MultiplayerMessage.GCFriendApplyResult)value, dest); break;
            case 168: Write((global::MultiplayerMessage.GCHelpTeamMemberResult)value, dest); break;
            case 169: Write((global::MultiplayerMessage.GCInviteMultiBattleResult)value, dest); break;
            case 170: Write((global::MultiplayerMessage.GCInviteMultiBattleTimeout)value, dest); break;
            case 171: Write((global::MultiplayerMessage.GCMultiBattleMatchConfirmResult)value, dest); break;
            case 172: Write((global::MultiplayerMessage.GCMultiBattleMatchResult)value, dest); break;
            case 173: Write((global::MultiplayerMessage.GCMultiBattleReadyResult)value, dest); break;
            case 174: Write((global::MultiplayerMessage.GCPushAcceptMultiBattleInvite)value, dest); break;
            case 175: Write((global::MultiplayerMessage.GCPushBeRemoveFriend)value, dest); break;
            case 176: Write((global::MultiplayerMessage.GCPushChangeAutoAdditional)value, dest); break;
            case 177: Write((global::MultiplayerMessage.GCPushChangeTeamType)value, dest); break;
            case 178: Write((global::MultiplayerMessage.GCPushFriendDetailedInfo)value, dest); break;
            case 179: Write((global::MultiplayerMessage.GCPushFriends)value, dest); break;
            case 180: Write((global::MultiplayerMessage.GCPushInviteMultiBattle)value, dest); break;
            case 181: Write((global::MultiplayerMessage.GCPushMemberChange)value, dest); break;
            case 182: Write((global::MultiplayerMessage.GCPushMultiBattleMatch)value, dest); break;
            case 183: Write((global::MultiplayerMessage.GCPushMultiBattleMatchConfirm)value, dest); break;
            case 184: Write((global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult)value, dest); break;
            case 185: Write((global::MultiplayerMessage.GCPushMultiBattleReady)value, dest); break;
            case 186: Write((global::MultiplayerMessage.GCPushPlayerMessage)value, dest); break;
            case 187: Write((global::MultiplayerMessage.GCPushPlayerOnlineStateChange)value, dest); break;
            case 188: Write((global::MultiplayerMessage.GCPushRecommendFriends)value, dest); break;
            case 189: Write((global::MultiplayerMessage.GCPushRemoveFromTeam)value, dest); break;
            case 190: Write((global::MultiplayerMessage.GCPushStartMatchResult)value, dest); break;
            case 191: Write((global::MultiplayerMessage.GCPushTeamDisband)value, dest); break;
            case 192: Write((global::MultiplayerMessage.GCPushTeamMember)value, dest); break;
            case 193: Write((global::MultiplayerMessage.GCPushTeamTypeChange)value, dest); break;
            case 194: Write((global::MultiplayerMessage.GCQuitTeamResult)value, dest); break;
            case 195: Write((global::MultiplayerMessage.GCRemoveTeamMemberResult)value, dest); break;
            case 196: Write((global::MultiplayerMessage.GCResurrection)value, dest); break;
            case 197: Write((global::MultiplayerMessage.GCSearchFriendsResult)value, dest); break;
            case 198: Write((global::MultiplayerMessage.GCSendPlayerMessageResult)value, dest); break;
            case 199: Write((global::MultiplayerMessage.GCStartHelpTeamMemberResult)value, dest); break;
            case 200: Write((global::MultiplayerMessage.GCTeamPushGameOver)value, dest); break;
            case 201: Write((global::MultiplayerMessage.GCUpdateTeamHp)value, dest); break;
            case 202: Write((global::OperationMessage.ActivationCodeActiveMessage)value, dest); break;
            case 203: Write((global::OperationMessage.ActiveMessage)value, dest); break;
            case 204: Write((global::OperationMessage.CGRequestRechargeActiveReward)value, dest); break;
            case 205: Write((global::OperationMessage.GCPushActiveInfo)value, dest); break;
            case 206: Write((global::OperationMessage.GCPushOperationInfo)value, dest); break;
            case 207: Write((global::OperationMessage.GCRequestRechargeActiveRewardResult)value, dest); break;
            case 208: Write((global::OperationMessage.RechargeActiveMessage)value, dest); break;
            // A nested type gets its own key like any other type, and the cast uses its full
            // nested name.
            case 209: Write((global::OperationMessage.RechargeActiveMessage.EachTargetInfo)value, dest); break;
            case 210: Write((global::OPMessage.CGRedeem)value, dest); break;
            case 211: Write((global::OPMessage.GCRedeem)value, dest); break;
            case 212: Write((global::OrderMessage.CGPayNotify)value, dest); break;
            case 213: Write((global::OrderMessage.CGRequestOrder)value, dest); break;
            case 214: Write((global::OrderMessage.GCPayNotifyResult)value, dest); break;
            case 215: Write((global::OrderMessage.GCRequestOrderResult)value, dest); break;
            case 216: Write((global::PlayerMessage.BagInfo)value, dest); break;
            case 217: Write((global::PlayerMessage.CGCalculatePing)value, dest); break;
            case 218: Write((global::PlayerMessage.CGChangeEquip)value, dest); break;
            case 219: Write((global::PlayerMessage.CGChangeFashion)value, dest); break;
            case 220: Write((global::PlayerMessage.CGChangeHeadPhoto)value, dest); break;
            case 221: Write((global::PlayerMessage.CGCheat)value, dest); break;
            case 222: Write((global::PlayerMessage.CGDecvice)value, dest); break;
            case 223: Write((global::PlayerMessage.CGDestoryItem)value, dest); break;
            case 224: Write((global::PlayerMessage.CGEnterFloor)value, dest); break;
            case 225: Write((global::PlayerMessage.CGEnterFloorOk)value, dest); break;
            case 226: Write((global::PlayerMessage.CGEnterScene)value, dest); break;
            case 227: Write((global::PlayerMessage.CGEnterSceneOk)value, dest); break;
            case 228: Write((global::PlayerMessage.CGGetAchievementReward)value, dest); break;
            case 229: Write((global::PlayerMessage.CGGetDeadItems)value, dest); break;
            case 230: Write((global::PlayerMessage.CGGetRank)value, dest); break;
            case 231: Write((global::PlayerMessage.CGGetTaskReward)value, dest); break;
            case 232: Write((global::PlayerMessage.CGPickDeadItem)value, dest); break;
            case 233: Write((global::PlayerMessage.CGPickDeadItemResult)value, dest); break;
            case 234: Write((global::PlayerMessage.CGPickDrop)value, dest); break;
            case 235: Write((global::PlayerMessage.CGPickEquip)value, dest); break;
            case 236: Write((global::PlayerMessage.CGPlayerChangeMoveType)value, dest); break;
            case 237: Write((global::PlayerMessage.CGSetGuide)value, dest); break;
            case 238: Write((global::PlayerMessage.CGSetGuideMark)value, dest); break;
            case 239: Write((global::PlayerMessage.CGStartMove)value, dest); break;
            case 240: Write((global::PlayerMessage.CGUpgradeFashion)value, dest); break;
            case 241: Write((global::PlayerMessage.CGUseBagItem)value, dest); break;
            case 242: Write((global::PlayerMessage.CGUseEquip)value, dest); break;
            case 243: Write((global::PlayerMessage.CGUseEquipResult)value, dest); break;
            case 244: Write((global::PlayerMessage.CGUseItem)value, dest); break;
            case 245: Write((global::PlayerMessage.CGWatchAdByBoxId)value, dest); break;
            case 246: Write((global::PlayerMessage.GCBroadPlayerMoveInfo)value, dest); break;
            case 247: Write((global::PlayerMessage.GCCalculatePingResult)value, dest); break;
            case 248: Write((global::PlayerMessage.GCChangeEquipResult)value, dest); break;
            case 249: Write((global::PlayerMessage.GCChangeFashionResult)value, dest); break;
            case 250: Write((global::PlayerMessage.GCChangeHeadPhotoResult)value, dest); break;
            case 251: Write((global::PlayerMessage.GCDeviceResult)value, dest); break;
            case 252: Write((global::PlayerMessage.GCEnterFloorResult)value, dest); break;
            case 253: Write((global::PlayerMessage.GCEnterSceneResult)value, dest); break;
            case 254: Write((global::PlayerMessage.GCGetAchievementRewardResult)value, dest); break;
            case 255: Write((global::PlayerMessage.GCGetDeadItemsResult)value, dest); break;
            case 256: Write((global::PlayerMessage.GCGetTaskRewardResult)value, dest); break;
            case 257: Write((global::PlayerMessage.GCPickDropResult)value, dest); break;
            case 258: Write((global::PlayerMessage.GCPushAchievementInfo)value, dest); break;
            case 259: Write((global::PlayerMessage.GCPushAllSmogWarning)value, dest); break;
            case 260: Write((global::PlayerMessage.GCPushBagInfo)value, dest); break;
            case 261: Write((global::PlayerMessage.GCPushBirthPos)value, dest); break;
            case 262: Write((global::PlayerMessage.GCPushBoxInfo)value, dest); break;
            case 263: Write((global::PlayerMessage.GCPushCenterSmogFloor)value, dest); break;
            case 264: Write((global::PlayerMessage.GCPushCircleSmogInfo)value, dest); break;
            case 265: Write((global::PlayerMessage.GCPushDeadItems)value, dest); break;
            case 266: Write((global::PlayerMessage.GCPushDropEquip)value, dest); break;
            case 267: Write((global::PlayerMessage.GCPushEmptyBox)value, dest); break;
            case 268: Write((global::PlayerMessage.GCPushFashionInfo)value, dest); break;
            case 269: Write((global::PlayerMessage.GCPushFloorObj)value, dest); break;
            case 270: Write((global::PlayerMessage.GCPushGoodsInfo)value, dest); break;
            case 271: Write((global::PlayerMessage.GCPushHeadPhotoInfo)value, dest); break;
            case 272: Write((global::PlayerMessage.GCPushLoginStatusChanged)value, dest); break;
            case 273: Write((global::PlayerMessage.GCPushMsg)value, dest); break;
            case 274: Write((global::PlayerMessage.GCPushNpcDead)value, dest); break;
            case 275: Write((global::PlayerMessage.GCPushNpcDisappear)value, dest); break;
            case 276: Write((global::PlayerMessage.GCPushNpcFace)value, dest); break;
            case 277: Write((global::PlayerMessage.GCPushNpcInfo)value, dest); break;
            case 278: Write((global::PlayerMessage.GCPushNpcMove)value, dest); break;
            case 279: Write((global::PlayerMessage.GCPushNpcSkill)value, dest); break;
            case 280: Write((global::PlayerMessage.GCPushNpcStopSkill)value, dest); break;
            case 281: Write((global::PlayerMessage.GCPushNpcTarget)value, dest); break;
            case 282: Write((global::PlayerMessage.GCPushPickAction)value, dest); break;
            case 283: Write((global::PlayerMessage.GCPushPlayerInfo)value, dest); break;
            case 284: Write((global::PlayerMessage.GCPushPlayerOut)value, dest); break;
            case 285: Write((global::PlayerMessage.GCPushRankInfo)value, dest); break;
            case 286: Write((global::PlayerMessage.GCPushSceneObj)value, dest); break;
            case 287: Write((global::PlayerMessage.GCPushSmogInfo)value, dest); break;
            case 288: Write((global::PlayerMessage.GCPushSmogWarning)value, dest); break;
            case 289: Write((global::PlayerMessage.GCPushTaskInfo)value, dest); break;
            case 290: Write((global::PlayerMessage.GCPushVendingMachineInfo)value, dest); break;
            case 291: Write((global::PlayerMessage.GCPushVendingMachineWarring)value, dest); break;
            case 292: Write((global::PlayerMessage.GCSetGuideResult)value, dest); break;
            case 293: Write((global::PlayerMessage.GCUpdateAttr)value, dest); break;
            case 294: Write((global::PlayerMessage.GCUpdateBag)value, dest); break;
            case 295: Write((global::PlayerMessage.GCUpdateSceneObj)value, dest); break;
            case 296: Write((global::PlayerMessage.GCUpgradeFashionResult)value, dest); break;
            case 297: Write((global::PlayerMessage.GCUseBagItemResult)value, dest); break;
            case 298: Write((global::PlayerMessage.GCUseItemResult)value, dest); break;
            case 299: Write((global::PlayerMessage.GCWeaponExpInfo)value, dest); break;
            case 300: Write((global::PlayerMessage.WeaponExpInfo)value, dest); break;
            case 301: Write((global::ShopMessage.CGBuyFashion)value, dest); break;
            case 302: Write((global::ShopMessage.CGBuyItem)value, dest); break;
            case 303: Write((global::ShopMessage.CGGetToolBoxInfo)value, dest); break;
            case 304: Write((global::ShopMessage.CGOpenToolBox)value, dest); break;
            case 305: Write((global::ShopMessage.CGRefreshFashion)value, dest); break;
            case 306: Write((global::ShopMessage.GCBuyFashionResult)value, dest); break;
            case 307: Write((global::ShopMessage.GCBuyItemResult)value, dest); break;
            case 308: Write((global::ShopMessage.GCOpenToolBoxResult)value, dest); break;
            case 309: Write((global::ShopMessage.GCPushShopConfig)value, dest); break;
            case 310: Write((global::ShopMessage.GCPushToolBoxInfo)value, dest); break;
            case 311: Write((global::ShopMessage.GCRefreshFashionResult)value, dest); break;
            case 312: Write((global::ShopMessage.GCShopFashionInfo)value, dest); break;
            case 313: Write((global::ShopMessage.ShopConfig)value, dest); break;
            case 314: Write((global::TrapMessage.CGMakeTrap)value, dest); break;
            case 315: Write((global::TrapMessage.CGTrapHurtResult)value, dest); break;
            case 316: Write((global::TrapMessage.GCPushTrapInfos)value, dest); break;
            // Keys 316 to 319 lead to the trap writers above. A GCPushTrapInfos or GCUpdateTrap
            // reaches its TrapInfo values through direct Write calls, not through this switch.
            case 317: Write((global::TrapMessage.GCTrapBomb)value, dest); break;
            case 318: Write((global::TrapMessage.GCUpdateTrap)value, dest); break;
            case 319: Write((global::TrapMessage.TrapInfo)value, dest); break;
            case 320: Write((global::WeaponMessage.CGWeaponLevelUp)value, dest); break;
            // Keys 320 to 323 lead to the weapon writers. A GCPushWeaponLevel written here calls
            // the WeaponLevel writer once per entry without passing through this switch again.
            case 321: Write((global::WeaponMessage.GCPushWeaponLevel)value, dest); break;
            case 322: Write((global::WeaponMessage.GCWeaponLevelUpResult)value, dest); break;
            case 323: Write((global::WeaponMessage.WeaponLevel)value, dest); break;
        }
    }

    /// <summary>
    /// Reads the type that GetKeyImpl gave key for, into value or a new instance; null for a key past the table.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        // value is the object to merge into, or null. Casting null to any of these reference types
        // gives null, so the chosen Read creates a new instance. A non-null value of the wrong
        // type for its key throws InvalidCastException at the cast.
        switch (key)
        {
            // The returned object is what the caller receives. For the Read overloads shown above,
            // it is value itself whenever value was non-null.
            case 0: return Read((global::AdvertisementMessage.CGGetReward)value, source);
            case 1: return Read((global::AdvertisementMessage.CGGetRewardInfo)value, source);
            case 2: return Read((global::AdvertisementMessage.GCGetRewardResult)value, source);
            case 3: return Read((global::AdvertisementMessage.GCPushRewardsInfo)value, source);
            case 4: return Read((global::AdvertisementMessage.GCPushRewardsInfoAgain)value, source);
            case 5: return Read((global::AdvertisementMessage.RewardItem)value, source);
            case 6: return Read((global::AIMessage.GCAIPathPoints)value, source);
            case 7: return Read((global::AIMessage.GCSyncProperty)value, source);
            case 8: return Read((global::BattleMessage.BulletInfo)value, source);
            case 9: return Read((global::BattleMessage.CGAttack)value, source);
            case 10: return Read((global::BattleMessage.CGChangeDoorState)value, source);
            case 11: return Read((global::BattleMessage.CGChooseFloor)value, source);
            case 12: return Read((global::BattleMessage.CGFillButtle)value, source);
            case 13: return Read((global::BattleMessage.CGJoinAndQuitMatchResult)value, source);
            case 14: return Read((global::BattleMessage.CGJoinMatch)value, source);
            case 15: return Read((global::BattleMessage.CGPushArriveFloor)value, source);
            case 16: return Read((global::BattleMessage.CGPushKillInfo)value, source);
            case 17: return Read((global::BattleMessage.CGQuitMatch)value, source);
            case 18: return Read((global::BattleMessage.CGRequestFloorInfo)value, source);
            case 19: return Read((global::BattleMessage.CGRequestRelogin)value, source);
            case 20: return Read((global::BattleMessage.CGUploadHurt)value, source);
            case 21: return Read((global::BattleMessage.GCBroadAttack)value, source);
            case 22: return Read((global::BattleMessage.GCMatchResult)value, source);
            case 23: return Read((global::BattleMessage.GCPushAirdropInfo)value, source);
            case 24: return Read((global::BattleMessage.GCPushAirdropMsg)value, source);
            case 25: return Read((global::BattleMessage.GCPushChooseFloorResult)value, source);
            case 26: return Read((global::BattleMessage.GCPushDoorChangeState)value, source);
            case 27: return Read((global::BattleMessage.GCPushDoorInfo)value, source);
            case 28: return Read((global::BattleMessage.GCPushFloorItemNumInfo)value, source);
            case 29: return Read((global::BattleMessage.GCPushFloorPlayerNum)value, source);
            case 30: return Read((global::BattleMessage.GCPushGameOver)value, source);
            case 31: return Read((global::BattleMessage.GCPushGrenadeFireBufOff)value, source);
            case 32: return Read((global::BattleMessage.GCPushGrenadeFireBufOn)value, source);
            case 33: return Read((global::BattleMessage.GCPushRandomFloor)value, source);
            case 34: return Read((global::BattleMessage.GCPushReadyStart)value, source);
            case 35: return Read((global::BattleMessage.GCPushRefreshItemInfo)value, source);
            case 36: return Read((global::BattleMessage.GCPushSelectFloorWindows)value, source);
            case 37: return Read((global::BattleMessage.GCPushStartCountdown)value, source);
            case 38: return Read((global::BattleMessage.GCPushStartTime)value, source);
            case 39: return Read((global::BattleMessage.GCPushSurvivorNum)value, source);
            case 40: return Read((global::BattleMessage.GCPushUnusableStair)value, source);
            case 41: return Read((global::BattleMessage.GCPushWeaponButtle)value, source);
            case 42: return Read((global::BattleMessage.GCRequestReloginResult)value, source);
            case 43: return Read((global::BattleMessage.GCUpdateHp)value, source);
            case 44: return Read((global::BattleMessage.HurtInfo)value, source);
            case 45: return Read((global::BattleMessage.Msg_CRC_NpcStopSkill)value, source);
            case 46: return Read((global::BattleMessage.Msg_CRC_SendImpactToEntity)value, source);
            case 47: return Read((global::BattleMessage.Msg_RC_ImpactDamage)value, source);
            case 48: return Read((global::BattleMessage.Msg_RC_ImpactRage)value, source);
            case 49: return Read((global::BattleMessage.Msg_RC_NpcSkill)value, source);
            case 50: return Read((global::DailySignMessage.CGSign)value, source);
            case 51: return Read((global::DailySignMessage.CGSignReward)value, source);
            case 52: return Read((global::DailySignMessage.GCPushSignConfig)value, source);
            case 53: return Read((global::DailySignMessage.GCPushSignInfo)value, source);
            case 54: return Read((global::DailySignMessage.GCSignResult)value, source);
            case 55: return Read((global::DailySignMessage.GCSignRewardResult)value, source);
            case 56: return Read((global::DailySignMessage.SignConfig)value, source);
            case 57: return Read((global::DailySignMessage.SignInfo)value, source);
            case 58: return Read((global::InnerMessage.AchievementInfo)value, source);
            case 59: return Read((global::InnerMessage.AirBoxInfo)value, source);
            case 60: return Read((global::InnerMessage.AirBoxMsg)value, source);
            case 61: return Read((global::InnerMessage.AttrInfo)value, source);
            case 62: return Read((global::InnerMessage.BattleSceneConfig)value, source);
            case 63: return Read((global::InnerMessage.BoxGoodsInfo)value, source);
            case 64: return Read((global::InnerMessage.BulluteInfo)value, source);
            case 65: return Read((global::InnerMessage.CGRequestMsg)value, source);
            case 66: return Read((global::InnerMessage.DoorInfo)value, source);
            case 67: return Read((global::InnerMessage.DropEquip)value, source);
            case 68: return Read((global::InnerMessage.DropInfo)value, source);
            case 69: return Read((global::InnerMessage.FashionInfo)value, source);
            case 70: return Read((global::InnerMessage.FloorItemNum)value, source);
            case 71: return Read((global::InnerMessage.FlyPathInfo)value, source);
            case 72: return Read((global::InnerMessage.FriendInfo)value, source);
            case 73: return Read((global::InnerMessage.GCBroadcastInfo)value, source);
            case 74: return Read((global::InnerMessage.GCResponse)value, source);
            case 75: return Read((global::InnerMessage.GoodsInfo)value, source);
            case 76: return Read((global::InnerMessage.GrenadeInfo)value, source);
            case 77: return Read((global::InnerMessage.GuideMarkInfo)value, source);
            case 78: return Read((global::InnerMessage.HeadPhotoModelInfo)value, source);
            case 79: return Read((global::InnerMessage.MailInfo)value, source);
            case 80: return Read((global::InnerMessage.NpcMapInfo)value, source);
            case 81: return Read((global::InnerMessage.PlayerInfo)value, source);
            case 82: return Read((global::InnerMessage.PlayerModelInfo)value, source);
            case 83: return Read((global::InnerMessage.Position)value, source);
            case 84: return Read((global::InnerMessage.Position3D)value, source);
            case 85: return Read((global::InnerMessage.RankInfo)value, source);
            case 86: return Read((global::InnerMessage.RefreshItemInfo)value, source);
            case 87: return Read((global::InnerMessage.RubbishInfo)value, source);
            case 88: return Read((global::InnerMessage.SafeArea)value, source);
            case 89: return Read((global::InnerMessage.SmogInfo)value, source);
            case 90: return Read((global::InnerMessage.TaskInfo)value, source);
            case 91: return Read((global::InnerMessage.TeamMemberInfo)value, source);
            case 92: return Read((global::InnerMessage.ToolBoxInfo)value, source);
            // Vector3Info is read here only as a top-level object. As pos or direction it is read
            // through the nested calls in the trap readers instead.
            case 93: return Read((global::InnerMessage.Vector3Info)value, source);
            case 94: return Read((global::InnerMessage.WeaponInfo)value, source);
            case 95: return Read((global::LoginMessage.CGChangeHeadPhotoResult)value, source);
            case 96: return Read((global::LoginMessage.CGChangeNameResult)value, source);
            case 97: return Read((global::LoginMessage.CGChangeRole)value, source);
            case 98: return Read((global::LoginMessage.CGCreaePlayer)value, source);
            case 99: return Read((global::LoginMessage.CGEnterLobbies)value, source);
            case 100: return Read((global::LoginMessage.CGLogin)value, source);
            case 101: return Read((global::LoginMessage.GCBindAccount)value, source);
            case 102: return Read((global::LoginMessage.GCBindAccountResult)value, source);
            case 103: return Read((global::LoginMessage.GCBindInfo)value, source);
            case 104: return Read((global::LoginMessage.GCChangeBindAccount)value, source);
            case 105: return Read((global::LoginMessage.GCChangeBindAccountResult)value, source);
            case 106: return Read((global::LoginMessage.GCChangeHeadPhoto)value, source);
            case 107: return Read((global::LoginMessage.GCChangeName)value, source);
            case 108: return Read((global::LoginMessage.GCChangeRoleResult)value, source);
            case 109: return Read((global::LoginMessage.GCCreaePlayerResult)value, source);
            case 110: return Read((global::LoginMessage.GCEnterLobbiesResult)value, source);
            case 111: return Read((global::LoginMessage.GCLoginResult)value, source);
            case 112: return Read((global::LoginMessage.GCLoginSuccess)value, source);
            case 113: return Read((global::LoginMessage.GCPushGuideMarks)value, source);
            case 114: return Read((global::LoginMessage.GCPushRoles)value, source);
            case 115: return Read((global::LoginMessage.GCUpdateRoleInfo)value, source);
            case 116: return Read((global::LoginMessage.RoleInfo)value, source);
            case 117: return Read((global::LoginMessage.SwitchFunctionInfo)value, source);
            case 118: return Read((global::LoginMessage.VipInfo)value, source);
            case 119: return Read((global::MailMessage.CGDelMails)value, source);
            case 120: return Read((global::MailMessage.CGGetUserMails)value, source);
            case 121: return Read((global::MailMessage.CGReadMails)value, source);
            case 122: return Read((global::MailMessage.CGRewardAllMails)value, source);
            case 123: return Read((global::MailMessage.CGRewardMails)value, source);
            case 124: return Read((global::MailMessage.GCDelAllMails)value, source);
            case 125: return Read((global::MailMessage.GCDelAllMailsResult)value, source);
            case 126: return Read((global::MailMessage.GCDelMailsResult)value, source);
            case 127: return Read((global::MailMessage.GCPushMails)value, source);
            case 128: return Read((global::MailMessage.GCPushNewMail)value, source);
            case 129: return Read((global::MailMessage.GCReadMailsResult)value, source);
            case 130: return Read((global::MailMessage.GCRewardAllMailsResult)value, source);
            case 131: return Read((global::MailMessage.GCRewardMailsResult)value, source);
            case 132: return Read((global::MultiplayerMessage.CGAcceptMultiBattleInvite)value, source);
            case 133: return Read((global::MultiplayerMessage.CGAllowFriendApply)value, source);
            case 134: return Read((global::MultiplayerMessage.CGChangeAutoAdditional)value, source);
            case 135: return Read((global::MultiplayerMessage.CGChangePlayerCard)value, source);
            case 136: return Read((global::MultiplayerMessage.CGChangeTeamType)value, source);
            case 137: return Read((global::MultiplayerMessage.CGCreateMultiplayerBattle)value, source);
            case 138: return Read((global::MultiplayerMessage.CGDelFriend)value, source);
            case 139: return Read((global::MultiplayerMessage.CGFriendAccept)value, source);
            case 140: return Read((global::MultiplayerMessage.CGFriendAcceptAll)value, source);
            case 141: return Read((global::MultiplayerMessage.CGFriendApply)value, source);
            case 142: return Read((global::MultiplayerMessage.CGGetFriendApplyList)value, source);
            case 143: return Read((global::MultiplayerMessage.CGGetFriendDetailedInfo)value, source);
            case 144: return Read((global::MultiplayerMessage.CGGetFriends)value, source);
            case 145: return Read((global::MultiplayerMessage.CGGetRecommendFriends)value, source);
            case 146: return Read((global::MultiplayerMessage.CGInviteMultiBattle)value, source);
            case 147: return Read((global::MultiplayerMessage.CGMultiBattleMatch)value, source);
            case 148: return Read((global::MultiplayerMessage.CGMultiBattleMatchConfirm)value, source);
            case 149: return Read((global::MultiplayerMessage.CGMultiBattleReady)value, source);
            case 150: return Read((global::MultiplayerMessage.CGQuitTeam)value, source);
            case 151: return Read((global::MultiplayerMessage.CGRemoveTeamMember)value, source);
            case 152: return Read((global::MultiplayerMessage.CGSearchFriends)value, source);
            case 153: return Read((global::MultiplayerMessage.CGSendPlayerMessage)value, source);
            case 154: return Read((global::MultiplayerMessage.CGStartHelpTeamMember)value, source);
            case 155: return Read((global::MultiplayerMessage.GCAcceptMultiBattleInviteResult)value, source);
            case 156: return Read((global::MultiplayerMessage.GCAllowFriendApplyResult)value, source);
            case 157: return Read((global::MultiplayerMessage.GCBeHelp)value, source);
            case 158: return Read((global::MultiplayerMessage.GCBeHelpBreak)value, source);
            case 159: return Read((global::MultiplayerMessage.GCChangeAutoAdditionalResult)value, source);
            case 160: return Read((global::MultiplayerMessage.GCChangePlayerCardResult)value, source);
            case 161: return Read((global::MultiplayerMessage.GCChangeTeamTypeResult)value, source);
            case 162: return Read((global::MultiplayerMessage.GCCreateMultiplayerBattleResult)value, source);
            case 163: return Read((global::MultiplayerMessage.GCDelFriendResult)value, source);
            case 164: return Read((global::MultiplayerMessage.GCFriendAcceptAllResult)value, source);
            case 165: return Read((global::MultiplayerMessage.GCFriendAcceptResult)value, source);
            case 166: return Read((global::MultiplayerMessage.GCFriendApplyList)value, source);
            case 167: return Read((global::MultiplayerMessage.GCFriendApplyResult)value, source);
            case 168: return Read((global::MultiplayerMessage.GCHelpTeamMemberResult)value, source);
            case 169: return Read((global::MultiplayerMessage.GCInviteMultiBattleResult)value, source);
            case 170: return Read((global::MultiplayerMessage.GCInviteMultiBattleTimeout)value, source);
            case 171: return Read((global::MultiplayerMessage.GCMultiBattleMatchConfirmResult)value, source);
            case 172: return Read((global::MultiplayerMessage.GCMultiBattleMatchResult)value, source);
            case 173: return Read((global::MultiplayerMessage.GCMultiBattleReadyResult)value, source);
            case 174: return Read((global::MultiplayerMessage.GCPushAcceptMultiBattleInvite)value, source);
            case 175: return Read((global::MultiplayerMessage.GCPushBeRemoveFriend)value, source);
            case 176: return Read((global::MultiplayerMessage.GCPushChangeAutoAdditional)value, source);
            case 177: return Read((global::MultiplayerMessage.GCPushChangeTeamType)value, source);
            case 178: return Read((global::MultiplayerMessage.GCPushFriendDetailedInfo)value, source);
            case 179: return Read((global::MultiplayerMessage.GCPushFriends)value, source);
            case 180: return Read((global::MultiplayerMessage.GCPushInviteMultiBattle)value, source);
            case 181: return Read((global::MultiplayerMessage.GCPushMemberChange)value, source);
            case 182: return Read((global::MultiplayerMessage.GCPushMultiBattleMatch)value, source);
            case 183: return Read((global::MultiplayerMessage.GCPushMultiBattleMatchConfirm)value, source);
            case 184: return Read((global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult)value, source);
            case 185: return Read((global::MultiplayerMessage.GCPushMultiBattleReady)value, source);
            case 186: return Read((global::MultiplayerMessage.GCPushPlayerMessage)value, source);
            case 187: return Read((global::MultiplayerMessage.GCPushPlayerOnlineStateChange)value, source);
            case 188: return Read((global::MultiplayerMessage.GCPushRecommendFriends)value, source);
            case 189: return Read((global::MultiplayerMessage.GCPushRemoveFromTeam)value, source);
            case 190: return Read((global::MultiplayerMessage.GCPushStartMatchResult)value, source);
            case 191: return Read((global::MultiplayerMessage.GCPushTeamDisband)value, source);
            case 192: return Read((global::MultiplayerMessage.GCPushTeamMember)value, source);
            case 193: return Read((global::MultiplayerMessage.GCPushTeamTypeChange)value, source);
            case 194: return Read((global::MultiplayerMessage.GCQuitTeamResult)value, source);
            case 195: return Read((global::MultiplayerMessage.GCRemoveTeamMemberResult)value, source);
            case 196: return Read((global::MultiplayerMessage.GCResurrection)value, source);
            case 197: return Read((global::MultiplayerMessage.GCSearchFriendsResult)value, source);
            case 198: return Read((global::MultiplayerMessage.GCSendPlayerMessageResult)value, source);
            case 199: return Read((global::MultiplayerMessage.GCStartHelpTeamMemberResult)value, source);
            case 200: return Read((global::MultiplayerMessage.GCTeamPushGameOver)value, source);
            case 201: return Read((global::MultiplayerMessage.GCUpdateTeamHp)value, source);
            case 202: return Read((global::OperationMessage.ActivationCodeActiveMessage)value, source);
            case 203: return Read((global::OperationMessage.ActiveMessage)value, source);
            case 204: return Read((global::OperationMessage.CGRequestRechargeActiveReward)value, source);
            case 205: return Read((global::OperationMessage.GCPushActiveInfo)value, source);
            case 206: return Read((global::OperationMessage.GCPushOperationInfo)value, source);
            case 207: return Read((global::OperationMessage.GCRequestRechargeActiveRewardResult)value, source);
            case 208: return Read((global::OperationMessage.RechargeActiveMessage)value, source);
            case 209: return Read((global::OperationMessage.RechargeActiveMessage.EachTargetInfo)value, source);
            case 210: return Read((global::OPMessage.CGRedeem)value, source);
            case 211: return Read((global::OPMessage.GCRedeem)value, source);
            case 212: return Read((global::OrderMessage.CGPayNotify)value, source);
            case 213: return Read((global::OrderMessage.CGRequestOrder)value, source);
            case 214: return Read((global::OrderMessage.GCPayNotifyResult)value, source);
            case 215: return Read((global::OrderMessage.GCRequestOrderResult)value, source);
            case 216: return Read((global::PlayerMessage.BagInfo)value, source);
            case 217: return Read((global::PlayerMessage.CGCalculatePing)value, source);
            case 218: return Read((global::PlayerMessage.CGChangeEquip)value, source);
            case 219: return Read((global::PlayerMessage.CGChangeFashion)value, source);
            case 220: return Read((global::PlayerMessage.CGChangeHeadPhoto)value, source);
            case 221: return Read((global::PlayerMessage.CGCheat)value, source);
            case 222: return Read((global::PlayerMessage.CGDecvice)value, source);
            case 223: return Read((global::PlayerMessage.CGDestoryItem)value, source);
            case 224: return Read((global::PlayerMessage.CGEnterFloor)value, source);
            case 225: return Read((global::PlayerMessage.CGEnterFloorOk)value, source);
            case 226: return Read((global::PlayerMessage.CGEnterScene)value, source);
            case 227: return Read((global::PlayerMessage.CGEnterSceneOk)value, source);
            case 228: return Read((global::PlayerMessage.CGGetAchievementReward)value, source);
            case 229: return Read((global::PlayerMessage.CGGetDeadItems)value, source);
            case 230: return Read((global::PlayerMessage.CGGetRank)value, source);
            case 231: return Read((global::PlayerMessage.CGGetTaskReward)value, source);
            case 232: return Read((global::PlayerMessage.CGPickDeadItem)value, source);
            case 233: return Read((global::PlayerMessage.CGPickDeadItemResult)value, source);
            case 234: return Read((global::PlayerMessage.CGPickDrop)value, source);
            case 235: return Read((global::PlayerMessage.CGPickEquip)value, source);
            case 236: return Read((global::PlayerMessage.CGPlayerChangeMoveType)value, source);
            case 237: return Read((global::PlayerMessage.CGSetGuide)value, source);
            case 238: return Read((global::PlayerMessage.CGSetGuideMark)value, source);
            case 239: return Read((global::PlayerMessage.CGStartMove)value, source);
            case 240: return Read((global::PlayerMessage.CGUpgradeFashion)value, source);
            case 241: return Read((global::PlayerMessage.CGUseBagItem)value, source);
            case 242: return Read((global::PlayerMessage.CGUseEquip)value, source);
            case 243: return Read((global::PlayerMessage.CGUseEquipResult)value, source);
            case 244: return Read((global::PlayerMessage.CGUseItem)value, source);
            case 245: return Read((global::PlayerMessage.CGWatchAdByBoxId)value, source);
            case 246: return Read((global::PlayerMessage.GCBroadPlayerMoveInfo)value, source);
            case 247: return Read((global::PlayerMessage.GCCalculatePingResult)value, source);
            case 248: return Read((global::PlayerMessage.GCChangeEquipResult)value, source);
            case 249: return Read((global::PlayerMessage.GCChangeFashionResult)value, source);
            case 250: return Read((global::PlayerMessage.GCChangeHeadPhotoResult)value, source);
            case 251: return Read((global::PlayerMessage.GCDeviceResult)value, source);
            case 252: return Read((global::PlayerMessage.GCEnterFloorResult)value, source);
            case 253: return Read((global::PlayerMessage.GCEnterSceneResult)value, source);
            case 254: return Read((global::PlayerMessage.GCGetAchievementRewardResult)value, source);
            case 255: return Read((global::PlayerMessage.GCGetDeadItemsResult)value, source);
            case 256: return Read((global::PlayerMessage.GCGetTaskRewardResult)value, source);
            case 257: return Read((global::PlayerMessage.GCPickDropResult)value, source);
            case 258: return Read((global::PlayerMessage.GCPushAchievementInfo)value, source);
            case 259: return Read((global::PlayerMessage.GCPushAllSmogWarning)value, source);
            case 260: return Read((global::PlayerMessage.GCPushBagInfo)value, source);
            case 261: return Read((global::PlayerMessage.GCPushBirthPos)value, source);
            case 262: return Read((global::PlayerMessage.GCPushBoxInfo)value, source);
            case 263: return Read((global::PlayerMessage.GCPushCenterSmogFloor)value, source);
            case 264: return Read((global::PlayerMessage.GCPushCircleSmogInfo)value, source);
            case 265: return Read((global::PlayerMessage.GCPushDeadItems)value, source);
            case 266: return Read((global::PlayerMessage.GCPushDropEquip)value, source);
            case 267: return Read((global::PlayerMessage.GCPushEmptyBox)value, source);
            case 268: return Read((global::PlayerMessage.GCPushFashionInfo)value, source);
            case 269: return Read((global::PlayerMessage.GCPushFloorObj)value, source);
            case 270: return Read((global::PlayerMessage.GCPushGoodsInfo)value, source);
            case 271: return Read((global::PlayerMessage.GCPushHeadPhotoInfo)value, source);
            case 272: return Read((global::PlayerMessage.GCPushLoginStatusChanged)value, source);
            case 273: return Read((global::PlayerMessage.GCPushMsg)value, source);
            case 274: return Read((global::PlayerMessage.GCPushNpcDead)value, source);
            case 275: return Read((global::PlayerMessage.GCPushNpcDisappear)value, source);
            case 276: return Read((global::PlayerMessage.GCPushNpcFace)value, source);
            case 277: return Read((global::PlayerMessage.GCPushNpcInfo)value, source);
            case 278: return Read((global::PlayerMessage.GCPushNpcMove)value, source);
            case 279: return Read((global::PlayerMessage.GCPushNpcSkill)value, source);
            case 280: return Read((global::PlayerMessage.GCPushNpcStopSkill)value, source);
            case 281: return Read((global::PlayerMessage.GCPushNpcTarget)value, source);
            case 282: return Read((global::PlayerMessage.GCPushPickAction)value, source);
            case 283: return Read((global::PlayerMessage.GCPushPlayerInfo)value, source);
            case 284: return Read((global::PlayerMessage.GCPushPlayerOut)value, source);
            case 285: return Read((global::PlayerMessage.GCPushRankInfo)value, source);
            case 286: return Read((global::PlayerMessage.GCPushSceneObj)value, source);
            case 287: return Read((global::PlayerMessage.GCPushSmogInfo)value, source);
            case 288: return Read((global::PlayerMessage.GCPushSmogWarning)value, source);
            case 289: return Read((global::PlayerMessage.GCPushTaskInfo)value, source);
            case 290: return Read((global::PlayerMessage.GCPushVendingMachineInfo)value, source);
            case 291: return Read((global::PlayerMessage.GCPushVendingMachineWarring)value, source);
            case 292: return Read((global::PlayerMessage.GCSetGuideResult)value, source);
            case 293: return Read((global::PlayerMessage.GCUpdateAttr)value, source);
            case 294: return Read((global::PlayerMessage.GCUpdateBag)value, source);
            case 295: return Read((global::PlayerMessage.GCUpdateSceneObj)value, source);
            case 296: return Read((global::PlayerMessage.GCUpgradeFashionResult)value, source);
            case 297: return Read((global::PlayerMessage.GCUseBagItemResult)value, source);
            case 298: return Read((global::PlayerMessage.GCUseItemResult)value, source);
            case 299: return Read((global::PlayerMessage.GCWeaponExpInfo)value, source);
            case 300: return Read((global::PlayerMessage.WeaponExpInfo)value, source);
            case 301: return Read((global::ShopMessage.CGBuyFashion)value, source);
            case 302: return Read((global::ShopMessage.CGBuyItem)value, source);
            case 303: return Read((global::ShopMessage.CGGetToolBoxInfo)value, source);
            case 304: return Read((global::ShopMessage.CGOpenToolBox)value, source);
            case 305: return Read((global::ShopMessage.CGRefreshFashion)value, source);
            case 306: return Read((global::ShopMessage.GCBuyFashionResult)value, source);
            case 307: return Read((global::ShopMessage.GCBuyItemResult)value, source);
            case 308: return Read((global::ShopMessage.GCOpenToolBoxResult)value, source);
            case 309: return Read((global::ShopMessage.GCPushShopConfig)value, source);
            case 310: return Read((global::ShopMessage.GCPushToolBoxInfo)value, source);
            case 311: return Read((global::ShopMessage.GCRefreshFashionResult)value, source);
            case 312: return Read((global::ShopMessage.GCShopFashionInfo)value, source);
            case 313: return Read((global::ShopMessage.ShopConfig)value, source);
            case 314: return Read((global::TrapMessage.CGMakeTrap)value, source);
            case 315: return Read((global::TrapMessage.CGTrapHurtResult)value, source);
            // Keys 316 to 319 reach the trap readers above, and each returns a non-null message
            // even for an empty body.
            case 316: return Read((global::TrapMessage.GCPushTrapInfos)value, source);
            case 317: return Read((global::TrapMessage.GCTrapBomb)value, source);
            case 318: return Read((global::TrapMessage.GCUpdateTrap)value, source);
            case 319: return Read((global::TrapMessage.TrapInfo)value, source);
            // Keys 320 to 323 reach the weapon readers. They pair one for one with the Serialize
            // cases, so a value written under a key is read back as the same type.
            case 320: return Read((global::WeaponMessage.CGWeaponLevelUp)value, source);
            case 321: return Read((global::WeaponMessage.GCPushWeaponLevel)value, source);
            case 322: return Read((global::WeaponMessage.GCWeaponLevelUpResult)value, source);
            case 323: return Read((global::WeaponMessage.WeaponLevel)value, source);
            // Negative keys, including the -1 that GetKeyImpl returns for types missing from
            // knownTypes, also land here.
            default: return null;
        }
    }
}
