/*
 * Reads and writes the protobuf wire form of a group of config record types by hand, inside a
 * partial TypeModel subclass. Each Read loops on ReadFieldHeader until it returns zero or less. It
 * maps each known field number to a property with ReadInt32 or ReadString, and hands any other
 * number to AppendExtensionData. Each Write first rejects any runtime type other than the exact
 * expected one. It then emits, in ascending field-number order, only the fields holding a
 * non-default value, and ends with AppendExtensionData so stored unknown fields are written back
 * out. A Read given null creates the object lazily and never returns null, even for a message with
 * no fields.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612, CS3021, IDE1006

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or updates a LevelConfig from the reader's current message, taking int fields 1
    /// through 5 into ID, level, exp, hpaddpercent and goldaddpercent. When obj is passed in
    /// non-null, fields present on the wire overwrite its values and absent ones keep theirs, so
    /// this merges rather than resets. Example: an obj with exp 40 and a message holding only field
    /// 1 = 9 comes back as the same object with ID 9 and exp still 40.
    /// </summary>
    private static global::config.LevelConfig Read(global::config.LevelConfig obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, or zero or less once the message, or the
        // sub-message the reader is bounded to, is exhausted; that non-positive result is the only
        // way out of this loop. Fields may arrive in any order, and a field number seen twice
        // simply overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // num2 is reset for every field and each int case assigns it before use, so nothing
            // carries over from one field to the next.
            int num2 = default;
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives. Every case
                    // repeats this check because any field number, including an unknown one, may
                    // be the first on the wire.
                    if (obj == null)
                    {
                        global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
                        // Registers the new instance with the reader as soon as it exists, before
                        // any of its fields are filled in.
                        ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                    }
                    num2 = source.ReadInt32();
                    // Only fields present on the wire reach an assignment; a LevelConfig whose ID
                    // was written as 0 carries no field 1, so this line is skipped and ID keeps
                    // its prior value.
                    obj.ID = num2;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
                        ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.level = num2;
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
                        ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.exp = num2;
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
                        ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.hpaddpercent = num2;
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
                        ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.goldaddpercent = num2;
                    break;
                // Any field number outside 1-5 is kept as raw extension data on obj instead of
                // being dropped, so data from a wider schema survives inside the object.
                default:
                    if (obj == null)
                    {
                        global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
                        ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                    }
                    // Reads the current field's payload into obj's extension storage, advancing
                    // the reader past it just as the typed reads do in the other cases.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // obj can still be null here only when the message held no fields at all, for example a
        // zero-length sub-message; creating it here guarantees a non-null, all-default result.
        if (obj == null)
        {
            global::config.LevelConfig levelConfig = (global::config.LevelConfig)(obj = new global::config.LevelConfig());
            ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a LevelLock: ID, Type, Level, Order and Area as int fields 1-5, then Name and
    /// Note as string fields 6-7, matching the numbers its Read uses. obj must not be null, since
    /// GetType is called on it before anything else.
    /// </summary>
    private static void Write(global::config.LevelLock obj, ProtoBuf.ProtoWriter dest)
    {
        // Compares the exact runtime type, so even a subclass of LevelLock throws here rather than
        // being written with only the base fields, and nothing has been written yet when it does.
        if (((object)obj).GetType() != typeof(global::config.LevelLock))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LevelLock), ((object)obj).GetType());
        }
        int num;
        // A zero value is omitted under protobuf's default-value rule. Read then leaves the
        // property untouched, so writing ID 0 and reading into a fresh object yields whatever the
        // constructor sets.
        if ((num = obj.ID) != 0)
        {
            // The header packs field number and wire type as (field << 3) | type with Variant
            // being 0, so field 1 becomes the single byte 0x08 and field 5 becomes 0x28.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Under the standard int32 varint encoding, values from 0 to 127 take one byte, while
            // a negative value such as -1 is sign-extended and takes ten.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2;
        if ((num2 = obj.Type) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3;
        if ((num3 = obj.Level) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4;
        if ((num4 = obj.Order) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5;
        if ((num5 = obj.Area) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        string text;
        // Null and "" are both skipped, so they cannot be told apart after a round trip. A
        // non-empty Name goes out length-prefixed under header (6 << 3) | 2 = 0x32.
        if ((text = obj.Name) != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        string text2;
        if ((text2 = obj.Note) != null && !(text2 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        // Writes any unknown fields that Read stored through AppendExtensionData, after all known
        // ones, so values Read could not map are not lost when the object is written again.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Builds or updates a LevelLock from fields 1-7, the same numbering its Write uses. An
    /// existing obj is merged into rather than cleared, and unmatched numbers go to extension data.
    /// </summary>
    private static global::config.LevelLock Read(global::config.LevelLock obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2 = default;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                        ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                    }
                    num2 = source.ReadInt32();
                    obj.ID = num2;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                        ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Type = num2;
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                        ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Level = num2;
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                        ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Order = num2;
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                        ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Area = num2;
                    break;
                case 6:
                    {
                        if (obj == null)
                        {
                            global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                            ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                        }
                        string text = source.ReadString();
                        // If ReadString yields null, Name keeps the value it already had; an empty
                        // string read from the wire still replaces it.
                        if (text != null)
                        {
                            obj.Name = text;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                            ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                        }
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            obj.Note = text2;
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
                        ProtoBuf.ProtoReader.NoteObject(levelLock, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with obj null only for a message with no fields, so the caller always receives
        // an instance.
        if (obj == null)
        {
            global::config.LevelLock levelLock = (global::config.LevelLock)(obj = new global::config.LevelLock());
            ProtoBuf.ProtoReader.NoteObject(levelLock, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a LoadingChange with ID as field 1, the Name, Path and Note strings as fields 2-4 and
    /// StrID as field 5, each only when non-zero or non-empty. The numbering follows this order
    /// rather than grouping by type, and Read must keep the same mapping.
    /// </summary>
    private static void Write(global::config.LoadingChange obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.LoadingChange))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LoadingChange), ((object)obj).GetType());
        }
        int num;
        if ((num = obj.ID) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string text;
        if ((text = obj.Name) != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        string text2;
        if ((text2 = obj.Path) != null && !(text2 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        string text3;
        if ((text3 = obj.Note) != null && !(text3 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text3, dest);
        }
        int num2;
        // Written as varint field 5 after the three strings; StrID 12 becomes the bytes 0x28 0x0C.
        if ((num2 = obj.StrID) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a LoadingChange back from fields 1-5. Numbers outside that range land in extension
    /// data, which the Write above emits again after StrID.
    /// </summary>
    private static global::config.LoadingChange Read(global::config.LoadingChange obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2 = default;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
                        ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
                    }
                    num2 = source.ReadInt32();
                    obj.ID = num2;
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
                            ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.Name = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
                            ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
                        }
                        string text2 = source.ReadString();
                        // The null guard keeps any Path already set on a passed-in obj when
                        // ReadString gives null.
                        if (text2 != null)
                        {
                            obj.Path = text2;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
                            ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
                        }
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            obj.Note = text3;
                        }
                        break;
                    }
                case 5:
                    if (obj == null)
                    {
                        global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
                        ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
                    }
                    num2 = source.ReadInt32();
                    obj.StrID = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
                        ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::config.LoadingChange loadingChange = (global::config.LoadingChange)(obj = new global::config.LoadingChange());
            ProtoBuf.ProtoReader.NoteObject(loadingChange, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a LoadingTips with Id as field 1 and the description and level_range strings as
    /// fields 2 and 3. level_range is carried as an opaque string; nothing here parses it.
    /// </summary>
    private static void Write(global::config.LoadingTips obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.LoadingTips))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LoadingTips), ((object)obj).GetType());
        }
        int num;
        if ((num = obj.Id) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string text;
        if ((text = obj.description) != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        string text2;
        if ((text2 = obj.level_range) != null && !(text2 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads LoadingTips fields 1-3 into Id, description and level_range, merging into obj when one
    /// is supplied and creating it on the first field otherwise.
    /// </summary>
    private static global::config.LoadingTips Read(global::config.LoadingTips obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2 = default;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::config.LoadingTips loadingTips = (global::config.LoadingTips)(obj = new global::config.LoadingTips());
                        ProtoBuf.ProtoReader.NoteObject(loadingTips, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Id = num2;
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            global::config.LoadingTips loadingTips = (global::config.LoadingTips)(obj = new global::config.LoadingTips());
                            ProtoBuf.ProtoReader.NoteObject(loadingTips, source);
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.description = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::config.LoadingTips loadingTips = (global::config.LoadingTips)(obj = new global::config.LoadingTips());
                            ProtoBuf.ProtoReader.NoteObject(loadingTips, source);
                        }
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            obj.level_range = text2;
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        global::config.LoadingTips loadingTips = (global::config.LoadingTips)(obj = new global::config.LoadingTips());
                        ProtoBuf.ProtoReader.NoteObject(loadingTips, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::config.LoadingTips loadingTips = (global::config.LoadingTips)(obj = new global::config.LoadingTips());
            ProtoBuf.ProtoReader.NoteObject(loadingTips, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a LobbyPlayerConfig: Id as varint field 1, then Name, Content and Weapon as
    /// length-prefixed fields 2-4, each skipped when null or empty. Example: Id 3 and Name "A" with
    /// the rest empty give the bytes 08 03 12 01 41.
    /// </summary>
    private static void Write(global::config.LobbyPlayerConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.LobbyPlayerConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LobbyPlayerConfig), ((object)obj).GetType());
        }
        int num;
        if ((num = obj.Id) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string text;
        if ((text = obj.Name) != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        string text2;
        if ((text2 = obj.Content) != null && !(text2 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        string text3;
        if ((text3 = obj.Weapon) != null && !(text3 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads LobbyPlayerConfig fields 1-4. Weapon, like the other strings, is only assigned when
    /// ReadString returns a non-null value.
    /// </summary>
    private static global::config.LobbyPlayerConfig Read(global::config.LobbyPlayerConfig obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2 = default;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::config.LobbyPlayerConfig lobbyPlayerConfig = (global::config.LobbyPlayerConfig)(obj = new global::config.LobbyPlayerConfig());
                        ProtoBuf.ProtoReader.NoteObject(lobbyPlayerConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Id = num2;
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            global::config.LobbyPlayerConfig lobbyPlayerConfig = (global::config.LobbyPlayerConfig)(obj = new global::config.LobbyPlayerConfig());
                            ProtoBuf.ProtoReader.NoteObject(lobbyPlayerConfig, source);
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.Name = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::config.LobbyPlayerConfig lobbyPlayerConfig = (global::config.LobbyPlayerConfig)(obj = new global::config.LobbyPlayerConfig());
                            ProtoBuf.ProtoReader.NoteObject(lobbyPlayerConfig, source);
                        }
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            obj.Content = text2;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::config.LobbyPlayerConfig lobbyPlayerConfig = (global::config.LobbyPlayerConfig)(obj = new global::config.LobbyPlayerConfig());
                            ProtoBuf.ProtoReader.NoteObject(lobbyPlayerConfig, source);
                        }
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            obj.Weapon = text3;
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        global::config.LobbyPlayerConfig lobbyPlayerConfig = (global::config.LobbyPlayerConfig)(obj = new global::config.LobbyPlayerConfig());
                        ProtoBuf.ProtoReader.NoteObject(lobbyPlayerConfig, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::config.LobbyPlayerConfig lobbyPlayerConfig = (global::config.LobbyPlayerConfig)(obj = new global::config.LobbyPlayerConfig());
            ProtoBuf.ProtoReader.NoteObject(lobbyPlayerConfig, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a LogicServerConfig, whose only known field is LogicId as field 1. With LogicId 0 and
    /// no extension data, nothing at all is written, and Read then returns an all-default object.
    /// </summary>
    private static void Write(global::config.LogicServerConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.LogicServerConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.LogicServerConfig), ((object)obj).GetType());
        }
        int num;
        if ((num = obj.LogicId) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a LogicServerConfig: field 1 sets LogicId, and any other number goes to extension
    /// data.
    /// </summary>
    private static global::config.LogicServerConfig Read(global::config.LogicServerConfig obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::config.LogicServerConfig logicServerConfig = (global::config.LogicServerConfig)(obj = new global::config.LogicServerConfig());
                            ProtoBuf.ProtoReader.NoteObject(logicServerConfig, source);
                        }
                        int num2 = source.ReadInt32();
                        obj.LogicId = num2;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        global::config.LogicServerConfig logicServerConfig = (global::config.LogicServerConfig)(obj = new global::config.LogicServerConfig());
                        ProtoBuf.ProtoReader.NoteObject(logicServerConfig, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::config.LogicServerConfig logicServerConfig = (global::config.LogicServerConfig)(obj = new global::config.LogicServerConfig());
            ProtoBuf.ProtoReader.NoteObject(logicServerConfig, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a MatchRuleConfig as six int fields: FitBegin 1, FitEnd 2, OneBegin 3, TwoBegin 4,
    /// ThreeBegin 5 and ThreeEnd 6. Each is independent on the wire, and no ordering between begin
    /// and end values is checked here.
    /// </summary>
    private static void Write(global::config.MatchRuleConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.MatchRuleConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.MatchRuleConfig), ((object)obj).GetType());
        }
        int num;
        // FitBegin 20 goes out as 08 14, while FitBegin 0 produces no bytes.
        if ((num = obj.FitBegin) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2;
        if ((num2 = obj.FitEnd) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3;
        if ((num3 = obj.OneBegin) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4;
        if ((num4 = obj.TwoBegin) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5;
        if ((num5 = obj.ThreeBegin) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6;
        if ((num6 = obj.ThreeEnd) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads MatchRuleConfig fields 1-6 back into the same properties. A bound written as zero
    /// arrives as no field at all, so on a passed-in obj that property keeps its earlier value.
    /// </summary>
    private static global::config.MatchRuleConfig Read(global::config.MatchRuleConfig obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2 = default;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.FitBegin = num2;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.FitEnd = num2;
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.OneBegin = num2;
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.TwoBegin = num2;
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.ThreeBegin = num2;
                    break;
                case 6:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    num2 = source.ReadInt32();
                    obj.ThreeEnd = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
                        ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::config.MatchRuleConfig matchRuleConfig = (global::config.MatchRuleConfig)(obj = new global::config.MatchRuleConfig());
            ProtoBuf.ProtoReader.NoteObject(matchRuleConfig, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a Messages record with ID as field 1 and the int property message as field 2, both
    /// omitted when zero.
    /// </summary>
    private static void Write(global::config.Messages obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.Messages))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.Messages), ((object)obj).GetType());
        }
        int num;
        if ((num = obj.ID) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2;
        // message is an int, so it is written as a varint: message 300 gives header 0x10 followed
        // by 0xAC 0x02.
        if ((num2 = obj.message) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads Messages fields 1 and 2. An obj supplied by the caller keeps any property whose field
    /// is absent from the message.
    /// </summary>
    private static global::config.Messages Read(global::config.Messages obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2 = default;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::config.Messages messages = (global::config.Messages)(obj = new global::config.Messages());
                        ProtoBuf.ProtoReader.NoteObject(messages, source);
                    }
                    num2 = source.ReadInt32();
                    obj.ID = num2;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::config.Messages messages = (global::config.Messages)(obj = new global::config.Messages());
                        ProtoBuf.ProtoReader.NoteObject(messages, source);
                    }
                    num2 = source.ReadInt32();
                    // A second field 2 later in the same message replaces this value again; only
                    // the last one read remains.
                    obj.message = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        global::config.Messages messages = (global::config.Messages)(obj = new global::config.Messages());
                        ProtoBuf.ProtoReader.NoteObject(messages, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::config.Messages messages = (global::config.Messages)(obj = new global::config.Messages());
            ProtoBuf.ProtoReader.NoteObject(messages, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a MissionConfig across fields 1-15: int fields, the Name and Description strings, the
    /// FollowId and TriggerGuide int lists, and the IsBornMission flag. Scalars are skipped when
    /// zero, empty or false. List elements each get their own header, and extension data follows
    /// last.
    /// </summary>
    private static void Write(global::config.MissionConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::config.MissionConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.MissionConfig), ((object)obj).GetType());
        }
        int num;
        if ((num = obj.Id) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2;
        if ((num2 = obj.Type) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        string text;
        if ((text = obj.Name) != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        string text2;
        if ((text2 = obj.Description) != null && !(text2 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        System.Collections.Generic.List<int> followId;
        // A null list writes nothing and so does an empty one, so the two look the same on the
        // wire.
        if ((followId = obj.FollowId) != null)
        {
            System.Collections.Generic.List<int> list = followId;
            // Walks the List<int> enumerator directly and disposes it in finally. If the list is
            // modified while it is being written, MoveNext throws InvalidOperationException.
            System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Each element carries its own field-5 header (unpacked repeated encoding), so
                    // FollowId [3, 7] becomes 28 03 28 07 rather than one length-prefixed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        int num3;
        // SceneId follows the list so fields stay in ascending number order, which the Read side
        // does not require but the output keeps.
        if ((num3 = obj.SceneId) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4;
        if ((num4 = obj.LevelLimit) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5;
        if ((num5 = obj.Condition) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6;
        if ((num6 = obj.Args0) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        int num7;
        if ((num7 = obj.Args1) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        int num8;
        if ((num8 = obj.DropId) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        }
        System.Collections.Generic.List<int> triggerGuide;
        if ((triggerGuide = obj.TriggerGuide) != null)
        {
            System.Collections.Generic.List<int> list2 = triggerGuide;
            // TriggerGuide uses the same unpacked form under field 12, header 0x60, so [1, 2]
            // becomes 60 01 60 02.
            System.Collections.Generic.List<int>.Enumerator enumerator2 = list2.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    int current2 = enumerator2.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
        }
        int num9;
        if ((num9 = obj.UnlockLegacyId) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        }
        bool val;
        // Written only when true, as header (14 << 3) = 0x70 followed by the varint 1; false is
        // omitted like other defaults.
        if ((val = obj.IsBornMission))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        int num10;
        // TargetUI sits at field 15, the highest number here, whose header (15 << 3) = 0x78 still
        // fits in one byte; field numbers from 16 on need a two-byte header.
        if ((num10 = obj.TargetUI) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
        }
        // Any unknown fields held by obj are written after field 15.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
