/*
 * Encodes and decodes protobuf wire data for the config types RubbishInfo, RubbishNum and
 * SceneConfig inside the configSerializer TypeModel. Each Write checks the exact runtime type and
 * emits fields in ascending number order. It skips zero, null and empty values, then appends any
 * stored extension data. Each Read loops over field headers until the reader reports none,
 * creating the target object lazily on the first field and registering it with the reader. It
 * assigns scalars, appends to lists and routes unknown field numbers into extension data. Read and
 * Write of one type must agree on field numbers and wire types, or values land in the wrong
 * members.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using config;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel
{


    /// <summary>
    /// Decodes a RubbishInfo message from source into value, or into a new instance when value is
    /// null, and returns it. Fields may arrive in any order. A scalar field number seen twice keeps
    /// the last value, while field 7 adds to the list.
    /// </summary>
    private static RubbishInfo Read(RubbishInfo value, ProtoReader source)
    {

        // ReadFieldHeader yields the next field number and returns zero or less at the end of the
        // current message, which ends the loop. Each case must consume its field's whole payload,
        // or the next header read would start in the middle of a value.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {

            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the caller passed null. NoteObject records
                    // the new instance with the reader. The same block repeats in every case
                    // because the first field to arrive can be any of them.
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 1 is a varint, and the value read replaces any earlier ID, so a
                    // message carrying field 1 twice keeps the second one.
                    value.ID = source.ReadInt32();
                    continue;

                case 2:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.sceneid = source.ReadInt32();
                    continue;

                case 3:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.floor = source.ReadInt32();
                    continue;

                case 4:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Fields 4, 5 and 8 are 32-bit floats. y uses field number 8, after time and
                    // item, so its number is not adjacent to x (4) and z (5).
                    value.x = source.ReadSingle();
                    continue;

                case 5:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.z = source.ReadSingle();
                    continue;

                case 6:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.time = source.ReadInt32();
                    continue;

                case 7:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        // When item already holds a list, values read here are appended to it
                        // rather than replacing it. This includes entries from an earlier
                        // occurrence of field 7 in the same message.
                        List<int> tmp = value.item;
                        if (tmp == null)
                        {
                            tmp = new List<int>();
                        }
                        // Wire type String on a repeated integer field means packed encoding: one
                        // length-prefixed block holding many varints. For example, the bytes 3A 03
                        // 01 02 03 carry field 7 with the values 1, 2 and 3.
                        if (source.WireType == WireType.String)
                        {
                            // StartSubItem limits reading to the block's length and returns a
                            // token. HasSubValue reports whether bytes remain in that block.
                            // EndSubItem must get the same token to return to the enclosing
                            // message.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                tmp.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // This is the unpacked form, where each value has its own header. The
                            // current value is read first. TryReadFieldHeader then consumes the
                            // next header only when it has the same field number. So a run such as
                            // 38 01 38 02 yields 1 and 2 in one pass, and any other header is left
                            // for the outer loop.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                tmp.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    continue;

                case 8:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.y = source.ReadSingle();
                    continue;


                // Any field number without a case is stored as extension data on the object, which
                // relies on the cast of RubbishInfo to IExtensible. AppendExtensionData consumes
                // that field's payload so the loop can read the next header.
                default:
                    if (value == null)
                    {
                        value = new RubbishInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    // break leaves only the switch, so the while loop goes on to the next header
                    // just as continue does in the other cases.
                    break;

            }

        }// END : While
        // A message with no fields still yields a new instance instead of null when the caller
        // passed null.
        if (value == null)
        {
            value = new RubbishInfo();
            ProtoReader.NoteObject(value, source);
        }


        return value;
    }




    /// <summary>
    /// Encodes a RubbishNum as fields 1 to 3 followed by extension data. Zero numbers and null or
    /// empty strings are left out entirely, so a reader sees them as absent.
    /// </summary>
    private static void Write(RubbishNum RubbishData, ProtoWriter destination)
    {
        // Only the exact type is written. An instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being encoded with only the base fields.
        if (RubbishData.GetType() != typeof(RubbishNum))
        {
            ThrowUnexpectedSubtype(typeof(RubbishNum), RubbishData.GetType());
        }

        // The case 0 branch skips the default value. For ID 5 the output is the header byte 08
        // (field 1, varint) followed by 05. A negative int32 is sign-extended and takes ten varint
        // bytes.
        switch (RubbishData.ID)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
                ProtoWriter.WriteInt32(RubbishData.ID, destination);
                break;
        }

        switch (RubbishData.sceneid)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, destination);
                ProtoWriter.WriteInt32(RubbishData.sceneid, destination);
                break;
        }

        // null and the empty string both produce nothing. For delivery "ab" the bytes are 1A 02 61
        // 62: the header for field 3 with wire type String, the UTF-8 length, then the characters.
        switch (RubbishData.delivery)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(3, WireType.String, destination);
                ProtoWriter.WriteString(RubbishData.delivery, destination);
                break;
        }

        // Written last, so unknown fields captured by Read are emitted again after the known ones.
        // The cast expects RubbishNum to implement IExtensible.
        ProtoWriter.AppendExtensionData((IExtensible)RubbishData, destination);
    }

    /// <summary>
    /// Reads RubbishNum in the layout its writer produces: fields 1 and 2 as varints, field 3 as a
    /// string, and anything else into extension data. Creation is lazy, and the end-of-message
    /// handling matches the RubbishInfo reader.
    /// </summary>
    private static RubbishNum Read(RubbishNum value, ProtoReader source)
    {
      
        int fieldNumber;
         while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
         
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new RubbishNum();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.ID = source.ReadInt32();
                    continue;
                  
                case 2:
                    if (value == null)
                    {
                        value = new RubbishNum();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.sceneid = source.ReadInt32();
                    continue;
                   
                case 3:
                    if (value == null)
                    {
                        value = new RubbishNum();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        // Only a non-null result replaces delivery. When ReadString yields null,
                        // the field keeps the value it already had on the passed-in or newly
                        // created object.
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.delivery = val;
                        }
                      
                    }
                    continue;
             
                default:
                    if (value == null)
                    {
                        value = new RubbishNum();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Unknown fields are kept on the object so that the writer's final
                    // AppendExtensionData can emit them again.
                    source.AppendExtensionData((IExtensible)value);
                    break;
                 
            }
           
        }
        // Guarantees a non-null return even when source held no fields for this message.
        if (value == null)
        {
            value = new RubbishNum();
            ProtoReader.NoteObject(value, source);
        }
     

        return value;
    }

    /// <summary>
    /// Encodes SceneConfig fields 1 to 30 in ascending order, then extension data. Scalar and
    /// string fields are skipped at their defaults. The three lists are written unpacked, one
    /// header per element, and an empty list writes nothing because its loop never runs.
    /// </summary>
    private static void Write(SceneConfig SceneConfigData, ProtoWriter destination)
    {
        // Same exact-type check as for RubbishNum: subclasses are rejected before any bytes are
        // written.
        if (SceneConfigData.GetType() != typeof(SceneConfig))
        {
            ThrowUnexpectedSubtype(typeof(SceneConfig), SceneConfigData.GetType());
        }

        switch (SceneConfigData.ID)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.ID, destination);
                break;
        }

        // Name and the other single string fields share this pattern. Nothing is written for null
        // or empty, so reading back leaves such a field at whatever a new SceneConfig starts with.
        switch (SceneConfigData.Name)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(2, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.Name, destination);
                break;
        }

        switch (SceneConfigData.ChapterName)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(3, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.ChapterName, destination);
                break;
        }

        // Type, SubType, Chapter and Order are separate varints, fields 4 to 7. A zero in any of
        // them is omitted, so after a round trip zero and absent look the same.
        switch (SceneConfigData.Type)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.Type, destination);
                break;
        }

        switch (SceneConfigData.SubType)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.SubType, destination);
                break;
        }

        switch (SceneConfigData.Chapter)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.Chapter, destination);
                break;
        }

        switch (SceneConfigData.Order)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.Order, destination);
                break;
        }

        switch (SceneConfigData.UnitFile)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(8, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.UnitFile, destination);
                break;
        }

        switch (SceneConfigData.SceneLogicFile)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(9, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.SceneLogicFile, destination);
                break;
        }

        // Only a null list is skipped. Every element is written under its own field 10 header,
        // including empty strings, because the element loop has no default check. Two strings
        // therefore become two separate field 10 entries, which the reader collects back into one
        // list.
        switch (SceneConfigData.StoryDslFile)
        {
            case null:
                break;

            default:
                {
				    List<string> tmp = SceneConfigData.StoryDslFile;

                    for (int i = 0; i < tmp.Count; i++)
                    {
                        ProtoWriter.WriteFieldHeader(10, WireType.String, destination);
                        ProtoWriter.WriteString(tmp[i], destination);
                    }
                }
                break;
        }

        switch (SceneConfigData.ClientSceneFile)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(11, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.ClientSceneFile, destination);
                break;
        }

        switch (SceneConfigData.ObstacleFile)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(12, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.ObstacleFile, destination);
                break;
        }

        switch (SceneConfigData.BlockInfoFile)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(13, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.BlockInfoFile, destination);
                break;
        }

        // Float fields use wire type Fixed32, four little-endian bytes, and only 0f is skipped. A
        // TiledDataScale of 1.5 is the header 75 followed by 00 00 C0 3F.
        switch (SceneConfigData.TiledDataScale)
        {
            case 0f:
                break;

            default:
                ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, destination);
                ProtoWriter.WriteSingle(SceneConfigData.TiledDataScale, destination);
                break;
        }

        // ReachableSet elements are written unpacked, each as the header 7D followed by four float
        // bytes. The reader accepts this form as well as a packed block.
        switch (SceneConfigData.ReachableSet)
        {
            case null:
                break;

            default:
                {
				    List<float> tmp = SceneConfigData.ReachableSet;

                    for (int i = 0; i < tmp.Count; i++)
                    {
                        ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, destination);
                        ProtoWriter.WriteSingle(tmp[i], destination);
                    }
                }
                break;
        }

        switch (SceneConfigData.Description)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(16, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.Description, destination);
                break;
        }

        // Field 17 needs the two-byte header 88 01, because field numbers above 15 no longer fit
        // in a single header byte. DropId 0 is omitted like the other integers.
        switch (SceneConfigData.DropId)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.DropId, destination);
                break;
        }

        switch (SceneConfigData.BkMusic)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(18, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.BkMusic, destination);
                break;
        }

        // The volume floats at 19 and 21 and the coefficients at 29 and 30 follow the same Fixed32
        // rule as TiledDataScale.
        switch (SceneConfigData.BkMusicVolume)
        {
            case 0f:
                break;

            default:
                ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, destination);
                ProtoWriter.WriteSingle(SceneConfigData.BkMusicVolume, destination);
                break;
        }

        switch (SceneConfigData.StoryMusic)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(20, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.StoryMusic, destination);
                break;
        }

        switch (SceneConfigData.StoryMusicVolume)
        {
            case 0f:
                break;

            default:
                ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, destination);
                ProtoWriter.WriteSingle(SceneConfigData.StoryMusicVolume, destination);
                break;
        }

        // CompletedReward integers are written unpacked as one varint per element under field 22.
        // A list [3, 4] gives B0 01 03 B0 01 04.
        switch (SceneConfigData.CompletedReward)
        {
            case null:
                break;

            default:
                {
				    List<int> tmp = SceneConfigData.CompletedReward;

                    for (int i = 0; i < tmp.Count; i++)
                    {
                        ProtoWriter.WriteFieldHeader(22, WireType.Variant, destination);
                        ProtoWriter.WriteInt32(tmp[i], destination);
                    }
                }
                break;
        }

        switch (SceneConfigData.CompletedTime)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.CompletedTime, destination);
                break;
        }

        switch (SceneConfigData.CompletedHitCount)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.CompletedHitCount, destination);
                break;
        }

        switch (SceneConfigData.CostStamina)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.CostStamina, destination);
                break;
        }

        switch (SceneConfigData.RecommendFighting)
        {
            case 0:
                break;

            default:
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, destination);
                ProtoWriter.WriteInt32(SceneConfigData.RecommendFighting, destination);
                break;
        }

        switch (SceneConfigData.AtlasPath)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(27, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.AtlasPath, destination);
                break;
        }

        switch (SceneConfigData.SceneIconName)
        {
            case null:
                break;

            case "":
                break;

            default:
                ProtoWriter.WriteFieldHeader(28, WireType.String, destination);
                ProtoWriter.WriteString(SceneConfigData.SceneIconName, destination);
                break;
        }

        switch (SceneConfigData.RecoverHpCoefficient)
        {
            case 0f:
                break;

            default:
                ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, destination);
                ProtoWriter.WriteSingle(SceneConfigData.RecoverHpCoefficient, destination);
                break;
        }

        switch (SceneConfigData.RecoverMpCoefficient)
        {
            case 0f:
                break;

            default:
                ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, destination);
                ProtoWriter.WriteSingle(SceneConfigData.RecoverMpCoefficient, destination);
                break;
        }

        // Extension data follows field 30, so unknown fields kept by Read are emitted again after
        // all the known ones.
        ProtoWriter.AppendExtensionData((IExtensible)SceneConfigData, destination);
    }

    /// <summary>
    /// Decodes a SceneConfig with one case per field 1 to 30 and extension data for any other
    /// number. Each case creates the instance if needed, so fields may arrive in any order. A
    /// scalar or string field seen twice keeps its last value.
    /// </summary>
    private static SceneConfig Read(SceneConfig value, ProtoReader source)
    {
      
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.ID = source.ReadInt32();
                    continue;
                   
                case 2:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        // A null result from ReadString leaves Name unchanged. The same guard
                        // appears for every single string field below.
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.Name = val;
                        }
                      
                    }
                    continue;
                    
                case 3:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.ChapterName = val;
                        }
                      
                    }
                    continue;
                   
                case 4:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.Type = source.ReadInt32();
                    continue;
                 
                case 5:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.SubType = source.ReadInt32();
                    continue;
                   
                case 6:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.Chapter = source.ReadInt32();
                    continue;
                  
                case 7:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.Order = source.ReadInt32();
                    continue;
                   
                case 8:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.UnitFile = val;
                        }
                      
                    }
                    continue;
                    
                case 9:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.SceneLogicFile = val;
                        }
                      
                    }
                    continue;
                    
                case 10:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        // StoryDslFile has no packed branch because protobuf does not pack string
                        // fields. Consecutive field 10 entries are read in one pass. When
                        // StoryDslFile already holds a list, the strings are appended to it.
                        List<string> tmp = value.StoryDslFile;
                        if (tmp == null)
                        {
                            tmp = new List<string>();
                        }
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            tmp.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;

                case 11:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.ClientSceneFile = val;
                        }
                      
                    }
                    continue;
                    
                case 12:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.ObstacleFile = val;
                        }
                      
                    }
                    continue;
                    
                case 13:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.BlockInfoFile = val;
                        }
                      
                    }
                    continue;
                    
                case 14:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Read as a 32-bit float, matching the Fixed32 wire type the writer uses for
                    // field 14.
                    value.TiledDataScale = source.ReadSingle();
                    continue;
                   
                case 15:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        List<float> tmp = value.ReachableSet;
                        if (tmp == null)
                        {
                            tmp = new List<float>();
                        }
                        // Floats are accepted packed or unpacked. In the packed form HasSubValue
                        // is asked about Fixed32 items, so the block is consumed four bytes per
                        // value. A header 7A with length 08 therefore carries two floats.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                            {
                                tmp.Add(source.ReadSingle());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                tmp.Add(source.ReadSingle());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    continue;
                   
                case 16:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.Description = val;
                        }
                      
                    }
                    continue;
                   
                case 17:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.DropId = source.ReadInt32();
                    continue;
                    
                case 18:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.BkMusic = val;
                        }
                      
                    }
                    continue;
                    
                case 19:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.BkMusicVolume = source.ReadSingle();
                    continue;
                   
                case 20:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.StoryMusic = val;
                        }
                      
                    }
                    continue;
                    
                case 21:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.StoryMusicVolume = source.ReadSingle();
                    continue;
                   
                case 22:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        List<int> tmp = value.CompletedReward;
                        if (tmp == null)
                        {
                            tmp = new List<int>();
                        }
                        // Same packed-or-unpacked choice as item in RubbishInfo, with varint
                        // elements. This reader accepts both forms, while the writer emits only
                        // the unpacked one.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                tmp.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                tmp.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    continue;
                   
                case 23:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.CompletedTime = source.ReadInt32();
                    continue;
                   
                case 24:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.CompletedHitCount = source.ReadInt32();
                    continue;
                    
                case 25:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.CostStamina = source.ReadInt32();
                    continue;
                    
                case 26:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.RecommendFighting = source.ReadInt32();
                    continue;
                 
                case 27:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.AtlasPath = val;
                        }
                      
                    }
                    continue;
                    
                case 28:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        string val = source.ReadString();
                        if(val !=null)
                        {
                            value.SceneIconName = val;
                        }
                      
                    }
                    continue;
                    
                case 29:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.RecoverHpCoefficient = source.ReadSingle();
                    continue;
                  
                case 30:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.RecoverMpCoefficient = source.ReadSingle();
                    continue;
                   
                // Field numbers above 30, or any without a case, go to extension data.
                // AppendExtensionData consumes the payload so the loop stays aligned on the next
                // header.
                default:
                    if (value == null)
                    {
                        value = new SceneConfig();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
                   
            }
          
        }
        // An empty SceneConfig message still returns a new instance when the caller passed null.
        if (value == null)
        {
            value = new SceneConfig();
            ProtoReader.NoteObject(value, source);
        }
     

        return value;
    }

}
