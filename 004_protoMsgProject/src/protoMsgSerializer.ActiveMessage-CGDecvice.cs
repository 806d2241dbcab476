/*
 * Converts message objects to and from protocol buffer wire format through static Write and Read
 * overloads on a protobuf-net TypeModel subclass. Each Write overload rejects subclasses, then
 * emits every member that differs from its default as a tagged field in ascending field-number
 * order, and ends with any unknown fields the object carried in. Each Read overload loops over
 * field headers until the current message or sub-message ends. It creates the target lazily and
 * registers it with the reader, assigns the known fields and stores the rest as extension data.
 * Nested and repeated messages are framed with StartSubItem/EndSubItem and handed to the overload
 * for the inner type, so ActiveMessage, RechargeActiveMessage and EachTargetInfo are written and
 * read through one another. No state is kept between calls: all position and framing state lives
 * in the ProtoWriter or ProtoReader passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer: global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes an ActiveMessage as fields 1 through 10 in that order, skipping each member that holds
  /// its default, then appends the stored unknown fields. obj must not be null, because the first
  /// step calls obj.GetType(). An ActiveMessage whose members are all at their defaults and which
  /// has no extension data produces an empty body, and the Read overload below turns an empty body
  /// back into a fresh instance.
  /// </summary>
  private static void Write(global::OperationMessage.ActiveMessage obj, global::ProtoBuf.ProtoWriter writer)
  {
    // The Type objects are compared by reference, so only an exact ActiveMessage passes. An
    // instance of any subclass makes ThrowUnexpectedSubtype raise an exception instead of being
    // written with only the base members.
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.ActiveMessage)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.ActiveMessage), obj.GetType());
    // A zero activeType is left off the wire. Read only assigns members whose field number
    // appears, so when these bytes are read into an existing ActiveMessage a zero here never
    // overwrites a nonzero value already held there.
    int activeType = obj.activeType;
    switch (activeType)
    {
      case 0:
        break;
      default:
        // The header for field 1 with wire type Variant (0) is the single byte (1 << 3) | 0 = 8.
        // WriteInt32 writes a varint, so a value such as 5 takes one byte after the header, while
        // a negative int32 is sign-extended and takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activeType, writer);
        break;
    }
    // activeId goes in field 2, with header byte (2 << 3) | 0 = 16, and follows the same zero-skip
    // rule.
    int activeId = obj.activeId;
    switch (activeId)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activeId, writer);
        break;
    }
    // buttonDescribe is field 3, with header byte 24. A value of 0 sends nothing, so the receiver
    // cannot tell a zero from an absent field.
    int buttonDescribe = obj.buttonDescribe;
    switch (buttonDescribe)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buttonDescribe, writer);
        break;
    }
    // startDate, endDate and recieveEndDate use fields 4, 5 and 6 as 64-bit varints. A zero value
    // is omitted exactly like the int members above.
    long startDate = obj.startDate;
    switch (startDate)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(startDate, writer);
        break;
    }
    long endDate = obj.endDate;
    switch (endDate)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(endDate, writer);
        break;
    }
    long recieveEndDate = obj.recieveEndDate;
    switch (recieveEndDate)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(recieveEndDate, writer);
        break;
    }
    // Null and empty strings are both skipped. After a round trip the two cannot be told apart,
    // because the receiver sees no field 7 in either case.
    string icon = obj.icon;
    switch (icon == null || icon == "" ? 0 : 1)
    {
      case 0:
        break;
      default:
        // WireType.String is the length-delimited wire type (2), so the header is (7 << 3) | 2 =
        // 58. It is followed by the UTF-8 byte count as a varint and then the bytes themselves.
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        ProtoWriter.WriteString(icon, writer);
        break;
    }
    // iconDescrbe is field 8, with header byte 64, and is written only when it is nonzero.
    int iconDescrbe = obj.iconDescrbe;
    switch (iconDescrbe)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(iconDescrbe, writer);
        break;
    }
    // The nested RechargeActiveMessage is written only when it is present. When recharge is null,
    // field 9 is absent and Read leaves the receiver's recharge as it found it.
    global::OperationMessage.RechargeActiveMessage recharge = obj.recharge;
    switch (recharge == null ? 0 : 1)
    {
      case 0:
        break;
      default:
        // The header must precede StartSubItem. Field 9 as length-delimited is (9 << 3) | 2 = 74.
        // StartSubItem and EndSubItem frame the nested bytes with a length prefix so that the
        // reader can bound the inner message. The token returned by StartSubItem must be given to
        // the matching EndSubItem, and the pairs must nest in order.
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        SubItemToken token1 = ProtoWriter.StartSubItem((object) recharge, writer);
        // Overload resolution picks the RechargeActiveMessage Write further down. That method runs
        // its own subtype check and appends its own extension data inside this frame.
        protoMsgSerializer.Write(recharge, writer);
        ProtoWriter.EndSubItem(token1, writer);
        break;
    }
    global::OperationMessage.ActivationCodeActiveMessage activationCode = obj.activationCode;
    switch (activationCode == null ? 0 : 1)
    {
      case 0:
        break;
      default:
        // Field 10 has header (10 << 3) | 2 = 82 and uses the same framing pattern as field 9,
        // writing through the ActivationCodeActiveMessage overload.
        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
        SubItemToken token2 = ProtoWriter.StartSubItem((object) activationCode, writer);
        protoMsgSerializer.Write(activationCode, writer);
        ProtoWriter.EndSubItem(token2, writer);
        break;
    }
    // The unknown fields that Read stored via AppendExtensionData are written after all known
    // fields. Fields this code has no case for therefore pass through unchanged when the object is
    // serialized again.
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads an ActiveMessage from the current position until ReadFieldHeader returns 0, which marks
  /// the end of the enclosing sub-item or of the input. obj may be null or an existing instance.
  /// Fields that are present are assigned onto it, so reading into an existing message merges
  /// rather than replaces. The shown paths never return null.
  /// </summary>
  private static global::OperationMessage.ActiveMessage Read(
    global::OperationMessage.ActiveMessage obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    // Each pass reads one header. The matching case must consume that field's value before the
    // next ReadFieldHeader call; otherwise payload bytes would be taken as the next header.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The instance is created lazily and registered with NoteObject before any member is
          // set. Every case repeats this step, so whichever field arrives first creates the
          // object.
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage1 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage1, reader);
              obj = activeMessage1;
              break;
          }
          // A repeated field 1 simply overwrites the earlier value, so the last one in the input
          // wins. For example, the bytes 08 03 08 05 leave activeType at 5.
          obj.activeType = reader.ReadInt32();
          continue;
        case 2:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage2 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage2, reader);
              obj = activeMessage2;
              break;
          }
          // Like activeType, activeId takes the last occurrence. A field 2 that is absent from the
          // input leaves whatever obj already held.
          obj.activeId = reader.ReadInt32();
          continue;
        case 3:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage3 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage3, reader);
              obj = activeMessage3;
              break;
          }
          obj.buttonDescribe = reader.ReadInt32();
          continue;
        case 4:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage4 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage4, reader);
              obj = activeMessage4;
              break;
          }
          // ReadInt64 matches the 64-bit varint that Write emits for fields 4 to 6. The three date
          // members are filled independently, so any subset of them may arrive.
          obj.startDate = reader.ReadInt64();
          continue;
        case 5:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage5 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage5, reader);
              obj = activeMessage5;
              break;
          }
          obj.endDate = reader.ReadInt64();
          continue;
        case 6:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage6 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage6, reader);
              obj = activeMessage6;
              break;
          }
          obj.recieveEndDate = reader.ReadInt64();
          continue;
        case 7:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage7 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage7, reader);
              obj = activeMessage7;
              break;
          }
          // A null from ReadString keeps the existing icon instead of clearing it; only a non-null
          // string is assigned.
          string icon = reader.ReadString();
          switch (icon)
          {
            case null:
              continue;
            default:
              obj.icon = icon;
              continue;
          }
        case 8:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage8 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage8, reader);
              obj = activeMessage8;
              break;
          }
          obj.iconDescrbe = reader.ReadInt32();
          continue;
        case 9:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage9 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage9, reader);
              obj = activeMessage9;
              break;
          }
          // The existing recharge, if any, is passed to the nested Read, which fills it in place.
          // A field 9 that appears twice therefore merges both parts into one object instead of
          // the second replacing the first.
          global::OperationMessage.RechargeActiveMessage recharge = obj.recharge;
          // StartSubItem reads the length prefix and limits the reader to those bytes, so the
          // nested Read's loop stops at the sub-message boundary. EndSubItem then returns to the
          // outer limit. These calls must stay paired around the nested Read.
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          global::OperationMessage.RechargeActiveMessage readRecharge = protoMsgSerializer.Read(recharge, reader);
          ProtoReader.EndSubItem(token1, reader);
          global::OperationMessage.RechargeActiveMessage rechargeActiveMessage1 = readRecharge;
          // The RechargeActiveMessage Read below ends by creating an instance when it has none, so
          // this branch assigns a non-null result. A null result would leave recharge untouched.
          switch (rechargeActiveMessage1)
          {
            case null:
              continue;
            default:
              obj.recharge = rechargeActiveMessage1;
              continue;
          }
        case 10:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage10 = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage10, reader);
              obj = activeMessage10;
              break;
          }
          // This follows the same merge-in-place pattern as field 9, for the activation-code
          // sub-message in field 10.
          global::OperationMessage.ActivationCodeActiveMessage activationCode = obj.activationCode;
          SubItemToken token2 = ProtoReader.StartSubItem(reader);
          global::OperationMessage.ActivationCodeActiveMessage readActivationCode = protoMsgSerializer.Read(activationCode, reader);
          ProtoReader.EndSubItem(token2, reader);
          global::OperationMessage.ActivationCodeActiveMessage activationCodeActiveMessage = readActivationCode;
          switch (activationCodeActiveMessage)
          {
            case null:
              continue;
            default:
              obj.activationCode = activationCodeActiveMessage;
              continue;
          }
        // Any field number other than 1 to 10 is stored on obj as extension data rather than
        // dropped. Write's AppendExtensionData emits it again.
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.ActiveMessage activeMessage = new global::OperationMessage.ActiveMessage();
              ProtoReader.NoteObject((object) activeMessage, reader);
              obj = activeMessage;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    // When the body holds no fields the loop never runs, and obj may still be null here. An empty
    // instance is then created and registered so that callers always get an object. For example, a
    // zero-length field 1 inside GCPushActiveInfo still yields an ActiveMessage.
    switch (obj)
    {
      case null:
        global::OperationMessage.ActiveMessage activeMessage11 = new global::OperationMessage.ActiveMessage();
        ProtoReader.NoteObject((object) activeMessage11, reader);
        obj = activeMessage11;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a CGRequestRechargeActiveReward with activeId as field 1 and activeTargetIndex as field
  /// 2. Both are int32 varints omitted at zero, and the kept unknown fields follow.
  /// </summary>
  private static void Write(global::OperationMessage.CGRequestRechargeActiveReward obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.CGRequestRechargeActiveReward)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.CGRequestRechargeActiveReward), obj.GetType());
    int activeId = obj.activeId;
    switch (activeId)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activeId, writer);
        break;
    }
    // An activeTargetIndex of 0 is not written, so on the wire a zero index looks the same as no
    // index. A reader merging into an existing object keeps its old index in that case.
    int activeTargetIndex = obj.activeTargetIndex;
    switch (activeTargetIndex)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activeTargetIndex, writer);
        break;
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads the two int fields into obj, creating and registering it at the first field when it is
  /// null. A later duplicate of either field overwrites the earlier value.
  /// </summary>
  private static global::OperationMessage.CGRequestRechargeActiveReward Read(
    global::OperationMessage.CGRequestRechargeActiveReward obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OperationMessage.CGRequestRechargeActiveReward rechargeActiveReward = new global::OperationMessage.CGRequestRechargeActiveReward();
              ProtoReader.NoteObject((object) rechargeActiveReward, reader);
              obj = rechargeActiveReward;
              break;
          }
          obj.activeId = reader.ReadInt32();
          continue;
        case 2:
          switch (obj)
          {
            case null:
              global::OperationMessage.CGRequestRechargeActiveReward rechargeActiveReward = new global::OperationMessage.CGRequestRechargeActiveReward();
              ProtoReader.NoteObject((object) rechargeActiveReward, reader);
              obj = rechargeActiveReward;
              break;
          }
          obj.activeTargetIndex = reader.ReadInt32();
          continue;
        // Field numbers other than 1 and 2 are kept as extension data, so they survive a
        // read-then-write cycle.
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.CGRequestRechargeActiveReward rechargeActiveReward = new global::OperationMessage.CGRequestRechargeActiveReward();
              ProtoReader.NoteObject((object) rechargeActiveReward, reader);
              obj = rechargeActiveReward;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    // Input with no fields still yields a fresh, registered instance rather than null.
    switch (obj)
    {
      case null:
        global::OperationMessage.CGRequestRechargeActiveReward rechargeActiveReward1 = new global::OperationMessage.CGRequestRechargeActiveReward();
        ProtoReader.NoteObject((object) rechargeActiveReward1, reader);
        obj = rechargeActiveReward1;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a GCPushActiveInfo, whose only known member is a nested ActiveMessage in field 1 framed
  /// as a length-delimited sub-item. A null active writes nothing except any extension data.
  /// </summary>
  private static void Write(global::OperationMessage.GCPushActiveInfo obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.GCPushActiveInfo)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.GCPushActiveInfo), obj.GetType());
    global::OperationMessage.ActiveMessage active = obj.active;
    switch (active == null ? 0 : 1)
    {
      case 0:
        break;
      default:
        // The header byte is (1 << 3) | 2 = 10. The length prefix that StartSubItem arranges
        // follows it, then the ActiveMessage body produced by the Write overload above.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) active, writer);
        protoMsgSerializer.Write(active, writer);
        ProtoWriter.EndSubItem(token, writer);
        break;
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a GCPushActiveInfo. For field 1 it merges the sub-message into any existing active
  /// through the ActiveMessage Read above.
  /// </summary>
  private static global::OperationMessage.GCPushActiveInfo Read(
    global::OperationMessage.GCPushActiveInfo obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCPushActiveInfo gcPushActiveInfo1 = new global::OperationMessage.GCPushActiveInfo();
              ProtoReader.NoteObject((object) gcPushActiveInfo1, reader);
              obj = gcPushActiveInfo1;
              break;
          }
          // Passing the current active lets a field 1 that is split or repeated merge into one
          // ActiveMessage instead of replacing it.
          global::OperationMessage.ActiveMessage active = obj.active;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // The nested Read sees only the bytes inside this frame. Its loop ends at the frame's
          // end, not at the end of the outer message.
          global::OperationMessage.ActiveMessage readActive = protoMsgSerializer.Read(active, reader);
          ProtoReader.EndSubItem(token, reader);
          global::OperationMessage.ActiveMessage activeMessage = readActive;
          switch (activeMessage)
          {
            case null:
              continue;
            default:
              obj.active = activeMessage;
              continue;
          }
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCPushActiveInfo gcPushActiveInfo2 = new global::OperationMessage.GCPushActiveInfo();
              ProtoReader.NoteObject((object) gcPushActiveInfo2, reader);
              obj = gcPushActiveInfo2;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OperationMessage.GCPushActiveInfo gcPushActiveInfo3 = new global::OperationMessage.GCPushActiveInfo();
        ProtoReader.NoteObject((object) gcPushActiveInfo3, reader);
        obj = gcPushActiveInfo3;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a GCPushOperationInfo, whose activeList is a repeated message field. Each element gets
  /// its own field 1 header and length-delimited frame, in list order. A null list writes nothing
  /// for field 1, and so does an empty one, because the loop body never runs.
  /// </summary>
  private static void Write(global::OperationMessage.GCPushOperationInfo obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.GCPushOperationInfo)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.GCPushOperationInfo), obj.GetType());
    List<global::OperationMessage.ActiveMessage> activeList = obj.activeList;
    switch (activeList == null ? 0 : 1)
    {
      case 0:
        break;
      default:
        // The explicit enumerator with Dispose in finally is the expansion of a foreach over
        // List<T>. Changing activeList while the loop runs makes MoveNext throw
        // InvalidOperationException.
        List<global::OperationMessage.ActiveMessage>.Enumerator enumerator = activeList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            global::OperationMessage.ActiveMessage current = enumerator.Current;
            // A list of three messages produces three header bytes of 10 (field 1,
            // length-delimited), each followed by its own length and body. Messages are never
            // packed into a single field.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            // Each element goes through the ActiveMessage Write, so an element that is a subclass
            // makes ThrowUnexpectedSubtype raise part-way through the list, after earlier elements
            // have been written.
            protoMsgSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
          break;
        }
        finally
        {
          enumerator.Dispose();
        }
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a GCPushOperationInfo and adds an ActiveMessage to the list for each field 1
  /// sub-message.
  /// </summary>
  private static global::OperationMessage.GCPushOperationInfo Read(
    global::OperationMessage.GCPushOperationInfo obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCPushOperationInfo gcPushOperationInfo1 = new global::OperationMessage.GCPushOperationInfo();
              ProtoReader.NoteObject((object) gcPushOperationInfo1, reader);
              obj = gcPushOperationInfo1;
              break;
          }
          // Items are added to the list obj already holds. Reading three entries into an object
          // whose list has two leaves five.
          List<global::OperationMessage.ActiveMessage> activeList = obj.activeList;
          List<global::OperationMessage.ActiveMessage> list = activeList == null ? new List<global::OperationMessage.ActiveMessage>() : activeList;
          // The field number is saved so that TryReadFieldHeader below consumes the next header
          // only when it has this same number. Any other header is left for the outer loop.
          int fieldNumber = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each element is read with null as its target, so every entry is a new ActiveMessage
            // rather than a merge into the previous one.
            global::OperationMessage.ActiveMessage item = protoMsgSerializer.Read((global::OperationMessage.ActiveMessage) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCPushOperationInfo gcPushOperationInfo2 = new global::OperationMessage.GCPushOperationInfo();
              ProtoReader.NoteObject((object) gcPushOperationInfo2, reader);
              obj = gcPushOperationInfo2;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OperationMessage.GCPushOperationInfo gcPushOperationInfo3 = new global::OperationMessage.GCPushOperationInfo();
        ProtoReader.NoteObject((object) gcPushOperationInfo3, reader);
        obj = gcPushOperationInfo3;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a GCRequestRechargeActiveRewardResult as four int32 varints: result, errorCode,
  /// activeId and activeTargetIndex in fields 1 to 4. Each is omitted at zero.
  /// </summary>
  private static void Write(
    global::OperationMessage.GCRequestRechargeActiveRewardResult obj,
    global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.GCRequestRechargeActiveRewardResult)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.GCRequestRechargeActiveRewardResult), obj.GetType());
    int result = obj.result;
    switch (result)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        break;
    }
    // errorCode is field 2, with header byte 16. A zero errorCode is not sent, so the receiver
    // sees no field 2 at all.
    int errorCode = obj.errorCode;
    switch (errorCode)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        break;
    }
    int activeId = obj.activeId;
    switch (activeId)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activeId, writer);
        break;
    }
    // Field 4 carries activeTargetIndex, with header byte 32, mirroring field 2 of the request
    // written above.
    int activeTargetIndex = obj.activeTargetIndex;
    switch (activeTargetIndex)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activeTargetIndex, writer);
        break;
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads the four int fields onto obj. A field that is absent leaves the existing member as it
  /// was, and a duplicate field keeps its last value.
  /// </summary>
  private static global::OperationMessage.GCRequestRechargeActiveRewardResult Read(
    global::OperationMessage.GCRequestRechargeActiveRewardResult obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCRequestRechargeActiveRewardResult requestRechargeActiveRewardResult = new global::OperationMessage.GCRequestRechargeActiveRewardResult();
              ProtoReader.NoteObject((object) requestRechargeActiveRewardResult, reader);
              obj = requestRechargeActiveRewardResult;
              break;
          }
          obj.result = reader.ReadInt32();
          continue;
        case 2:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCRequestRechargeActiveRewardResult requestRechargeActiveRewardResult = new global::OperationMessage.GCRequestRechargeActiveRewardResult();
              ProtoReader.NoteObject((object) requestRechargeActiveRewardResult, reader);
              obj = requestRechargeActiveRewardResult;
              break;
          }
          obj.errorCode = reader.ReadInt32();
          continue;
        case 3:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCRequestRechargeActiveRewardResult requestRechargeActiveRewardResult = new global::OperationMessage.GCRequestRechargeActiveRewardResult();
              ProtoReader.NoteObject((object) requestRechargeActiveRewardResult, reader);
              obj = requestRechargeActiveRewardResult;
              break;
          }
          obj.activeId = reader.ReadInt32();
          continue;
        case 4:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCRequestRechargeActiveRewardResult requestRechargeActiveRewardResult = new global::OperationMessage.GCRequestRechargeActiveRewardResult();
              ProtoReader.NoteObject((object) requestRechargeActiveRewardResult, reader);
              obj = requestRechargeActiveRewardResult;
              break;
          }
          obj.activeTargetIndex = reader.ReadInt32();
          continue;
        // Field numbers above 4, or any other number not listed, are stored as extension data.
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.GCRequestRechargeActiveRewardResult requestRechargeActiveRewardResult = new global::OperationMessage.GCRequestRechargeActiveRewardResult();
              ProtoReader.NoteObject((object) requestRechargeActiveRewardResult, reader);
              obj = requestRechargeActiveRewardResult;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OperationMessage.GCRequestRechargeActiveRewardResult requestRechargeActiveRewardResult1 = new global::OperationMessage.GCRequestRechargeActiveRewardResult();
        ProtoReader.NoteObject((object) requestRechargeActiveRewardResult1, reader);
        obj = requestRechargeActiveRewardResult1;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a RechargeActiveMessage: a float total in field 1 followed by a repeated EachTargetInfo
  /// in field 2.
  /// </summary>
  private static void Write(global::OperationMessage.RechargeActiveMessage obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.RechargeActiveMessage)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.RechargeActiveMessage), obj.GetType());
    float totalRecharge = obj.totalRecharge;
    // The float is widened to double for the zero test. Both 0 and -0 compare equal to 0.0 and are
    // omitted, while NaN compares unequal and is written.
    switch ((double) totalRecharge == 0.0 ? 0 : 1)
    {
      case 0:
        break;
      default:
        // Fixed32 (wire type 5) stores the float as four little-endian bytes. The header (1 << 3)
        // | 5 = 13 is therefore always followed by exactly 4 bytes, whatever the value.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(totalRecharge, writer);
        break;
    }
    List<global::OperationMessage.RechargeActiveMessage.EachTargetInfo> targetList = obj.targetList;
    switch (targetList == null ? 0 : 1)
    {
      case 0:
        break;
      default:
        List<global::OperationMessage.RechargeActiveMessage.EachTargetInfo>.Enumerator enumerator = targetList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            global::OperationMessage.RechargeActiveMessage.EachTargetInfo current = enumerator.Current;
            // Each target is written as its own field 2 entry with header (2 << 3) | 2 = 18,
            // framed here and filled by the EachTargetInfo Write below.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            protoMsgSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
          break;
        }
        finally
        {
          enumerator.Dispose();
        }
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a RechargeActiveMessage. Field 1 is a single float, and each field 2 occurrence adds an
  /// EachTargetInfo to the target list.
  /// </summary>
  private static global::OperationMessage.RechargeActiveMessage Read(
    global::OperationMessage.RechargeActiveMessage obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage rechargeActiveMessage1 = new global::OperationMessage.RechargeActiveMessage();
              ProtoReader.NoteObject((object) rechargeActiveMessage1, reader);
              obj = rechargeActiveMessage1;
              break;
          }
          // ReadSingle reads the four bytes that Write produced for Fixed32. A repeated field 1
          // keeps its last value.
          obj.totalRecharge = reader.ReadSingle();
          continue;
        case 2:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage rechargeActiveMessage2 = new global::OperationMessage.RechargeActiveMessage();
              ProtoReader.NoteObject((object) rechargeActiveMessage2, reader);
              obj = rechargeActiveMessage2;
              break;
          }
          // As with activeList, new targets are appended after any already in obj's list, and each
          // is read fresh with null as its target.
          List<global::OperationMessage.RechargeActiveMessage.EachTargetInfo> targetList = obj.targetList;
          List<global::OperationMessage.RechargeActiveMessage.EachTargetInfo> list = targetList == null ? new List<global::OperationMessage.RechargeActiveMessage.EachTargetInfo>() : targetList;
          int fieldNumber = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::OperationMessage.RechargeActiveMessage.EachTargetInfo item = protoMsgSerializer.Read((global::OperationMessage.RechargeActiveMessage.EachTargetInfo) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage rechargeActiveMessage3 = new global::OperationMessage.RechargeActiveMessage();
              ProtoReader.NoteObject((object) rechargeActiveMessage3, reader);
              obj = rechargeActiveMessage3;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OperationMessage.RechargeActiveMessage rechargeActiveMessage4 = new global::OperationMessage.RechargeActiveMessage();
        ProtoReader.NoteObject((object) rechargeActiveMessage4, reader);
        obj = rechargeActiveMessage4;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes one EachTargetInfo: targetMoney as float field 1, status as int field 2 and reward as
  /// string field 3, each skipped at its default.
  /// </summary>
  private static void Write(
    global::OperationMessage.RechargeActiveMessage.EachTargetInfo obj,
    global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OperationMessage.RechargeActiveMessage.EachTargetInfo)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OperationMessage.RechargeActiveMessage.EachTargetInfo), obj.GetType());
    float targetMoney = obj.targetMoney;
    // This uses the same widening zero test as totalRecharge. A target of 0 or -0 is omitted, so a
    // reader cannot tell a zero target from a missing one.
    switch ((double) targetMoney == 0.0 ? 0 : 1)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(targetMoney, writer);
        break;
    }
    // status is field 2, with header byte 16. A status of 0 is never sent.
    int status = obj.status;
    switch (status)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(status, writer);
        break;
    }
    string reward = obj.reward;
    // A null reward and an empty reward are both omitted as field 3, whose header byte would be
    // 26.
    switch (reward == null || reward == "" ? 0 : 1)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(reward, writer);
        break;
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads one EachTargetInfo. Each list element comes through here with obj null, so the instance
  /// is created at the first field or, for an empty sub-message, after the loop.
  /// </summary>
  private static global::OperationMessage.RechargeActiveMessage.EachTargetInfo Read(
    global::OperationMessage.RechargeActiveMessage.EachTargetInfo obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage.EachTargetInfo eachTargetInfo1 = new global::OperationMessage.RechargeActiveMessage.EachTargetInfo();
              ProtoReader.NoteObject((object) eachTargetInfo1, reader);
              obj = eachTargetInfo1;
              break;
          }
          obj.targetMoney = reader.ReadSingle();
          continue;
        case 2:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage.EachTargetInfo eachTargetInfo2 = new global::OperationMessage.RechargeActiveMessage.EachTargetInfo();
              ProtoReader.NoteObject((object) eachTargetInfo2, reader);
              obj = eachTargetInfo2;
              break;
          }
          obj.status = reader.ReadInt32();
          continue;
        case 3:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage.EachTargetInfo eachTargetInfo3 = new global::OperationMessage.RechargeActiveMessage.EachTargetInfo();
              ProtoReader.NoteObject((object) eachTargetInfo3, reader);
              obj = eachTargetInfo3;
              break;
          }
          // A null string leaves reward as it was. Only a non-null value replaces it.
          string reward = reader.ReadString();
          switch (reward)
          {
            case null:
              continue;
            default:
              obj.reward = reward;
              continue;
          }
        default:
          switch (obj)
          {
            case null:
              global::OperationMessage.RechargeActiveMessage.EachTargetInfo eachTargetInfo4 = new global::OperationMessage.RechargeActiveMessage.EachTargetInfo();
              ProtoReader.NoteObject((object) eachTargetInfo4, reader);
              obj = eachTargetInfo4;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OperationMessage.RechargeActiveMessage.EachTargetInfo eachTargetInfo5 = new global::OperationMessage.RechargeActiveMessage.EachTargetInfo();
        ProtoReader.NoteObject((object) eachTargetInfo5, reader);
        obj = eachTargetInfo5;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a CGRedeem, whose one known member, code, is field 1. It is omitted when it is null or
  /// empty.
  /// </summary>
  private static void Write(global::OPMessage.CGRedeem obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OPMessage.CGRedeem)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OPMessage.CGRedeem), obj.GetType());
    string code = obj.code;
    switch (code == null || code == "" ? 0 : 1)
    {
      case 0:
        break;
      default:
        // The header is (1 << 3) | 2 = 10, followed by the length and UTF-8 bytes of code. For
        // example, a 6-character ASCII code takes 1 + 1 + 6 = 8 bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(code, writer);
        break;
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a CGRedeem. It keeps the old code when ReadString yields null and stores any other field
  /// number as extension data.
  /// </summary>
  private static global::OPMessage.CGRedeem Read(global::OPMessage.CGRedeem obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OPMessage.CGRedeem cgRedeem1 = new global::OPMessage.CGRedeem();
              ProtoReader.NoteObject((object) cgRedeem1, reader);
              obj = cgRedeem1;
              break;
          }
          string code = reader.ReadString();
          switch (code)
          {
            case null:
              continue;
            default:
              obj.code = code;
              continue;
          }
        default:
          switch (obj)
          {
            case null:
              global::OPMessage.CGRedeem cgRedeem2 = new global::OPMessage.CGRedeem();
              ProtoReader.NoteObject((object) cgRedeem2, reader);
              obj = cgRedeem2;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OPMessage.CGRedeem cgRedeem3 = new global::OPMessage.CGRedeem();
        ProtoReader.NoteObject((object) cgRedeem3, reader);
        obj = cgRedeem3;
        break;
    }
    return obj;
  }

  /// <summary>
  /// Writes a GCRedeem: result and errorCode as int32 varints in fields 1 and 2, and reward as
  /// string field 3.
  /// </summary>
  private static void Write(global::OPMessage.GCRedeem obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (!object.ReferenceEquals((object) obj.GetType(), typeof (global::OPMessage.GCRedeem)))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::OPMessage.GCRedeem), obj.GetType());
    // A zero result and a zero errorCode are both left out. When both are zero and reward is
    // empty, the body holds only extension data, if any.
    int result = obj.result;
    switch (result)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        break;
    }
    int errorCode = obj.errorCode;
    switch (errorCode)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        break;
    }
    string reward = obj.reward;
    switch (reward == null || reward == "" ? 0 : 1)
    {
      case 0:
        break;
      default:
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(reward, writer);
        break;
    }
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a GCRedeem field by field. Fields that are absent leave obj's members as they are, and
  /// every case creates obj first when it is null.
  /// </summary>
  private static global::OPMessage.GCRedeem Read(global::OPMessage.GCRedeem obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          switch (obj)
          {
            case null:
              global::OPMessage.GCRedeem gcRedeem1 = new global::OPMessage.GCRedeem();
              ProtoReader.NoteObject((object) gcRedeem1, reader);
              obj = gcRedeem1;
              break;
          }
          obj.result = reader.ReadInt32();
          continue;
        case 2:
          switch (obj)
          {
            case null:
              global::OPMessage.GCRedeem gcRedeem1 = new global::OPMessage.GCRedeem();
              ProtoReader.NoteObject((object) gcRedeem1, reader);
              obj = gcRedeem1;
              break;
          }
          obj.errorCode = reader.ReadInt32();
          continue;
        case 3:
          switch (obj)
          {
            case null:
              global::OPMessage.GCRedeem gcRedeem1 = new global::OPMessage.GCRedeem();
              ProtoReader.NoteObject((object) gcRedeem1, reader);
              obj = gcRedeem1;
              break;
          }
          // Null from ReadString keeps the previous reward, matching the other string fields in
          // this file.
          string reward = reader.ReadString();
          switch (reward)
          {
            case null:
              continue;
            default:
              obj.reward = reward;
              continue;
          }
        default:
          switch (obj)
          {
            case null:
              global::OPMessage.GCRedeem gcRedeem1 = new global::OPMessage.GCRedeem();
              ProtoReader.NoteObject((object) gcRedeem1, reader);
              obj = gcRedeem1;
              break;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    switch (obj)
    {
      case null:
        global::OPMessage.GCRedeem gcRedeem2 = new global::OPMessage.GCRedeem();
        ProtoReader.NoteObject((object) gcRedeem2, reader);
        obj = gcRedeem2;
        break;
    }
    return obj;
  }

    /// <summary>
    /// Writes a CGPayNotify. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::OrderMessage.CGPayNotify obj, ProtoBuf.ProtoWriter writer)
    {
        // != on Type tests the exact runtime type, so, as in the writers above, a subclass
        // instance is refused with ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(global::OrderMessage.CGPayNotify)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::OrderMessage.CGPayNotify), obj.GetType());
        // playerID and serverID are 64-bit varints in fields 1 and 2, with header bytes 8 and 16.
        // A value of 0 is not written.
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        if (obj.serverID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverID, writer);
        }
        // purchaseData and signData are written only when non-empty, in field order 3 then 4, with
        // header bytes 26 and 34.
        if (obj.purchaseData != null && obj.purchaseData != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.purchaseData, writer);
        }
        if (obj.signData != null && obj.signData != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.signData, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGPayNotify, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::OrderMessage.CGPayNotify Read(global::OrderMessage.CGPayNotify obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // In this form obj is created before the switch, so a field with an unknown number
            // also creates the instance before AppendExtensionData stores the field on it.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.CGPayNotify(), reader);
            switch (num)
            {
                case 1:
                    obj.playerID = reader.ReadInt64();
                    continue;
                case 2:
                    obj.serverID = reader.ReadInt64();
                    continue;
                case 3:
                    // ?? keeps the previous purchaseData when ReadString returns null, the same
                    // rule the switch-based readers apply with their null case.
                    obj.purchaseData = reader.ReadString() ?? obj.purchaseData;
                    continue;
                case 4:
                    obj.signData = reader.ReadString() ?? obj.signData;
                    continue;
            }
            // This line is reached only for numbers the switch does not list, because each known
            // case ends with continue.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.CGPayNotify(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGRequestOrder. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::OrderMessage.CGRequestOrder obj, ProtoBuf.ProtoWriter writer)
    {
        // Refuses subclasses, then writes the two ids as 64-bit varints and tbProductID as a
        // length-delimited string in field 3 when it is non-empty.
        if (obj.GetType() != typeof(global::OrderMessage.CGRequestOrder)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::OrderMessage.CGRequestOrder), obj.GetType());
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        if (obj.serverID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.serverID, writer);
        }
        if (obj.tbProductID != null && obj.tbProductID != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.tbProductID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGRequestOrder, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::OrderMessage.CGRequestOrder Read(global::OrderMessage.CGRequestOrder obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0, at the end of the enclosing frame or of
        // the input. The three known fields may arrive in any order.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.CGRequestOrder(), reader);
            switch (num)
            {
                case 1:
                    obj.playerID = reader.ReadInt64();
                    continue;
                case 2:
                    obj.serverID = reader.ReadInt64();
                    continue;
                case 3:
                    // The product id keeps its old value on a null read and takes the last value
                    // when field 3 repeats.
                    obj.tbProductID = reader.ReadString() ?? obj.tbProductID;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.CGRequestOrder(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCPayNotifyResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::OrderMessage.GCPayNotifyResult obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes result and errorCode as varints, two strings in fields 3 and 4, the amount as a
        // double and diamond as a varint.
        if (obj.GetType() != typeof(global::OrderMessage.GCPayNotifyResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::OrderMessage.GCPayNotifyResult), obj.GetType());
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
        if (obj.googleProductID != null && obj.googleProductID != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.googleProductID, writer);
        }
        // curreny is field 4, with header byte 34, and is omitted when it is null or empty.
        if (obj.curreny != null && obj.curreny != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.curreny, writer);
        }
        // amount is a double tested with != 0d, so 0 and -0 are omitted and NaN is written.
        // Fixed64 (wire type 1) writes 8 bytes after the header (5 << 3) | 1 = 41.
        if (obj.amount != 0d)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(obj.amount, writer);
        }
        // diamond is field 6, with header (6 << 3) | 0 = 48.
        if (obj.diamond != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.diamond, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCPayNotifyResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::OrderMessage.GCPayNotifyResult Read(global::OrderMessage.GCPayNotifyResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.GCPayNotifyResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 3:
                    obj.googleProductID = reader.ReadString() ?? obj.googleProductID;
                    continue;
                case 4:
                    obj.curreny = reader.ReadString() ?? obj.curreny;
                    continue;
                case 5:
                    // ReadDouble reads the 8 bytes written for Fixed64. A repeated field 5 keeps
                    // its last value.
                    obj.amount = reader.ReadDouble();
                    continue;
                case 6:
                    obj.diamond = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.GCPayNotifyResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a GCRequestOrderResult. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::OrderMessage.GCRequestOrderResult obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes result and errorCode as varints, then orderID and googleProductID as strings in
        // fields 3 and 4, each skipped at its default.
        if (obj.GetType() != typeof(global::OrderMessage.GCRequestOrderResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::OrderMessage.GCRequestOrderResult), obj.GetType());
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
        if (obj.orderID != null && obj.orderID != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.orderID, writer);
        }
        if (obj.googleProductID != null && obj.googleProductID != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.googleProductID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GCRequestOrderResult, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::OrderMessage.GCRequestOrderResult Read(global::OrderMessage.GCRequestOrderResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.GCRequestOrderResult(), reader);
            switch (num)
            {
                case 1:
                    obj.result = reader.ReadInt32();
                    continue;
                case 2:
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 3:
                    // orderID keeps its previous value when ReadString returns null.
                    obj.orderID = reader.ReadString() ?? obj.orderID;
                    continue;
                case 4:
                    obj.googleProductID = reader.ReadString() ?? obj.googleProductID;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::OrderMessage.GCRequestOrderResult(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a BagInfo. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.BagInfo obj, ProtoBuf.ProtoWriter writer)
    {
        // BagInfo mixes widths: type, templateId, num and trapId are int32, while guid and
        // playerID are int64. Read uses the matching ReadInt32 or ReadInt64 for each field number.
        if (obj.GetType() != typeof(global::PlayerMessage.BagInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.BagInfo), obj.GetType());
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        if (obj.templateId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateId, writer);
        }
        if (obj.num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.num, writer);
        }
        // guid is field 4, with header byte 32. A guid of 0 is not sent, so it reads back as
        // whatever the receiving object holds.
        if (obj.guid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.guid, writer);
        }
        if (obj.playerID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.playerID, writer);
        }
        // trapId is field 6, with header byte 48, and is written only when it is nonzero.
        if (obj.trapId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.trapId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BagInfo, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.BagInfo Read(global::PlayerMessage.BagInfo obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.BagInfo(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    obj.templateId = reader.ReadInt32();
                    continue;
                case 3:
                    obj.num = reader.ReadInt32();
                    continue;
                case 4:
                    // ReadInt64 for fields 4 and 5 matches the WriteInt64 calls above. Mixing up
                    // the widths would truncate or misread values.
                    obj.guid = reader.ReadInt64();
                    continue;
                case 5:
                    obj.playerID = reader.ReadInt64();
                    continue;
                case 6:
                    obj.trapId = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.BagInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGCalculatePing. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGCalculatePing obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes id as an int32 in field 1 and clientTime as an int64 in field 2, each omitted at
        // zero.
        if (obj.GetType() != typeof(global::PlayerMessage.CGCalculatePing)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGCalculatePing), obj.GetType());
        if (obj.id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
        }
        if (obj.clientTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.clientTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGCalculatePing, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGCalculatePing Read(global::PlayerMessage.CGCalculatePing obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGCalculatePing(), reader);
            switch (num)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    continue;
                case 2:
                    // clientTime is read as a 64-bit varint, mirroring WriteInt64 in the writer.
                    obj.clientTime = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGCalculatePing(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGChangeEquip. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGChangeEquip obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes type and templateID as int32 varints in fields 1 and 2.
        if (obj.GetType() != typeof(global::PlayerMessage.CGChangeEquip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGChangeEquip), obj.GetType());
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        if (obj.templateID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGChangeEquip, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGChangeEquip Read(global::PlayerMessage.CGChangeEquip obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGChangeEquip(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    obj.templateID = reader.ReadInt32();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGChangeEquip(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGChangeFashion. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGChangeFashion obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.CGChangeFashion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGChangeFashion), obj.GetType());
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // templateID here is a long, written as a 64-bit varint, unlike the int templateID of
        // CGChangeEquip. Read uses ReadInt64 to match.
        if (obj.templateID != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.templateID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGChangeFashion, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGChangeFashion Read(global::PlayerMessage.CGChangeFashion obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGChangeFashion(), reader);
            switch (num)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    continue;
                case 2:
                    obj.templateID = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGChangeFashion(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGChangeHeadPhoto. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGChangeHeadPhoto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.CGChangeHeadPhoto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGChangeHeadPhoto), obj.GetType());
        // photoId is a long written as field 1, with header byte 8. A value of 0 sends nothing.
        if (obj.photoId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.photoId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGChangeHeadPhoto, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGChangeHeadPhoto Read(global::PlayerMessage.CGChangeHeadPhoto obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGChangeHeadPhoto(), reader);
            switch (num)
            {
                case 1:
                    // A repeated field 1 overwrites photoId, so the last value wins.
                    obj.photoId = reader.ReadInt64();
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGChangeHeadPhoto(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGCheat. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGCheat obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PlayerMessage.CGCheat)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGCheat), obj.GetType());
        // code is a length-delimited string in field 1, skipped when it is null or empty.
        if (obj.code != null && obj.code != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.code, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CGCheat, filling obj or a new one made at the first field; an empty body still gives
    /// a new one. Repeated fields append; unknown fields are kept as extension data.
    /// </summary>
    private static global::PlayerMessage.CGCheat Read(global::PlayerMessage.CGCheat obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGCheat(), reader);
            switch (num)
            {
                case 1:
                    // A null read keeps the existing code. Other field numbers fall through to
                    // extension data.
                    obj.code = reader.ReadString() ?? obj.code;
                    continue;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::PlayerMessage.CGCheat(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a CGDecvice. Optional members at their default are left out; kept unknown fields follow.
    /// </summary>
    private static void Write(global::PlayerMessage.CGDecvice obj, ProtoBuf.ProtoWriter writer)
    {
        // Field 1 here carries templateID and field 2 carries type, the reverse of the
        // CGChangeEquip layout. Both are int32 varints omitted at zero.
        if (obj.GetType() != typeof(global::PlayerMessage.CGDecvice)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PlayerMessage.CGDecvice), obj.GetType());
        if (obj.templateID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.templateID, writer);
        }
        if (obj.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        // Stored unknown fields are appended last, as in every writer in this file.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
