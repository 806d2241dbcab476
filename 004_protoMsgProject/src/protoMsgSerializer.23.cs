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
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                // The message is created only when the first field arrives. NoteObject registers
                // it with the reader before any nested reads, so references met later in the
                // stream resolve to this instance.
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.GCPushTrapInfos();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                var _tmpLs_0 = message.trapInfos;
                if (null == _tmpLs_0) _tmpLs_0 = [];
                // The field number is captured so the loop below only continues while the next
                // header repeats it.
                var _tmpFNum_0 = reader.FieldNumber;
                do
                {
                    var _tmpLs_1 = _tmpLs_0;
                    var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                    // Passing null makes every element a new TrapInfo instead of merging into an
                    // earlier one, so repeated entries stay separate.
                    var _tmpVal_0 = Read((TrapMessage.TrapInfo)null, reader);
                    ProtoReader.EndSubItem(_tmpToken_0, reader);
                    _tmpLs_1.Add(_tmpVal_0);
                } while (reader.TryReadFieldHeader(_tmpFNum_0));
            }
            else
            {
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
            var _tmp_2 = new TrapMessage.GCPushTrapInfos();
            ProtoReader.NoteObject(_tmp_2, reader);
            message = _tmp_2;
        }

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
        var _tmpVal_0 = message.trapId;
        // Zero is the wire default and is not written. A reader merging into an existing object
        // therefore keeps its old trapId when the sender had 0.
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            // A negative int32 is sign-extended to a 10-byte varint. For example, -1 takes 10
            // bytes, while 1 takes one.
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpLs_0 = message.playerIds;
        if (null != _tmpLs_0)
        {
            foreach (var _tmpElem_0 in _tmpLs_0)
            {
                // Each id gets its own header (unpacked). Three ids cost three one-byte headers
                // plus their varints.
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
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

        var _tmpVal_1 = message.guid;
        if ((_tmpVal_1 != 0L))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
            ProtoWriter.WriteInt64(_tmpVal_1, writer);
        }

        var _tmpVal_2 = message.playerID;
        if ((_tmpVal_2 != 0L))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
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
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.GCTrapBomb();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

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
                    do
                    {
                        _tmpLs_0.Add(reader.ReadInt64());
                    } while (reader.TryReadFieldHeader(_tmpFNum_0));
                }
                else
                {
                    // Packed form: keep reading varints until the block's length runs out;
                    // EndSubItem then checks that the reader stopped exactly at the block's end.
                    var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Varint, reader)) _tmpLs_0.Add(reader.ReadInt64());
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

                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                // The sub-message is merged into the existing pos when one is present, so a second
                // field 3 in the same stream overwrites only the members it carries.
                var _tmpVal_0 = Read(message.pos, reader);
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
        if (message.GetType() != typeof(TrapMessage.GCUpdateTrap)) TypeModel.ThrowUnexpectedSubtype(typeof(TrapMessage.GCUpdateTrap), message.GetType());
        var _tmpVal_0 = message.operate;
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        if (null != message.trapInfo)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            var _tmpToken_0 = ProtoWriter.StartSubItem(message.trapInfo, writer);
            Write(message.trapInfo, writer);
            ProtoWriter.EndSubItem(_tmpToken_0, writer);
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a GCUpdateTrap. A missing field leaves the matching member as it was on the passed-in
    /// object.
    /// </summary>
    private static TrapMessage.GCUpdateTrap Read(TrapMessage.GCUpdateTrap message, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.GCUpdateTrap();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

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

                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                // An existing trapInfo is merged into rather than replaced, which matches how
                // repeated occurrences of a message field combine.
                var _tmpVal_1 = Read(message.trapInfo, reader);
                ProtoReader.EndSubItem(_tmpToken_0, reader);
                TrapMessage.TrapInfo _tmpObj_0 = _tmpVal_1;
                if (null != _tmpObj_0) message.trapInfo = _tmpObj_0;
            }
            else
            {
                if (null == message)
                {
                    var _tmp_2 = new TrapMessage.GCUpdateTrap();
                    ProtoReader.NoteObject(_tmp_2, reader);
                    message = _tmp_2;
                }

                reader.AppendExtensionData(message);
            }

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
        if (message.GetType() != typeof(TrapMessage.TrapInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(TrapMessage.TrapInfo), message.GetType());
        var _tmpVal_0 = message.guid;
        if ((_tmpVal_0 != 0L))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt64(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.templateId;
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        if (null != message.pos)
        {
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
        if ((_tmpVal_2 != 0))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_2, writer);
        }

        var _tmpVal_3 = message.createTime;
        if ((_tmpVal_3 != 0L))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
            // createTime is written as a plain int64 varint. Any non-zero value is sent, including
            // negative ones at 10 bytes.
            ProtoWriter.WriteInt64(_tmpVal_3, writer);
        }

        var _tmpVal_4 = message.buttleNum;
        if ((_tmpVal_4 != 0))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_4, writer);
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a TrapInfo. Numbers 1 to 7 must keep the same meaning as in the Write above, or values
    /// land in the wrong members.
    /// </summary>
    private static TrapMessage.TrapInfo Read(TrapMessage.TrapInfo message, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new TrapMessage.TrapInfo();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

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

                reader.AppendExtensionData(message);
            }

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
        if (message.GetType() != typeof(WeaponMessage.CGWeaponLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(WeaponMessage.CGWeaponLevelUp), message.GetType());
        var _tmpVal_0 = message.weaponId;
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.type;
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads a CGWeaponLevelUp. An absent weaponId or type stays 0 on a freshly created message.
    /// </summary>
    private static WeaponMessage.CGWeaponLevelUp Read(WeaponMessage.CGWeaponLevelUp message, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.CGWeaponLevelUp();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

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

                reader.AppendExtensionData(message);
            }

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
        if (null != _tmpLs_0)
        {
            foreach (var _tmpElem_0 in _tmpLs_0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var _tmpToken_0 = ProtoWriter.StartSubItem(_tmpElem_0, writer);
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
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.GCPushWeaponLevel();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

                var _tmpLs_0 = message.weaponLevels;
                if (null == _tmpLs_0) _tmpLs_0 = [];
                var _tmpFNum_0 = reader.FieldNumber;
                do
                {
                    var _tmpLs_1 = _tmpLs_0;
                    var _tmpToken_0 = ProtoReader.StartSubItem(reader);
                    // Each list element is read into a new WeaponLevel, so entries never share an
                    // instance.
                    var _tmpVal_0 = Read((WeaponMessage.WeaponLevel)null, reader);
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

                reader.AppendExtensionData(message);
            }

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
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.errorCode;
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        if (null != message.weaponLevel)
        {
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
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.GCWeaponLevelUpResult();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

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

                var _tmpToken_0 = ProtoReader.StartSubItem(reader);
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

                reader.AppendExtensionData(message);
            }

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
        if (message.GetType() != typeof(WeaponMessage.WeaponLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(WeaponMessage.WeaponLevel), message.GetType());
        var _tmpVal_0 = message.weaponId;
        if ((_tmpVal_0 != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_0, writer);
        }

        var _tmpVal_1 = message.type;
        if ((_tmpVal_1 != 0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_1, writer);
        }

        var _tmpVal_2 = message.level;
        if ((_tmpVal_2 != 0))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_2, writer);
        }

        var _tmpVal_3 = message.exp;
        if ((_tmpVal_3 != 0))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
            ProtoWriter.WriteInt32(_tmpVal_3, writer);
        }

        var _tmpVal_4 = message.totalExp;
        if ((_tmpVal_4 != 0))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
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
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
            if (field == 1)
            {
                if (null == message)
                {
                    var _tmp_0 = new WeaponMessage.WeaponLevel();
                    ProtoReader.NoteObject(_tmp_0, reader);
                    message = _tmp_0;
                }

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

                reader.AppendExtensionData(message);
            }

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
}
