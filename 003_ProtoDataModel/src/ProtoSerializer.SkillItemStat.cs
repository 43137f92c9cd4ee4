/*
 * Converts a set of game data records to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write emits only fields that differ from their zero or null
 * default, and tags each one with a fixed field number and wire type. Each Read loops over field
 * headers, matches those same numbers and skips any it does not know. Nested records go through
 * StartSubItem and EndSubItem: a parent's Read or Write calls the child's overload between those
 * two calls, and the token from each start must be handed to its matching end. Reads create their
 * target lazily, so null can be passed in, and GetKeyImpl resolves a CLR type to its key through
 * the shared knownTypes table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fills obj from the current message, or fills a new instance when obj is null. Field 1 is a
	/// repeated nested artifact. Fields 2 and 3 are repeated ints, accepted either packed or one
	/// value per header. Anything else is skipped. The result is never null, because a message with
	/// no fields at all still yields a fresh instance.
	/// </summary>
	private static PD_ArtifactMgr Read(PD_ArtifactMgr obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is built on the first field that needs it and passed to NoteObject
				// right away. This lets the reader associate it with this position for reference
				// tracking before any nested read begins.
				bool flag = obj == null;
				if (flag)
				{
					PD_ArtifactMgr pd_ArtifactMgr = new PD_ArtifactMgr();
					ProtoReader.NoteObject(pd_ArtifactMgr, reader);
					obj = pd_ArtifactMgr;
				}
				// list2 keeps the original reference, so after reading the property is reassigned
				// only when a new list had to be created.
				List<PD_Artifact> list = obj.ArtifactList;
				List<PD_Artifact> list2 = list;
				bool flag2 = list == null;
				if (flag2)
				{
					list = new List<PD_Artifact>();
				}
				// Each artifact arrives as its own length-delimited entry under the same field
				// number. TryReadFieldHeader consumes the next header only when it matches. So a
				// run of three field-1 entries gives three passes of this loop, and a different
				// header is left for the outer switch.
				int arg = reader.FieldNumber;
				do
				{
					List<PD_Artifact> list3 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read build a new artifact. The sub-item token
					// bounds that read, so its loop stops at the end of this entry.
					PD_Artifact artifact = Read((PD_Artifact)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(artifact);
				}
				while (reader.TryReadFieldHeader(arg));
				// Yields the new list when one was created and null otherwise. Example: if
				// ArtifactList was null and two entries were read, a two-item list is assigned. If
				// ArtifactList already held items, the new entries were appended in place and no
				// assignment happens.
				list2 = ((list2 != list) ? list : null);
				bool flag3 = list2 != null;
				if (flag3)
				{
					obj.ArtifactList = list2;
				}
				continue;
			}
			case 2:
			{
				bool flag4 = obj == null;
				if (flag4)
				{
					PD_ArtifactMgr pd_ArtifactMgr2 = new PD_ArtifactMgr();
					ProtoReader.NoteObject(pd_ArtifactMgr2, reader);
					obj = pd_ArtifactMgr2;
				}
				List<int> list4 = obj.EquipSlots;
				List<int> list5 = list4;
				bool flag5 = list4 == null;
				if (flag5)
				{
					list4 = new List<int>();
				}
				// A non-String wire type means unpacked varints, with one header per value.
				// WireType.String means a packed block, read as a sub-item holding back-to-back
				// varints until HasSubValue reports its end. Example: a packed block holding 4, 7
				// and 9 adds three ints from a single header.
				bool flag6 = reader.WireType != WireType.String;
				if (flag6)
				{
					int arg2 = reader.FieldNumber;
					do
					{
						list4.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(arg2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list4.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				list5 = ((list5 != list4) ? list4 : null);
				bool flag7 = list5 != null;
				if (flag7)
				{
					obj.EquipSlots = list5;
				}
				continue;
			}
			case 3:
			{
				bool flag8 = obj == null;
				if (flag8)
				{
					PD_ArtifactMgr pd_ArtifactMgr3 = new PD_ArtifactMgr();
					ProtoReader.NoteObject(pd_ArtifactMgr3, reader);
					obj = pd_ArtifactMgr3;
				}
				// Same handling as EquipSlots above, under field number 3 and assigned to
				// OpenSlots.
				List<int> list6 = obj.OpenSlots;
				List<int> list7 = list6;
				bool flag9 = list6 == null;
				if (flag9)
				{
					list6 = new List<int>();
				}
				bool flag10 = reader.WireType != WireType.String;
				if (flag10)
				{
					int arg3 = reader.FieldNumber;
					do
					{
						list6.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(arg3));
				}
				else
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list6.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token3, reader);
				}
				list7 = ((list7 != list6) ? list6 : null);
				bool flag11 = list7 != null;
				if (flag11)
				{
					obj.OpenSlots = list7;
				}
				continue;
			}
			}
			// An unknown field number still forces object creation. SkipField then consumes its
			// value so the next header is read from the right position.
			bool flag12 = obj == null;
			if (flag12)
			{
				PD_ArtifactMgr pd_ArtifactMgr4 = new PD_ArtifactMgr();
				ProtoReader.NoteObject(pd_ArtifactMgr4, reader);
				obj = pd_ArtifactMgr4;
			}
			reader.SkipField();
		}
		// Covers an empty message, where the loop never ran; without this the caller would receive
		// null.
		bool flag13 = obj == null;
		if (flag13)
		{
			PD_ArtifactMgr pd_ArtifactMgr5 = new PD_ArtifactMgr();
			ProtoReader.NoteObject(pd_ArtifactMgr5, reader);
			obj = pd_ArtifactMgr5;
		}
		return obj;
	}

	/// <summary>
	/// Writes a skill as two varint fields. Only the exact type is accepted; a subclass instance
	/// throws through ThrowUnexpectedSubtype instead of being written with only the base fields.
	/// </summary>
	private static void Write(PD_Skill obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(PD_Skill);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_Skill), obj.GetType());
		}
		int num = obj.SkillType;
		// Zero is the protobuf default and is omitted. On read the property then keeps whatever
		// the new instance was built with, so a zero survives the round trip only if the type
		// starts at zero.
		bool flag2 = num == 0;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.TID;
		bool flag3 = num == 0;
		if (!flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
	}

	/// <summary>
	/// Mirrors Write(PD_Skill): field 1 sets SkillType and field 2 sets TID, each read as a varint
	/// Int32. A later duplicate of a field overwrites the earlier value.
	/// </summary>
	private static PD_Skill Read(PD_Skill obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				bool flag = obj == null;
				if (flag)
				{
					PD_Skill pd_Skill = new PD_Skill();
					ProtoReader.NoteObject(pd_Skill, reader);
					obj = pd_Skill;
				}
				obj.SkillType = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PD_Skill pd_Skill2 = new PD_Skill();
					ProtoReader.NoteObject(pd_Skill2, reader);
					obj = pd_Skill2;
				}
				obj.TID = reader.ReadInt32();
				continue;
			}
			}
			bool flag3 = obj == null;
			if (flag3)
			{
				PD_Skill pd_Skill3 = new PD_Skill();
				ProtoReader.NoteObject(pd_Skill3, reader);
				obj = pd_Skill3;
			}
			reader.SkipField();
		}
		bool flag4 = obj == null;
		if (flag4)
		{
			PD_Skill pd_Skill4 = new PD_Skill();
			ProtoReader.NoteObject(pd_Skill4, reader);
			obj = pd_Skill4;
		}
		return obj;
	}

	/// <summary>
	/// Each stat unit is written as its own field-1 entry, wrapped in a length-delimited sub-item,
	/// which matches the repeated loop in Read(PD_ItemStat). A null list writes nothing and so does
	/// an empty one, so a reader cannot tell the two apart.
	/// </summary>
	private static void Write(PD_ItemStat obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(PD_ItemStat);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_ItemStat), obj.GetType());
		}
		List<PD_ItemStatUnit> statUnits = obj.StatUnits;
		bool flag2 = statUnits == null;
		if (!flag2)
		{
			List<PD_ItemStatUnit> list = statUnits;
			foreach (PD_ItemStatUnit pd_ItemStatUnit in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves room for the length prefix, which EndSubItem fills once
				// the unit's fields are written.
				SubItemToken token = ProtoWriter.StartSubItem(pd_ItemStatUnit, writer);
				Write(pd_ItemStatUnit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Uses an if in place of a switch because only field 1 is known. Otherwise the list handling
	/// matches Read(PD_ArtifactMgr): entries are appended to an existing StatUnits list, and only a
	/// newly created list is assigned.
	/// </summary>
	private static PD_ItemStat Read(PD_ItemStat obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			bool flag = fieldNumber == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PD_ItemStat pd_ItemStat = new PD_ItemStat();
					ProtoReader.NoteObject(pd_ItemStat, reader);
					obj = pd_ItemStat;
				}
				List<PD_ItemStatUnit> list = obj.StatUnits;
				List<PD_ItemStatUnit> list2 = list;
				bool flag3 = list == null;
				if (flag3)
				{
					list = new List<PD_ItemStatUnit>();
				}
				int arg = reader.FieldNumber;
				do
				{
					List<PD_ItemStatUnit> list3 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_ItemStatUnit statUnit = Read((PD_ItemStatUnit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(statUnit);
				}
				while (reader.TryReadFieldHeader(arg));
				list2 = ((list2 != list) ? list : null);
				bool flag4 = list2 != null;
				if (flag4)
				{
					obj.StatUnits = list2;
				}
			}
			else
			{
				bool flag5 = obj == null;
				if (flag5)
				{
					PD_ItemStat pd_ItemStat2 = new PD_ItemStat();
					ProtoReader.NoteObject(pd_ItemStat2, reader);
					obj = pd_ItemStat2;
				}
				reader.SkipField();
			}
		}
		bool flag6 = obj == null;
		if (flag6)
		{
			PD_ItemStat pd_ItemStat3 = new PD_ItemStat();
			ProtoReader.NoteObject(pd_ItemStat3, reader);
			obj = pd_ItemStat3;
		}
		return obj;
	}

	/// <summary>
	/// Writes three optional strings as fields 1 to 3. A null string is omitted while an empty
	/// string is written, so the two stay distinct on the wire.
	/// </summary>
	private static void Write(PD_TicketSender obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(PD_TicketSender);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_TicketSender), obj.GetType());
		}
		// The same local is reused for NickName and PlatformID below.
		string authKey = obj.AuthKey;
		bool flag2 = authKey != null;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(authKey, writer);
		}
		authKey = obj.NickName;
		bool flag3 = authKey != null;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(authKey, writer);
		}
		authKey = obj.PlatformID;
		bool flag4 = authKey != null;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(authKey, writer);
		}
	}

	/// <summary>
	/// Each known field replaces the matching property when ReadString returns non-null; fields
	/// that never appear keep the new instance's values.
	/// </summary>
	private static PD_TicketSender Read(PD_TicketSender obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				bool flag = obj == null;
				if (flag)
				{
					PD_TicketSender pd_TicketSender = new PD_TicketSender();
					ProtoReader.NoteObject(pd_TicketSender, reader);
					obj = pd_TicketSender;
				}
				string str = reader.ReadString();
				bool flag2 = str != null;
				if (flag2)
				{
					obj.AuthKey = str;
				}
				continue;
			}
			case 2:
			{
				bool flag3 = obj == null;
				if (flag3)
				{
					PD_TicketSender pd_TicketSender2 = new PD_TicketSender();
					ProtoReader.NoteObject(pd_TicketSender2, reader);
					obj = pd_TicketSender2;
				}
				string str2 = reader.ReadString();
				bool flag4 = str2 != null;
				if (flag4)
				{
					obj.NickName = str2;
				}
				continue;
			}
			case 3:
			{
				bool flag5 = obj == null;
				if (flag5)
				{
					PD_TicketSender pd_TicketSender3 = new PD_TicketSender();
					ProtoReader.NoteObject(pd_TicketSender3, reader);
					obj = pd_TicketSender3;
				}
				string str3 = reader.ReadString();
				bool flag6 = str3 != null;
				if (flag6)
				{
					obj.PlatformID = str3;
				}
				continue;
			}
			}
			bool flag7 = obj == null;
			if (flag7)
			{
				PD_TicketSender pd_TicketSender4 = new PD_TicketSender();
				ProtoReader.NoteObject(pd_TicketSender4, reader);
				obj = pd_TicketSender4;
			}
			reader.SkipField();
		}
		bool flag8 = obj == null;
		if (flag8)
		{
			PD_TicketSender pd_TicketSender5 = new PD_TicketSender();
			ProtoReader.NoteObject(pd_TicketSender5, reader);
			obj = pd_TicketSender5;
		}
		return obj;
	}

	/// <summary>
	/// UUID is written as a varint Int64 and TID as a varint Int32, and each is omitted when zero.
	/// </summary>
	private static void Write(PD_EventUnit obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(PD_EventUnit);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_EventUnit), obj.GetType());
		}
		long uuid = obj.UUID;
		bool flag2 = uuid != 0L;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(uuid, writer);
		}
		int num = obj.TID;
		bool flag3 = num != 0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Both times are always written, with no default check, as length-delimited sub-items
		// through BclHelpers. Read must therefore decode fields 3 and 4 with
		// BclHelpers.ReadDateTime.
		DateTime startTime = obj.StartTime;
		ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
		BclHelpers.WriteDateTime(startTime, writer);
		startTime = obj.EndTime;
		ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
		BclHelpers.WriteDateTime(startTime, writer);
	}

	/// <summary>
	/// Field numbers follow Write(PD_EventUnit): 1 is UUID, 2 is TID, 3 is StartTime and 4 is
	/// EndTime.
	/// </summary>
	private static PD_EventUnit Read(PD_EventUnit obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				bool flag = obj == null;
				if (flag)
				{
					PD_EventUnit pd_EventUnit = new PD_EventUnit();
					ProtoReader.NoteObject(pd_EventUnit, reader);
					obj = pd_EventUnit;
				}
				obj.UUID = reader.ReadInt64();
				continue;
			}
			case 2:
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PD_EventUnit pd_EventUnit2 = new PD_EventUnit();
					ProtoReader.NoteObject(pd_EventUnit2, reader);
					obj = pd_EventUnit2;
				}
				obj.TID = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				bool flag3 = obj == null;
				if (flag3)
				{
					PD_EventUnit pd_EventUnit3 = new PD_EventUnit();
					ProtoReader.NoteObject(pd_EventUnit3, reader);
					obj = pd_EventUnit3;
				}
				obj.StartTime = BclHelpers.ReadDateTime(reader);
				continue;
			}
			case 4:
			{
				bool flag4 = obj == null;
				if (flag4)
				{
					PD_EventUnit pd_EventUnit4 = new PD_EventUnit();
					ProtoReader.NoteObject(pd_EventUnit4, reader);
					obj = pd_EventUnit4;
				}
				obj.EndTime = BclHelpers.ReadDateTime(reader);
				continue;
			}
			}
			bool flag5 = obj == null;
			if (flag5)
			{
				PD_EventUnit pd_EventUnit5 = new PD_EventUnit();
				ProtoReader.NoteObject(pd_EventUnit5, reader);
				obj = pd_EventUnit5;
			}
			reader.SkipField();
		}
		bool flag6 = obj == null;
		if (flag6)
		{
			PD_EventUnit pd_EventUnit6 = new PD_EventUnit();
			ProtoReader.NoteObject(pd_EventUnit6, reader);
			obj = pd_EventUnit6;
		}
		return obj;
	}

	/// <summary>
	/// Uses field numbers 1001 to 1008 instead of starting at 1. Read(PD_Log) switches on the same
	/// numbers, so any change here must be made in both. These numbers make each header longer:
	/// field 1001 as a varint gives tag 1001 shifted left three bits, 8008, which takes two varint
	/// bytes.
	/// </summary>
	private static void Write(PD_Log obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(PD_Log);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_Log), obj.GetType());
		}
		int logType = obj.LogType;
		bool flag2 = logType != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1001, WireType.Variant, writer);
			ProtoWriter.WriteInt32(logType, writer);
		}
		string str = obj.AuthKey;
		bool flag3 = str != null;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(1002, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.AccountID;
		bool flag4 = str != null;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(1003, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.NickName;
		bool flag5 = str != null;
		if (flag5)
		{
			ProtoWriter.WriteFieldHeader(1004, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		// DeviceType is an sbyte written through WriteSByte and read back with ReadSByte. Like the
		// int fields, it is omitted when zero.
		sbyte deviceType = obj.DeviceType;
		bool flag6 = deviceType != 0;
		if (flag6)
		{
			ProtoWriter.WriteFieldHeader(1005, WireType.Variant, writer);
			ProtoWriter.WriteSByte(deviceType, writer);
		}
		// UpdateTime is written unconditionally, unlike the fields around it, so every log carries
		// field 1006.
		DateTime updateTime = obj.UpdateTime;
		ProtoWriter.WriteFieldHeader(1006, WireType.String, writer);
		BclHelpers.WriteDateTime(updateTime, writer);
		str = obj.Device;
		bool flag7 = str != null;
		if (flag7)
		{
			ProtoWriter.WriteFieldHeader(1007, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.IP;
		bool flag8 = str != null;
		if (flag8)
		{
			ProtoWriter.WriteFieldHeader(1008, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
	}

	/// <summary>
	/// Field numbers mirror Write(PD_Log). Any unrecognized number, including the small ones other
	/// records use, is skipped rather than rejected.
	/// </summary>
	private static PD_Log Read(PD_Log obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1001:
			{
				bool flag = obj == null;
				if (flag)
				{
					PD_Log pd_Log = new PD_Log();
					ProtoReader.NoteObject(pd_Log, reader);
					obj = pd_Log;
				}
				obj.LogType = reader.ReadInt32();
				continue;
			}
			case 1002:
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PD_Log pd_Log2 = new PD_Log();
					ProtoReader.NoteObject(pd_Log2, reader);
					obj = pd_Log2;
				}
				string str = reader.ReadString();
				bool flag3 = str != null;
				if (flag3)
				{
					obj.AuthKey = str;
				}
				continue;
			}
			case 1003:
			{
				bool flag4 = obj == null;
				if (flag4)
				{
					PD_Log pd_Log3 = new PD_Log();
					ProtoReader.NoteObject(pd_Log3, reader);
					obj = pd_Log3;
				}
				string str2 = reader.ReadString();
				bool flag5 = str2 != null;
				if (flag5)
				{
					obj.AccountID = str2;
				}
				continue;
			}
			case 1004:
			{
				bool flag6 = obj == null;
				if (flag6)
				{
					PD_Log pd_Log4 = new PD_Log();
					ProtoReader.NoteObject(pd_Log4, reader);
					obj = pd_Log4;
				}
				string str3 = reader.ReadString();
				bool flag7 = str3 != null;
				if (flag7)
				{
					obj.NickName = str3;
				}
				continue;
			}
			case 1005:
			{
				bool flag8 = obj == null;
				if (flag8)
				{
					PD_Log pd_Log5 = new PD_Log();
					ProtoReader.NoteObject(pd_Log5, reader);
					obj = pd_Log5;
				}
				obj.DeviceType = reader.ReadSByte();
				continue;
			}
			case 1006:
			{
				bool flag9 = obj == null;
				if (flag9)
				{
					PD_Log pd_Log6 = new PD_Log();
					ProtoReader.NoteObject(pd_Log6, reader);
					obj = pd_Log6;
				}
				obj.UpdateTime = BclHelpers.ReadDateTime(reader);
				continue;
			}
			case 1007:
			{
				bool flag10 = obj == null;
				if (flag10)
				{
					PD_Log pd_Log7 = new PD_Log();
					ProtoReader.NoteObject(pd_Log7, reader);
					obj = pd_Log7;
				}
				string str4 = reader.ReadString();
				bool flag11 = str4 != null;
				if (flag11)
				{
					obj.Device = str4;
				}
				continue;
			}
			case 1008:
			{
				bool flag12 = obj == null;
				if (flag12)
				{
					PD_Log pd_Log8 = new PD_Log();
					ProtoReader.NoteObject(pd_Log8, reader);
					obj = pd_Log8;
				}
				string str5 = reader.ReadString();
				bool flag13 = str5 != null;
				if (flag13)
				{
					obj.IP = str5;
				}
				continue;
			}
			}
			bool flag14 = obj == null;
			if (flag14)
			{
				PD_Log pd_Log9 = new PD_Log();
				ProtoReader.NoteObject(pd_Log9, reader);
				obj = pd_Log9;
			}
			reader.SkipField();
		}
		bool flag15 = obj == null;
		if (flag15)
		{
			PD_Log pd_Log10 = new PD_Log();
			ProtoReader.NoteObject(pd_Log10, reader);
			obj = pd_Log10;
		}
		return obj;
	}

	/// <summary>
	/// Writes a stat unit as two varints, StatType in field 1 and Value in field 2. A unit whose
	/// fields are both zero becomes an empty sub-item, which Read(PD_ItemStatUnit) still turns into
	/// a new instance.
	/// </summary>
	private static void Write(PD_ItemStatUnit obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(PD_ItemStatUnit);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_ItemStatUnit), obj.GetType());
		}
		int statType = obj.StatType;
		bool flag2 = statType != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(statType, writer);
		}
		// The StatType local is reused to hold Value.
		statType = obj.Value;
		bool flag3 = statType != 0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(statType, writer);
		}
	}

	/// <summary>
	/// Read(PD_ItemStat) calls this with null for each entry, so in that path the instance is
	/// always created here, either on the first field or after the loop.
	/// </summary>
	private static PD_ItemStatUnit Read(PD_ItemStatUnit obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				bool flag = obj == null;
				if (flag)
				{
					PD_ItemStatUnit pd_ItemStatUnit = new PD_ItemStatUnit();
					ProtoReader.NoteObject(pd_ItemStatUnit, reader);
					obj = pd_ItemStatUnit;
				}
				obj.StatType = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PD_ItemStatUnit pd_ItemStatUnit2 = new PD_ItemStatUnit();
					ProtoReader.NoteObject(pd_ItemStatUnit2, reader);
					obj = pd_ItemStatUnit2;
				}
				obj.Value = reader.ReadInt32();
				continue;
			}
			}
			bool flag3 = obj == null;
			if (flag3)
			{
				PD_ItemStatUnit pd_ItemStatUnit3 = new PD_ItemStatUnit();
				ProtoReader.NoteObject(pd_ItemStatUnit3, reader);
				obj = pd_ItemStatUnit3;
			}
			reader.SkipField();
		}
		bool flag4 = obj == null;
		if (flag4)
		{
			PD_ItemStatUnit pd_ItemStatUnit4 = new PD_ItemStatUnit();
			ProtoReader.NoteObject(pd_ItemStatUnit4, reader);
			obj = pd_ItemStatUnit4;
		}
		return obj;
	}

	/// <summary>
	/// Returns the key stored for the type in knownTypes, or -1 for any type not found in that
	/// table.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		int result;
		bool found = ProtoSerializer.knownTypes.TryGetValue(type, out result);
		int key;
		if (found)
		{
			key = result;
		}
		else
		{
			key = -1;
		}
		return key;
	}
}
