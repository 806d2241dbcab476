using System;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class protoMsgSerializer : TypeModel {
	private static global::MailMessage.GCDelAllMailsResult Read(global::MailMessage.GCDelAllMailsResult instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			int repeatedField;
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (instance == null) {
							global::MailMessage.GCDelAllMailsResult created = new global::MailMessage.GCDelAllMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					} else {
						if (instance == null) {
							global::MailMessage.GCDelAllMailsResult created = new global::MailMessage.GCDelAllMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<long> mailId = instance.mailId;
						if (mailId == null) {
							mailId = new List<long>();
						}
						if (source.WireType != WireType.String) {
							repeatedField = source.FieldNumber;
							do {
								mailId.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(repeatedField));
						} else {
							SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								mailId.Add(source.ReadInt64());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
				} else {
					if (instance == null) {
						global::MailMessage.GCDelAllMailsResult created = new global::MailMessage.GCDelAllMailsResult();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int errorCode = source.ReadInt32();
					instance.errorCode = errorCode;
				}
			} else {
				if (instance == null) {
					global::MailMessage.GCDelAllMailsResult created = new global::MailMessage.GCDelAllMailsResult();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int result = source.ReadInt32();
				instance.result = result;
			}
		}
		if (instance == null) {
			global::MailMessage.GCDelAllMailsResult created = new global::MailMessage.GCDelAllMailsResult();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MailMessage.GCDelMailsResult instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MailMessage.GCDelMailsResult)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCDelMailsResult), ((object)instance).GetType());
		}
		int result = instance.result;
		if (result != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		}
		int errorCode = instance.errorCode;
		if (errorCode != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		}
		List<long> mailId = instance.mailId;
		if (mailId != null) {
			List<long>.Enumerator enumerator = mailId.GetEnumerator();
			while (enumerator.MoveNext()) {
				long current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MailMessage.GCDelMailsResult Read(global::MailMessage.GCDelMailsResult instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			int repeatedField;
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (instance == null) {
							global::MailMessage.GCDelMailsResult created = new global::MailMessage.GCDelMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					} else {
						if (instance == null) {
							global::MailMessage.GCDelMailsResult created = new global::MailMessage.GCDelMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<long> mailId = instance.mailId;
						if (mailId == null) {
							mailId = new List<long>();
						}
						if (source.WireType != WireType.String) {
							repeatedField = source.FieldNumber;
							do {
								mailId.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(repeatedField));
						} else {
							SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								mailId.Add(source.ReadInt64());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
				} else {
					if (instance == null) {
						global::MailMessage.GCDelMailsResult created = new global::MailMessage.GCDelMailsResult();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int errorCode = source.ReadInt32();
					instance.errorCode = errorCode;
				}
			} else {
				if (instance == null) {
					global::MailMessage.GCDelMailsResult created = new global::MailMessage.GCDelMailsResult();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int result = source.ReadInt32();
				instance.result = result;
			}
		}
		if (instance == null) {
			global::MailMessage.GCDelMailsResult created = new global::MailMessage.GCDelMailsResult();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MailMessage.GCPushMails instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MailMessage.GCPushMails)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCPushMails), ((object)instance).GetType());
		}
		List<global::InnerMessage.MailInfo> mail = instance.mail;
		if (mail != null) {
			List<global::InnerMessage.MailInfo>.Enumerator enumerator = mail.GetEnumerator();
			while (enumerator.MoveNext()) {
				global::InnerMessage.MailInfo current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MailMessage.GCPushMails Read(global::MailMessage.GCPushMails instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (instance == null) {
					global::MailMessage.GCPushMails created = new global::MailMessage.GCPushMails();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			if (instance == null) {
				global::MailMessage.GCPushMails created = new global::MailMessage.GCPushMails();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			List<global::InnerMessage.MailInfo> mail = instance.mail;
			if (mail == null) {
				mail = new List<global::InnerMessage.MailInfo>();
			}
			int repeatedField = source.FieldNumber;
			do {
				List<global::InnerMessage.MailInfo> list = mail;
				SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::InnerMessage.MailInfo item = Read((global::InnerMessage.MailInfo)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(repeatedField));
		}
		if (instance == null) {
			global::MailMessage.GCPushMails created = new global::MailMessage.GCPushMails();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MailMessage.GCPushNewMail instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MailMessage.GCPushNewMail)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCPushNewMail), ((object)instance).GetType());
		}
		global::InnerMessage.MailInfo mail = instance.mail;
		if (mail != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mail, dest);
			Write(mail, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MailMessage.GCPushNewMail Read(global::MailMessage.GCPushNewMail instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (instance == null) {
					global::MailMessage.GCPushNewMail created = new global::MailMessage.GCPushNewMail();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			if (instance == null) {
				global::MailMessage.GCPushNewMail created = new global::MailMessage.GCPushNewMail();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			global::InnerMessage.MailInfo mail = instance.mail;
			SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::InnerMessage.MailInfo readMail = Read(mail, source);
			global::ProtoBuf.ProtoReader.EndSubItem(token, source);
			global::InnerMessage.MailInfo value = readMail;
			if (value != null) {
				instance.mail = value;
			}
		}
		if (instance == null) {
			global::MailMessage.GCPushNewMail created = new global::MailMessage.GCPushNewMail();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MailMessage.GCReadMailsResult instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MailMessage.GCReadMailsResult)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCReadMailsResult), ((object)instance).GetType());
		}
		int result = instance.result;
		if (result != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		}
		int errorCode = instance.errorCode;
		if (errorCode != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		}
		List<long> mailId = instance.mailId;
		if (mailId != null) {
			List<long>.Enumerator enumerator = mailId.GetEnumerator();
			while (enumerator.MoveNext()) {
				long current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MailMessage.GCReadMailsResult Read(global::MailMessage.GCReadMailsResult instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			int repeatedField;
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (instance == null) {
							global::MailMessage.GCReadMailsResult created = new global::MailMessage.GCReadMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					} else {
						if (instance == null) {
							global::MailMessage.GCReadMailsResult created = new global::MailMessage.GCReadMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<long> mailId = instance.mailId;
						if (mailId == null) {
							mailId = new List<long>();
						}
						if (source.WireType != WireType.String) {
							repeatedField = source.FieldNumber;
							do {
								mailId.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(repeatedField));
						} else {
							SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								mailId.Add(source.ReadInt64());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
				} else {
					if (instance == null) {
						global::MailMessage.GCReadMailsResult created = new global::MailMessage.GCReadMailsResult();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int errorCode = source.ReadInt32();
					instance.errorCode = errorCode;
				}
			} else {
				if (instance == null) {
					global::MailMessage.GCReadMailsResult created = new global::MailMessage.GCReadMailsResult();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int result = source.ReadInt32();
				instance.result = result;
			}
		}
		if (instance == null) {
			global::MailMessage.GCReadMailsResult created = new global::MailMessage.GCReadMailsResult();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MailMessage.GCRewardAllMailsResult instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MailMessage.GCRewardAllMailsResult)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCRewardAllMailsResult), ((object)instance).GetType());
		}
		int result = instance.result;
		if (result != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		}
		int errorCode = instance.errorCode;
		if (errorCode != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		}
		List<long> mailId = instance.mailId;
		if (mailId != null) {
			List<long>.Enumerator enumerator = mailId.GetEnumerator();
			while (enumerator.MoveNext()) {
				long current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MailMessage.GCRewardAllMailsResult Read(global::MailMessage.GCRewardAllMailsResult instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			int repeatedField;
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (instance == null) {
							global::MailMessage.GCRewardAllMailsResult created = new global::MailMessage.GCRewardAllMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					} else {
						if (instance == null) {
							global::MailMessage.GCRewardAllMailsResult created = new global::MailMessage.GCRewardAllMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<long> mailId = instance.mailId;
						if (mailId == null) {
							mailId = new List<long>();
						}
						if (source.WireType != WireType.String) {
							repeatedField = source.FieldNumber;
							do {
								mailId.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(repeatedField));
						} else {
							SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								mailId.Add(source.ReadInt64());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
				} else {
					if (instance == null) {
						global::MailMessage.GCRewardAllMailsResult created = new global::MailMessage.GCRewardAllMailsResult();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int errorCode = source.ReadInt32();
					instance.errorCode = errorCode;
				}
			} else {
				if (instance == null) {
					global::MailMessage.GCRewardAllMailsResult created = new global::MailMessage.GCRewardAllMailsResult();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int result = source.ReadInt32();
				instance.result = result;
			}
		}
		if (instance == null) {
			global::MailMessage.GCRewardAllMailsResult created = new global::MailMessage.GCRewardAllMailsResult();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MailMessage.GCRewardMailsResult instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MailMessage.GCRewardMailsResult)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MailMessage.GCRewardMailsResult), ((object)instance).GetType());
		}
		int result = instance.result;
		if (result != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		}
		int errorCode = instance.errorCode;
		if (errorCode != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		}
		List<long> mailId = instance.mailId;
		if (mailId != null) {
			List<long>.Enumerator enumerator = mailId.GetEnumerator();
			while (enumerator.MoveNext()) {
				long current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MailMessage.GCRewardMailsResult Read(global::MailMessage.GCRewardMailsResult instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			int repeatedField;
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (instance == null) {
							global::MailMessage.GCRewardMailsResult created = new global::MailMessage.GCRewardMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					} else {
						if (instance == null) {
							global::MailMessage.GCRewardMailsResult created = new global::MailMessage.GCRewardMailsResult();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<long> mailId = instance.mailId;
						if (mailId == null) {
							mailId = new List<long>();
						}
						if (source.WireType != WireType.String) {
							repeatedField = source.FieldNumber;
							do {
								mailId.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(repeatedField));
						} else {
							SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
								mailId.Add(source.ReadInt64());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
				} else {
					if (instance == null) {
						global::MailMessage.GCRewardMailsResult created = new global::MailMessage.GCRewardMailsResult();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int errorCode = source.ReadInt32();
					instance.errorCode = errorCode;
				}
			} else {
				if (instance == null) {
					global::MailMessage.GCRewardMailsResult created = new global::MailMessage.GCRewardMailsResult();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int result = source.ReadInt32();
				instance.result = result;
			}
		}
		if (instance == null) {
			global::MailMessage.GCRewardMailsResult created = new global::MailMessage.GCRewardMailsResult();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MultiplayerMessage.CGAcceptMultiBattleInvite instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MultiplayerMessage.CGAcceptMultiBattleInvite)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.CGAcceptMultiBattleInvite), ((object)instance).GetType());
		}
		long playerId = instance.playerId;
		if (playerId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(playerId, dest);
		}
		bool result = instance.result;
		if (result) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MultiplayerMessage.CGAcceptMultiBattleInvite Read(global::MultiplayerMessage.CGAcceptMultiBattleInvite instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (instance == null) {
						global::MultiplayerMessage.CGAcceptMultiBattleInvite created = new global::MultiplayerMessage.CGAcceptMultiBattleInvite();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				} else {
					if (instance == null) {
						global::MultiplayerMessage.CGAcceptMultiBattleInvite created = new global::MultiplayerMessage.CGAcceptMultiBattleInvite();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					bool result = source.ReadBoolean();
					instance.result = result;
				}
			} else {
				if (instance == null) {
					global::MultiplayerMessage.CGAcceptMultiBattleInvite created = new global::MultiplayerMessage.CGAcceptMultiBattleInvite();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				long playerId = source.ReadInt64();
				instance.playerId = playerId;
			}
		}
		if (instance == null) {
			global::MultiplayerMessage.CGAcceptMultiBattleInvite created = new global::MultiplayerMessage.CGAcceptMultiBattleInvite();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MultiplayerMessage.CGAllowFriendApply instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MultiplayerMessage.CGAllowFriendApply)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.CGAllowFriendApply), ((object)instance).GetType());
		}
		bool b = instance.b;
		if (b) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(b, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MultiplayerMessage.CGAllowFriendApply Read(global::MultiplayerMessage.CGAllowFriendApply instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (instance == null) {
					global::MultiplayerMessage.CGAllowFriendApply created = new global::MultiplayerMessage.CGAllowFriendApply();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			if (instance == null) {
				global::MultiplayerMessage.CGAllowFriendApply created = new global::MultiplayerMessage.CGAllowFriendApply();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			bool b = source.ReadBoolean();
			instance.b = b;
		}
		if (instance == null) {
			global::MultiplayerMessage.CGAllowFriendApply created = new global::MultiplayerMessage.CGAllowFriendApply();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MultiplayerMessage.CGChangeAutoAdditional instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MultiplayerMessage.CGChangeAutoAdditional)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.CGChangeAutoAdditional), ((object)instance).GetType());
		}
		int autoAdditional = instance.autoAdditional;
		if (autoAdditional != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(autoAdditional, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MultiplayerMessage.CGChangeAutoAdditional Read(global::MultiplayerMessage.CGChangeAutoAdditional instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (instance == null) {
					global::MultiplayerMessage.CGChangeAutoAdditional created = new global::MultiplayerMessage.CGChangeAutoAdditional();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			if (instance == null) {
				global::MultiplayerMessage.CGChangeAutoAdditional created = new global::MultiplayerMessage.CGChangeAutoAdditional();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			int autoAdditional = source.ReadInt32();
			instance.autoAdditional = autoAdditional;
		}
		if (instance == null) {
			global::MultiplayerMessage.CGChangeAutoAdditional created = new global::MultiplayerMessage.CGChangeAutoAdditional();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MultiplayerMessage.CGChangePlayerCard instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MultiplayerMessage.CGChangePlayerCard)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.CGChangePlayerCard), ((object)instance).GetType());
		}
		string content = instance.content;
		if (content != null && !(content == "")) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(content, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::MultiplayerMessage.CGChangePlayerCard Read(global::MultiplayerMessage.CGChangePlayerCard instance, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (instance == null) {
					global::MultiplayerMessage.CGChangePlayerCard created = new global::MultiplayerMessage.CGChangePlayerCard();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			if (instance == null) {
				global::MultiplayerMessage.CGChangePlayerCard created = new global::MultiplayerMessage.CGChangePlayerCard();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			string text = source.ReadString();
			if (text != null) {
				instance.content = text;
			}
		}
		if (instance == null) {
			global::MultiplayerMessage.CGChangePlayerCard created = new global::MultiplayerMessage.CGChangePlayerCard();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(global::MultiplayerMessage.CGChangeTeamType instance, global::ProtoBuf.ProtoWriter dest) {
		if ((object)((object)instance).GetType() != (object)typeof(global::MultiplayerMessage.CGChangeTeamType)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MultiplayerMessage.CGChangeTeamType), ((object)instance).GetType());
		}
		int type = instance.type;
		if (type != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
