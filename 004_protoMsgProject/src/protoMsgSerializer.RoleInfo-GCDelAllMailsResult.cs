/*
 * Converts a set of login and mail message types to and from the protocol-buffers wire format
 * through protobuf-net's ProtoReader and ProtoWriter, with one static Read or Write method per
 * message type inside the partial protoMsgSerializer model. Each Read loops over field headers
 * until the reader reports 0. It creates the target object on the first field it sees, or at the
 * end if none arrive, and merges values into an object passed in. Each Write first rejects
 * subclasses, then emits non-default scalars and every list element under its own header, and
 * finally replays stored unknown fields. RoleInfo nests a VipInfo, so its Read hands field 29 to
 * the VipInfo Read between StartSubItem and EndSubItem.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class protoMsgSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one RoleInfo from the current message or sub-item, merging into instance when it
        /// is not null. Scalar fields overwrite on each occurrence, so if field 3 arrives twice
        /// with 4 and then 9, level ends as 9. Fields absent from the input keep whatever value the
        /// passed-in object, or a fresh RoleInfo, already holds.
        /// </summary>
        private static global::LoginMessage.RoleInfo Read(global::LoginMessage.RoleInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 at the end of the stream or of
            // the enclosing sub-item, which ends the loop; the wire type it read stays on source
            // for the value reads inside each case.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        // The object cast compares the reference directly, bypassing any ==
                        // operator a message type might declare. The object is only built once a
                        // field is seen, and every case repeats this check because any field may
                        // be the first one in the input.
                        if((object)instance == null)
                        {
                            // NoteObject registers the newly built object with the reader right
                            // after construction, before any of its fields are read.
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        // For a varint field ReadInt64 decodes a 64-bit value, so a playerID of 42
                        // takes one byte after the header while a negative one takes ten.
                        instance.playerID = source.ReadInt64();
                        break;
                    case 2:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        {
                            var __x = source.ReadString();
                            // Only a non-null result from ReadString replaces name, so a merge
                            // into an object that already holds a name keeps it unless the input
                            // supplies a string.
                            if(__x != null) instance.name = __x;
                        }
                        break;
                    case 3:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.level = source.ReadInt32();
                        break;
                    case 4:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.exp = source.ReadInt32();
                        break;
                    case 5:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.roleId = source.ReadInt32();
                        break;
                    case 6:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.diamond = source.ReadInt32();
                        break;
                    case 7:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.gold = source.ReadInt32();
                        break;
                    case 8:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.killMoney = source.ReadInt32();
                        break;
                    case 9:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        // Fields 9 to 16 are read as longs while the base counterparts in fields
                        // 18 to 25 are read as ints, so only the former can hold values beyond the
                        // int range.
                        instance.glove = source.ReadInt64();
                        break;
                    case 10:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.shoes = source.ReadInt64();
                        break;
                    case 11:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.coat = source.ReadInt64();
                        break;
                    case 12:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.trousers = source.ReadInt64();
                        break;
                    case 13:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.belt = source.ReadInt64();
                        break;
                    case 14:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.glasses = source.ReadInt64();
                        break;
                    case 15:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.hat = source.ReadInt64();
                        break;
                    case 16:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.tattoo = source.ReadInt64();
                        break;
                    case 17:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        // Field 17 has header bytes 88 01, since (17 << 3) is 136 and needs two
                        // varint bytes; a true value then follows as the single byte 01.
                        instance.guide = source.ReadBoolean();
                        break;
                    case 18:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseGlove = source.ReadInt32();
                        break;
                    case 19:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseShoes = source.ReadInt32();
                        break;
                    case 20:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseCoat = source.ReadInt32();
                        break;
                    case 21:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseTrousers = source.ReadInt32();
                        break;
                    case 22:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseBelt = source.ReadInt32();
                        break;
                    case 23:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseGlasses = source.ReadInt32();
                        break;
                    case 24:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseHat = source.ReadInt32();
                        break;
                    case 25:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.baseTattoo = source.ReadInt32();
                        break;
                    case 26:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        // headPhoto (field 26) and headPhotoId (field 35) are separate members
                        // filled by separate fields; reading one never touches the other.
                        instance.headPhoto = source.ReadInt32();
                        break;
                    case 27:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.changeNameNum = source.ReadInt32();
                        break;
                    case 28:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.battleNum = source.ReadInt32();
                        break;
                    case 29:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        {
                            // Field 29 holds a nested VipInfo. The existing vipInfo, possibly
                            // null, is handed on so that a second occurrence of field 29 merges
                            // into the same object instead of replacing it.
                            var __t0 = instance.vipInfo;
                            // StartSubItem reads the length prefix and returns a token that bounds
                            // the inner Read, whose ReadFieldHeader then returns 0 at the end of
                            // the nested block instead of running into RoleInfo's next field.
                            var __tok0 = ProtoBuf.ProtoReader.StartSubItem(source);
                            var __r0 = Read(__t0, source);
                            // EndSubItem uses the token to close the bound and return the reader
                            // to RoleInfo's level; it must pair with the StartSubItem above for
                            // the outer loop to continue correctly.
                            ProtoBuf.ProtoReader.EndSubItem(__tok0, source);
                            // The VipInfo Read shown further down never returns null, so this
                            // check only guards the assignment.
                            if(__r0 != null) instance.vipInfo = __r0;
                        }
                        break;
                    case 30:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.sex = source.ReadInt32();
                        break;
                    case 31:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        {
                            var __x = source.ReadString();
                            // As with name, only a non-null string replaces cardContent.
                            if(__x != null) instance.cardContent = __x;
                        }
                        break;
                    case 32:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.chickenNum = source.ReadInt32();
                        break;
                    case 33:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.allowFriendApply = source.ReadBoolean();
                        break;
                    case 34:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.todayWatchAdTimes = source.ReadInt32();
                        break;
                    case 35:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        instance.headPhotoId = source.ReadInt64();
                        break;
                    // Field numbers with no case here, such as 36, are passed to
                    // AppendExtensionData and stored raw on the instance rather than dropped, so a
                    // writer that appends extension data can emit them again.
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // With no fields at all, for example a zero-length sub-item, the loop body never runs
            // and the object is created here, so a caller passing null always gets a non-null
            // result.
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.RoleInfo()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a SwitchFunctionInfo; instance must be non-null because GetType is called on it
        /// first.
        /// </summary>
        private static void Write(global::LoginMessage.SwitchFunctionInfo instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                // Only the exact type is accepted: a subclass instance throws through
                // ThrowUnexpectedSubtype, because this method writes only the fields it knows and
                // anything a subclass added would not be encoded.
                if(_lte != typeof(global::LoginMessage.SwitchFunctionInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.SwitchFunctionInfo), _lte);
            }
            if (instance.openIdList != null)
            {
                // Each element gets its own header, the unpacked form: for openIdList [3, 7] the
                // output is 08 03 08 07, where 08 is field 1 with the varint wire type. An empty
                // list writes nothing, the same as a null one.
                foreach(var subItem in instance.openIdList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(subItem, dest);
                }
            }
            // Stored unknown fields captured by an earlier Read are appended after the known ones,
            // in their raw form.
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a SwitchFunctionInfo, whose only declared field is a repeated int under field 1
        /// that may arrive packed or unpacked.
        /// </summary>
        private static global::LoginMessage.SwitchFunctionInfo Read(global::LoginMessage.SwitchFunctionInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.SwitchFunctionInfo()), source);
                        }
                        {
                            // Values are added to the list read from instance, so a merge into an
                            // object whose list already holds entries keeps them and appends the
                            // new ones.
                            var __val = instance.openIdList;
                            if (__val == null)
                            {
                                __val = new System.Collections.Generic.List<int>();
                            }
                            // A String wire type on field 1 means the packed form: one
                            // length-prefixed block of back-to-back varints. The bytes 0A 02 03 07
                            // decode to the two values 3 and 7.
                            if(source.WireType == ProtoBuf.WireType.String)
                            {
                                // HasSubValue keeps returning true while bytes remain inside the
                                // block, so the loop stops exactly at the length read by
                                // StartSubItem, and EndSubItem then releases that bound.
                                var __endOfArray = ProtoBuf.ProtoReader.StartSubItem(source);
                                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) __val.Add(source.ReadInt32());
                                ProtoBuf.ProtoReader.EndSubItem(__endOfArray, source);
                            }
                            else
                            {
                                // Unpacked form: the value after the current header is read first,
                                // then TryReadFieldHeader consumes the next header only if it
                                // carries the same field number. So 08 03 08 07 yields two
                                // elements in one pass, and any other header is left for the outer
                                // loop.
                                var fieldNum = source.FieldNumber;
                                do __val.Add(source.ReadInt32());
                                while(source.TryReadFieldHeader(fieldNum));
                            }
                        }
                        break;
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.SwitchFunctionInfo()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.SwitchFunctionInfo()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a VipInfo, which RoleInfo nests as field 29; instance must be non-null and of
        /// exactly this type.
        /// </summary>
        private static void Write(global::LoginMessage.VipInfo instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::LoginMessage.VipInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LoginMessage.VipInfo), _lte);
            }
            // A monthCardEndTime of 0 is not written, so merging this output into an object that
            // already has a nonzero value leaves that value in place.
            if(instance.monthCardEndTime != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // For example 1000 is written as 08 E8 07: the header byte 08, then the two-byte
                // varint of 1000.
                ProtoBuf.ProtoWriter.WriteInt64(instance.monthCardEndTime, dest);
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a VipInfo either on its own or as RoleInfo's field 29; in the nested case the
        /// reader is bounded by the sub-item, so the loop ends at the block's end.
        /// </summary>
        private static global::LoginMessage.VipInfo Read(global::LoginMessage.VipInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.VipInfo()), source);
                        }
                        // If field 1 occurs more than once, each occurrence overwrites the
                        // previous one, so the last value in the input wins.
                        instance.monthCardEndTime = source.ReadInt64();
                        break;
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.VipInfo()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::LoginMessage.VipInfo()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a CGDelMails, whose only declared field is the mailId list of longs under field
        /// 1.
        /// </summary>
        private static void Write(global::MailMessage.CGDelMails instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.CGDelMails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.CGDelMails), _lte);
            }
            if (instance.mailId != null)
            {
                foreach(var subItem in instance.mailId)
                {
                    // Each id is its own header and varint: ids [5, 300] become 08 05 08 AC 02,
                    // since 300 needs two varint bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(subItem, dest);
                }
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a CGDelMails, collecting mailId values from packed blocks, repeated headers, or
        /// both.
        /// </summary>
        private static global::MailMessage.CGDelMails Read(global::MailMessage.CGDelMails instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGDelMails()), source);
                        }
                        {
                            var __val = instance.mailId;
                            if (__val == null)
                            {
                                __val = new System.Collections.Generic.List<long>();
                            }
                            // Packed input such as 0A 03 05 AC 02 reads as one three-byte block
                            // holding 5 and 300; the same list unpacked arrives as repeated
                            // field-1 headers, and both forms land in the same list.
                            if(source.WireType == ProtoBuf.WireType.String)
                            {
                                var __endOfArray = ProtoBuf.ProtoReader.StartSubItem(source);
                                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) __val.Add(source.ReadInt64());
                                ProtoBuf.ProtoReader.EndSubItem(__endOfArray, source);
                            }
                            else
                            {
                                // fieldNum is taken from the header just read, so
                                // TryReadFieldHeader only swallows further headers of this same
                                // field and stops at any other.
                                var fieldNum = source.FieldNumber;
                                do __val.Add(source.ReadInt64());
                                while(source.TryReadFieldHeader(fieldNum));
                            }
                        }
                        break;
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGDelMails()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGDelMails()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a CGGetUserMails. Its single field playerID goes out only when nonzero, so a
        /// playerID of 0 produces zero bytes apart from any extension data.
        /// </summary>
        private static void Write(global::MailMessage.CGGetUserMails instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.CGGetUserMails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.CGGetUserMails), _lte);
            }
            if(instance.playerID != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(instance.playerID, dest);
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a CGGetUserMails; empty input yields a new object whose playerID keeps whatever
        /// value a new CGGetUserMails holds.
        /// </summary>
        private static global::MailMessage.CGGetUserMails Read(global::MailMessage.CGGetUserMails instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGGetUserMails()), source);
                        }
                        instance.playerID = source.ReadInt64();
                        break;
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGGetUserMails()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGGetUserMails()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a CGReadMails as playerID under field 1 followed by each mailId under field 2,
        /// in that order.
        /// </summary>
        private static void Write(global::MailMessage.CGReadMails instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.CGReadMails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.CGReadMails), _lte);
            }
            if(instance.playerID != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(instance.playerID, dest);
            }
            if (instance.mailId != null)
            {
                foreach(var subItem in instance.mailId)
                {
                    // Field 2 with the varint wire type gives header byte 10, so playerID 9 with
                    // mailId [4] encodes as 08 09 10 04.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(subItem, dest);
                }
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a CGReadMails; fields may arrive in any order, since each header is dispatched
        /// by its number.
        /// </summary>
        private static global::MailMessage.CGReadMails Read(global::MailMessage.CGReadMails instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGReadMails()), source);
                        }
                        instance.playerID = source.ReadInt64();
                        break;
                    case 2:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGReadMails()), source);
                        }
                        {
                            var __val = instance.mailId;
                            if (__val == null)
                            {
                                __val = new System.Collections.Generic.List<long>();
                            }
                            // A packed block for field 2 begins with header byte 12, field 2 with
                            // the length-delimited wire type. Both this form and repeated 10
                            // headers fill the same list.
                            if(source.WireType == ProtoBuf.WireType.String)
                            {
                                var __endOfArray = ProtoBuf.ProtoReader.StartSubItem(source);
                                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) __val.Add(source.ReadInt64());
                                ProtoBuf.ProtoReader.EndSubItem(__endOfArray, source);
                            }
                            else
                            {
                                // Interleaved input, such as a field-2 value, then field 1, then
                                // field 2 again, is still collected, because the outer loop
                                // returns to case 2 for the later header.
                                var fieldNum = source.FieldNumber;
                                do __val.Add(source.ReadInt64());
                                while(source.TryReadFieldHeader(fieldNum));
                            }
                        }
                        break;
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGReadMails()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGReadMails()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a CGRewardAllMails, which declares no fields here; the output is only its stored
        /// extension data, or nothing at all.
        /// </summary>
        private static void Write(global::MailMessage.CGRewardAllMails instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.CGRewardAllMails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.CGRewardAllMails), _lte);
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a CGRewardAllMails: with no known fields, every header goes to the default
        /// branch, so any field present is kept as extension data.
        /// </summary>
        private static global::MailMessage.CGRewardAllMails Read(global::MailMessage.CGRewardAllMails instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGRewardAllMails()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGRewardAllMails()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a CGRewardMails with the same layout as CGReadMails: playerID as field 1, each
        /// mailId as field 2.
        /// </summary>
        private static void Write(global::MailMessage.CGRewardMails instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.CGRewardMails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.CGRewardMails), _lte);
            }
            if(instance.playerID != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(instance.playerID, dest);
            }
            // A null or empty mailId writes no field-2 header, so the message then carries at most
            // playerID.
            if (instance.mailId != null)
            {
                foreach(var subItem in instance.mailId)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(subItem, dest);
                }
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a CGRewardMails; its field numbers and wire types match those of CGReadMails, so
        /// the same bytes decode into either type.
        /// </summary>
        private static global::MailMessage.CGRewardMails Read(global::MailMessage.CGRewardMails instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGRewardMails()), source);
                        }
                        instance.playerID = source.ReadInt64();
                        break;
                    case 2:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGRewardMails()), source);
                        }
                        {
                            var __val = instance.mailId;
                            if (__val == null)
                            {
                                __val = new System.Collections.Generic.List<long>();
                            }
                            // The choice between packed and unpacked is made from the wire type of
                            // each header as it arrives, so one message may mix both forms for
                            // field 2 and all values are gathered.
                            if(source.WireType == ProtoBuf.WireType.String)
                            {
                                var __endOfArray = ProtoBuf.ProtoReader.StartSubItem(source);
                                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) __val.Add(source.ReadInt64());
                                ProtoBuf.ProtoReader.EndSubItem(__endOfArray, source);
                            }
                            else
                            {
                                var fieldNum = source.FieldNumber;
                                do __val.Add(source.ReadInt64());
                                while(source.TryReadFieldHeader(fieldNum));
                            }
                        }
                        break;
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGRewardMails()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.CGRewardMails()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCDelAllMails, which has no declared fields; after the type check, only
        /// extension data can reach dest.
        /// </summary>
        private static void Write(global::MailMessage.GCDelAllMails instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.GCDelAllMails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCDelAllMails), _lte);
            }
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }

        /// <summary>
        /// Decodes a GCDelAllMails: every input field is unknown to this type and is kept as
        /// extension data, and empty input still returns a new object.
        /// </summary>
        private static global::MailMessage.GCDelAllMails Read(global::MailMessage.GCDelAllMails instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if((object)instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.GCDelAllMails()), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if((object)instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::MailMessage.GCDelAllMails()), source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a GCDelAllMailsResult as result (field 1), errorCode (field 2) and each mailId
        /// (field 3), skipping either int when it is 0.
        /// </summary>
        private static void Write(global::MailMessage.GCDelAllMailsResult instance, ProtoBuf.ProtoWriter dest)
        {
            {
                var _lte = instance.GetType();
                if(_lte != typeof(global::MailMessage.GCDelAllMailsResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCDelAllMailsResult), _lte);
            }
            // A result of 0 is not written, so a reader sees no field 1 and keeps its own value; a
            // result of 1 becomes 08 01.
            if(instance.result != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.result, dest);
            }
            // errorCode is written the same way under header byte 10; a negative code, as an int
            // written as a varint, takes ten bytes after the header.
            if(instance.errorCode != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.errorCode, dest);
            }
            if (instance.mailId != null)
            {
                foreach(var subItem in instance.mailId)
                {
                    // Field 3 with the varint wire type is header byte 18, repeated once per id:
                    // mailId [1, 2] becomes 18 01 18 02.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(subItem, dest);
                }
            }
            // Extension data goes after the known fields; a reader handles fields in whatever
            // order they arrive, so this placement does not change how the message decodes.
            if (instance is ProtoBuf.IExtensible)
            {
                ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
            }
        }
    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
