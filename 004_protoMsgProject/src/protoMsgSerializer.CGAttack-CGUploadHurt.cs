/*
 * Reads and writes battle-related client messages in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter through per-type overloads on this TypeModel partial
 * class. Each Write overload first rejects subclasses by exact type check. It then emits only
 * non-default fields, tagged with field number and wire type, and finishes by appending extension
 * data. Each Read overload loops over field headers, creating its object on the first field and
 * dispatching on the field number; unknown numbers are kept as extension data, and an object is
 * created even when no field arrives, so none of these Read overloads returns null. Embedded
 * messages are handed to other Read/Write overloads between paired StartSubItem and EndSubItem
 * calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

using ProtoBuf.Serializers;

public sealed partial class protoMsgSerializer : TypeModel {
    /// <summary>
    /// Merges fields from the current message into obj, or into a new CGAttack when obj is null.
    /// Fields absent from the stream keep whatever value obj already had, so passing an existing
    /// instance updates it instead of replacing it.
    /// </summary>
    private static BattleMessage.CGAttack Read(BattleMessage.CGAttack obj, ProtoReader reader)
    {
        // Holds the current field number; the repeated-field cases reuse it to ask
        // TryReadFieldHeader for more entries with the same number.
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item, which ends the loop. Every case ends with continue so control goes back here
        // for the next field.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // One token is declared per field and reused by each embedded-message case. Every
            // StartSubItem must be matched by EndSubItem with that token before the next header is
            // read.
            SubItemToken token;
            switch (num)
            {
                case 1:
                    // The object is created lazily on the first field seen, which is why every
                    // case repeats this block. NoteObject registers the new instance with the
                    // reader before any nested read happens.
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    {
                        // The existing fromPos is passed into the nested Read so that, if field 1
                        // occurs twice, the second occurrence merges into the same Vector3Info
                        // instead of starting from scratch.
                        InnerMessage.Vector3Info tmp = obj.fromPos;
                        // StartSubItem confines the reader to the length-prefixed bytes of this
                        // embedded message, so the nested Read's header loop stops at its end.
                        // EndSubItem then returns the reader to the enclosing CGAttack.
                        token = ProtoReader.StartSubItem(reader);
                        InnerMessage.Vector3Info tmpVal = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result is stored, so an existing fromPos is never
                        // overwritten with null.
                        if (tmpVal != null) obj.fromPos = tmpVal;
                    }
                    continue;
                case 2:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    {
                        // Same merge pattern as field 1, applied to fromDir.
                        InnerMessage.Vector3Info tmp = obj.fromDir;
                        token = ProtoReader.StartSubItem(reader);
                        InnerMessage.Vector3Info tmpVal = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (tmpVal != null) obj.fromDir = tmpVal;
                    }
                    continue;
                case 3:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    // Field 3 is a varint. For example, bytes 0x18 0x07 are header (3<<3)|0 = 24
                    // followed by the value 7, giving targetId 7.
                    long __targetId = reader.ReadInt64();
                    obj.targetId = (long)__targetId;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    // If field 4 appears more than once, each later occurrence overwrites
                    // weaponId, so the last value wins. The same holds for the other scalar cases.
                    int __weaponId = reader.ReadInt32();
                    obj.weaponId = (int)__weaponId;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    int __clientTime = reader.ReadInt32();
                    obj.clientTime = (int)__clientTime;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    int __attitude = reader.ReadInt32();
                    obj.attitude = (int)__attitude;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    // Field 7 is repeated, and each occurrence is one length-delimited BulletInfo.
                    // New entries are appended after any already in the list rather than replacing
                    // them.
                    List<BattleMessage.BulletInfo> bulletList = obj.bulletInfo;
                    if (bulletList == null)
                    {
                        bulletList = new List<BattleMessage.BulletInfo>();
                    }
                    // The first entry's header has already been consumed by ReadFieldHeader.
                    // TryReadFieldHeader(num) consumes the next header only if it is also field 7,
                    // so a run of adjacent entries is read in one pass; any other number is left
                    // for the outer loop.
                    do {
                        token = ProtoReader.StartSubItem(reader);
                        // Each entry is read from null, so it becomes a fresh BulletInfo instead
                        // of being merged into a previous entry.
                        BattleMessage.BulletInfo newObj = Read((BattleMessage.BulletInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        bulletList.Add(newObj);
                    } while (reader.TryReadFieldHeader(num));
                    continue;
                case 8:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    int __type = reader.ReadInt32();
                    obj.type = (int)__type;
                    continue;
                case 9:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    int __targetType = reader.ReadInt32();
                    obj.targetType = (int)__targetType;
                    continue;
                case 10:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    {
                        // Field 10 follows the fromPos pattern: the current targetPos is the merge
                        // target and a null result leaves it unchanged.
                        InnerMessage.Vector3Info tmp = obj.targetPos;
                        token = ProtoReader.StartSubItem(reader);
                        InnerMessage.Vector3Info tmpVal = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (tmpVal != null) obj.targetPos = tmpVal;
                    }
                    continue;
                case 11:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    // Field 11 is a repeated GrenadeInfo, read with the same run-of-headers loop
                    // as field 7.
                    List<InnerMessage.GrenadeInfo> grenadeList = obj.grenadeInfo;
                    if (grenadeList == null)
                    {
                        grenadeList = new List<InnerMessage.GrenadeInfo>();
                    }
                    do {
                        token = ProtoReader.StartSubItem(reader);
                        // Each grenade entry starts from null, so consecutive entries are
                        // independent objects.
                        InnerMessage.GrenadeInfo newObj = Read((InnerMessage.GrenadeInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        grenadeList.Add(newObj);
                    } while (reader.TryReadFieldHeader(num));
                    continue;
                // Any field number not listed above, such as 12, is stored through
                // AppendExtensionData instead of being dropped. This lets the extension data be
                // written back later with ProtoWriter.AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        object tmp = new BattleMessage.CGAttack();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGAttack)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        
        // Reached when the message contained no fields at all, for example a zero-length sub-item.
        // The result is then a CGAttack with default values, not null.
        if (obj == null)
        {
            object tmp = new BattleMessage.CGAttack();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGAttack)tmp;
        }
        
        return obj;
    }

    /// <summary>
    /// Writes the three integer fields of CGChangeDoorState as varints in field-number order,
    /// omitting any that are zero.
    /// </summary>
    private static void Write(BattleMessage.CGChangeDoorState obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype, because this method writes only the base fields.
        if(((object)obj).GetType() != typeof(BattleMessage.CGChangeDoorState)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGChangeDoorState), ((object)obj).GetType());
        
        int tmpdoorId = ((int)obj.doorId);
        // Zero values are omitted and read back as the absent-field default. For example, doorId 5
        // writes bytes 0x08 0x05, while doorId 0 writes nothing.
        if (tmpdoorId != default(int))
        {
            // A field-1 varint header is the single byte (1<<3)|0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpdoorId, writer);
        }
        
        int tmpcurState = ((int)obj.curState);
        if (tmpcurState != default(int))
        {
            // The field-2 header is (2<<3)|0 = 0x10; a negative int32 such as -1 is sign-extended
            // to a ten-byte varint by the protobuf int32 encoding.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpcurState, writer);
        }
        
        int tmptoState = ((int)obj.toState);
        if (tmptoState != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmptoState, writer);
        }
        
        // Unknown fields captured by the Read default case are written after the known ones, so
        // they survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Uses the same lazy-create loop as the CGAttack reader. Fields 1 to 3 overwrite the current
    /// values, and absent fields leave obj untouched.
    /// </summary>
    private static BattleMessage.CGChangeDoorState Read(BattleMessage.CGChangeDoorState obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGChangeDoorState();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGChangeDoorState)tmp;
                    }
                    int __doorId = reader.ReadInt32();
                    obj.doorId = (int)__doorId;
                    continue;
                case 2:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGChangeDoorState();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGChangeDoorState)tmp;
                    }
                    int __curState = reader.ReadInt32();
                    obj.curState = (int)__curState;
                    continue;
                case 3:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGChangeDoorState();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGChangeDoorState)tmp;
                    }
                    int __toState = reader.ReadInt32();
                    obj.toState = (int)__toState;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGChangeDoorState();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGChangeDoorState)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message yields a new CGChangeDoorState with doorId, curState and toState at
        // their initial values.
        if (obj==null) {
            object tmp = new BattleMessage.CGChangeDoorState();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGChangeDoorState)tmp;
        }
        return obj;
    }
    /// <summary>
    /// CGChooseFloor has one varint field. Floor 0 is not written, so on the wire it looks the same
    /// as a missing floor.
    /// </summary>
    private static void Write(BattleMessage.CGChooseFloor obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGChooseFloor)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGChooseFloor), ((object)obj).GetType());
        
        int tmpfloor = ((int)obj.floor);
        if (tmpfloor != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpfloor, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads field 1 into floor; any other field number goes to extension data.
    /// </summary>
    private static BattleMessage.CGChooseFloor Read(BattleMessage.CGChooseFloor obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGChooseFloor();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGChooseFloor)tmp;
                    }
                    int __floor = reader.ReadInt32();
                    obj.floor = (int)__floor;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGChooseFloor();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGChooseFloor)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGChooseFloor();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGChooseFloor)tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes weaponId as field 1, skipping zero, then any extension data.
    /// </summary>
    private static void Write(BattleMessage.CGFillButtle obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGFillButtle)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGFillButtle), ((object)obj).GetType());
        
        int tmpweaponId = ((int)obj.weaponId);
        if (tmpweaponId != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpweaponId, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads field 1 as weaponId; the last occurrence wins if the field repeats.
    /// </summary>
    private static BattleMessage.CGFillButtle Read(BattleMessage.CGFillButtle obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGFillButtle();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGFillButtle)tmp;
                    }
                    int __weaponId = reader.ReadInt32();
                    obj.weaponId = (int)__weaponId;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGFillButtle();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGFillButtle)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGFillButtle();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGFillButtle)tmp;
        }
        return obj;
    }
    /// <summary>
    /// A result of 0 produces no bytes for field 1, so a zero result and an omitted result decode
    /// identically.
    /// </summary>
    private static void Write(BattleMessage.CGJoinAndQuitMatchResult obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGJoinAndQuitMatchResult)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGJoinAndQuitMatchResult), ((object)obj).GetType());
        
        int tmpresult = ((int)obj.result);
        if (tmpresult != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpresult, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads result from field 1; other fields are stored as extension data.
    /// </summary>
    private static BattleMessage.CGJoinAndQuitMatchResult Read(BattleMessage.CGJoinAndQuitMatchResult obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGJoinAndQuitMatchResult();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGJoinAndQuitMatchResult)tmp;
                    }
                    int __result = reader.ReadInt32();
                    obj.result = (int)__result;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGJoinAndQuitMatchResult();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGJoinAndQuitMatchResult)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGJoinAndQuitMatchResult();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGJoinAndQuitMatchResult)tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes sceneLinkId as field 1 when non-zero.
    /// </summary>
    private static void Write(BattleMessage.CGJoinMatch obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGJoinMatch)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGJoinMatch), ((object)obj).GetType());
        
        int tmpsceneLinkId = ((int)obj.sceneLinkId);
        if (tmpsceneLinkId != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpsceneLinkId, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads sceneLinkId from field 1, with the usual lazy creation and non-null return.
    /// </summary>
    private static BattleMessage.CGJoinMatch Read(BattleMessage.CGJoinMatch obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGJoinMatch();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGJoinMatch)tmp;
                    }
                    int __sceneLinkId = reader.ReadInt32();
                    obj.sceneLinkId = (int)__sceneLinkId;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGJoinMatch();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGJoinMatch)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGJoinMatch();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGJoinMatch)tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes floor as field 1 when non-zero, then extension data.
    /// </summary>
    private static void Write(BattleMessage.CGPushArriveFloor obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGPushArriveFloor)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGPushArriveFloor), ((object)obj).GetType());
        
        int tmpfloor = ((int)obj.floor);
        if (tmpfloor != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpfloor, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads floor from field 1; an empty message returns a new instance with floor at its initial
    /// value.
    /// </summary>
    private static BattleMessage.CGPushArriveFloor Read(BattleMessage.CGPushArriveFloor obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGPushArriveFloor();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGPushArriveFloor)tmp;
                    }
                    int __floor = reader.ReadInt32();
                    obj.floor = (int)__floor;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGPushArriveFloor();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGPushArriveFloor)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGPushArriveFloor();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGPushArriveFloor)tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes killNum as field 1 when non-zero; a killNum of 0 sends nothing for that field.
    /// </summary>
    private static void Write(BattleMessage.CGPushKillInfo obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGPushKillInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGPushKillInfo), ((object)obj).GetType());
        
        int tmpkillNum = ((int)obj.killNum);
        if (tmpkillNum != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpkillNum, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads killNum from field 1.
    /// </summary>
    private static BattleMessage.CGPushKillInfo Read(BattleMessage.CGPushKillInfo obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGPushKillInfo();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGPushKillInfo)tmp;
                    }
                    int __killNum = reader.ReadInt32();
                    obj.killNum = (int)__killNum;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGPushKillInfo();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGPushKillInfo)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGPushKillInfo();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGPushKillInfo)tmp;
        }
        return obj;
    }
    /// <summary>
    /// CGQuitMatch has no known fields, so an instance without extension data serializes to zero
    /// bytes.
    /// </summary>
    private static void Write(BattleMessage.CGQuitMatch obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGQuitMatch)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGQuitMatch), ((object)obj).GetType());
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// With no known fields, every header falls to the default case. The result is an empty
    /// CGQuitMatch that carries any received fields as extension data.
    /// </summary>
    private static BattleMessage.CGQuitMatch Read(BattleMessage.CGQuitMatch obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGQuitMatch();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGQuitMatch)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGQuitMatch();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGQuitMatch)tmp;
        }
        return obj;
    }
    private static void Write(BattleMessage.CGRequestFloorInfo obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGRequestFloorInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGRequestFloorInfo), ((object)obj).GetType());
        
        int tmpfloorId = ((int)obj.floorId);
        if (tmpfloorId != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpfloorId, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    private static BattleMessage.CGRequestFloorInfo Read(BattleMessage.CGRequestFloorInfo obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestFloorInfo();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestFloorInfo)tmp;
                    }
                    int __floorId = reader.ReadInt32();
                    obj.floorId = (int)__floorId;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestFloorInfo();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestFloorInfo)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGRequestFloorInfo();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGRequestFloorInfo)tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes playerId and roomId as int64 varints (fields 1 and 3), curFloorId as an int32 varint
    /// (field 2) and deviceModel as a length-delimited string (field 4), each omitted at its
    /// default.
    /// </summary>
    private static void Write(BattleMessage.CGRequestRelogin obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGRequestRelogin)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGRequestRelogin), ((object)obj).GetType());
        
        // WriteInt64 is used for the long fields; a value such as 300 encodes as the two varint
        // bytes 0xAC 0x02 after header 0x08.
        long tmpplayerId = ((long)obj.playerId);
        if (tmpplayerId != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64((long)tmpplayerId, writer);
        }
        
        int tmpcurFloorId = ((int)obj.curFloorId);
        if (tmpcurFloorId != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpcurFloorId, writer);
        }
        
        long tmproomId = ((long)obj.roomId);
        if (tmproomId != default(long))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64((long)tmproomId, writer);
        }
        
        string tmpdeviceModel = ((string)obj.deviceModel);
        // Both null and the empty string are omitted, so the reader cannot tell them apart; it
        // sees an absent field 4 and leaves deviceModel at its initial value.
        if (tmpdeviceModel != null && tmpdeviceModel != (string)"")
        {
            // String wire type gives header (4<<3)|2 = 0x22, followed by a length prefix and the
            // UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString((string)tmpdeviceModel, writer);
        }
        
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
    /// <summary>
    /// Reads the four fields by number into a new or existing CGRequestRelogin.
    /// </summary>
    private static BattleMessage.CGRequestRelogin Read(BattleMessage.CGRequestRelogin obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestRelogin();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestRelogin)tmp;
                    }
                    // Field 1 is read with ReadInt64 to match the int64 writer; reading it as
                    // int32 would lose the high bits.
                    long __playerId = reader.ReadInt64();
                    obj.playerId = (long)__playerId;
                    continue;
                case 2:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestRelogin();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestRelogin)tmp;
                    }
                    int __curFloorId = reader.ReadInt32();
                    obj.curFloorId = (int)__curFloorId;
                    continue;
                case 3:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestRelogin();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestRelogin)tmp;
                    }
                    long __roomId = reader.ReadInt64();
                    obj.roomId = (long)__roomId;
                    continue;
                case 4:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestRelogin();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestRelogin)tmp;
                    }
                    string __deviceModel = reader.ReadString();
                    // deviceModel is assigned only when ReadString gives a non-null value, so an
                    // existing value is never replaced by null.
                    if (__deviceModel != null) obj.deviceModel = (string)__deviceModel;
                    continue;
                default:
                    if (obj==null) {
                        object tmp = new BattleMessage.CGRequestRelogin();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = (BattleMessage.CGRequestRelogin)tmp;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj==null) {
            object tmp = new BattleMessage.CGRequestRelogin();
            ProtoReader.NoteObject(tmp, reader);
            obj = (BattleMessage.CGRequestRelogin)tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes CGUploadHurt fields 1 to 6 in ascending order: varints for the integers, and embedded
    /// messages for targetPos (3) and hurtInfo (5), then extension data.
    /// </summary>
    private static void Write(BattleMessage.CGUploadHurt obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(BattleMessage.CGUploadHurt)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleMessage.CGUploadHurt), ((object)obj).GetType());
        
        int tmpweaponId = ((int)obj.weaponId);
        if (tmpweaponId != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmpweaponId, writer);
        }
        
        int tmptype = ((int)obj.type);
        if (tmptype != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmptype, writer);
        }
        
        // A null targetPos omits field 3 entirely. A non-null one always gets a header and
        // sub-item, even if its own fields write no bytes.
        InnerMessage.Vector3Info tmptargetPos = ((InnerMessage.Vector3Info)obj.targetPos);
        if (tmptargetPos != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem opens the length-delimited region for the embedded Vector3Info, and its
            // length is settled when EndSubItem runs. The nested Write must therefore sit between
            // the two calls.
            SubItemToken token = ProtoWriter.StartSubItem(tmptargetPos, writer);
            Write(tmptargetPos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
        // targetId is a long field written with WriteInt64 and skipped when zero.
        long tmptargetId = ((long)obj.targetId);
        if (tmptargetId != default(long))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64((long)tmptargetId, writer);
        }
        // Field 5 follows the same embedded-message pattern as targetPos, with a null hurtInfo
        // writing nothing.
        BattleMessage.HurtInfo tmphurtInfo = ((BattleMessage.HurtInfo)obj.hurtInfo);
        if (tmphurtInfo != null)
        {
            // The header for an embedded message at field 5 is (5<<3)|2 = 0x2A, because embedded
            // messages share the length-delimited wire type with strings.
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(tmphurtInfo, writer);
            Write(tmphurtInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
        // targetType is written as field 6 only when non-zero.
        int tmptargetType = ((int)obj.targetType);
        if (tmptargetType != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmptargetType, writer);
        }
        
        // Extension data goes last, after field 6, as in the other writers.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        
    }
}
