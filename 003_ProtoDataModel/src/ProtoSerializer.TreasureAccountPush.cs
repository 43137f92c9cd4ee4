/*
 * Converts the PD_ data-model types to and from the protocol-buffer wire format for the
 * ProtoSerializer type model, using protobuf-net's low-level ProtoWriter and ProtoReader. Each
 * Write emits a fixed field number per property, skipping zero numbers and null strings but always
 * emitting DateTime properties. Each Read loops over field headers, assigns known fields and skips
 * unknown ones. Nested types are framed as sub-items: PD_User embeds PD_Account and PD_Player, and
 * PD_Push repeats PD_PushUnit under one field number. Reads create their target lazily and
 * register it with NoteObject; when given an existing instance they merge into it rather than
 * replace it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using PD_Treasure = ProtoDataModel.PD_Treasure;
using PD_Account = ProtoDataModel.PD_Account;
using PD_Connect = ProtoDataModel.PD_Connect;
using PD_Billing = ProtoDataModel.PD_Billing;
using PD_User = ProtoDataModel.PD_User;
using PD_Player = ProtoDataModel.PD_Player;
using PD_Push = ProtoDataModel.PD_Push;
using PD_PushUnit = ProtoDataModel.PD_PushUnit;
using PD_ReqLog = ProtoDataModel.PD_ReqLog;

public sealed partial class ProtoSerializer : TypeModel {

	/// <summary>
	/// Writes TID as field 1 and Count as field 2, both as varints. A value of 0 writes nothing, so
	/// a treasure with both values zero produces an empty message, and reading it back leaves both
	/// properties at the new instance's starting values.
	/// </summary>
	private static void Write(PD_Treasure treasure, ProtoWriter writer) {
		// Only the exact PD_Treasure type is handled here; any other runtime type is passed to
		// ThrowUnexpectedSubtype along with the expected type.
		if (treasure.GetType() != typeof (PD_Treasure)) ThrowUnexpectedSubtype (typeof(PD_Treasure), treasure.GetType());
		int num = treasure.TID;
		if (num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num1 = treasure.Count;
		if (num1 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
	/// sub-item. If an existing treasure is passed in, fields that are present overwrite its values
	/// and absent ones keep theirs; if null is passed, the method creates the instance.
	/// </summary>
	private static PD_Treasure Read(PD_Treasure treasure, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1 : {
					// The instance is created on the first field actually seen and registered with
					// NoteObject at once, so the reader's object tracking refers to it before any
					// values are filled in.
					if (treasure == null) {
						PD_Treasure created = (treasure = new PD_Treasure());
						ProtoReader.NoteObject(created, reader);
					}
					int num1 = reader.ReadInt32();
					treasure.TID = num1;
					continue;
				}
				case 2 : {
					if (treasure == null) {
						PD_Treasure created = (treasure = new PD_Treasure());
						ProtoReader.NoteObject(created, reader);
					}
					int num2 = reader.ReadInt32();
					treasure.Count = num2;
					continue;
				}
			}
			// Any field number other than 1 or 2 ends up here, and its payload is skipped. The
			// instance is still created, so a message holding only unknown fields yields an object
			// rather than null.
			if (treasure == null) {
				PD_Treasure created = (treasure = new PD_Treasure());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		// Reached with null only when the message had no fields at all, for example the empty
		// bytes written for TID 0 and Count 0. The caller then gets a fresh instance instead of
		// null.
		if (treasure == null) {
			PD_Treasure created = (treasure = new PD_Treasure());
			ProtoReader.NoteObject(created, reader);
		}
		return treasure;
	}

	/// <summary>
	/// Field layout: 1 AccountID, 2 AuthKey, 3 NickName and 4 PhotoURL as length-prefixed strings,
	/// then 5 CreateTime and 6 LastLoginTime. Null strings are omitted, but an empty string is
	/// still written because only null is tested.
	/// </summary>
	private static void Write(PD_Account account, ProtoWriter writer) {
		if (account.GetType() != typeof (PD_Account)) ThrowUnexpectedSubtype (typeof(PD_Account), account.GetType());
		string accountID = account.AccountID;
		if (accountID != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(accountID, writer);
		}
		string authKey = account.AuthKey;
		if (authKey != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(authKey, writer);
		}
		string nickName = account.NickName;
		if (nickName != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(nickName, writer);
		}
		string photoURL = account.PhotoURL;
		if (photoURL != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(photoURL, writer);
		}
		DateTime createTime = account.CreateTime;
		// DateTime values have no default check and are always written. BclHelpers encodes them as
		// a nested message, which is why the header uses WireType.String rather than Variant.
		ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
		BclHelpers.WriteDateTime(createTime, writer);
		DateTime loginTime = account.LastLoginTime;
		ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
		BclHelpers.WriteDateTime(loginTime, writer);
	}

	/// <summary>
	/// Uses the same field numbers as the Account Write. Each string case assigns only a non-null
	/// result, so this method never clears an existing value on a passed-in instance to null.
	/// </summary>
	private static PD_Account Read(PD_Account account, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1 : {
					if (account == null) {
						PD_Account created = (account = new PD_Account());
						ProtoReader.NoteObject(created, reader);
					}
					string text = reader.ReadString();
					if (text != null) {
						account.AccountID = text;
					}
					continue;
				}
				case 2 : {
					if (account == null) {
						PD_Account created = (account = new PD_Account());
						ProtoReader.NoteObject(created, reader);
					}
					string text1 = reader.ReadString();
					if (text1 != null) {
						account.AuthKey = text1;
					}
					continue;
				}
				case 3 : {
					if (account == null) {
						PD_Account created = (account = new PD_Account());
						ProtoReader.NoteObject(created, reader);
					}
					string text2 = reader.ReadString();
					if (text2 != null) {
						account.NickName = text2;
					}
					continue;
				}
				case 4 : {
					if (account == null) {
						PD_Account created = (account = new PD_Account());
						ProtoReader.NoteObject(created, reader);
					}
					string text3 = reader.ReadString();
					if (text3 != null) {
						account.PhotoURL = text3;
					}
					continue;
				}
				case 5 : {
					if (account == null) {
						PD_Account created = (account = new PD_Account());
						ProtoReader.NoteObject(created, reader);
					}
					// BclHelpers.ReadDateTime consumes the nested message that WriteDateTime
					// produced for this field; reading it any other way would misalign the stream.
					DateTime time = BclHelpers.ReadDateTime(reader);
					account.CreateTime = time;
					continue;
				}
				case 6 : {
					if (account == null) {
						PD_Account created = (account = new PD_Account());
						ProtoReader.NoteObject(created, reader);
					}
					DateTime time1 = BclHelpers.ReadDateTime(reader);
					account.LastLoginTime = time1;
					continue;
				}
			}
			if (account == null) {
				PD_Account created = (account = new PD_Account());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (account == null) {
			PD_Account created = (account = new PD_Account());
			ProtoReader.NoteObject(created, reader);
		}
		return account;
	}

	/// <summary>
	/// SetTime is always written as field 1, so even a default PD_Connect produces a non-empty
	/// message. UserCount is written as a 64-bit varint only when it is non-zero.
	/// </summary>
	private static void Write(PD_Connect connect, ProtoWriter writer) {
		if (connect.GetType() != typeof (PD_Connect)) ThrowUnexpectedSubtype (typeof(PD_Connect), connect.GetType());
		DateTime setTime = connect.SetTime;
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		BclHelpers.WriteDateTime(setTime, writer);
		long userCount = connect.UserCount;
		if (userCount != 0L) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(userCount, writer);
		}
	}

	/// <summary>
	/// Because Write always emits field 1, a round-tripped PD_Connect always has SetTime assigned;
	/// UserCount is assigned only when field 2 is present.
	/// </summary>
	private static PD_Connect Read(PD_Connect connect, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1 : {
					if (connect == null) {
						PD_Connect created = (connect = new PD_Connect());
						ProtoReader.NoteObject(created, reader);
					}
					DateTime time = BclHelpers.ReadDateTime(reader);
					connect.SetTime = time;
					continue;
				}
				case 2 : {
					if (connect == null) {
						PD_Connect created = (connect = new PD_Connect());
						ProtoReader.NoteObject(created, reader);
					}
					long num1 = reader.ReadInt64();
					connect.UserCount = num1;
					continue;
				}
			}
			if (connect == null) {
				PD_Connect created = (connect = new PD_Connect());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (connect == null) {
			PD_Connect created = (connect = new PD_Connect());
			ProtoReader.NoteObject(created, reader);
		}
		return connect;
	}

	/// <summary>
	/// Strings go in fields 1 AuthKey, 2 OrderID and 4 PID. Fields 3 MarketType, 5 ShopID and 6
	/// purchaseState are 32-bit varints, and field 7 PurchaseTime is a 64-bit varint. Field 8
	/// UpdateTime is an always-written DateTime. PurchaseTime is a plain long here, so it travels
	/// as a number and not as a nested time message.
	/// </summary>
	private static void Write(PD_Billing billing, ProtoWriter writer) {
		if (billing.GetType() != typeof (PD_Billing)) ThrowUnexpectedSubtype (typeof(PD_Billing), billing.GetType());
		string authKey = billing.AuthKey;
		if (authKey != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(authKey, writer);
		}
		string orderID = billing.OrderID;
		if (orderID != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(orderID, writer);
		}
		int marketType = billing.MarketType;
		if (marketType != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(marketType, writer);
		}
		string pid = billing.PID;
		if (pid != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(pid, writer);
		}
		int shopID = billing.ShopID;
		if (shopID != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(shopID, writer);
		}
		int purchaseState = billing.purchaseState;
		if (purchaseState != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(purchaseState, writer);
		}
		long purchaseTime = billing.PurchaseTime;
		if (purchaseTime != 0L) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt64(purchaseTime, writer);
		}
		DateTime updateTime = billing.UpdateTime;
		ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
		BclHelpers.WriteDateTime(updateTime, writer);
	}

	/// <summary>
	/// Each case must read with the same width Write used: fields 3, 5 and 6 with ReadInt32, field
	/// 7 with ReadInt64, and field 8 with BclHelpers.ReadDateTime.
	/// </summary>
	private static PD_Billing Read(PD_Billing billing, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					string text = reader.ReadString();
					if (text != null) {
						billing.AuthKey = text;
					}
					continue;
				}
				case 2 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					string text1 = reader.ReadString();
					if (text1 != null) {
						billing.OrderID = text1;
					}
					continue;
				}
				case 3 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					int num1 = reader.ReadInt32();
					billing.MarketType = num1;
					continue;
				}
				case 4 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					string text2 = reader.ReadString();
					if (text2 != null) {
						billing.PID = text2;
					}
					continue;
				}
				case 5 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					int num2 = reader.ReadInt32();
					billing.ShopID = num2;
					continue;
				}
				case 6 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					int num3 = reader.ReadInt32();
					billing.purchaseState = num3;
					continue;
				}
				case 7 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					long num4 = reader.ReadInt64();
					billing.PurchaseTime = num4;
					continue;
				}
				case 8 : {
					if (billing == null) {
						PD_Billing created = (billing = new PD_Billing());
						ProtoReader.NoteObject(created, reader);
					}
					DateTime time = BclHelpers.ReadDateTime(reader);
					billing.UpdateTime = time;
					continue;
				}
			}
			if (billing == null) {
				PD_Billing created = (billing = new PD_Billing());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (billing == null) {
			PD_Billing created = (billing = new PD_Billing());
			ProtoReader.NoteObject(created, reader);
		}
		return billing;
	}

	/// <summary>
	/// Writes each non-null child as a length-delimited sub-item, with the account in field 1 and
	/// the player in field 2. StartSubItem and EndSubItem must be paired around the nested Write,
	/// because the token is what lets the writer close that nested message.
	/// </summary>
	private static void Write(PD_User user, ProtoWriter writer) {
		if (user.GetType() != typeof (PD_User)) ThrowUnexpectedSubtype (typeof(PD_User), user.GetType());
		PD_Account accountInfo = user.AccountInfo;
		// A single token variable is reused; each sub-item is closed by EndSubItem before the next
		// StartSubItem, so the two sub-items never overlap.
		SubItemToken token;
		if (accountInfo != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			token = ProtoWriter.StartSubItem(accountInfo, writer);
			Write(accountInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		PD_Player playerInfo = user.PlayerInfo;
		if (playerInfo != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(playerInfo, writer);
			Write(playerInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Nested messages merge: the current AccountInfo or PlayerInfo is handed to the child Read, so
	/// a repeated field 1 updates the same account object rather than replacing it.
	/// </summary>
	private static PD_User Read(PD_User user, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1 : {
					if (user == null) {
						PD_User created = (user = new PD_User());
						ProtoReader.NoteObject(created, reader);
					}
					PD_Account pDAccount = user.AccountInfo;
					// StartSubItem limits the reader to the nested message, so the child Read's
					// loop stops at its end instead of running into the parent's next field;
					// EndSubItem returns to the outer message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Account readAccount = Read(pDAccount, reader);
					ProtoReader.EndSubItem(token, reader);
					PD_Account pDAccount1 = readAccount;
					// Read for PD_Account always returns an instance, creating one when none was
					// passed. This check therefore attaches a new account when AccountInfo started
					// out null.
					if (pDAccount1 != null) {
						user.AccountInfo = pDAccount1;
					}
					continue;
				}
				case 2 : {
					if (user == null) {
						PD_User created = (user = new PD_User());
						ProtoReader.NoteObject(created, reader);
					}
					PD_Player pDPlayer = user.PlayerInfo;
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					PD_Player pDPlayer1 = Read(pDPlayer, reader);
					ProtoReader.EndSubItem(token1, reader);
					PD_Player pDPlayer2 = pDPlayer1;
					if (pDPlayer2 != null) {
						user.PlayerInfo = pDPlayer2;
					}
					continue;
				}
			}
			if (user == null) {
				PD_User created = (user = new PD_User());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (user == null) {
			PD_User created = (user = new PD_User());
			ProtoReader.NoteObject(created, reader);
		}
		return user;
	}

	/// <summary>
	/// Each list element is written as its own field 1 sub-item, which is the repeated-field
	/// layout. A null list and an empty list both write nothing, so a reader cannot tell them
	/// apart.
	/// </summary>
	private static void Write(PD_Push push, ProtoWriter writer) {
		if (push.GetType() != typeof (PD_Push)) ThrowUnexpectedSubtype (typeof(PD_Push), push.GetType());
		List<PD_PushUnit> pushList = push.PushList;
		if (pushList != null) {
			List<PD_PushUnit> units = pushList;
			using (List<PD_PushUnit>.Enumerator enumerator = units.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					PD_PushUnit current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	private static PD_Push Read(PD_Push push, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (push == null) {
					PD_Push created = (push = new PD_Push());
					ProtoReader.NoteObject(created, reader);
				}
				// Reading appends to an existing list rather than replacing it. For example, if
				// PushList already holds 3 units and the message carries 2, the list ends with 5.
				// If PushList was null, a new list holding the 2 units is assigned.
				List<PD_PushUnit> pushList = push.PushList;
				List<PD_PushUnit> originalList = pushList;
				if (pushList == null) {
					pushList = new List<PD_PushUnit>();
				}
				// FieldNumber keeps the header just consumed so that TryReadFieldHeader can go on
				// pulling consecutive field 1 entries in this inner loop. It consumes the next
				// header only when that header matches, leaving any other field for the outer
				// loop.
				int fieldNumber = reader.FieldNumber;
				do {
					List<PD_PushUnit> pDPushUnits = pushList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read starting from null, so every unit is a fresh instance
					// rather than a merge into an earlier one.
					PD_PushUnit pDPushUnit = Read((PD_PushUnit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					pDPushUnits.Add(pDPushUnit);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Assignment is needed only when a new list was created. An existing list was
				// filled in place, so the comparison yields null and the property is left alone.
				List<PD_PushUnit> pDPushUnits1 = (originalList == pushList ? null : pushList);
				if (pDPushUnits1 != null) {
					push.PushList = pDPushUnits1;
				}
			}
			else {
				// Any field other than 1 is skipped, but the PD_Push is still created so the
				// method never returns null.
				if (push == null) {
					PD_Push created = (push = new PD_Push());
					ProtoReader.NoteObject(created, reader);
				}
				reader.SkipField();
			}
		}
		if (push == null) {
			PD_Push created = (push = new PD_Push());
			ProtoReader.NoteObject(created, reader);
		}
		return push;
	}

	/// <summary>
	/// Fields: 1 UUID as a 64-bit varint, 2 Title, 3 Content, 4 ReservationTime (always written), 5
	/// IsSend and 6 OSType as signed bytes, and 7 Language. Zero and null values are omitted, as in
	/// the other writers.
	/// </summary>
	private static void Write(PD_PushUnit pushUnit, ProtoWriter writer) {
		if (pushUnit.GetType() != typeof (PD_PushUnit)) ThrowUnexpectedSubtype (typeof(PD_PushUnit), pushUnit.GetType());
		long uuid = pushUnit.UUID;
		if (uuid != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(uuid, writer);
		}
		string title = pushUnit.Title;
		if (title != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(title, writer);
		}
		string content = pushUnit.Content;
		if (content != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(content, writer);
		}
		DateTime reservationTime = pushUnit.ReservationTime;
		ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
		BclHelpers.WriteDateTime(reservationTime, writer);
		// IsSend and OSType are sbyte values from -128 to 127. Only zero is treated as absent, so
		// negative values are still written.
		sbyte isSend = pushUnit.IsSend;
		if (isSend != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteSByte(isSend, writer);
		}
		sbyte osType = pushUnit.OSType;
		if (osType != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteSByte(osType, writer);
		}
		int language = pushUnit.Language;
		if (language != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(language, writer);
		}
	}

	/// <summary>
	/// Reads the PD_PushUnit fields back with the same widths used when writing. Fields 5 and 6 go
	/// through ReadSByte and must hold values that fit in an sbyte.
	/// </summary>
	private static PD_PushUnit Read(PD_PushUnit pushUnit, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					long num1 = reader.ReadInt64();
					pushUnit.UUID = num1;
					continue;
				}
				case 2 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					string text = reader.ReadString();
					if (text != null) {
						pushUnit.Title = text;
					}
					continue;
				}
				case 3 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					string text1 = reader.ReadString();
					if (text1 != null) {
						pushUnit.Content = text1;
					}
					continue;
				}
				case 4 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					DateTime time = BclHelpers.ReadDateTime(reader);
					pushUnit.ReservationTime = time;
					continue;
				}
				case 5 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					sbyte sByte = reader.ReadSByte();
					pushUnit.IsSend = sByte;
					continue;
				}
				case 6 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					sbyte sByte1 = reader.ReadSByte();
					pushUnit.OSType = sByte1;
					continue;
				}
				case 7 : {
					if (pushUnit == null) {
						PD_PushUnit created = (pushUnit = new PD_PushUnit());
						ProtoReader.NoteObject(created, reader);
					}
					int num2 = reader.ReadInt32();
					pushUnit.Language = num2;
					continue;
				}
			}
			if (pushUnit == null) {
				PD_PushUnit created = (pushUnit = new PD_PushUnit());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (pushUnit == null) {
			PD_PushUnit created = (pushUnit = new PD_PushUnit());
			ProtoReader.NoteObject(created, reader);
		}
		return pushUnit;
	}

	/// <summary>
	/// Writes LogGroup, LogType, AuthKey, NickName, Param1 and Param2 as fields 1 to 6, the two
	/// DateTimes as fields 7 and 8, and ReqLogType as field 9. Zero integers and null strings are
	/// dropped, while StartTime and EndTime are always present.
	/// </summary>
	private static void Write(PD_ReqLog reqLog, ProtoWriter writer) {
		if (reqLog.GetType() != typeof (PD_ReqLog)) ThrowUnexpectedSubtype (typeof(PD_ReqLog), reqLog.GetType());
		int logGroup = reqLog.LogGroup;
		if (logGroup != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(logGroup, writer);
		}
		int logType = reqLog.LogType;
		if (logType != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(logType, writer);
		}
		string authKey = reqLog.AuthKey;
		if (authKey != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(authKey, writer);
		}
		string nickName = reqLog.NickName;
		if (nickName != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(nickName, writer);
		}
		int param1 = reqLog.Param1;
		if (param1 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(param1, writer);
		}
		int param2 = reqLog.Param2;
		if (param2 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(param2, writer);
		}
		DateTime startTime = reqLog.StartTime;
		ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
		BclHelpers.WriteDateTime(startTime, writer);
		DateTime endTime = reqLog.EndTime;
		ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
		BclHelpers.WriteDateTime(endTime, writer);
		// ReqLogType is written last, after the two times. A protobuf reader dispatches on field
		// numbers, so their order on the wire does not matter to decoding.
		int reqLogType = reqLog.ReqLogType;
		if (reqLogType != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(reqLogType, writer);
		}
	}
}
