/*
 * Converts five config record types (ArenaBaseConfig, ArenaBuyFightCountConfig, ArenaPrizeConfig,
 * ArenaRobotConfig and ArticleBone) to and from protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write that emits every non-default member under a
 * fixed field number, then any stored unknown fields. Each type also has a Read that loops over
 * field headers, branches on the number and returns the filled instance. Read either fills a
 * passed-in instance or creates one on first need, registering it with NoteObject. The field
 * numbers and wire types in each Write must match those handled by the paired Read, or values land
 * in the wrong member or in extension data.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using config;

public sealed partial class configSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes ArenaBaseConfig as fields 1 to 16 in ascending order. Scalars equal to zero and
    /// strings that are null or empty are left out entirely, so a reader sees them as absent rather
    /// than as explicit values.
    /// </summary>
    private static void Write(ArenaBaseConfig a, global::ProtoBuf.ProtoWriter b) {
      // Only the exact type is accepted: an instance of a derived class throws here instead of
      // being written with just its base members. A null argument fails at GetType with a
      // NullReferenceException before anything is written.
      if(((object)a).GetType() != typeof(ArenaBaseConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ArenaBaseConfig), ((object)a).GetType());
      // Each scalar is read into a local once and compared with zero. For example, Id 0 writes no
      // bytes, while Id 7 writes the field-1 varint header followed by the varint 7.
      int num = a.Id;
      if(num != (int)0) {
        // Variant is the varint wire type. For int32 a negative value is sign-extended, so it
        // costs ten bytes on the wire instead of one to five.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      int num1 = a.MaxRank;
      if(num1 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, b);
      }
      // The repeated int list is written unpacked: each element gets its own field-3 header. For
      // example, [3, 5] becomes header, 3, header, 5, while a null or empty list writes nothing.
      if(a.MaxParterLimit != null) {
        System.Collections.Generic.List<int> list1 = a.MaxParterLimit;
        foreach(int temp in list1) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(temp, b);
        }
      }
      int num2 = a.MaxBattleCount;
      if(num2 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      }
      // The 64-bit members also use the varint wire type, so the paired Read must take them back
      // with ReadInt64 to keep values above the int32 range.
      long num3 = a.BattleCd;
      if(num3 != (long)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt64(num3, b);
      }
      long num4 = a.MaxFightTime;
      if(num4 != (long)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt64(num4, b);
      }
      int num5 = a.AIId;
      if(num5 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
      }
      // An empty string is treated like null and omitted. After a round trip, the reader therefore
      // cannot tell an empty value from one that was never set.
      if(a.BattleCountResetTime != null && a.BattleCountResetTime != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.BattleCountResetTime, b);
      }
      if(a.PrizeSettlementTime != null && a.PrizeSettlementTime != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.PrizeSettlementTime, b);
      }
      if(a.PrizePresentTime != null && a.PrizePresentTime != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.PrizePresentTime, b);
      }
      int num6 = a.QueryTopRank;
      if(num6 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, b);
      }
      int num7 = a.QueryFrontRank;
      if(num7 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, b);
      }
      int num8 = a.QueryBehindRank;
      if(num8 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, b);
      }
      long num9 = a.InfoRefreshTime;
      if(num9 != (long)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt64(num9, b);
      }
      long num10 = a.RankRefreshTime;
      if(num10 != (long)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt64(num10, b);
      }
      int num11 = a.PrizeRetainDays;
      if(num11 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num11, b);
      }
      // Unknown fields that an earlier Read kept on this object are re-emitted after the known
      // ones, so data under numbers this code does not handle survives a read-then-write cycle.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges fields into a when it is given, overwriting the members that appear on the wire.
    /// Otherwise it builds a new instance. The result is never null.
    /// </summary>
    private static ArenaBaseConfig Read(ArenaBaseConfig a, global::ProtoBuf.ProtoReader b) {
      int num;
      // ReadFieldHeader returns zero or less at the end of the message, which ends the loop. Each
      // pass must consume exactly one field (or a run of one repeated field) so the next header is
      // read from the right position.
      while((num = b.ReadFieldHeader()) > 0) {
        // The nested inequality tests act as a switch on the field number. Each known number lands
        // in its own else branch, and anything unmatched reaches the innermost branch.
        if(num != (int)1) {
          if(num != (int)2) {
            if(num != (int)3) {
              if(num != (int)4) {
                if(num != (int)5) {
                  if(num != (int)6) {
                    if(num != (int)7) {
                      if(num != (int)8) {
                        if(num != 9) {
                          if(num != (int)10) {
                            if(num != (int)11) {
                              if(num != (int)12) {
                                if(num != (int)13) {
                                  if(num != (int)14) {
                                    if(num != (int)15) {
                                      if(num != (int)16) {
                                        // Unknown field number: the instance is created first so
                                        // the raw field can be stored on it as extension data,
                                        // which Write later appends back.
                                        if(a == null) {
                                          a = new ArenaBaseConfig();
                                          // A freshly created instance is registered with the
                                          // reader as soon as it exists, before any value is
                                          // stored on it. The same step repeats in every branch
                                          // because the first field seen decides where creation
                                          // happens.
                                          global::ProtoBuf.ProtoReader.NoteObject(a, b);
                                        }
                                        b.AppendExtensionData(a);
                                      } else {
                                        if(a == null) {
                                          a = new ArenaBaseConfig();
                                          global::ProtoBuf.ProtoReader.NoteObject(a, b);
                                        }
                                        // If a scalar field number appears more than once, each
                                        // occurrence overwrites the member, so the last one on the
                                        // wire wins.
                                        int temp = b.ReadInt32();
                                        a.PrizeRetainDays = temp;
                                      }
                                    } else {
                                      if(a == null) {
                                        a = new ArenaBaseConfig();
                                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                                      }
                                      long temp = b.ReadInt64();
                                      a.RankRefreshTime = temp;
                                    }
                                  } else {
                                    if(a == null) {
                                      a = new ArenaBaseConfig();
                                      global::ProtoBuf.ProtoReader.NoteObject(a, b);
                                    }
                                    long temp = b.ReadInt64();
                                    a.InfoRefreshTime = temp;
                                  }
                                } else {
                                  if(a == null) {
                                    a = new ArenaBaseConfig();
                                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                                  }
                                  int temp = b.ReadInt32();
                                  a.QueryBehindRank = temp;
                                }
                              } else {
                                if(a == null) {
                                  a = new ArenaBaseConfig();
                                  global::ProtoBuf.ProtoReader.NoteObject(a, b);
                                }
                                int temp = b.ReadInt32();
                                a.QueryFrontRank = temp;
                              }
                            } else {
                              if(a == null) {
                                a = new ArenaBaseConfig();
                                global::ProtoBuf.ProtoReader.NoteObject(a, b);
                              }
                              int temp = b.ReadInt32();
                              a.QueryTopRank = temp;
                            }
                          } else {
                            if(a == null) {
                              a = new ArenaBaseConfig();
                              global::ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            string temp = b.ReadString();
                            // Assignment only happens for a non-null result, so a null from
                            // ReadString leaves whatever the member already held.
                            if(temp != null) a.PrizePresentTime = temp;
                          }
                        } else {
                          if(a == null) {
                            a = new ArenaBaseConfig();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                          }
                          string temp = b.ReadString();
                          if(temp != null) a.PrizeSettlementTime = temp;
                        }
                      } else {
                        if(a == null) {
                          a = new ArenaBaseConfig();
                          global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        string temp = b.ReadString();
                        if(temp != null) a.BattleCountResetTime = temp;
                      }
                    } else {
                      if(a == null) {
                        a = new ArenaBaseConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                      }
                      int temp = b.ReadInt32();
                      a.AIId = temp;
                    }
                  } else {
                    if(a == null) {
                      a = new ArenaBaseConfig();
                      global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    long temp = b.ReadInt64();
                    a.MaxFightTime = temp;
                  }
                } else {
                  if(a == null) {
                    a = new ArenaBaseConfig();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  long temp = b.ReadInt64();
                  a.BattleCd = temp;
                }
              } else {
                if(a == null) {
                  a = new ArenaBaseConfig();
                  global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int temp = b.ReadInt32();
                a.MaxBattleCount = temp;
              }
            } else {
              if(a == null) {
                a = new ArenaBaseConfig();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              // A list already held by MaxParterLimit is added to, not replaced, so merging into
              // an existing instance accumulates elements.
              System.Collections.Generic.List<int> list = a.MaxParterLimit;
              if(list == null)
                list = new System.Collections.Generic.List<int>();
              // Both repeated-int encodings are accepted. A non-String wire type means unpacked
              // entries, one value per header. A String (length-delimited) wire type means a
              // packed block of consecutive varints.
              if(b.WireType != global::ProtoBuf.WireType.String) {
                // The current field number is kept so TryReadFieldHeader consumes the next header
                // only when it is also field 3. Any other header is left in place for the outer
                // loop to read.
                int opaque = b.FieldNumber;
                // The first value is read before any header test because its header was already
                // consumed by the outer loop. For example, three adjacent field-3 entries 1, 2, 3
                // are all taken in this one pass.
                do {
                  list.Add(b.ReadInt32());
                } while(b.TryReadFieldHeader(opaque));
              } else {
                // StartSubItem limits the reader to the length prefix of the packed block.
                // HasSubValue then reports whether varints remain, so a block holding 3 and 5 adds
                // two elements.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
                  list.Add(b.ReadInt32());
                }
                // EndSubItem must be given the token from StartSubItem to restore the outer
                // message's limits. Skipping it would leave later fields read against the wrong
                // boundary.
                global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              }
            }
          } else {
            if(a == null) {
              a = new ArenaBaseConfig();
              global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            int temp = b.ReadInt32();
            a.MaxRank = temp;
          }
        } else {
          if(a == null) {
            a = new ArenaBaseConfig();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          int temp = b.ReadInt32();
          a.Id = temp;
        }
      }
      // For an empty message the loop never runs and no branch creates an instance, so a default
      // one is built here.
      if(a == null) {
        a = new ArenaBaseConfig();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes ArenaBuyFightCountConfig as three int32 varint fields numbered 1 to 3, skipping each
    /// one that is zero, then appends any stored unknown fields.
    /// </summary>
    private static void Write(ArenaBuyFightCountConfig a, global::ProtoBuf.ProtoWriter b) {
      // Same exact-type guard as the other Write methods: a derived-class instance throws instead
      // of being written.
      if(((object)a).GetType() != typeof(ArenaBuyFightCountConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ArenaBuyFightCountConfig), ((object)a).GetType());
      int num = a.BuyTime;
      if(num != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      int num1 = a.RequireVipLevel;
      if(num1 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, b);
      }
      int num2 = a.Cost;
      if(num2 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 to 3 into the matching members, with the same merge-or-create rule as the
    /// other Read methods. Any other number goes to extension data.
    /// </summary>
    private static ArenaBuyFightCountConfig Read(ArenaBuyFightCountConfig a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num != (int)1) {
          if(num != (int)2) {
            if(num != (int)3) {
              if(a == null) {
                a = new ArenaBuyFightCountConfig();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              // Unmatched numbers are kept as extension data so a later Write re-emits them after
              // fields 1 to 3.
              b.AppendExtensionData(a);
            } else {
              if(a == null) {
                a = new ArenaBuyFightCountConfig();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              int temp = b.ReadInt32();
              a.Cost = temp;
            }
          } else {
            if(a == null) {
              a = new ArenaBuyFightCountConfig();
              global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            int temp = b.ReadInt32();
            a.RequireVipLevel = temp;
          }
        } else {
          if(a == null) {
            a = new ArenaBuyFightCountConfig();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          int temp = b.ReadInt32();
          a.BuyTime = temp;
        }
      }
      // An input with no fields still yields a new default instance rather than null.
      if(a == null) {
        a = new ArenaBuyFightCountConfig();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes ArenaPrizeConfig as five int32 fields (1 to 5) that are omitted when zero, followed
    /// by the repeated string field 6.
    /// </summary>
    private static void Write(ArenaPrizeConfig a, global::ProtoBuf.ProtoWriter b) {
      if(((object)a).GetType() != typeof(ArenaPrizeConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ArenaPrizeConfig), ((object)a).GetType());
      int num = a.FitBegin;
      if(num != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      int num1 = a.FitEnd;
      if(num1 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, b);
      }
      int num2 = a.Money;
      if(num2 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      }
      int num3 = a.Gold;
      if(num3 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
      }
      int num4 = a.ItemCount;
      if(num4 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
      }
      // Each string in Item_ gets its own field-6 header. Protobuf has no packed form for strings,
      // so this is the only layout the paired Read expects.
      if(a.Item_ != null) {
        System.Collections.Generic.List<string> list1 = a.Item_;
        foreach(string temp in list1) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(temp, b);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 to 5 as int32 and field 6 as a run of strings. Instance creation is deferred
    /// until a field arrives, or done after the loop if none did.
    /// </summary>
    private static ArenaPrizeConfig Read(ArenaPrizeConfig a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num != (int)1) {
          if(num != (int)2) {
            if(num != (int)3) {
              if(num != (int)4) {
                if(num != (int)5) {
                  if(num != 6) {
                    if(a == null) {
                      a = new ArenaPrizeConfig();
                      global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                  } else {
                    if(a == null) {
                      a = new ArenaPrizeConfig();
                      global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // An existing Item_ list is added to, so reading into a populated instance
                    // keeps its earlier entries.
                    System.Collections.Generic.List<string> list = a.Item_;
                    if(list == null)
                      list = new System.Collections.Generic.List<string>();
                    // Adjacent field-6 entries are read in one pass, with TryReadFieldHeader
                    // stopping at the first header of another number. A field-6 entry appearing
                    // after some other field is handled by another pass through this branch.
                    int opaque = b.FieldNumber;
                    do {
                      list.Add(b.ReadString());
                    } while(b.TryReadFieldHeader(opaque));
                  }
                } else {
                  if(a == null) {
                    a = new ArenaPrizeConfig();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  int temp = b.ReadInt32();
                  a.ItemCount = temp;
                }
              } else {
                if(a == null) {
                  a = new ArenaPrizeConfig();
                  global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int temp = b.ReadInt32();
                a.Gold = temp;
              }
            } else {
              if(a == null) {
                a = new ArenaPrizeConfig();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              int temp = b.ReadInt32();
              a.Money = temp;
            }
          } else {
            if(a == null) {
              a = new ArenaPrizeConfig();
              global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            int temp = b.ReadInt32();
            a.FitEnd = temp;
          }
        } else {
          if(a == null) {
            a = new ArenaPrizeConfig();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          int temp = b.ReadInt32();
          a.FitBegin = temp;
        }
      }
      if(a == null) {
        a = new ArenaPrizeConfig();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes ArenaRobotConfig as five single-value fields (1 to 5) and then four repeated string
    /// fields (6 to 9) in that order. Zero ints, null or empty NickName, and null lists add
    /// nothing.
    /// </summary>
    private static void Write(ArenaRobotConfig a, global::ProtoBuf.ProtoWriter b) {
      if(((object)a).GetType() != typeof(ArenaRobotConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ArenaRobotConfig), ((object)a).GetType());
      int num = a.Rank;
      if(num != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      // NickName is omitted when null or empty, so both read back the same way: the member keeps
      // what a fresh or passed-in instance already held.
      if(a.NickName != null && a.NickName != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.NickName, b);
      }
      int num1 = a.HeroId;
      if(num1 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, b);
      }
      int num2 = a.Level;
      if(num2 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      }
      int num3 = a.FightScore;
      if(num3 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
      }
      // The four string lists share one pattern: one length-delimited entry per element, each with
      // its own header, for fields 6, 7, 8 and 9.
      if(a.EquipInfo != null) {
        System.Collections.Generic.List<string> list1 = a.EquipInfo;
        foreach(string temp in list1) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(temp, b);
        }
      }
      if(a.XSoulInfo != null) {
        System.Collections.Generic.List<string> list2 = a.XSoulInfo;
        foreach(string temp in list2) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(temp, b);
        }
      }
      if(a.PartnerInfo != null) {
        System.Collections.Generic.List<string> list3 = a.PartnerInfo;
        foreach(string temp in list3) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(temp, b);
        }
      }
      if(a.SkillInfo != null) {
        System.Collections.Generic.List<string> list4 = a.SkillInfo;
        foreach(string temp in list4) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(temp, b);
        }
      }
      // Stored unknown fields always come after field 9, whatever their numbers.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the five scalars and the four string lists of ArenaRobotConfig. Each list branch reads
    /// a run of same-numbered entries, and unmatched numbers go to extension data.
    /// </summary>
    private static ArenaRobotConfig Read(ArenaRobotConfig a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num != (int)1) {
          if(num != (int)2) {
            if(num != (int)3) {
              if(num != (int)4) {
                if(num != (int)5) {
                  if(num != (int)6) {
                    if(num != (int)7) {
                      if(num != (int)8) {
                        if(num != 9) {
                          if(a == null) {
                            a = new ArenaRobotConfig();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                          }
                          b.AppendExtensionData(a);
                        } else {
                          if(a == null) {
                            a = new ArenaRobotConfig();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                          }
                          // The list branches differ only in which member and field number they
                          // use. Each one takes the first string (whose header the outer loop
                          // already consumed), then continues while the next header repeats the
                          // same number.
                          System.Collections.Generic.List<string> list = a.SkillInfo;
                          if(list == null)
                            list = new System.Collections.Generic.List<string>();
                          int opaque = b.FieldNumber;
                          do {
                            list.Add(b.ReadString());
                          } while(b.TryReadFieldHeader(opaque));
                        }
                      } else {
                        if(a == null) {
                          a = new ArenaRobotConfig();
                          global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        System.Collections.Generic.List<string> list = a.PartnerInfo;
                        if(list == null)
                          list = new System.Collections.Generic.List<string>();
                        int opaque = b.FieldNumber;
                        do {
                          list.Add(b.ReadString());
                        } while(b.TryReadFieldHeader(opaque));
                      }
                    } else {
                      if(a == null) {
                        a = new ArenaRobotConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                      }
                      // XSoulInfo is handled like the other lists: an existing list is extended,
                      // and the run stops at the first header of a different field.
                      System.Collections.Generic.List<string> list = a.XSoulInfo;
                      if(list == null)
                        list = new System.Collections.Generic.List<string>();
                      int opaque = b.FieldNumber;
                      do {
                        list.Add(b.ReadString());
                      } while(b.TryReadFieldHeader(opaque));
                    }
                  } else {
                    if(a == null) {
                      a = new ArenaRobotConfig();
                      global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    System.Collections.Generic.List<string> list = a.EquipInfo;
                    if(list == null)
                      list = new System.Collections.Generic.List<string>();
                    int opaque = b.FieldNumber;
                    do {
                      list.Add(b.ReadString());
                    } while(b.TryReadFieldHeader(opaque));
                  }
                } else {
                  if(a == null) {
                    a = new ArenaRobotConfig();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  int temp = b.ReadInt32();
                  a.FightScore = temp;
                }
              } else {
                if(a == null) {
                  a = new ArenaRobotConfig();
                  global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int temp = b.ReadInt32();
                a.Level = temp;
              }
            } else {
              if(a == null) {
                a = new ArenaRobotConfig();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              int temp = b.ReadInt32();
              a.HeroId = temp;
            }
          } else {
            if(a == null) {
              a = new ArenaRobotConfig();
              global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            string temp = b.ReadString();
            // As with the other strings, a null result leaves NickName unchanged rather than
            // clearing it.
            if(temp != null) a.NickName = temp;
          }
        } else {
          if(a == null) {
            a = new ArenaRobotConfig();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          int temp = b.ReadInt32();
          a.Rank = temp;
        }
      }
      // The fallback creation covers input with no fields, so callers always get an
      // ArenaRobotConfig back.
      if(a == null) {
        a = new ArenaRobotConfig();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
    /// <summary>
    /// Writes ArticleBone as two int32 fields (ID and type, numbered 1 and 2) and three strings
    /// (numbered 3 to 5). Each is skipped when zero, null or empty, and stored unknown fields
    /// follow.
    /// </summary>
    private static void Write(ArticleBone a, global::ProtoBuf.ProtoWriter b) {
      if(((object)a).GetType() != typeof(ArticleBone)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ArticleBone), ((object)a).GetType());
      int num = a.ID;
      if(num != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      int num1 = a.type;
      if(num1 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, b);
      }
      // The three name strings are each written only when non-empty. An all-default ArticleBone
      // with no stored unknown fields therefore serializes to zero bytes.
      if(a.manarticlename != null && a.manarticlename != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.manarticlename, b);
      }
      if(a.womanarticlename != null && a.womanarticlename != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.womanarticlename, b);
      }
      if(a.bonename != null && a.bonename != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(a.bonename, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads ArticleBone fields 1 to 5 into ID, type and the three name strings. Repeated
    /// occurrences of a number overwrite earlier ones, and other numbers are kept as extension
    /// data.
    /// </summary>
    private static ArticleBone Read(ArticleBone a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num != 1) {
          if(num != 2) {
            if(num != 3) {
              if(num != 4) {
                if(num != 5) {
                  if(a == null) {
                    a = new ArticleBone();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  // Keeping unknown numbers here means a record carrying fields beyond 5 keeps
                  // them through a Read and a later Write.
                  b.AppendExtensionData(a);
                } else {
                  if(a == null) {
                    a = new ArticleBone();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  string temp = b.ReadString();
                  if(temp != null) a.bonename = temp;
                }
              } else {
                if(a == null) {
                  a = new ArticleBone();
                  global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                string temp = b.ReadString();
                if(temp != null) a.womanarticlename = temp;
              }
            } else {
              if(a == null) {
                a = new ArticleBone();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              string temp = b.ReadString();
              if(temp != null) a.manarticlename = temp;
            }
          } else {
            if(a == null) {
              a = new ArticleBone();
              global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            int temp = b.ReadInt32();
            a.type = temp;
          }
        } else {
          if(a == null) {
            a = new ArticleBone();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          int temp = b.ReadInt32();
          a.ID = temp;
        }
      }
      // Zero bytes of input, which a default ArticleBone produces, read back as a new default
      // instance here. The round trip therefore yields an object, not null.
      if(a == null) {
        a = new ArticleBone();
        global::ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      return a;
    }
}
