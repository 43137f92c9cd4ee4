/*
 * Converts login, logout, user-info and log-query response messages to and from the protobuf wire
 * format using protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload first
 * rejects subclasses, then emits only fields that differ from their default (non-null references,
 * non-zero numbers, non-zero enums), nesting child messages between paired StartSubItem/EndSubItem
 * calls and passing them to the matching overload. Each Read overload loops over field headers
 * until the reader reports the end of the current message, creates the target lazily and registers
 * it with NoteObject, and skips unknown fields. Read merges into an instance passed in and
 * otherwise returns a new one, never null.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the challenge-log response as repeated length-delimited field 1 followed by varint
	/// field 2; for example two entries and ReqLogType 3 produce two field-1 records and then field
	/// 2 with value 3.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted, because this overload writes only this type's fields
		// and a derived instance would lose its extra data.
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE), obj.GetType());
		}
		if (obj.Result != null)
		{
			// Every element gets its own field-1 header, so the list is written unpacked; a null
			// list and an empty list both write nothing and read back the same.
			foreach (global::ProtoDataModel.PD_Log_Challenge result in obj.Result)
			{
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				// The token returned here must be handed to EndSubItem after the nested Write,
				// which is where the length prefix of the nested record is settled; nesting must
				// stay strictly paired.
				global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(result, writer);
				Write(result, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		int reqLogType = obj.ReqLogType;
		// A zero ReqLogType is not written and reads back as the default; a negative value is
		// still written, as a ten-byte varint under the protobuf encoding of negative int32.
		if (reqLogType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(reqLogType, writer);
		}
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item; the
	/// order of fields on the wire does not matter, and a repeated scalar field keeps the last
	/// value read.
	/// </summary>
	private static global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE Read(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Unknown field numbers are skipped, but the instance is still created first so the
			// message is registered with the reader even when it contains only unknown data.
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE(), reader);
				}
				reader.SkipField();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE(), reader);
				}
				int reqLogType = reader.ReadInt32();
				obj.ReqLogType = reqLogType;
				break;
			}
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE(), reader);
				}
				// Items are appended to a list that already exists; for example, if obj.Result
				// holds 2 entries and the stream has 3 field-1 records, the result holds 5.
				List<global::ProtoDataModel.PD_Log_Challenge> result = obj.Result;
				List<global::ProtoDataModel.PD_Log_Challenge> existing = result;
				if (result == null)
				{
					result = new List<global::ProtoDataModel.PD_Log_Challenge>();
				}
				int listFieldNumber = reader.FieldNumber;
				// The outer loop has already consumed the first field-1 header, so a do-while
				// reads that item and then keeps going only while the next header carries the same
				// field number.
				do
				{
					List<global::ProtoDataModel.PD_Log_Challenge> target = result;
					global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes each element a new PD_Log_Challenge rather than a merge
					// into an earlier item.
					global::ProtoDataModel.PD_Log_Challenge item = Read((global::ProtoDataModel.PD_Log_Challenge)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(listFieldNumber));
				// Only a list created in this method is assigned back; a reused list is already
				// referenced by obj.Result and is left in place.
				List<global::ProtoDataModel.PD_Log_Challenge> newResult = ((result == existing) ? null : result);
				if (newResult != null)
				{
					obj.Result = newResult;
				}
				break;
			}
			}
		}
		// An empty stream, or one with no fields, still yields a new, registered instance, so
		// callers never receive null.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the challenge response, with entries of type PD_Log_Treasure serialized
	/// through their own Write overload.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE), obj.GetType());
		}
		if (obj.Result != null)
		{
			foreach (global::ProtoDataModel.PD_Log_Treasure result in obj.Result)
			{
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(result, writer);
				Write(result, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		int reqLogType = obj.ReqLogType;
		if (reqLogType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(reqLogType, writer);
		}
	}

	/// <summary>
	/// Mirrors the challenge Read: field 1 appends PD_Log_Treasure entries into the existing or a
	/// new list, and field 2 sets ReqLogType.
	/// </summary>
	private static global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE Read(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE(), reader);
				}
				reader.SkipField();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE(), reader);
				}
				int reqLogType = reader.ReadInt32();
				obj.ReqLogType = reqLogType;
				break;
			}
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE(), reader);
				}
				List<global::ProtoDataModel.PD_Log_Treasure> result = obj.Result;
				List<global::ProtoDataModel.PD_Log_Treasure> existing = result;
				if (result == null)
				{
					result = new List<global::ProtoDataModel.PD_Log_Treasure>();
				}
				int listFieldNumber = reader.FieldNumber;
				do
				{
					List<global::ProtoDataModel.PD_Log_Treasure> target = result;
					global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					global::ProtoDataModel.PD_Log_Treasure item = Read((global::ProtoDataModel.PD_Log_Treasure)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(listFieldNumber));
				List<global::ProtoDataModel.PD_Log_Treasure> newResult = ((result == existing) ? null : result);
				if (newResult != null)
				{
					obj.Result = newResult;
				}
				break;
			}
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The single field holds the PD_User as nested field 1; a null UserInfo produces an empty
	/// message.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_ST_RES_USER_INFO obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_ST_RES_USER_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_USER_INFO), obj.GetType());
		}
		if (obj.UserInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj.UserInfo, writer);
			Write(obj.UserInfo, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}

	/// <summary>
	/// Field 1 is read into the existing UserInfo when there is one, so a second field-1 record in
	/// the stream merges into the first instead of replacing it.
	/// </summary>
	private static global::ProtoDataModel.PT_ST_RES_USER_INFO Read(global::ProtoDataModel.PT_ST_RES_USER_INFO obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_USER_INFO(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_USER_INFO(), reader);
				}
				global::ProtoDataModel.PD_User userInfo = obj.UserInfo;
				global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
				global::ProtoDataModel.PD_User readUser = Read(userInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_User newUserInfo = readUser;
				// The property is overwritten only when the nested Read returns an instance, so a
				// null result keeps the previous UserInfo.
				if (newUserInfo != null)
				{
					obj.UserInfo = newUserInfo;
				}
				break;
			}
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_USER_INFO(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoDataModel.PT_SC_RES_LOGIN obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_LOGIN))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_LOGIN), obj.GetType());
		}
		// sessionKey is a 64-bit varint at field 1 and is omitted when zero, so a zero key and a
		// missing key read back identically.
		long sessionKey = obj.sessionKey;
		if (sessionKey != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(sessionKey, writer);
		}
		// The player record is nested at field 2 and serialized through the PD_Player overload.
		if (obj.playerInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj.playerInfo, writer);
			Write(obj.playerInfo, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}

	/// <summary>
	/// Field 1 replaces sessionKey with the last value read, while field 2 merges into any
	/// playerInfo already present on obj.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_LOGIN Read(global::ProtoDataModel.PT_SC_RES_LOGIN obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGIN(), reader);
				}
				reader.SkipField();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGIN(), reader);
				}
				global::ProtoDataModel.PD_Player playerInfo = obj.playerInfo;
				global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
				global::ProtoDataModel.PD_Player readPlayer = Read(playerInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Player newPlayerInfo = readPlayer;
				if (newPlayerInfo != null)
				{
					obj.playerInfo = newPlayerInfo;
				}
				break;
			}
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGIN(), reader);
				}
				long sessionKey = reader.ReadInt64();
				obj.sessionKey = sessionKey;
				break;
			}
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGIN(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This request has no fields, so after the type check nothing is written and the encoded
	/// message is empty.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_LOGOUT obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_LOGOUT))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_LOGOUT), obj.GetType());
		}
	}

	/// <summary>
	/// Every field found is skipped; the result is always a fresh or passed-in instance with no
	/// data taken from the stream.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_LOGOUT Read(global::ProtoDataModel.PT_CS_REQ_LOGOUT obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_CS_REQ_LOGOUT(), reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_CS_REQ_LOGOUT(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other log responses, ReqLogType is stored at field 1 and there is no result list.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR), obj.GetType());
		}
		int reqLogType = obj.ReqLogType;
		if (reqLogType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(reqLogType, writer);
		}
	}

	private static global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR Read(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR(), reader);
				}
				int reqLogType = reader.ReadInt32();
				obj.ReqLogType = reqLogType;
				break;
			}
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR(), reader);
		}
		return obj;
	}

	/// <summary>
	/// logoutType is the only field, a varint at field 1 written through an explicit value mapping.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_LOGOUT obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_LOGOUT))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_LOGOUT), obj.GetType());
		}
		// NORMAL maps to 0 and is omitted, so the case writing 0 below is reached only if the
		// enum check above is changed.
		global::ProtoDataModel.eLOGOUT_TYPE logoutType = obj.logoutType;
		if (logoutType != global::ProtoDataModel.eLOGOUT_TYPE.NORMAL)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// Enum values without a listed case are rejected instead of being written as their raw
			// number.
			switch (logoutType)
			{
			default:
				ProtoWriter.ThrowEnumException(writer, logoutType);
				break;
			case global::ProtoDataModel.eLOGOUT_TYPE.SESSION_DUPLICATED_OR_TIMEOUT:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::ProtoDataModel.eLOGOUT_TYPE.NORMAL:
				ProtoWriter.WriteInt32(0, writer);
				break;
			}
		}
	}

	/// <summary>
	/// logoutType starts at the enum default and serves as the fallback value for the mapping
	/// below.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_LOGOUT Read(global::ProtoDataModel.PT_SC_RES_LOGOUT obj, global::ProtoBuf.ProtoReader reader)
	{
		global::ProtoDataModel.eLOGOUT_TYPE logoutType = default(global::ProtoDataModel.eLOGOUT_TYPE);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGOUT(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGOUT(), reader);
				}
				int rawValue = reader.ReadInt32();
				global::ProtoDataModel.eLOGOUT_TYPE readType;
				// Wire values are mapped explicitly: 0 is NORMAL, 1 is SESSION_DUPLICATED_OR_TIMEOUT; any other
				// number throws rather than producing an undefined enum value.
				switch (rawValue)
				{
				default:
					// ThrowEnumException raises an exception, so the following assignment only
					// keeps readType definitely assigned under C# rules.
					reader.ThrowEnumException(typeof(global::ProtoDataModel.eLOGOUT_TYPE), rawValue);
					readType = logoutType;
					break;
				case 1:
					readType = global::ProtoDataModel.eLOGOUT_TYPE.SESSION_DUPLICATED_OR_TIMEOUT;
					break;
				case 0:
					readType = global::ProtoDataModel.eLOGOUT_TYPE.NORMAL;
					break;
				}
				// When field 1 appears more than once, the last mapped value wins.
				logoutType = readType;
				obj.logoutType = logoutType;
				break;
			}
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_SC_RES_LOGOUT(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the challenge response, with entries of type PD_Log_Item written as repeated
	/// field 1.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM), obj.GetType());
		}
		if (obj.Result != null)
		{
			foreach (global::ProtoDataModel.PD_Log_Item result in obj.Result)
			{
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(result, writer);
				Write(result, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		int reqLogType = obj.ReqLogType;
		if (reqLogType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(reqLogType, writer);
		}
	}

	private static global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM Read(global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM(), reader);
				}
				reader.SkipField();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM(), reader);
				}
				int reqLogType = reader.ReadInt32();
				obj.ReqLogType = reqLogType;
				break;
			}
			case 1:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM(), reader);
				}
				// As in the other list reads, entries are appended to an existing Result and a new
				// list is assigned only when Result was null.
				List<global::ProtoDataModel.PD_Log_Item> result = obj.Result;
				List<global::ProtoDataModel.PD_Log_Item> existing = result;
				if (result == null)
				{
					result = new List<global::ProtoDataModel.PD_Log_Item>();
				}
				int listFieldNumber = reader.FieldNumber;
				do
				{
					List<global::ProtoDataModel.PD_Log_Item> target = result;
					global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					global::ProtoDataModel.PD_Log_Item item = Read((global::ProtoDataModel.PD_Log_Item)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(listFieldNumber));
				List<global::ProtoDataModel.PD_Log_Item> newResult = ((result == existing) ? null : result);
				if (newResult != null)
				{
					obj.Result = newResult;
				}
				break;
			}
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the login request as OS at field 1, six string fields at 2 to 7, Language at 8 and a
	/// nested Version message at 1000; each is skipped when null or zero.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW), obj.GetType());
		}
		global::ProtoDataModel.eOS_TYPE osType = obj.OS;
		// NONE is wire value 0 and is omitted; the explicit mapping fixes ALL to 4, IOS
		// to 2 and AOS to 1 regardless of the enum's own numeric values. Values 3 and above 4
		// have no mapping and throw.
		if (osType != global::ProtoDataModel.eOS_TYPE.NONE)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (osType)
			{
			default:
				ProtoWriter.ThrowEnumException(writer, osType);
				break;
			case global::ProtoDataModel.eOS_TYPE.ALL:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case global::ProtoDataModel.eOS_TYPE.IOS:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::ProtoDataModel.eOS_TYPE.AOS:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::ProtoDataModel.eOS_TYPE.NONE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			}
		}
		// A null string is omitted, while an empty string is still written as a zero-length field,
		// so the two read back differently.
		if (obj.PlatformID != null)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(obj.PlatformID, writer);
		}
		if (obj.Password != null)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(obj.Password, writer);
		}
		if (obj.NickName != null)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(obj.NickName, writer);
		}
		if (obj.AccessToken != null)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(obj.AccessToken, writer);
		}
		if (obj.PhotoURL != null)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(obj.PhotoURL, writer);
		}
		if (obj.DeviceKey != null)
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(obj.DeviceKey, writer);
		}
		// Language 0 is not written and therefore reads back as the default of 0.
		int language = obj.Language;
		if (language != 0)
		{
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(language, writer);
		}
		// Field 1000 needs a two-byte header on the wire, because its header value 8002 does not
		// fit in the single byte that covers fields 1 to 15.
		if (obj.Version != null)
		{
			ProtoWriter.WriteFieldHeader(1000, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj.Version, writer);
			Write(obj.Version, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
}
