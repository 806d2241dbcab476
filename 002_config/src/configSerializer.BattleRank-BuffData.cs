/*
 * Converts game configuration records between objects and the protocol buffers wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write overload first checks that the
 * object's runtime type is exactly the declared type. It then emits the known members under fixed
 * field numbers, leaving out zero, null or empty values, and finally appends any unknown fields
 * the object kept from an earlier read. Each Read overload loops over field headers, stores each
 * recognised field into the matching member, and passes any other field to the object's extension
 * storage. Read creates its target lazily when handed null and registers the new instance with the
 * reader, so it returns an object even for an empty message. The field numbers and wire types used
 * by a Write must stay identical to those its Read expects, or round trips silently lose data.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;


public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills a BattleRank from the reader, or creates one when a is null. Fields 1 to 11 each hold
    /// one int32 member. Because a member is simply assigned, a field that appears twice in the
    /// input ends up with the value that came last.
    /// </summary>
    private static config.BattleRank Read(config.BattleRank a, ProtoBuf.ProtoReader b) {
        // Holds the current field number. The ProtoReader returns 0 once the message or enclosing
        // sub-item has no more fields, and that ends the loop.
        int c;
        // Each pass consumes exactly one field header plus its value. A matching branch ends with
        // continue so that only one branch handles each field.
        while((c = b.ReadFieldHeader()) > 0){
            int d;
            // The branches are tested in field-number order. Each follows the same shape: make
            // sure the target exists, read the value with the reader, assign it, then go on to the
            // next header.
            if (c != 1)
            {
            }
            else
            {
                // The instance is created only once a field actually arrives, so a caller-supplied
                // object is filled in place rather than replaced.
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    // The new instance is registered with the reader before any member is set.
                    // This keeps protobuf-net's object tracking consistent if the reader has to
                    // refer back to this object.
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                // Decodes a varint as a 32-bit signed value. For example, the bytes 0x96 0x01
                // after the header 0x08 give ID = 150.
                d = b.ReadInt32();
                a.ID=d;
                continue;
            }
            if (c != 2)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.rank=d;
                continue;
            }

            if (c != 3)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.playernumber=d;
                continue;
            }

            if (c != 4)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.lessplayerkillnumber=d;
                continue;
            }

            if (c != 5)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.moreplayerkillnumber=d;
                continue;
            }

            if (c != 6)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.exp=d;
                continue;
            }

            if (c != 7)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.gamemoney=d;
                continue;
            }

            if (c != 8)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.gameextramoney=d;
                continue;
            }

            if (c != 9)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.morekillerboxid=d;
                continue;
            }

            if (c != 10)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.lesskillerboxid=d;
                continue;
            }

            if (c != 11)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleRank e = new config.BattleRank();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.scenesId=d;
                continue;
            }

            // No branch matched, so the field number is not one this type knows. The object is
            // still created here, because the unknown field needs somewhere to be kept.
            if (((object) null) == (object) a)
            {
                config.BattleRank e = new config.BattleRank();
                ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                a = e;
            }

            // Keeps the unrecognised field in the object's IExtensible storage instead of
            // discarding it. A later Write appends it again, so data from a newer schema survives
            // a read/write cycle.
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }

        // Covers an input with no fields at all. The loop never ran, so without this step the
        // method would return null for an empty message.
        if (((object) null) == (object) a)
        {
            config.BattleRank e = new config.BattleRank();
            ProtoBuf.ProtoReader.NoteObject(((object) e), b);
            a = e;
        }

        return a;
    }

    /// <summary>
    /// Serializes a BattleScenes as fields 1 to 9. Scalar ints go out as varints, and the two
    /// string lists and one int list go out as repeated, unpacked fields.
    /// </summary>
    private static void Write(config.BattleScenes a, ProtoBuf.ProtoWriter b) {
        // Rejects derived types. This serializer only knows this exact class's fields, so a
        // subclass's extra members would otherwise be dropped without notice.
        if (((object) (a.GetType())) != (object)(typeof(config.BattleScenes))){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.BattleScenes), a.GetType());
        }

        // A zero is not written at all. On read the member then keeps its default, which is
        // assumed to be zero, so the round trip still ends at 0 while saving bytes.
        int c=a.ID;
        if (0 != c)
        {
            // Wire type 0 is Variant. The header byte is (field << 3) | type, so field 1 gives
            // 0x08. A negative int32 is sign-extended and costs ten bytes as a varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        else
        {
        }


        int d=a.totalfloor;
        if (0 != d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        else
        {
        }


        int e=a.birthFloor;
        if (0 != e)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        else
        {
        }


        // A null list writes nothing, and so does an empty one. On the wire the two cannot be told
        // apart.
        List<int> f=a.floorIds;
        if (((object) null) == (object) f)
        {
        }
        else
        {
            List<int> g=f;
            using (List<int>.Enumerator h = g.GetEnumerator()){
                for (; h.MoveNext();) {
                    int i=h.Current;
                    {
                        // Every element gets its own header, which is the unpacked repeated
                        // encoding. For example, floorIds [7, 9] becomes 0x20 0x07 0x20 0x09.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType) 0, b);
                        ProtoBuf.ProtoWriter.WriteInt32(i, b);
                    }
                }
            }
        }


        List<string> j=a.floorNum;
        if (((object) null) == (object) j)
        {
        }
        else
        {
            List<string> k=j;
            using (List<string>.Enumerator l = k.GetEnumerator()){
                for (; l.MoveNext();) {
                    string m=l.Current;
                    {
                        // Wire type 2 means length-delimited. Field 5 gives the header 0x2A.
                        // Unlike single string fields, list elements are not checked for
                        // emptiness, so an empty string element is still written with length 0.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType) 2, b);
                        ProtoBuf.ProtoWriter.WriteString(m, b);
                    }
                }
            }
        }


        int n=a.waitTime;
        if (0 != n)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(n, b);
        }
        else
        {
        }


        int o=a.playerNum;
        if (0 != o)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(o, b);
        }
        else
        {
        }


        int p=a.robotCond;
        if (0 != p)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(p, b);
        }
        else
        {
        }


        List<string> q=a.robotDiff;
        if (((object) null) == (object) q)
        {
        }
        else
        {
            List<string> k=q;
            using (List<string>.Enumerator l = k.GetEnumerator()){
                for (; l.MoveNext();) {
                    string r=l.Current;
                    {
                        // robotDiff reuses the loop variables k and l from the floorNum block.
                        // That is legal because the earlier using scope has already ended.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType) 2, b);
                        ProtoBuf.ProtoWriter.WriteString(r, b);
                    }
                }
            }
        }


        // Unknown fields captured by an earlier Read are emitted after all known fields, so their
        // original bytes are preserved.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) a), b);
    }


    /// <summary>
    /// Fills a BattleScenes. Fields 4, 5 and 9 are repeated, and their values are appended to
    /// lists. Every other field is a scalar that is simply overwritten.
    /// </summary>
    private static config.BattleScenes Read(config.BattleScenes a, ProtoBuf.ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader()) > 0){
            int d;
            if (c != 1)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.ID=d;
                continue;
            }
            if (c != 2)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.totalfloor=d;
                continue;
            }

            if (c != 3)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.birthFloor=d;
                continue;
            }

            if (c != 4)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                // New values are added after any elements the list already holds, so reading into
                // an existing object extends its lists rather than replacing them.
                List<int> f=a.floorIds;
                if (((object) null) == (object) f)
                {
                    f = new List<int>();
                }

                // Repeated int32 data can arrive in two forms. The unpacked form has one Variant
                // header per element. The packed form has a single length-delimited header, shown
                // by wire type String. Both forms are accepted.
                if (ProtoBuf.WireType.String != b.WireType){
                    // d is reused here to hold the field number, which the loop needs to recognise
                    // further headers for the same field.
                    d=b.FieldNumber;
                    do{
                        // TryReadFieldHeader moves past the next header only if it has this same
                        // field number. Otherwise it leaves the header for the outer loop. So
                        // consecutive elements are read in one go, while scattered ones are picked
                        // up on later passes.
                        f.Add(b.ReadInt32());
                    } while(b.TryReadFieldHeader(d));
                }
                else
                {
                    // Packed form: the varints sit back to back inside one length-prefixed block.
                    // For example, 0x22 0x02 0x07 0x09 gives 7 and 9.
                    SubItemToken g=ProtoBuf.ProtoReader.StartSubItem(b);
                    // HasSubValue stays true while bytes remain inside the sub-item's length. This
                    // lets the loop stop exactly at the block's end without needing a count.
                    for (; ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b);) {
                        f.Add(b.ReadInt32());
                    }

                    // Closes the sub-item so that the reader's position and limits return to the
                    // enclosing message before the next header is read.
                    ProtoBuf.ProtoReader.EndSubItem(g, b);
                }
                continue;
            }

            if (c != 5)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes h = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) h), b);
                    a = h;
                }

                // Strings cannot be packed, so only the one-header-per-element form is read here.
                // Any run of consecutive field-5 headers is consumed by the do/while.
                List<string> i=a.floorNum;
                if (((object) null) == (object) i)
                {
                    i = new List<string>();
                }

                // The first string's header was already consumed by the outer ReadFieldHeader.
                // That is why the do/while reads the value before it looks for another header.
                d=b.FieldNumber;
                do{
                    i.Add(b.ReadString());
                } while(b.TryReadFieldHeader(d));
                continue;
            }

            if (c != 6)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.waitTime=d;
                continue;
            }

            if (c != 7)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.playerNum=d;
                continue;
            }

            if (c != 8)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes e = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.robotCond=d;
                continue;
            }

            if (c != 9)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BattleScenes j = new config.BattleScenes();
                    ProtoBuf.ProtoReader.NoteObject(((object) j), b);
                    a = j;
                }

                // robotDiff is read exactly like floorNum, but under field 9.
                List<string> i=a.robotDiff;
                if (((object) null) == (object) i)
                {
                    i = new List<string>();
                }

                d=b.FieldNumber;
                do{
                    i.Add(b.ReadString());
                } while(b.TryReadFieldHeader(d));
                continue;
            }

            // This is the fallback for field numbers other than 1 to 9. It behaves the same as in
            // the other Read overloads.
            if (((object) null) == (object) a)
            {
                config.BattleScenes k = new config.BattleScenes();
                ProtoBuf.ProtoReader.NoteObject(((object) k), b);
                a = k;
            }

            b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }

        if (((object) null) == (object) a)
        {
            config.BattleScenes l = new config.BattleScenes();
            ProtoBuf.ProtoReader.NoteObject(((object) l), b);
            a = l;
        }

        return a;
    }

    /// <summary>
    /// Serializes a BirthPos. ID, sceneid and floor are written as varints, and the coordinates as
    /// 32-bit floats.
    /// </summary>
    private static void Write(config.BirthPos a, ProtoBuf.ProtoWriter b) {
        if (((object) (a.GetType())) != (object)(typeof(config.BirthPos))){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.BirthPos), a.GetType());
        }

        int c=a.ID;
        if (0 != c)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        else
        {
        }


        int d=a.sceneid;
        if (0 != d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        else
        {
        }


        // The comparison with 0 also matches -0.0f, so negative zero is not written and reads back
        // as +0. A NaN compares unequal to 0, so it is written.
        float e=a.x;
        if (0 != e)
        {
            // Wire type 5 is Fixed32: the float takes exactly four little-endian bytes after the
            // header, which for field 3 is 0x1D.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType) 5, b);
            ProtoBuf.ProtoWriter.WriteSingle(e, b);
        }
        else
        {
        }


        // The coordinates are numbered x = 3, z = 4, y = 5. The Read overload uses the same
        // mapping, and swapping either side alone would exchange z and y.
        float f=a.z;
        if (0 != f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType) 5, b);
            ProtoBuf.ProtoWriter.WriteSingle(f, b);
        }
        else
        {
        }


        float g=a.y;
        if (0 != g)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType) 5, b);
            ProtoBuf.ProtoWriter.WriteSingle(g, b);
        }
        else
        {
        }


        int h=a.floor;
        if (0 != h)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(h, b);
        }
        else
        {
        }


        // Appends any preserved unknown fields after the six known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) a), b);
    }


    /// <summary>
    /// Fills a BirthPos. Ints use d and floats use e, and the field numbers mirror those in the
    /// Write above.
    /// </summary>
    private static config.BirthPos Read(config.BirthPos a, ProtoBuf.ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader()) > 0){
            int d;
            if (c != 1)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BirthPos f = new config.BirthPos();
                    ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                    a = f;
                }

                d = b.ReadInt32();
                a.ID=d;
                continue;
            }
            if (c != 2)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BirthPos f = new config.BirthPos();
                    ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                    a = f;
                }

                d = b.ReadInt32();
                a.sceneid=d;
                continue;
            }

            // e is declared after the int branches but is in scope for every float branch below
            // it.
            float e;
            if (c != 3)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BirthPos f = new config.BirthPos();
                    ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                    a = f;
                }

                // Reads four bytes as an IEEE single. The value is assigned as is, with no range
                // check on the coordinate.
                e = b.ReadSingle();
                a.x=e;
                continue;
            }

            if (c != 4)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BirthPos f = new config.BirthPos();
                    ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                    a = f;
                }

                e = b.ReadSingle();
                a.z=e;
                continue;
            }

            if (c != 5)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BirthPos f = new config.BirthPos();
                    ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                    a = f;
                }

                e = b.ReadSingle();
                a.y=e;
                continue;
            }

            if (c != 6)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BirthPos f = new config.BirthPos();
                    ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                    a = f;
                }

                d = b.ReadInt32();
                a.floor=d;
                continue;
            }

            if (((object) null) == (object) a)
            {
                config.BirthPos f = new config.BirthPos();
                ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                a = f;
            }

            b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }

        if (((object) null) == (object) a)
        {
            config.BirthPos g = new config.BirthPos();
            ProtoBuf.ProtoReader.NoteObject(((object) g), b);
            a = g;
        }

        return a;
    }

    /// <summary>
    /// Serializes a BonceParam. All twelve members are int32 varints with fields 1 to 12, and each
    /// is left out when it is zero.
    /// </summary>
    private static void Write(config.BonceParam a, ProtoBuf.ProtoWriter b) {
        if (((object) (a.GetType())) != (object)(typeof(config.BonceParam))){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.BonceParam), a.GetType());
        }

        int c=a.ID;
        if (0 != c)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        else
        {
        }


        int d=a.step1Count;
        if (0 != d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        else
        {
        }


        // Within each step the Y value comes before X in field numbering: step1Y is 3 and step1X
        // is 4. The Read overload must keep this same pairing.
        int e=a.step1Y;
        if (0 != e)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        else
        {
        }


        int f=a.step1X;
        if (0 != f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(f, b);
        }
        else
        {
        }


        int g=a.step2Count;
        if (0 != g)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(g, b);
        }
        else
        {
        }


        // Steps 2 and 3 each carry a YS/YE pair in place of step 1's single Y. That makes their
        // groups one field longer: 5 to 8 and 9 to 12.
        int h=a.step2YS;
        if (0 != h)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(h, b);
        }
        else
        {
        }


        int i=a.step2YE;
        if (0 != i)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(i, b);
        }
        else
        {
        }


        int j=a.step2X;
        if (0 != j)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(j, b);
        }
        else
        {
        }


        int k=a.step3Count;
        if (0 != k)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(k, b);
        }
        else
        {
        }


        int l=a.step3YS;
        if (0 != l)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(l, b);
        }
        else
        {
        }


        int m=a.step3YE;
        if (0 != m)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(m, b);
        }
        else
        {
        }


        int n=a.step3X;
        if (0 != n)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(n, b);
        }
        else
        {
        }


        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) a), b);
    }


    /// <summary>
    /// Fills a BonceParam from fields 1 to 12. All of them are scalar int32, so a repeated field
    /// number keeps its last value.
    /// </summary>
    private static config.BonceParam Read(config.BonceParam a, ProtoBuf.ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader()) > 0){
            int d;
            if (c != 1)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.ID=d;
                continue;
            }
            if (c != 2)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step1Count=d;
                continue;
            }

            if (c != 3)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step1Y=d;
                continue;
            }

            if (c != 4)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step1X=d;
                continue;
            }

            if (c != 5)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step2Count=d;
                continue;
            }

            if (c != 6)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step2YS=d;
                continue;
            }

            if (c != 7)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step2YE=d;
                continue;
            }

            if (c != 8)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step2X=d;
                continue;
            }

            if (c != 9)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step3Count=d;
                continue;
            }

            if (c != 10)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step3YS=d;
                continue;
            }

            if (c != 11)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step3YE=d;
                continue;
            }

            if (c != 12)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BonceParam e = new config.BonceParam();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.step3X=d;
                continue;
            }

            // Field numbers above 12, or 0-free gaps such as a field from a newer schema, end up
            // in extension storage here.
            if (((object) null) == (object) a)
            {
                config.BonceParam o = new config.BonceParam();
                ProtoBuf.ProtoReader.NoteObject(((object) o), b);
                a = o;
            }

            b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }

        if (((object) null) == (object) a)
        {
            config.BonceParam p = new config.BonceParam();
            ProtoBuf.ProtoReader.NoteObject(((object) p), b);
            a = p;
        }

        return a;
    }

    /// <summary>
    /// Serializes a BoxDrop: three int32 varints and one optional string.
    /// </summary>
    private static void Write(config.BoxDrop a, ProtoBuf.ProtoWriter b) {
        if (((object) (a.GetType())) != (object)(typeof(config.BoxDrop))){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.BoxDrop), a.GetType());
        }

        int c=a.ID;
        if (0 != c)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        else
        {
        }


        int d=a.minNum;
        if (0 != d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        else
        {
        }


        int e=a.maxNum;
        if (0 != e)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        else
        {
        }


        // The string is written only when it is neither null nor empty. Both cases therefore look
        // the same on the wire and read back as the member's default.
        string f=a.dropinform;
        if (null == f)
        {
        }
        else
        {
            // The comparison uses string equality, so only the zero-length string is skipped. A
            // string of spaces is still written.
            if (f != ""){
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType) 2, b);
                ProtoBuf.ProtoWriter.WriteString(f, b);
            }
            else
            {
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) a), b);
    }


    /// <summary>
    /// Fills a BoxDrop. Fields 1 to 3 are int32, and field 4 is the dropinform string.
    /// </summary>
    private static config.BoxDrop Read(config.BoxDrop a, ProtoBuf.ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader()) > 0){
            int d;
            if (c != 1)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BoxDrop e = new config.BoxDrop();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.ID=d;
                continue;
            }
            if (c != 2)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BoxDrop e = new config.BoxDrop();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.minNum=d;
                continue;
            }

            if (c != 3)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BoxDrop e = new config.BoxDrop();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.maxNum=d;
                continue;
            }

            if (c != 4)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BoxDrop e = new config.BoxDrop();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                string f=b.ReadString();
                // The current value is overwritten only when the reader returns a string, so a
                // null result leaves whatever the object already held.
                if (null != f){
                    a.dropinform=f;
                }
                continue;
            }

            if (((object) null) == (object) a)
            {
                config.BoxDrop g = new config.BoxDrop();
                ProtoBuf.ProtoReader.NoteObject(((object) g), b);
                a = g;
            }

            b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }

        if (((object) null) == (object) a)
        {
            config.BoxDrop h = new config.BoxDrop();
            ProtoBuf.ProtoReader.NoteObject(((object) h), b);
            a = h;
        }

        return a;
    }

    /// <summary>
    /// Serializes a BuffConfig as four int32 varints (fields 1 to 4), each left out when it is
    /// zero.
    /// </summary>
    private static void Write(config.BuffConfig a, ProtoBuf.ProtoWriter b) {
        if (((object) (a.GetType())) != (object)(typeof(config.BuffConfig))){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.BuffConfig), a.GetType());
        }

        int c=a.ID;
        if (0 != c)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        else
        {
        }


        int d=a.type;
        if (0 != d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        else
        {
        }


        int e=a.effect;
        if (0 != e)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        else
        {
        }


        int f=a.effectTime;
        if (0 != f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(f, b);
        }
        else
        {
        }


        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) a), b);
    }


    /// <summary>
    /// Fills a BuffConfig from fields 1 to 4. It uses the same lazy creation and unknown-field
    /// handling as the other Read overloads.
    /// </summary>
    private static config.BuffConfig Read(config.BuffConfig a, ProtoBuf.ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader()) > 0){
            int d;
            if (c != 1)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BuffConfig e = new config.BuffConfig();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.ID=d;
                continue;
            }
            if (c != 2)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BuffConfig e = new config.BuffConfig();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.type=d;
                continue;
            }

            if (c != 3)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BuffConfig e = new config.BuffConfig();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.effect=d;
                continue;
            }

            if (c != 4)
            {
            }
            else
            {
                if (((object) null) == (object) a)
                {
                    config.BuffConfig e = new config.BuffConfig();
                    ProtoBuf.ProtoReader.NoteObject(((object) e), b);
                    a = e;
                }

                d = b.ReadInt32();
                a.effectTime=d;
                continue;
            }

            // Any field number outside 1 to 4 is kept as extension data rather than causing the
            // read to fail.
            if (((object) null) == (object) a)
            {
                config.BuffConfig f = new config.BuffConfig();
                ProtoBuf.ProtoReader.NoteObject(((object) f), b);
                a = f;
            }

            b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }

        if (((object) null) == (object) a)
        {
            config.BuffConfig g = new config.BuffConfig();
            ProtoBuf.ProtoReader.NoteObject(((object) g), b);
            a = g;
        }

        return a;
    }

    /// <summary>
    /// Serializes a BuffData: an int32 Id, a string Description, and an AttrData nested as its own
    /// embedded message.
    /// </summary>
    private static void Write(config.BuffData a, ProtoBuf.ProtoWriter b) {
        if (((object) (a.GetType())) != (object)(typeof(config.BuffData))){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.BuffData), a.GetType());
        }

        // The int is stored in d because c is reserved below for the sub-item token.
        int d=a.Id;
        if (0 != d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType) 0, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        else
        {
        }


        // Description follows the same rule as other single strings: it is left out when null or
        // empty.
        string e=a.Description;
        if (null == e)
        {
        }
        else
        {
            if (e != ""){
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType) 2, b);
                ProtoBuf.ProtoWriter.WriteString(e, b);
            }
            else
            {
            }
        }


        // A null attrData writes nothing, so a reader sees field 3 as absent rather than as an
        // empty message.
        config.AttrData f=a.attrData;
        if (((object) null) == (object) f)
        {
        }
        else
        {
            // An embedded message uses wire type 2 with a length prefix. The header for field 3 is
            // therefore 0x1A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType) 2, b);
            // StartSubItem begins the length-delimited block whose size is settled when EndSubItem
            // runs. The token ties the two calls together and must be passed back unchanged.
            ProtoBuf.SubItemToken c = ProtoBuf.ProtoWriter.StartSubItem(((object) f), b);
            // Overload resolution picks the Write that takes a config.AttrData, so the nested
            // object's fields go inside the sub-item rather than into BuffData's own field list.
            Write(f, b);
            // Closing the sub-item fixes the nested block's length. It must follow the nested
            // Write and come before any further field of BuffData.
            ProtoBuf.ProtoWriter.EndSubItem(c, b);
        }

        // BuffData's own unknown fields are appended last, outside the AttrData sub-item.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) a), b);
    }
}
