/*
 * Converts a run of player and shop message classes to and from the protocol buffer wire format
 * through protobuf-net's ProtoReader and ProtoWriter, with one Write and one Read overload per
 * class. Write emits known fields in ascending field number. It skips scalars that are zero or
 * false, gives each element of a repeated field its own header, and wraps nested messages in
 * length-prefixed sub-items written by the matching Write overload. It ends with any stored
 * extension data. Read loops over field headers until the reader reports zero, creates the target
 * object when it first needs one, assigns scalars, appends repeated values, and passes every
 * unmatched field to AppendExtensionData so that a later Write can reproduce it. Nested messages
 * are decoded by the Read overload chosen by the static type of the null or existing argument, so
 * every StartSubItem must be closed by EndSubItem with its own token, in nesting order.
 */
using System.Collections.Generic;

public sealed partial class protoMsgSerializer : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Decodes a GCPushSmogWarning: field 1 is time (int32), field 2 is repeated SmogInfo
        /// sub-messages, and field 3 is serverTime (int64). A non-null instance is filled in place,
        /// so scalars present in the stream overwrite its values and fields absent from the stream
        /// keep whatever the caller had.
        /// </summary>
        private static PlayerMessage.GCPushSmogWarning Read(PlayerMessage.GCPushSmogWarning instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the current
            // message or sub-item span. That zero ends the loop, so the method never reads past
            // its own message even when it is nested inside another.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num9 first holds the decoded time value in case 1. Case 2 reuses it to hold the
                // field number that ends the repeated run.
                int num9;
                switch (num)
                {
                    case 1:
                        // The target is made only when the first field arrives. NoteObject
                        // registers it with the reader before any member is set, and every case
                        // repeats this guard because it cannot tell whether an earlier field
                        // already made the object.
                        if (instance == null)
                        {
                            PlayerMessage.GCPushSmogWarning ls1 = new PlayerMessage.GCPushSmogWarning();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // ReadInt32 reads a varint. For example, the bytes 0xAC 0x02 give 300, and
                        // a negative time written as a ten-byte sign-extended varint reads back as
                        // the same negative int.
                        num9 = source.ReadInt32();
                        instance.time = num9;
                        continue;
                    // Field 2 is length-delimited. Each occurrence holds one SmogInfo, and
                    // consecutive occurrences are consumed together by the loop below.
                    case 2: {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushSmogWarning ls2 = new PlayerMessage.GCPushSmogWarning();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        // Decoded items are collected in list4, which starts as the list already
                        // held in smogInfo, or as a fresh list when that member is null.
                        List<InnerMessage.SmogInfo> list4 = instance.smogInfo;
                        if (list4 == null)
                        {
                            list4 = new List<InnerMessage.SmogInfo>();
                        }
                        // The field number (2) is saved because TryReadFieldHeader needs it to
                        // decide whether the next header continues this run.
                        num9 = source.FieldNumber;
                        // The header of the first element has already been read, so the body runs
                        // once before any check. TryReadFieldHeader(2) then consumes the next
                        // header only if it is also field 2. With headers 18, 18, 24 in the
                        // stream, two items are read, and the 24 (field 3) is left for the outer
                        // ReadFieldHeader.
                        do
                        {
                            List<InnerMessage.SmogInfo> list1 = list4;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. The token it returns must go to the matching EndSubItem,
                            // which checks the span and restores the outer limit.
                            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing a typed null selects the SmogInfo overload of Read and makes
                            // it build a new element rather than merge into an existing one.
                            InnerMessage.SmogInfo local1 = Read((InnerMessage.SmogInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            list1.Add(local1);
                        }
                        while (source.TryReadFieldHeader(num9));
                        continue;
                    }
                    // serverTime is a 64-bit varint, so values beyond the int32 range survive the
                    // round trip.
                    case 3:
                    {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushSmogWarning ls3 = new PlayerMessage.GCPushSmogWarning();
                            ProtoBuf.ProtoReader.NoteObject(ls3, source);
                            instance = ls3;
                        }
                        long num1 = source.ReadInt64();
                        instance.serverTime = num1;
                        continue;
                    }
                }
                // Only unmatched field numbers reach this point, because every known case ends in
                // continue. Field 4 or 7 in this message, for example, lands here. The object must
                // exist first because the unknown data is stored on it.
                if (instance == null)
                {
                    PlayerMessage.GCPushSmogWarning ls4 = new PlayerMessage.GCPushSmogWarning();
                    ProtoBuf.ProtoReader.NoteObject(ls4, source);
                    instance = ls4;
                }
                // AppendExtensionData consumes the unknown field's value from the reader and keeps
                // it on the instance, so the matching Write emits it again after the known fields.
                source.AppendExtensionData(instance);
            }
            // An empty body never enters the loop. Creating the object here means a caller who
            // passed null still gets a non-null GCPushSmogWarning back.
            if (instance == null)
            {
                PlayerMessage.GCPushSmogWarning ls5 = new PlayerMessage.GCPushSmogWarning();
                ProtoBuf.ProtoReader.NoteObject(ls5, source);
                instance = ls5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCPushTaskInfo, whose only known field is the repeated TaskInfo list at field
        /// 1, then writes its extension data.
        /// </summary>
        private static void Write(PlayerMessage.GCPushTaskInfo instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact class is accepted. A derived instance is rejected by
            // ThrowUnexpectedSubtype instead of being written with just the base members.
            if ((instance.GetType() != typeof(PlayerMessage.GCPushTaskInfo)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCPushTaskInfo), instance.GetType());
            }
            List<InnerMessage.TaskInfo> list1 = instance.taskInfo;
            // A null taskInfo and an empty one both write nothing for field 1. Read cannot tell
            // these two apart when it decodes the message.
            if (list1 != null)
            {
                // The struct enumerator of List is used directly, so elements are written in list
                // order. That is also the order Read appends them back.
                List<InnerMessage.TaskInfo>.Enumerator enumerator1 = list1.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    InnerMessage.TaskInfo task1 = enumerator1.Current;
                    // Each element gets its own header: field 1 with the length-delimited wire
                    // type, which is the tag byte 10 ((1 << 3) | 2).
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed block for task1. The TaskInfo overload
                    // of Write fills the body, and EndSubItem with the same token settles the
                    // length, so the three calls must stay in this order.
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(task1, dest);
                    Write(task1, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            // Extension data kept from an earlier Read is written last, after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        

        /// <summary>
        /// Decodes a GCPushTaskInfo by collecting each field-1 TaskInfo sub-message. Every other
        /// field number is kept as extension data.
        /// </summary>
        private static PlayerMessage.GCPushTaskInfo Read(PlayerMessage.GCPushTaskInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // The loop ends when ReadFieldHeader returns 0, at the end of this message's span or
            // of the stream.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushTaskInfo ls1 = new PlayerMessage.GCPushTaskInfo();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // Decoded tasks go into list3, which starts as the list in taskInfo, or as
                        // a new list when that member is null.
                        List<InnerMessage.TaskInfo> list3 = instance.taskInfo;
                        if (list3 == null)
                        {
                            list3 = new List<InnerMessage.TaskInfo>();
                        }
                        // num2 keeps the current field number (1) so that TryReadFieldHeader
                        // continues the run only across consecutive field-1 entries.
                        int num2 = source.FieldNumber;
                        do
                        {
                            List<InnerMessage.TaskInfo> list1 = list3;
                            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The typed null makes the TaskInfo overload of Read create a fresh
                            // object for each element. It is read inside the span opened by
                            // StartSubItem, so it stops at that element's end.
                            InnerMessage.TaskInfo local1 = Read((InnerMessage.TaskInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            list1.Add(local1);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                }
                // Any field number other than 1 arrives here. The object is made if needed so the
                // unknown value has somewhere to be stored.
                if (instance == null)
                {
                    PlayerMessage.GCPushTaskInfo ls2 = new PlayerMessage.GCPushTaskInfo();
                    ProtoBuf.ProtoReader.NoteObject(ls2, source);
                    instance = ls2;
                }
                source.AppendExtensionData(instance);
            }
            // When the message has no fields at all, this creates the returned object, so the
            // result is never null.
            if (instance == null)
            {
                PlayerMessage.GCPushTaskInfo ls3 = new PlayerMessage.GCPushTaskInfo();
                ProtoBuf.ProtoReader.NoteObject(ls3, source);
                instance = ls3;
            }
            return instance;
        }
        

        /// <summary>
        /// Encodes a GCPushVendingMachineInfo: repeated machineId (int32, field 1) and serverTime
        /// (int64, field 2), followed by extension data.
        /// </summary>
        private static void Write(PlayerMessage.GCPushVendingMachineInfo instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCPushVendingMachineInfo)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCPushVendingMachineInfo), instance.GetType());
            }
            List<int> list1 = instance.machineId;
            // Each id is written unpacked, with its own header. The ids [3, 7] become the bytes 8,
            // 3, 8, 7, where 8 is the tag for field 1 as a varint.
            if (list1 != null)
            {
                List<int>.Enumerator enumerator1 = list1.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    int num1 = enumerator1.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
                }
            }
            long num2 = instance.serverTime;
            // A serverTime of 0 is not written at all. Read then leaves the member at its existing
            // value, which is 0 on a new object.
            if (num2 != 0)
            {
                // The header for field 2 as a varint is the single byte 16 ((2 << 3) | 0),
                // followed by the value as a 64-bit varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a GCPushVendingMachineInfo, accepting machineId in either the packed or the
        /// unpacked encoding and serverTime as an int64.
        /// </summary>
        private static PlayerMessage.GCPushVendingMachineInfo Read(PlayerMessage.GCPushVendingMachineInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num4 holds the field number for the unpacked run in case 1.
                int num4;
                switch (num)
                {
                    case 1: {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushVendingMachineInfo ls1 = new PlayerMessage.GCPushVendingMachineInfo();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // Ids are appended to list2, which starts as the list in machineId, or as
                        // a new list when that member is null.
                        List<int> list2 = instance.machineId;
                        if (list2 == null)
                        {
                            list2 = new List<int>();
                        }
                        // The wire type of the header tells the two encodings apart. A varint
                        // header means one id per header; a length-delimited header means a packed
                        // block. Both forms decode to the same list, so an unpacked stream 8, 3,
                        // 8, 7 and a packed stream 10, 2, 3, 7 each give [3, 7].
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            num4 = source.FieldNumber;
                            // Unpacked form: one id is read for the header already consumed, then
                            // TryReadFieldHeader pulls in further field-1 headers as long as they
                            // follow directly.
                            do
                            {
                                list2.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num4));
                        }
                        else
                        {
                            // Packed form: StartSubItem reads the byte count of the block.
                            // HasSubValue stays true while unread bytes remain in it, and each
                            // pass reads one varint. In 10, 2, 3, 7 the count is 2, so exactly the
                            // ids 3 and 7 are read.
                            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list2.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        }
                        continue;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushVendingMachineInfo ls2 = new PlayerMessage.GCPushVendingMachineInfo();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        // serverTime is read as a 64-bit varint. A later occurrence of field 2 in
                        // the same message replaces an earlier one.
                        long num1 = source.ReadInt64();
                        instance.serverTime = num1;
                        continue;
                    }
                }
                // Unknown field numbers are stored as extension data on the object, which is
                // created first if still null.
                if (instance == null)
                {
                    PlayerMessage.GCPushVendingMachineInfo ls3 = new PlayerMessage.GCPushVendingMachineInfo();
                    ProtoBuf.ProtoReader.NoteObject(ls3, source);
                    instance = ls3;
                }
                source.AppendExtensionData(instance);
            }
            // A message with no fields still yields a new, registered object instead of null.
            if (instance == null)
            {
                PlayerMessage.GCPushVendingMachineInfo ls4 = new PlayerMessage.GCPushVendingMachineInfo();
                ProtoBuf.ProtoReader.NoteObject(ls4, source);
                instance = ls4;
            }
            return instance;
        }
        

        /// <summary>
        /// Encodes a GCPushVendingMachineWarring: repeated machineId (field 1, unpacked), time
        /// (int32, field 2) and serverTime (int64, field 3). For machineId [5] with time 0 and
        /// serverTime 9, the output is 8, 5, 24, 9, because the zero time is skipped.
        /// </summary>
        private static void Write(PlayerMessage.GCPushVendingMachineWarring instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCPushVendingMachineWarring)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCPushVendingMachineWarring), instance.GetType());
            }
            List<int> list1 = instance.machineId;
            // A null machineId list writes nothing for field 1, and so does an empty one.
            if (list1 != null)
            {
                List<int>.Enumerator enumerator1 = list1.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    int num1 = enumerator1.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
                }
            }
            // time is only written when non-zero. A zero time and a missing one therefore decode
            // the same way.
            int num2 = instance.time;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            // serverTime follows field 2, keeping the output in ascending field order: header 24,
            // then the 64-bit varint.
            long num3 = instance.serverTime;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
            }
            // Unknown fields captured by an earlier Read are appended after the three known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCPushVendingMachineWarring. machineId is accepted packed or unpacked, time is
        /// an int32, and serverTime is an int64.
        /// </summary>
        private static PlayerMessage.GCPushVendingMachineWarring Read(PlayerMessage.GCPushVendingMachineWarring instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // list1 and num9 are declared outside the switch because several cases share them;
                // num9 serves as a field number in case 1 and as the time value in case 2.
                List<int> list1;
                int num9;
                switch (num)
                {
                    case 1: {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushVendingMachineWarring ls1 = new PlayerMessage.GCPushVendingMachineWarring();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // Ids are appended to list1, which starts as the list in machineId, or as
                        // a new list when that member is null.
                        list1 = instance.machineId;
                        if (list1 == null)
                        {
                            list1 = new List<int>();
                        }
                        // A varint header means a run of single ids; a length-delimited header
                        // means a packed block of varints. Both are handled so that senders using
                        // either encoding are read correctly.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            num9 = source.FieldNumber;
                            do
                            {
                                // The first id belongs to the header already read. Further ids are
                                // taken only while the following headers repeat field 1.
                                list1.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num9));
                        }
                        else
                        {
                            // The packed block is bounded by its length prefix. HasSubValue turns
                            // false at the end of that span, and EndSubItem returns the reader to
                            // the outer message.
                            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list1.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushVendingMachineWarring ls2 = new PlayerMessage.GCPushVendingMachineWarring();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        // time is a plain int32 varint, and a repeated field 2 keeps the last
                        // value read.
                        num9 = source.ReadInt32();
                        instance.time = num9;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            PlayerMessage.GCPushVendingMachineWarring ls3 = new PlayerMessage.GCPushVendingMachineWarring();
                            ProtoBuf.ProtoReader.NoteObject(ls3, source);
                            instance = ls3;
                        }
                        // serverTime is read with ReadInt64 to match the WriteInt64 on the writing
                        // side.
                        long num7 = source.ReadInt64();
                        instance.serverTime = num7;
                        continue;
                    }
                }
                // Field numbers outside 1 to 3 are preserved as extension data, which needs the
                // object to exist.
                if (instance == null)
                {
                    PlayerMessage.GCPushVendingMachineWarring ls4 = new PlayerMessage.GCPushVendingMachineWarring();
                    ProtoBuf.ProtoReader.NoteObject(ls4, source);
                    instance = ls4;
                }
                source.AppendExtensionData(instance);
            }
            // For an empty body, this is where the returned object is created and registered.
            if (instance == null)
            {
                PlayerMessage.GCPushVendingMachineWarring ls5 = new PlayerMessage.GCPushVendingMachineWarring();
                ProtoBuf.ProtoReader.NoteObject(ls5, source);
                instance = ls5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCSetGuideResult. The only known field is the bool result, written only when
        /// it is true: the bytes 8, 1. A false result adds no bytes for field 1.
        /// </summary>
        private static void Write(PlayerMessage.GCSetGuideResult instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCSetGuideResult)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCSetGuideResult), instance.GetType());
            }
            bool flag1 = instance.result;
            if (flag1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(flag1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCSetGuideResult. A missing field 1 leaves result at false on a new object,
        /// matching the writer, which omits false.
        /// </summary>
        private static PlayerMessage.GCSetGuideResult Read(PlayerMessage.GCSetGuideResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null)
                        {
                            PlayerMessage.GCSetGuideResult ls1 = new PlayerMessage.GCSetGuideResult();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // ReadBoolean reads the varint and treats any non-zero value as true.
                        bool flag1 = source.ReadBoolean();
                        instance.result = flag1;
                        continue;
                    }
                }
                // Any field other than 1 is kept on the object as extension data.
                if (instance == null)
                {
                    PlayerMessage.GCSetGuideResult ls2 = new PlayerMessage.GCSetGuideResult();
                    ProtoBuf.ProtoReader.NoteObject(ls2, source);
                    instance = ls2;
                }
                source.AppendExtensionData(instance);
            }
            // A zero-length message returns a fresh object with result false.
            if (instance == null)
            {
                PlayerMessage.GCSetGuideResult ls3 = new PlayerMessage.GCSetGuideResult();
                ProtoBuf.ProtoReader.NoteObject(ls3, source);
                instance = ls3;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCUpdateAttr: type (int32, field 1), attrVal (int32, field 2) and playerID
        /// (int64, field 3). For type 2, attrVal 0 and playerID 5 the output is 8, 2, 24, 5,
        /// because the zero attrVal is omitted.
        /// </summary>
        private static void Write(PlayerMessage.GCUpdateAttr instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCUpdateAttr)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCUpdateAttr), instance.GetType());
            }
            int num1 = instance.type;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            int num2 = instance.attrVal;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            // playerID is written with WriteInt64, so ids above the int32 range are kept whole.
            long num3 = instance.playerID;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCUpdateAttr field by field. An attrVal omitted by the writer because it was 0
        /// stays 0 on a new object.
        /// </summary>
        private static PlayerMessage.GCUpdateAttr Read(PlayerMessage.GCUpdateAttr instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num8 carries the decoded int32 for both type and attrVal.
                int num8;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PlayerMessage.GCUpdateAttr ls1 = new PlayerMessage.GCUpdateAttr();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        num8 = source.ReadInt32();
                        instance.type = num8;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            PlayerMessage.GCUpdateAttr ls2 = new PlayerMessage.GCUpdateAttr();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        num8 = source.ReadInt32();
                        instance.attrVal = num8;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            PlayerMessage.GCUpdateAttr ls3 = new PlayerMessage.GCUpdateAttr();
                            ProtoBuf.ProtoReader.NoteObject(ls3, source);
                            instance = ls3;
                        }
                        // playerID is read as a 64-bit varint, matching the writer.
                        long num7 = source.ReadInt64();
                        instance.playerID = num7;
                        continue;
                }
                // Unmatched field numbers are stored as extension data, with the object created
                // first if needed.
                if (instance == null)
                {
                    PlayerMessage.GCUpdateAttr ls4 = new PlayerMessage.GCUpdateAttr();
                    ProtoBuf.ProtoReader.NoteObject(ls4, source);
                    instance = ls4;
                }
                source.AppendExtensionData(instance);
            }
            // No fields at all still produce a registered, empty GCUpdateAttr.
            if (instance == null)
            {
                PlayerMessage.GCUpdateAttr ls5 = new PlayerMessage.GCUpdateAttr();
                ProtoBuf.ProtoReader.NoteObject(ls5, source);
                instance = ls5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCUpdateBag. Its single known field, bagId, is written as field 1 only when
        /// non-zero, so a bagId of 0 yields only any extension data.
        /// </summary>
        private static void Write(PlayerMessage.GCUpdateBag instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCUpdateBag)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCUpdateBag), instance.GetType());
            }
            int num1 = instance.bagId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCUpdateBag. Field 1 sets bagId, and any other field is kept as extension
        /// data.
        /// </summary>
        private static PlayerMessage.GCUpdateBag Read(PlayerMessage.GCUpdateBag instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null)
                        {
                            PlayerMessage.GCUpdateBag ls1 = new PlayerMessage.GCUpdateBag();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // A repeated field 1 overwrites bagId, so the last occurrence in the
                        // stream wins.
                        int num8 = source.ReadInt32();
                        instance.bagId = num8;
                        continue;
                    }
                }
                if (instance == null)
                {
                    PlayerMessage.GCUpdateBag ls2 = new PlayerMessage.GCUpdateBag();
                    ProtoBuf.ProtoReader.NoteObject(ls2, source);
                    instance = ls2;
                }
                source.AppendExtensionData(instance);
            }
            // An empty body returns a new GCUpdateBag whose bagId keeps its default.
            if (instance == null)
            {
                PlayerMessage.GCUpdateBag ls3 = new PlayerMessage.GCUpdateBag();
                ProtoBuf.ProtoReader.NoteObject(ls3, source);
                instance = ls3;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCUpdateSceneObj: type as int32 field 1, then the nested PlayerInfo as
        /// length-delimited field 2, then extension data.
        /// </summary>
        private static void Write(PlayerMessage.GCUpdateSceneObj instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCUpdateSceneObj)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCUpdateSceneObj), instance.GetType());
            }
            int num1 = instance.type;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            InnerMessage.PlayerInfo info1 = instance.player;
            // A null player writes nothing for field 2, so Read will not replace the player member
            // of its target.
            if (info1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // The player body goes through the PlayerInfo overload of Write, between
                // StartSubItem and EndSubItem, which together produce the length prefix in front
                // of it.
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(info1, dest);
                Write(info1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCUpdateSceneObj. Field 2 is merged into the existing player rather than
        /// replacing it.
        /// </summary>
        private static PlayerMessage.GCUpdateSceneObj Read(PlayerMessage.GCUpdateSceneObj instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num11;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PlayerMessage.GCUpdateSceneObj ls1 = new PlayerMessage.GCUpdateSceneObj();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        num11 = source.ReadInt32();
                        instance.type = num11;
                        continue;
                    case 2: {
                        if (instance == null)
                        {
                            PlayerMessage.GCUpdateSceneObj ls2 = new PlayerMessage.GCUpdateSceneObj();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        // The current player is handed to Read, so when field 2 occurs more than
                        // once its later occurrences are decoded into the same PlayerInfo, as
                        // protocol buffers merges repeated message fields.
                        InnerMessage.PlayerInfo info1 = instance.player;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested read is confined to the span opened by StartSubItem. Its
                        // ReadFieldHeader returns 0 at the end of the span, not at the end of the
                        // stream.
                        InnerMessage.PlayerInfo info2 = Read(info1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        InnerMessage.PlayerInfo info3 = info2;
                        // The decoded PlayerInfo is stored only when non-null, so the existing
                        // player member is otherwise left as it was.
                        if (info3 != null)
                        {
                            instance.player = info3;
                        }
                        continue;
                    }
                }
                // Fields other than 1 and 2 go to extension data on the object.
                if (instance == null)
                {
                    PlayerMessage.GCUpdateSceneObj ls3 = new PlayerMessage.GCUpdateSceneObj();
                    ProtoBuf.ProtoReader.NoteObject(ls3, source);
                    instance = ls3;
                }
                source.AppendExtensionData(instance);
            }
            // An empty message returns a new, registered GCUpdateSceneObj.
            if (instance == null)
            {
                PlayerMessage.GCUpdateSceneObj ls4 = new PlayerMessage.GCUpdateSceneObj();
                ProtoBuf.ProtoReader.NoteObject(ls4, source);
                instance = ls4;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCUpgradeFashionResult: result (field 1) and errorCode (field 2) as int32s
        /// when non-zero, then fashionInfos as a nested FashionInfo at field 3.
        /// </summary>
        private static void Write(PlayerMessage.GCUpgradeFashionResult instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCUpgradeFashionResult)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCUpgradeFashionResult), instance.GetType());
            }
            int num1 = instance.result;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            int num2 = instance.errorCode;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            InnerMessage.FashionInfo info1 = instance.fashionInfos;
            // A null fashionInfos is simply left out. Otherwise the tag byte 26 ((3 << 3) | 2)
            // precedes the length-prefixed body.
            if (info1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must reach EndSubItem after the FashionInfo overload
                // of Write has written the whole body, so the length can be settled.
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(info1, dest);
                Write(info1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCUpgradeFashionResult, merging field 3 into any FashionInfo already on the
        /// target.
        /// </summary>
        private static PlayerMessage.GCUpgradeFashionResult Read(PlayerMessage.GCUpgradeFashionResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num7 is reused for the int32 values of both result and errorCode.
                int num7;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PlayerMessage.GCUpgradeFashionResult ls1 = new PlayerMessage.GCUpgradeFashionResult();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        num7 = source.ReadInt32();
                        instance.result = num7;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            PlayerMessage.GCUpgradeFashionResult ls2 = new PlayerMessage.GCUpgradeFashionResult();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        num7 = source.ReadInt32();
                        instance.errorCode = num7;
                        continue;
                    case 3: {
                        if (instance == null)
                        {
                            PlayerMessage.GCUpgradeFashionResult ls3 = new PlayerMessage.GCUpgradeFashionResult();
                            ProtoBuf.ProtoReader.NoteObject(ls3, source);
                            instance = ls3;
                        }
                        // The existing fashionInfos is passed to Read so repeated occurrences of
                        // field 3 merge into one object.
                        InnerMessage.FashionInfo info1 = instance.fashionInfos;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        InnerMessage.FashionInfo info2 = Read(info1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        InnerMessage.FashionInfo info3 = info2;
                        // The decoded value is assigned back only when it is non-null.
                        if (info3 != null)
                        {
                            instance.fashionInfos = info3;
                        }
                        continue;
                    }
                }
                // Unrecognised field numbers are stored as extension data on the target.
                if (instance == null)
                {
                    PlayerMessage.GCUpgradeFashionResult ls4 = new PlayerMessage.GCUpgradeFashionResult();
                    ProtoBuf.ProtoReader.NoteObject(ls4, source);
                    instance = ls4;
                }
                source.AppendExtensionData(instance);
            }
            // With no fields at all, a fresh GCUpgradeFashionResult is returned.
            if (instance == null)
            {
                PlayerMessage.GCUpgradeFashionResult ls5 = new PlayerMessage.GCUpgradeFashionResult();
                ProtoBuf.ProtoReader.NoteObject(ls5, source);
                instance = ls5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCUseBagItemResult. Its only known member, result, is written as field 1 when
        /// non-zero.
        /// </summary>
        private static void Write(PlayerMessage.GCUseBagItemResult instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCUseBagItemResult)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCUseBagItemResult), instance.GetType());
            }
            int num1 = instance.result;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a GCUseBagItemResult. Field 1 sets result, and other fields are kept as
        /// extension data.
        /// </summary>
        private static PlayerMessage.GCUseBagItemResult Read(PlayerMessage.GCUseBagItemResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null)
                        {
                            PlayerMessage.GCUseBagItemResult ls1 = new PlayerMessage.GCUseBagItemResult();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        // Later occurrences of field 1 overwrite earlier ones.
                        int num8 = source.ReadInt32();
                        instance.result = num8;
                        continue;
                    }
                }
                if (instance == null)
                {
                    PlayerMessage.GCUseBagItemResult ls2 = new PlayerMessage.GCUseBagItemResult();
                    ProtoBuf.ProtoReader.NoteObject(ls2, source);
                    instance = ls2;
                }
                source.AppendExtensionData(instance);
            }
            // An empty message gives a new GCUseBagItemResult with result at its default.
            if (instance == null)
            {
                PlayerMessage.GCUseBagItemResult ls3 = new PlayerMessage.GCUseBagItemResult();
                ProtoBuf.ProtoReader.NoteObject(ls3, source);
                instance = ls3;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCUseItemResult: templateId (int32, field 1), guid (int64, field 2), result
        /// (int32, field 3) and errorCode (int32, field 4). Each is skipped when it is 0. For
        /// templateId 4, guid 0, result 1 and errorCode 0 the output is 8, 4, 24, 1.
        /// </summary>
        private static void Write(PlayerMessage.GCUseItemResult instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(PlayerMessage.GCUseItemResult)))
            {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMessage.GCUseItemResult), instance.GetType());
            }
            int num1 = instance.templateId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            long num2 = instance.guid;
            if (num2 != 0)
            {
                // guid is the only 64-bit member here. It is written with WriteInt64 and read back
                // with ReadInt64.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
            }
            int num3 = instance.result;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            int num4 = instance.errorCode;
            if (num4 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        

        /// <summary>
        /// Decodes a GCUseItemResult into the given object or a new one. Members whose field is
        /// absent keep their current values.
        /// </summary>
        private static PlayerMessage.GCUseItemResult Read(PlayerMessage.GCUseItemResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num9 is shared by the three int32 members: templateId, result and errorCode.
                int num9;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            PlayerMessage.GCUseItemResult ls1 = new PlayerMessage.GCUseItemResult();
                            ProtoBuf.ProtoReader.NoteObject(ls1, source);
                            instance = ls1;
                        }
                        num9 = source.ReadInt32();
                        instance.templateId = num9;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            PlayerMessage.GCUseItemResult ls2 = new PlayerMessage.GCUseItemResult();
                            ProtoBuf.ProtoReader.NoteObject(ls2, source);
                            instance = ls2;
                        }
                        // guid takes the full 64-bit varint.
                        long num7 = source.ReadInt64();
                        instance.guid = num7;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            PlayerMessage.GCUseItemResult ls3 = new PlayerMessage.GCUseItemResult();
                            ProtoBuf.ProtoReader.NoteObject(ls3, source);
                            instance = ls3;
                        }
                        num9 = source.ReadInt32();
                        instance.result = num9;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            PlayerMessage.GCUseItemResult ls4 = new PlayerMessage.GCUseItemResult();
                            ProtoBuf.ProtoReader.NoteObject(ls4, source);
                            instance = ls4;
                        }
                        num9 = source.ReadInt32();
                        instance.errorCode = num9;
                        continue;
                }
                // Field numbers 5 and above, as well as any other unknown number, are kept as
                // extension data.
                if (instance == null)
                {
                    PlayerMessage.GCUseItemResult ls5 = new PlayerMessage.GCUseItemResult();
                    ProtoBuf.ProtoReader.NoteObject(ls5, source);
                    instance = ls5;
                }
                source.AppendExtensionData(instance);
            }
            // A body without fields returns a new GCUseItemResult.
            if (instance == null)
            {
                PlayerMessage.GCUseItemResult ls6 = new PlayerMessage.GCUseItemResult();
                ProtoBuf.ProtoReader.NoteObject(ls6, source);
                instance = ls6;
            }
            return instance;
        }

    /// <summary>
    /// Writes a GCWeaponExpInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.GCWeaponExpInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check keeps a subclass from being written with only GCWeaponExpInfo's
        // fields.
        if (obj.GetType() != typeof(global::PlayerMessage.GCWeaponExpInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.GCWeaponExpInfo), obj.GetType());
        // type is field 1 as a varint. When it is 0 the field is left out entirely.
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // Each WeaponExpInfo becomes its own length-delimited field 2 (tag byte 18), written in
        // list order, with its body produced by the WeaponExpInfo overload of Write below.
        foreach (global::PlayerMessage.WeaponExpInfo item in obj.weaponExpInfos)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Stored unknown fields are emitted after both known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCWeaponExpInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.GCWeaponExpInfo Read(global::PlayerMessage.GCWeaponExpInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Creating the object before the switch covers known and unknown fields alike. Only
            // the first header triggers it, because obj is non-null from then on.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCWeaponExpInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    // The run continues while the next header is field 2 again. Each pass opens
                    // the element's span, decodes a new WeaponExpInfo into it, closes the span,
                    // and appends the element in stream order.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.weaponExpInfos.Add(Read((global::PlayerMessage.WeaponExpInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            // Reached only by field numbers other than 1 and 2; the value is kept on obj for a
            // later Write.
            reader.AppendExtensionData(obj);
        }
        // Covers a message with no fields, so the caller never receives null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.GCWeaponExpInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a WeaponExpInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.WeaponExpInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.WeaponExpInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.WeaponExpInfo), obj.GetType());
        // templateId, level and exp are all int32 varints. For templateId 12, level 0 and exp 300
        // the output is 8, 12, 24, 0xAC, 0x02, because the zero level is skipped.
        if (obj.templateId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateId, writer);
        }
        if (obj.level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        if (obj.exp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.exp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a WeaponExpInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.WeaponExpInfo Read(global::PlayerMessage.WeaponExpInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object is created on the first header, so a zero-length WeaponExpInfo sub-item
            // falls through to the creation after the loop instead.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.WeaponExpInfo(), reader);
            switch (num)
            {
                case 1:
                    // A repeated field number overwrites the member, so the last value in the
                    // stream is kept.
                    obj.templateId = reader.ReadInt32();
                    continue;
                case 2:
                    obj.level = reader.ReadInt32();
                    continue;
                case 3:
                    obj.exp = reader.ReadInt32();
                    continue;
            }
            // Field numbers outside 1 to 3 are preserved as extension data.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.WeaponExpInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGBuyFashion. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.CGBuyFashion obj, ProtoBuf.ProtoWriter writer)
    {
        // CGBuyFashion has no known fields. Its encoding is only its stored extension data, which
        // is zero bytes when there is none.
        if (obj.GetType() != typeof(global::ShopMessage.CGBuyFashion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.CGBuyFashion), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGBuyFashion, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.CGBuyFashion Read(global::ShopMessage.CGBuyFashion obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // With no known fields, every header read here belongs to an unknown field and is kept
            // as extension data on the object made on the first pass.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGBuyFashion(), reader);
            reader.AppendExtensionData(obj);
        }
        // The usual result for an empty CGBuyFashion: a new object with no extension data.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGBuyFashion(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGBuyItem. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.CGBuyItem obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact CGBuyItem type is accepted. The repeated id list is written unpacked, one
        // header per value, so [3, 7] becomes 8, 3, 8, 7.
        if (obj.GetType() != typeof(global::ShopMessage.CGBuyItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.CGBuyItem), obj.GetType());
        foreach (int item in obj.id)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGBuyItem, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.CGBuyItem Read(global::ShopMessage.CGBuyItem obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The target is created and registered on the first header of any kind.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGBuyItem(), reader);
            switch (num)
            {
                case 1:
                    // A length-delimited header for field 1 means a packed block. Its varints are
                    // read until HasSubValue reports the end of the span, so 10, 2, 3, 7 appends 3
                    // and 7.
                    if (reader.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) obj.id.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // Unpacked form: the first id pairs with the header already read, and
                        // later ids follow as long as the next header is field 1 again.
                        do { obj.id.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
            }
            // Every field number except 1 is kept as extension data.
            reader.AppendExtensionData(obj);
        }
        // An empty body yields a new CGBuyItem.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGBuyItem(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGGetToolBoxInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.CGGetToolBoxInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // CGGetToolBoxInfo has no known fields, so only extension data is written, possibly
        // nothing.
        if (obj.GetType() != typeof(global::ShopMessage.CGGetToolBoxInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.CGGetToolBoxInfo), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGGetToolBoxInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.CGGetToolBoxInfo Read(global::ShopMessage.CGGetToolBoxInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // All fields read here are unknown to this class and are kept whole as extension data.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGGetToolBoxInfo(), reader);
            reader.AppendExtensionData(obj);
        }
        // For a zero-length message this creates and registers the returned object.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGGetToolBoxInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGOpenToolBox. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.CGOpenToolBox obj, ProtoBuf.ProtoWriter writer)
    {
        // guid is written as an int64 at field 1 and way as an int32 at field 2, each only when
        // non-zero. For guid 0 and way 1 the output is 16, 1.
        if (obj.GetType() != typeof(global::ShopMessage.CGOpenToolBox)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.CGOpenToolBox), obj.GetType());
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.way != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.way, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGOpenToolBox, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.CGOpenToolBox Read(global::ShopMessage.CGOpenToolBox obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object appears on the first header, before the switch, so both known and unknown
            // fields find it in place.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGOpenToolBox(), reader);
            switch (num)
            {
                case 1:
                    // guid is decoded as a 64-bit varint; way below as a 32-bit one.
                    obj.guid = reader.ReadInt64();
                    continue;
                case 2:
                    obj.way = reader.ReadInt32();
                    continue;
            }
            // Fields other than 1 and 2 are stored as extension data.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGOpenToolBox(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGRefreshFashion. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.CGRefreshFashion obj, ProtoBuf.ProtoWriter writer)
    {
        // CGRefreshFashion has no known fields. Writing it outputs only the extension data kept
        // from a previous Read, if any.
        if (obj.GetType() != typeof(global::ShopMessage.CGRefreshFashion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.CGRefreshFashion), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGRefreshFashion, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.CGRefreshFashion Read(global::ShopMessage.CGRefreshFashion obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Each field in the stream is unknown here and is appended to the object's extension
            // data.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGRefreshFashion(), reader);
            reader.AppendExtensionData(obj);
        }
        // With no fields in the stream, a new empty CGRefreshFashion is returned.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.CGRefreshFashion(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBuyFashionResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.GCBuyFashionResult obj, ProtoBuf.ProtoWriter writer)
    {
        // result (field 1) and fashionId (field 2) are int32 varints, each skipped when 0.
        if (obj.GetType() != typeof(global::ShopMessage.GCBuyFashionResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCBuyFashionResult), obj.GetType());
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.fashionId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.fashionId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBuyFashionResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.GCBuyFashionResult Read(global::ShopMessage.GCBuyFashionResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object is created at the first header of any field number.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.GCBuyFashionResult(), reader);
            switch (num)
            {
                case 1:
                    // Later occurrences of fields 1 or 2 replace earlier ones.
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.fashionId = reader.ReadInt32();
                    continue;
            }
            // Any field number other than 1 or 2 is kept as extension data.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.GCBuyFashionResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCBuyItemResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.GCBuyItemResult obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ShopMessage.GCBuyItemResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCBuyItemResult), obj.GetType());
        // The four int32 members, result, errorCode, id and gold, are written as fields 1 to 4,
        // each only when non-zero, before the repeated field 5.
        if (obj.result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.result, writer);
        }
        if (obj.errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.errorCode, writer);
        }
        if (obj.id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
        }
        if (obj.gold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.gold, writer);
        }
        // Each BoxGoodsInfo is written as its own length-delimited field 5 (tag byte 42, (5 << 3)
        // | 2). Its body comes from the BoxGoodsInfo overload of Write, inside a sub-item span.
        foreach (global::InnerMessage.BoxGoodsInfo item in obj.boxGoodsInfo)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCBuyItemResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.GCBuyItemResult Read(global::ShopMessage.GCBuyItemResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The object is made on the first header and registered before any assignment.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.GCBuyItemResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 3:
                    obj.id = reader.ReadInt32();
                    continue;
                case 4:
                    obj.gold = reader.ReadInt32();
                    continue;
                case 5:
                    // Consecutive field-5 entries are read in one run. Each gets a new
                    // BoxGoodsInfo decoded inside its own span and is appended in stream order.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.boxGoodsInfo.Add(Read((global::InnerMessage.BoxGoodsInfo)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
            }
            // Unmatched field numbers, such as 6, are stored as extension data.
            reader.AppendExtensionData(obj);
        }
        // A zero-length body returns a new GCBuyItemResult.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.GCBuyItemResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCOpenToolBoxResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.GCOpenToolBoxResult obj, ProtoBuf.ProtoWriter writer)
    {
        // GCOpenToolBoxResult has no known fields, so only any stored extension data is written.
        if (obj.GetType() != typeof(global::ShopMessage.GCOpenToolBoxResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCOpenToolBoxResult), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCOpenToolBoxResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::ShopMessage.GCOpenToolBoxResult Read(global::ShopMessage.GCOpenToolBoxResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Every field here is unknown to the class and is kept as extension data on the object
            // made at the first header.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.GCOpenToolBoxResult(), reader);
            reader.AppendExtensionData(obj);
        }
        // For a message with no fields at all, this is where the returned object is created.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopMessage.GCOpenToolBoxResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPushShopConfig. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::ShopMessage.GCPushShopConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check keeps a subclass from being written as a plain GCPushShopConfig.
        if (obj.GetType() != typeof(global::ShopMessage.GCPushShopConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopMessage.GCPushShopConfig), obj.GetType());
        // Each ShopConfig is its own length-delimited field 1 (tag byte 10), written in list
        // order. The body is produced by the ShopConfig overload of Write between the paired
        // StartSubItem and EndSubItem calls.
        foreach (global::ShopMessage.ShopConfig item in obj.shopConfig)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data follows the repeated field, so unknown fields kept from a previous Read
        // are written after the known one.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
