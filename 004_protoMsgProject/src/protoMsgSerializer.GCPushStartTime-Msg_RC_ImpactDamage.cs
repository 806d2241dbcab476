/*
 * Reads and writes a group of BattleMessage types with protobuf-net's low-level ProtoReader and
 * ProtoWriter, as static overloads on the shared partial protoMsgSerializer TypeModel. Each Write
 * accepts only the exact runtime type, emits known fields in ascending field-number order as a
 * header followed by a value, and ends with any preserved extension data. Each Read loops over
 * field headers until the reader reports the end of the current message, creates its target lazily
 * and registers it with NoteObject, sends unknown field numbers into extension data, and always
 * returns a non-null instance. Nested messages (BulletInfo, Vector3Info) are framed by
 * StartSubItem and EndSubItem around calls to other overloads of this class, so each token must be
 * closed before the next field is handled.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel {
	/// <summary>
	/// Fills a GCPushStartTime from the reader, merging into a when it is non-null. Field 1 is
	/// beginTime as a 64-bit varint, field 2 is num as a 32-bit varint, and any other number is
	/// kept as extension data. A repeated field number overwrites the earlier value, so the last
	/// occurrence wins.
	/// </summary>
	private static global::BattleMessage.GCPushStartTime Read(global::BattleMessage.GCPushStartTime a, global::ProtoBuf.ProtoReader b) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Fields may arrive in any order, so each one is dispatched by its number rather than by
		// its position.
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					// The instance is created only when the first field needs a target. NoteObject
					// registers it with the reader before any of its fields are set.
					if (a == null) {
						global::BattleMessage.GCPushStartTime obj = new global::BattleMessage.GCPushStartTime();
						global::ProtoBuf.ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					// AppendExtensionData consumes the unknown field's payload and stores it on a,
					// so a later Write emits it again instead of dropping it.
					b.AppendExtensionData(a);
				} else {
					if (a == null) {
						global::BattleMessage.GCPushStartTime obj2 = new global::BattleMessage.GCPushStartTime();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					int num2 = b.ReadInt32();
					a.num = num2;
				}
			} else {
				if (a == null) {
					global::BattleMessage.GCPushStartTime obj3 = new global::BattleMessage.GCPushStartTime();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				// ReadInt64 decodes the varint into beginTime. A negative long arrives as a
				// ten-byte varint and decodes back to the same value.
				long num3 = b.ReadInt64();
				a.beginTime = num3;
			}
		}
		// An empty message never enters the loop body, and this check makes the caller receive a
		// fresh default instance rather than null.
		if (a == null) {
			global::BattleMessage.GCPushStartTime obj4 = new global::BattleMessage.GCPushStartTime();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
			a = obj4;
		}
		return a;
	}

	/// <summary>
	/// Serializes GCPushSurvivorNum. num goes out as field 1 only when it is non-zero, so a zero
	/// count produces no bytes and a reader leaves the field at its default.
	/// </summary>
	private static void Write(global::BattleMessage.GCPushSurvivorNum a, global::ProtoBuf.ProtoWriter b) {
		// Only the exact type is accepted, because this overload handles just the declared fields.
		// A subclass instance makes ThrowUnexpectedSubtype throw.
		if (a.GetType() != typeof(global::BattleMessage.GCPushSurvivorNum)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushSurvivorNum), a.GetType());
		}
		int num = a.num;
		if (num != 0) {
			// The header for field 1 with wire type Variant is the single tag byte (1 << 3) | 0 =
			// 0x08. A value of 5 then follows as the byte 0x05.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		}
		// Extension data captured by an earlier Read is appended after the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Follows the same pattern as the other Read overloads, with one known field: field 1 maps to
	/// num and every other number goes to extension data.
	/// </summary>
	private static global::BattleMessage.GCPushSurvivorNum Read(global::BattleMessage.GCPushSurvivorNum a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (a == null) {
					global::BattleMessage.GCPushSurvivorNum obj = new global::BattleMessage.GCPushSurvivorNum();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.AppendExtensionData(a);
			} else {
				if (a == null) {
					global::BattleMessage.GCPushSurvivorNum obj2 = new global::BattleMessage.GCPushSurvivorNum();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				int num2 = b.ReadInt32();
				a.num = num2;
			}
		}
		if (a == null) {
			global::BattleMessage.GCPushSurvivorNum obj3 = new global::BattleMessage.GCPushSurvivorNum();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
			a = obj3;
		}
		return a;
	}


	/// <summary>
	/// index is skipped when it is zero, so index 0 and an absent field look identical on the wire.
	/// </summary>
	private static void Write(global::BattleMessage.GCPushUnusableStair a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.GCPushUnusableStair)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushUnusableStair), a.GetType());
		}
		int num = a.index;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// A negative int is written as a sign-extended 64-bit varint, so -1 takes ten bytes
			// instead of one.
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets index. Any other field number is preserved through AppendExtensionData, and an
	/// empty message still yields a new instance.
	/// </summary>
	private static global::BattleMessage.GCPushUnusableStair Read(global::BattleMessage.GCPushUnusableStair a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (a == null) {
					global::BattleMessage.GCPushUnusableStair obj = new global::BattleMessage.GCPushUnusableStair();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.AppendExtensionData(a);
			} else {
				if (a == null) {
					global::BattleMessage.GCPushUnusableStair obj2 = new global::BattleMessage.GCPushUnusableStair();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				int num2 = b.ReadInt32();
				a.index = num2;
			}
		}
		if (a == null) {
			global::BattleMessage.GCPushUnusableStair obj3 = new global::BattleMessage.GCPushUnusableStair();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
			a = obj3;
		}
		return a;
	}

	/// <summary>
	/// Writes weaponId and buttleNum as fields 1 and 2, each omitted when zero. For example,
	/// weaponId 3 with buttleNum 0 produces just 0x08 0x03, plus any extension data.
	/// </summary>
	private static void Write(global::BattleMessage.GCPushWeaponButtle a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.GCPushWeaponButtle)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCPushWeaponButtle), a.GetType());
		}
		int num = a.weaponId;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		}
		int num2 = a.buttleNum;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets weaponId and field 2 sets buttleNum. The nested tests check 1 first, then 2,
	/// and fall through to extension data for anything else.
	/// </summary>
	private static global::BattleMessage.GCPushWeaponButtle Read(global::BattleMessage.GCPushWeaponButtle a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (a == null) {
						global::BattleMessage.GCPushWeaponButtle obj = new global::BattleMessage.GCPushWeaponButtle();
						global::ProtoBuf.ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					b.AppendExtensionData(a);
				} else {
					if (a == null) {
						global::BattleMessage.GCPushWeaponButtle obj2 = new global::BattleMessage.GCPushWeaponButtle();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					int num2 = b.ReadInt32();
					a.buttleNum = num2;
				}
			} else {
				if (a == null) {
					global::BattleMessage.GCPushWeaponButtle obj3 = new global::BattleMessage.GCPushWeaponButtle();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				int num3 = b.ReadInt32();
				a.weaponId = num3;
			}
		}
		if (a == null) {
			global::BattleMessage.GCPushWeaponButtle obj4 = new global::BattleMessage.GCPushWeaponButtle();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
			a = obj4;
		}
		return a;
	}

	/// <summary>
	/// result is field 1 and floorId is field 2, and both are skipped at zero. A result of 0
	/// therefore never appears in the output, and Read leaves result at the type's default.
	/// </summary>
	private static void Write(global::BattleMessage.GCRequestReloginResult a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.GCRequestReloginResult)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCRequestReloginResult), a.GetType());
		}
		int num = a.result;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		}
		int num2 = a.floorId;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Maps field 1 to result and field 2 to floorId, and keeps other numbers as extension data.
	/// The last occurrence of a repeated number wins.
	/// </summary>
	private static global::BattleMessage.GCRequestReloginResult Read(global::BattleMessage.GCRequestReloginResult a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (a == null) {
						global::BattleMessage.GCRequestReloginResult obj = new global::BattleMessage.GCRequestReloginResult();
						global::ProtoBuf.ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					b.AppendExtensionData(a);
				} else {
					if (a == null) {
						global::BattleMessage.GCRequestReloginResult obj2 = new global::BattleMessage.GCRequestReloginResult();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					int num2 = b.ReadInt32();
					a.floorId = num2;
				}
			} else {
				if (a == null) {
					global::BattleMessage.GCRequestReloginResult obj3 = new global::BattleMessage.GCRequestReloginResult();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				int num3 = b.ReadInt32();
				a.result = num3;
			}
		}
		if (a == null) {
			global::BattleMessage.GCRequestReloginResult obj4 = new global::BattleMessage.GCRequestReloginResult();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
			a = obj4;
		}
		return a;
	}

	/// <summary>
	/// Writes up to ten fields in number order, skipping each at its default: zero for numbers,
	/// false for isCrit, and null or empty for killName. playerID and killId use 64-bit varints and
	/// the other numbers use 32-bit ones.
	/// </summary>
	private static void Write(global::BattleMessage.GCUpdateHp a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.GCUpdateHp)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.GCUpdateHp), a.GetType());
		}
		long num = a.playerID;
		if (num != 0L) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, b);
		}
		int num2 = a.nowHp;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
		}
		long num3 = a.killId;
		if (num3 != 0L) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num3, b);
		}
		string text = a.killName;
		// Both null and the empty string are omitted, so a reader cannot tell an empty killName
		// from a missing one.
		if (text != null && text != "") {
			// The String wire type is length-delimited. The header for field 4 is (4 << 3) | 2 =
			// 0x22, followed by the UTF-8 byte length and then the bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(text, b);
		}
		int num4 = a.weaponId;
		if (num4 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
		}
		int num5 = a.deltaHp;
		if (num5 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
		}
		bool flag = a.isCrit;
		// isCrit is written only when true. false is the default and emits nothing.
		if (flag) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(flag, b);
		}
		int num6 = a.survivalState;
		if (num6 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num6, b);
		}
		int num7 = a.nowGroundHp;
		if (num7 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num7, b);
		}
		int num8 = a.deltaGroundHp;
		if (num8 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num8, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// The nested number tests map fields 1 to 10 onto playerID, nowHp, killId, killName, weaponId,
	/// deltaHp, isCrit, survivalState, nowGroundHp and deltaGroundHp in that order. Any other
	/// number, such as 11, goes to extension data.
	/// </summary>
	private static global::BattleMessage.GCUpdateHp Read(global::BattleMessage.GCUpdateHp a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (num != 6) {
									if (num != 7) {
										if (num != 8) {
											if (num != 9) {
												if (num != 10) {
													if (a == null) {
														global::BattleMessage.GCUpdateHp obj = new global::BattleMessage.GCUpdateHp();
														global::ProtoBuf.ProtoReader.NoteObject(obj, b);
														a = obj;
													}
													b.AppendExtensionData(a);
												} else {
													if (a == null) {
														global::BattleMessage.GCUpdateHp obj2 = new global::BattleMessage.GCUpdateHp();
														global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
														a = obj2;
													}
													int num2 = b.ReadInt32();
													a.deltaGroundHp = num2;
												}
											} else {
												if (a == null) {
													global::BattleMessage.GCUpdateHp obj3 = new global::BattleMessage.GCUpdateHp();
													global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
													a = obj3;
												}
												int num3 = b.ReadInt32();
												a.nowGroundHp = num3;
											}
										} else {
											if (a == null) {
												global::BattleMessage.GCUpdateHp obj4 = new global::BattleMessage.GCUpdateHp();
												global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
												a = obj4;
											}
											int num4 = b.ReadInt32();
											a.survivalState = num4;
										}
									} else {
										if (a == null) {
											global::BattleMessage.GCUpdateHp obj5 = new global::BattleMessage.GCUpdateHp();
											global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
											a = obj5;
										}
										bool flag = b.ReadBoolean();
										a.isCrit = flag;
									}
								} else {
									if (a == null) {
										global::BattleMessage.GCUpdateHp obj6 = new global::BattleMessage.GCUpdateHp();
										global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
										a = obj6;
									}
									int num5 = b.ReadInt32();
									a.deltaHp = num5;
								}
							} else {
								if (a == null) {
									global::BattleMessage.GCUpdateHp obj7 = new global::BattleMessage.GCUpdateHp();
									global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
									a = obj7;
								}
								int num6 = b.ReadInt32();
								a.weaponId = num6;
							}
						} else {
							if (a == null) {
								global::BattleMessage.GCUpdateHp obj8 = new global::BattleMessage.GCUpdateHp();
								global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
								a = obj8;
							}
							string text = b.ReadString();
							// killName is replaced only by a non-null string, so a null result
							// from ReadString leaves the previous value in place.
							if (text != null) {
								a.killName = text;
							}
						}
					} else {
						if (a == null) {
							global::BattleMessage.GCUpdateHp obj9 = new global::BattleMessage.GCUpdateHp();
							global::ProtoBuf.ProtoReader.NoteObject(obj9, b);
							a = obj9;
						}
						long num7 = b.ReadInt64();
						a.killId = num7;
					}
				} else {
					if (a == null) {
						global::BattleMessage.GCUpdateHp obj10 = new global::BattleMessage.GCUpdateHp();
						global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
						a = obj10;
					}
					int num8 = b.ReadInt32();
					a.nowHp = num8;
				}
			} else {
				if (a == null) {
					global::BattleMessage.GCUpdateHp obj11 = new global::BattleMessage.GCUpdateHp();
					global::ProtoBuf.ProtoReader.NoteObject(obj11, b);
					a = obj11;
				}
				long num9 = b.ReadInt64();
				a.playerID = num9;
			}
		}
		if (a == null) {
			global::BattleMessage.GCUpdateHp obj12 = new global::BattleMessage.GCUpdateHp();
			global::ProtoBuf.ProtoReader.NoteObject(obj12, b);
			a = obj12;
		}
		return a;
	}

	/// <summary>
	/// bulletNum is field 1 and is skipped at zero. Each bulletInfo element is written as its own
	/// field-2 entry in list order, so the list is stored as repeated, unpacked items, and a null
	/// or empty list writes nothing for field 2.
	/// </summary>
	private static void Write(global::BattleMessage.HurtInfo a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.HurtInfo)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.HurtInfo), a.GetType());
		}
		int num = a.bulletNum;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		}
		global::System.Collections.Generic.List<global::BattleMessage.BulletInfo> bulletInfo = a.bulletInfo;
		if (bulletInfo != null) {
			foreach (global::BattleMessage.BulletInfo obj in bulletInfo) {
				// Each element gets its own header, (2 << 3) | 2 = 0x12, before its sub-item.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				// StartSubItem opens a length-delimited frame and EndSubItem closes it with the
				// returned token. The BulletInfo overload of Write fills the frame in between, and
				// every Start must be matched by its End in this order.
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(obj, b);
				Write(obj, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets bulletNum, field 2 carries BulletInfo sub-items, and any other number is kept
	/// as extension data.
	/// </summary>
	private static global::BattleMessage.HurtInfo Read(global::BattleMessage.HurtInfo a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (a == null) {
						global::BattleMessage.HurtInfo obj = new global::BattleMessage.HurtInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					b.AppendExtensionData(a);
				} else {
					if (a == null) {
						global::BattleMessage.HurtInfo obj2 = new global::BattleMessage.HurtInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					global::System.Collections.Generic.List<global::BattleMessage.BulletInfo> list = a.bulletInfo;
					if (list == null) {
						list = new global::System.Collections.Generic.List<global::BattleMessage.BulletInfo>();
					}
					// The current field number is saved so the do-while below can keep consuming
					// entries that carry the same number.
					int fieldNumber = b.FieldNumber;
					// Each pass reads one sub-item. The loop continues while TryReadFieldHeader
					// finds the same field number next and leaves any other header for the outer
					// while loop. Three consecutive field-2 entries are therefore handled in one
					// visit with three passes.
					do {
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
						// default(BulletInfo) is passed instead of an existing element, so no
						// earlier entry is handed to the nested reader for merging.
						global::BattleMessage.BulletInfo bulletInfo = Read(default(global::BattleMessage.BulletInfo), b);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
						// Entries are added in the order they appear on the wire.
						list.Add(bulletInfo);
					} while (b.TryReadFieldHeader(fieldNumber));
				}
			} else {
				if (a == null) {
					global::BattleMessage.HurtInfo obj3 = new global::BattleMessage.HurtInfo();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				int num2 = b.ReadInt32();
				a.bulletNum = num2;
			}
		}
		if (a == null) {
			global::BattleMessage.HurtInfo obj4 = new global::BattleMessage.HurtInfo();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
			a = obj4;
		}
		return a;
	}

	/// <summary>
	/// Unlike the GC writers above, npc_id and skill_id are written unconditionally, so zeros still
	/// appear on the wire. npc_id 0 with skill_id 0 gives 0x08 0x00 0x10 0x00.
	/// </summary>
	private static void Write(global::BattleMessage.Msg_CRC_NpcStopSkill a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.Msg_CRC_NpcStopSkill)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.Msg_CRC_NpcStopSkill), a.GetType());
		}
		long npc_id = a.npc_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(npc_id, b);
		int skill_id = a.skill_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(skill_id, b);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets npc_id as a 64-bit varint and field 2 sets skill_id. Unknown numbers are
	/// preserved and an empty message yields a new instance.
	/// </summary>
	private static global::BattleMessage.Msg_CRC_NpcStopSkill Read(global::BattleMessage.Msg_CRC_NpcStopSkill a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (a == null) {
						global::BattleMessage.Msg_CRC_NpcStopSkill obj = new global::BattleMessage.Msg_CRC_NpcStopSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					b.AppendExtensionData(a);
				} else {
					if (a == null) {
						global::BattleMessage.Msg_CRC_NpcStopSkill obj2 = new global::BattleMessage.Msg_CRC_NpcStopSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					int num2 = b.ReadInt32();
					a.skill_id = num2;
				}
			} else {
				if (a == null) {
					global::BattleMessage.Msg_CRC_NpcStopSkill obj3 = new global::BattleMessage.Msg_CRC_NpcStopSkill();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				long num3 = b.ReadInt64();
				a.npc_id = num3;
			}
		}
		if (a == null) {
			global::BattleMessage.Msg_CRC_NpcStopSkill obj4 = new global::BattleMessage.Msg_CRC_NpcStopSkill();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
			a = obj4;
		}
		return a;
	}

	/// <summary>
	/// Writes fields 1 to 8 in order, all unconditionally except sender_pos, which is omitted when
	/// null. sender_dir uses a fixed four-byte float encoding and the other fields are varints.
	/// </summary>
	private static void Write(global::BattleMessage.Msg_CRC_SendImpactToEntity a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.Msg_CRC_SendImpactToEntity)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.Msg_CRC_SendImpactToEntity), a.GetType());
		}
		long sender_id = a.sender_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(sender_id, b);
		long target_id = a.target_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(target_id, b);
		int impact_id = a.impact_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(impact_id, b);
		int skill_id = a.skill_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(skill_id, b);
		int duration = a.duration;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(duration, b);
		global::InnerMessage.Vector3Info sender_pos = a.sender_pos;
		// A null sender_pos is the only way field 6 can be absent. When present it is nested as a
		// length-delimited sub-item written by the Vector3Info overload of Write.
		if (sender_pos != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(sender_pos, b);
			Write(sender_pos, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
		}
		float sender_dir = a.sender_dir;
		// The Fixed32 header for field 7 is (7 << 3) | 5 = 0x3D, and the float always takes
		// exactly four bytes, even when it is 0.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(sender_dir, b);
		int hit_count = a.hit_count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(hit_count, b);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 to 8 map onto sender_id, target_id, impact_id, skill_id, duration, sender_pos,
	/// sender_dir and hit_count. Any other number goes to extension data.
	/// </summary>
	private static global::BattleMessage.Msg_CRC_SendImpactToEntity Read(global::BattleMessage.Msg_CRC_SendImpactToEntity a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (num != 6) {
									if (num != 7) {
										if (num != 8) {
											if (a == null) {
												global::BattleMessage.Msg_CRC_SendImpactToEntity obj = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
												global::ProtoBuf.ProtoReader.NoteObject(obj, b);
												a = obj;
											}
											b.AppendExtensionData(a);
										} else {
											if (a == null) {
												global::BattleMessage.Msg_CRC_SendImpactToEntity obj2 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
												global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
												a = obj2;
											}
											int num2 = b.ReadInt32();
											a.hit_count = num2;
										}
									} else {
										if (a == null) {
											global::BattleMessage.Msg_CRC_SendImpactToEntity obj3 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
											global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
											a = obj3;
										}
										// ReadSingle reads the four-byte float that WriteSingle
										// wrote with wire type Fixed32.
										float num3 = b.ReadSingle();
										a.sender_dir = num3;
									}
								} else {
									if (a == null) {
										global::BattleMessage.Msg_CRC_SendImpactToEntity obj4 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
										global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
										a = obj4;
									}
									// The current sender_pos is passed to the Vector3Info reader,
									// and the result replaces the field only when it is non-null,
									// so a null result leaves the earlier value in place.
									global::InnerMessage.Vector3Info sender_pos = a.sender_pos;
									// StartSubItem limits the nested reader to the length prefix
									// of field 6. EndSubItem must run before the outer loop reads
									// its next header.
									global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
									global::InnerMessage.Vector3Info vector3Info = Read(sender_pos, b);
									global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
									global::InnerMessage.Vector3Info vector3Info2 = vector3Info;
									if (vector3Info2 != null) {
										a.sender_pos = vector3Info2;
									}
								}
							} else {
								if (a == null) {
									global::BattleMessage.Msg_CRC_SendImpactToEntity obj5 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
									global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
									a = obj5;
								}
								int num4 = b.ReadInt32();
								a.duration = num4;
							}
						} else {
							if (a == null) {
								global::BattleMessage.Msg_CRC_SendImpactToEntity obj6 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
								global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
								a = obj6;
							}
							int num5 = b.ReadInt32();
							a.skill_id = num5;
						}
					} else {
						if (a == null) {
							global::BattleMessage.Msg_CRC_SendImpactToEntity obj7 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
							global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
							a = obj7;
						}
						int num6 = b.ReadInt32();
						a.impact_id = num6;
					}
				} else {
					if (a == null) {
						global::BattleMessage.Msg_CRC_SendImpactToEntity obj8 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
						global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
						a = obj8;
					}
					long num7 = b.ReadInt64();
					a.target_id = num7;
				}
			} else {
				if (a == null) {
					global::BattleMessage.Msg_CRC_SendImpactToEntity obj9 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
					global::ProtoBuf.ProtoReader.NoteObject(obj9, b);
					a = obj9;
				}
				long num8 = b.ReadInt64();
				a.sender_id = num8;
			}
		}
		if (a == null) {
			global::BattleMessage.Msg_CRC_SendImpactToEntity obj10 = new global::BattleMessage.Msg_CRC_SendImpactToEntity();
			global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
			a = obj10;
		}
		return a;
	}

	/// <summary>
	/// Fields 1 to 6 (role_id, attacker_id, three flags and hp) are always written, even when they
	/// are zero or false. energy, field 7, is skipped at zero, so this writer mixes both field
	/// styles used in this class.
	/// </summary>
	private static void Write(global::BattleMessage.Msg_RC_ImpactDamage a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::BattleMessage.Msg_RC_ImpactDamage)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::BattleMessage.Msg_RC_ImpactDamage), a.GetType());
		}
		long role_id = a.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(role_id, b);
		long attacker_id = a.attacker_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(attacker_id, b);
		bool is_killer = a.is_killer;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		// A bool is written as a one-byte varint, so for field 3 false gives 0x18 0x00 and true
		// gives 0x18 0x01.
		global::ProtoBuf.ProtoWriter.WriteBoolean(is_killer, b);
		bool is_critical = a.is_critical;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(is_critical, b);
		bool is_ordinary = a.is_ordinary;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(is_ordinary, b);
		int hp = a.hp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(hp, b);
		int energy = a.energy;
		if (energy != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(energy, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
