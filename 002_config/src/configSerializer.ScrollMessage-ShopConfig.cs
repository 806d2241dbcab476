/*
 * Converts several config record types to and from the protobuf wire format through protobuf-net's
 * low-level ProtoReader and ProtoWriter, inside a TypeModel subclass. Each Read method pulls field
 * headers until the reader returns 0, maps every known field number to one property, and passes
 * any other field into the object's extension data. The target object is created lazily on the
 * first field, or at the end if the message held none. Each Write method rejects subtypes, emits
 * fields in ascending number order while skipping values equal to 0, null or "", and then replays
 * stored extension data, so a Write and the Read for the same type must agree on every field
 * number and wire type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new ScrollMessage when it is null, from the stream. An
    /// existing instance is updated in place, so properties whose fields are absent keep their
    /// earlier values: a stream holding only field 3 with value 2 sets Week to 2 and leaves ID,
    /// Desc and the rest untouched.
    /// </summary>
    private static config.ScrollMessage Read(config.ScrollMessage instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader decodes the next tag and returns its field number, or 0 at the end of
        // this message, which ends the loop. For example the tag byte 0x08 is (1 << 3) | 0,
        // meaning field 1 with varint wire type.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // This lazy creation is repeated in every case because any field may arrive
                    // first; whichever case runs first builds the object and the later cases reuse
                    // it.
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        // The new object is recorded with the reader as soon as it exists, before
                        // any property is assigned from the stream.
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // ReadInt32 decodes a varint; a negative ID arrives as a ten-byte
                    // sign-extended varint, while small positive values such as 5 take a single
                    // byte.
                    instance.ID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // ReadString decodes a length-prefixed UTF-8 payload; an empty payload yields
                    // "", which is assigned, whereas a null result leaves Desc unchanged.
                    string str2 = source.ReadString();
                    if (str2 != null)
                    {
                        instance.Desc = str2;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.Week = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // If field 4 occurs twice in one message, each occurrence overwrites
                    // StartHour, so the last value in the stream wins.
                    instance.StartHour = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.StartMinute = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.EndHour = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.EndMinute = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.Interval = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // The same null guard as for Desc applies, so Message keeps whatever the
                    // object already held when no string comes back.
                    string str = source.ReadString();
                    if (str != null)
                    {
                        instance.Message = str;
                    }
                    continue;
                case 10:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // Field 10 is the highest number mapped for ScrollMessage; any larger number
                    // goes to the default branch.
                    instance.ScrollCount = source.ReadInt32();
                    continue;
                // Unknown field numbers, for example 11 written by a newer schema, are not dropped
                // but stored raw in the object's extension data, so a later Write of the same
                // object can emit them again.
                default:
                    if (instance == null)
                    {
                        config.ScrollMessage temp = new config.ScrollMessage();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached when the stream has no fields at all: ReadFieldHeader returned 0 at once, so an
        // empty message yields a default-constructed object rather than null.
        if (instance == null)
        {
            config.ScrollMessage temp = new config.ScrollMessage();
            ProtoReader.NoteObject(temp, source);
            instance = temp;
        }
        return instance;
    }
    /// <summary>
    /// Serializes a ServerConfig in field order 1 to 6, using varints for the three integers and
    /// length-delimited strings for the three text values.
    /// </summary>
    private static void Write(config.ServerConfig instance, ProtoWriter dest)
    {
        // The comparison is on the exact runtime type, so an instance of a derived class is
        // rejected here because this writer only knows ServerConfig's own fields.
        if (instance.GetType() != typeof(config.ServerConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.ServerConfig), instance.GetType());
        }
        int num = instance.ServerId;
        // A zero ServerId is not written at all; on reading, the property then keeps whatever
        // value the newly created object holds.
        if (num != 0)
        {
            // The tag for field 1 with varint wire type is (1 << 3) | 0 = 0x08, written before the
            // value itself.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string serverName = instance.ServerName;
        // Both null and "" are skipped, so after a round trip the two cases cannot be told apart;
        // the reader leaves the property at the new object's value.
        if (serverName != null)
        {
            if (serverName != "")
            {
                // The tag (2 << 3) | 2 = 0x12 marks a length-delimited field; WriteString then
                // writes the UTF-8 byte length followed by the bytes, so "ab" becomes 12 02 61 62.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(serverName, dest);
            }
        }
        string nodeIp = instance.NodeIp;
        if (nodeIp != null)
        {
            if (nodeIp != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(nodeIp, dest);
            }
        }
        // NodePort is written as a plain int32 varint; no range check is applied, so values above
        // 65535 or below 0 pass through unchanged, and a negative one costs ten bytes.
        int nodePort = instance.NodePort;
        if (nodePort != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(nodePort, dest);
        }
        int logicServerId = instance.LogicServerId;
        if (logicServerId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(logicServerId, dest);
        }
        string logicServerName = instance.LogicServerName;
        if (logicServerName != null)
        {
            if (logicServerName != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(logicServerName, dest);
            }
        }
        // Extension data is appended after the known fields, so unknown fields captured by Read
        // are written back out and survive a read-modify-write cycle.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ServerConfig using the same numbering as the Write above: 1, 4 and 5 are int32
    /// varints, while 2, 3 and 6 are strings; the switch checks nothing about field order, so
    /// fields may arrive in any order.
    /// </summary>
    private static config.ServerConfig Read(config.ServerConfig instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.ServerId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // A null string leaves ServerName as it was, which matters when an existing
                    // instance is being merged into rather than freshly created.
                    string str4 = source.ReadString();
                    if (str4 != null)
                    {
                        instance.ServerName = str4;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str2 = source.ReadString();
                    if (str2 != null)
                    {
                        instance.NodeIp = str2;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // NodePort is taken as the decoded int32 without any range check.
                    instance.NodePort = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.LogicServerId = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str = source.ReadString();
                    if (str != null)
                    {
                        instance.LogicServerName = str;
                    }
                    continue;
                // Any number other than 1 to 6 lands here and is preserved as extension data
                // instead of raising an error.
                default:
                    if (instance == null)
                    {
                        config.ServerConfig temp = new config.ServerConfig();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty ServerConfig message still produces an object, so callers of this Read get a
        // non-null result whenever the read completes.
        if (instance == null)
        {
            config.ServerConfig temp = new config.ServerConfig();
            ProtoReader.NoteObject(temp, source);
            instance = temp;
        }
        return instance;
    }
    /// <summary>
    /// Serializes a Sheet1 across 26 fields: two floats (3 and 26) as fixed 32-bit values, strings
    /// at 2, 4 and 22 to 25, and varint integers everywhere else.
    /// </summary>
    private static void Write(config.Sheet1 instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(config.Sheet1))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.Sheet1), instance.GetType());
        }
        // As with the other writers, a zero Id is omitted and relies on the reader's default.
        int id = instance.Id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        string name = instance.Name;
        if (name != null)
        {
            if (name != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
        }
        float scale = instance.Scale;
        // The float comparison treats -0.0 as equal to 0, so negative zero is skipped, while NaN
        // compares unequal to 0 and is therefore written.
        if (scale != 0)
        {
            // Fixed32 gives the tag (3 << 3) | 5 = 0x1D, after which WriteSingle emits exactly
            // four little-endian IEEE bytes regardless of magnitude.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(scale, dest);
        }
        string model = instance.Model;
        if (model != null)
        {
            if (model != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(model, dest);
            }
        }
        int maxHp = instance.MaxHp;
        if (maxHp != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxHp, dest);
        }
        int maxPhysics = instance.MaxPhysics;
        if (maxPhysics != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxPhysics, dest);
        }
        int attack = instance.Attack;
        if (attack != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attack, dest);
        }
        int defence = instance.Defence;
        if (defence != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(defence, dest);
        }
        int walkSpeed = instance.WalkSpeed;
        if (walkSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(walkSpeed, dest);
        }
        int runSpeed = instance.RunSpeed;
        if (runSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(runSpeed, dest);
        }
        // The local variable is spelled physitSpeed, but it carries the PhySitSpeed property into
        // field 11, matching case 11 in the Read below.
        int physitSpeed = instance.PhySitSpeed;
        if (physitSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(physitSpeed, dest);
        }
        int phyWalkSpeed = instance.PhyWalkSpeed;
        if (phyWalkSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(phyWalkSpeed, dest);
        }
        int phyRunUseSpeed = instance.PhyRunUseSpeed;
        if (phyRunUseSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(phyRunUseSpeed, dest);
        }
        // From field 14 onward the properties have lowercase names; the numbering still continues
        // without gaps up to 26.
        int sex = instance.sex;
        if (sex != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sex, dest);
        }
        int level = instance.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int stamina = instance.stamina;
        if (stamina != 0)
        {
            // Field numbers of 16 and above need a two-byte tag: (16 << 3) | 0 = 128 encodes as
            // the varint 0x80 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(stamina, dest);
        }
        int sneak = instance.sneak;
        if (sneak != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sneak, dest);
        }
        int agile = instance.agile;
        if (agile != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteInt32(agile, dest);
        }
        int medical = instance.medical;
        if (medical != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(medical, dest);
        }
        int perceive = instance.perceive;
        if (perceive != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(perceive, dest);
        }
        int appearance = instance.appearance;
        if (appearance != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteInt32(appearance, dest);
        }
        string icon = instance.icon;
        if (icon != null)
        {
            if (icon != "")
            {
                // The tag for field 22 as a string is (22 << 3) | 2 = 178, written as 0xB2 0x01.
                ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                ProtoWriter.WriteString(icon, dest);
            }
        }
        string body = instance.body;
        if (body != null)
        {
            if (body != "")
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
                ProtoWriter.WriteString(body, dest);
            }
        }
        string halfbody = instance.halfbody;
        if (halfbody != null)
        {
            if (halfbody != "")
            {
                ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
                ProtoWriter.WriteString(halfbody, dest);
            }
        }
        string uimodel = instance.uimodel;
        if (uimodel != null)
        {
            if (uimodel != "")
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
                ProtoWriter.WriteString(uimodel, dest);
            }
        }
        // viewRange uses the same zero test as Scale, so a range of exactly 0 is absent from the
        // output.
        float viewRange = instance.viewRange;
        if (viewRange != 0)
        {
            // Field 26 with Fixed32 gives tag (26 << 3) | 5 = 213, encoded as 0xD5 0x01, then four
            // bytes for the float.
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(viewRange, dest);
        }
        // Unknown fields gathered by the Sheet1 Read are emitted last, after field 26.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Sheet1 with the same 26-field layout as its Write; the integer cases use ReadInt32
    /// and fields 3 and 26 use ReadSingle to match the Fixed32 encoding.
    /// </summary>
    private static config.Sheet1 Read(config.Sheet1 instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.Id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str4 = source.ReadString();
                    if (str4 != null)
                    {
                        instance.Name = str4;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // ReadSingle takes four bytes as an IEEE float, mirroring WriteSingle in the
                    // writer above.
                    instance.Scale = source.ReadSingle();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    // str3 is a local holding field 4; as with the other strings, a null result
                    // keeps the existing Model.
                    string str3 = source.ReadString();
                    if (str3 != null)
                    {
                        instance.Model = str3;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.MaxHp = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.MaxPhysics = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.Attack = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.Defence = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.WalkSpeed = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.RunSpeed = source.ReadInt32();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.PhySitSpeed = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.PhyWalkSpeed = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.PhyRunUseSpeed = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.sex = source.ReadInt32();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.level = source.ReadInt32();
                    continue;
                // Case labels from here on are written in hexadecimal; 0x10 is field 16, matching
                // the Write above that stores stamina under field 16.
                case 0x10:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.stamina = source.ReadInt32();
                    continue;
                case 0x11:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.sneak = source.ReadInt32();
                    continue;
                case 0x12:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.agile = source.ReadInt32();
                    continue;
                case 0x13:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.medical = source.ReadInt32();
                    continue;
                // This label is decimal 20 (0x14) among hex labels, still field 20 for perceive,
                // so the sequence 16 to 26 has no gap.
                case 20:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.perceive = source.ReadInt32();
                    continue;
                case 0x15:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.appearance = source.ReadInt32();
                    continue;
                // 0x16 is field 22, icon, the first of the four string fields that end the record.
                case 0x16:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str2 = source.ReadString();
                    if (str2 != null)
                    {
                        instance.icon = str2;
                    }
                    continue;
                case 0x17:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str = source.ReadString();
                    if (str != null)
                    {
                        instance.body = str;
                    }
                    continue;
                // 0x18 is field 24; the local name str5 has no link to the field number.
                case 0x18:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str5 = source.ReadString();
                    if (str5 != null)
                    {
                        instance.halfbody = str5;
                    }
                    continue;
                case 0x19:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    string str6 = source.ReadString();
                    if (str6 != null)
                    {
                        instance.uimodel = str6;
                    }
                    continue;
                // 0x1a is field 26, the second float field, read with ReadSingle.
                case 0x1a:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    instance.viewRange = source.ReadSingle();
                    continue;
                // Field numbers outside 1 to 26 are saved as extension data on the Sheet1
                // instance.
                default:
                    if (instance == null)
                    {
                        config.Sheet1 temp = new config.Sheet1();
                        ProtoReader.NoteObject(temp, source);
                        instance = temp;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A Sheet1 message with no fields still yields a default-constructed object.
        if (instance == null)
        {
            config.Sheet1 temp = new config.Sheet1();
            ProtoReader.NoteObject(temp, source);
            instance = temp;
        }
        return instance;
    }
    /// <summary>
    /// Serializes a ShopConfig over 18 fields: strings at 6, 10, 11 and 16, and int32 varints for
    /// the rest, each skipped when it holds its default.
    /// </summary>
    private static void Write(config.ShopConfig instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(config.ShopConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(config.ShopConfig), instance.GetType());
        }
        // The local named iD carries the ID property into field 1.
        int iD = instance.ID;
        if (iD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(iD, dest);
        }
        int type = instance.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        int page = instance.page;
        if (page != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(page, dest);
        }
        int sid = instance.sid;
        if (sid != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sid, dest);
        }
        int number = instance.number;
        if (number != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(number, dest);
        }
        string icon = instance.icon;
        if (icon != null)
        {
            if (icon != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(icon, dest);
            }
        }
        int gold = instance.gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gold, dest);
        }
        int diamond = instance.diamond;
        if (diamond != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(diamond, dest);
        }
        int skull = instance.skull;
        if (skull != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(skull, dest);
        }
        // beginTime and endTime are written as plain strings; no format or ordering between them
        // is checked here.
        string beginTime = instance.beginTime;
        if (beginTime != null)
        {
            if (beginTime != "")
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(beginTime, dest);
            }
        }
        string endTime = instance.endTime;
        if (endTime != null)
        {
            if (endTime != "")
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(endTime, dest);
            }
        }
        // percent is stored as a raw int32 varint with no range check, so values outside any
        // expected range pass through unchanged.
        int percent = instance.percent;
        if (percent != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(percent, dest);
        }
        int describe = instance.describe;
        if (describe != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(describe, dest);
        }
        int money = instance.money;
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(money, dest);
        }
        int expendtype = instance.expendtype;
        if (expendtype != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(expendtype, dest);
        }
        // googleId sits at field 16 as a string, so its tag (16 << 3) | 2 = 130 needs two bytes,
        // 0x82 0x01.
        string googleId = instance.googleId;
        if (googleId != null)
        {
            if (googleId != "")
            {
                ProtoWriter.WriteFieldHeader(0x10, WireType.String, dest);
                ProtoWriter.WriteString(googleId, dest);
            }
        }
        int purchasing = instance.purchasing;
        if (purchasing != 0)
        {
            ProtoWriter.WriteFieldHeader(0x11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(purchasing, dest);
        }
        // Field 18 is the last known ShopConfig field; nothing above 18 is written apart from the
        // extension data that follows.
        int getDescriptions = instance.getDescriptions;
        if (getDescriptions != 0)
        {
            ProtoWriter.WriteFieldHeader(0x12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(getDescriptions, dest);
        }
        // Stored unknown fields follow field 18, so fields kept from an earlier read are written
        // out again.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
