/*
 * Serializes a set of PD_ data types to the protobuf wire format using protobuf-net, with one
 * static Write and one static Read overload per type. Each Write emits numbered fields in a fixed
 * order and skips values equal to their type default (zero, false, null), except for DateTime
 * fields. Each Read loops over field headers until the message ends, creates the target object
 * lazily and registers it with the reader, and skips unknown field numbers. Nested messages and
 * lists of messages go through the matching overload for the element type, framed by
 * StartSubItem/EndSubItem so each sub-message is length-prefixed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

// A compiled serializer for model ProtoDataModel
public sealed partial class ProtoSerializer : TypeModel
{
	#region Serializers
	/// <summary>
	/// Writes TID as field 1 and Level as field 2, both varints. A zero is not written, so reading
	/// leaves that property at whatever the constructor sets. For example, TID 5 and Level 0
	/// produce only the header for field 1 followed by the value 5.
	/// </summary>
	private static void Write(PD_Artifact obj, ProtoWriter writer)
	{
		// The exact runtime type must match; a derived instance throws instead of being written as
		// a plain PD_Artifact with only these two fields.
		if(obj.GetType() != typeof(PD_Artifact)) ThrowUnexpectedSubtype(typeof(PD_Artifact), obj.GetType());
		int num;
		if((num = obj.TID) != (default(int))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		if((num = obj.Level) != (default(int))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
	}
#pragma warning disable CS0162
	/// <summary>
	/// obj is either null or an existing instance to merge into. ReadFieldHeader returns 0 at the
	/// end of the stream or the current sub-item, which ends the loop.
	/// </summary>
	private static PD_Artifact Read(PD_Artifact obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			// The instance is created on the first field seen and passed to NoteObject before any
			// property is set, so the reader knows about it before its fields are filled in.
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Artifact(), reader);
			{ int value = reader.ReadInt32(); obj.TID = value; }
			continue;
		case 2: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Artifact(), reader);
			{ int value = reader.ReadInt32(); obj.Level = value; }
			continue;
		// Field numbers this overload does not know are skipped, not rejected, so a message with
		// extra fields still reads.
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Artifact(), reader);
			reader.SkipField();
			continue;

		}
		// An empty message never enters the loop, and this still returns a new instance rather
		// than null.
		if(obj == null) ProtoReader.NoteObject(obj = new PD_Artifact(), reader);
		return obj;
	}
#pragma warning restore CS0162
	/// <summary>
	/// Same shape as PD_Artifact: MoneyType as field 1, RemainCount as field 2, and zero values
	/// omitted.
	/// </summary>
	private static void Write(PD_MoneyCharging obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(PD_MoneyCharging)) ThrowUnexpectedSubtype(typeof(PD_MoneyCharging), obj.GetType());
		int num;
		if((num = obj.MoneyType) != (default(int))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		if((num = obj.RemainCount) != (default(int))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
	}
#pragma warning disable CS0162
	private static PD_MoneyCharging Read(PD_MoneyCharging obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_MoneyCharging(), reader);
			{ int value = reader.ReadInt32(); obj.MoneyType = value; }
			continue;
		case 2: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_MoneyCharging(), reader);
			{ int value = reader.ReadInt32(); obj.RemainCount = value; }
			continue;
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_MoneyCharging(), reader);
			reader.SkipField();
			continue;

		}
		if(obj == null) ProtoReader.NoteObject(obj = new PD_MoneyCharging(), reader);
		return obj;
	}
#pragma warning restore CS0162
	/// <summary>
	/// Each list element gets its own field header, so a list is written as repeated fields. A null
	/// list and an empty list both produce no bytes, and the reader cannot tell them apart.
	/// </summary>
	private static void Write(PD_ChallengeMgr obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(PD_ChallengeMgr)) ThrowUnexpectedSubtype(typeof(PD_ChallengeMgr), obj.GetType());
		List<PD_Challenge> list;
		// Each PD_Challenge is a length-delimited sub-message. The token from StartSubItem must be
		// passed to EndSubItem after the nested Write so the length prefix covers exactly that
		// element.
		if((list = obj.AcceptList) != null) { foreach(PD_Challenge item in list) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoWriter.EndSubItem(token, writer); } }
		if((list = obj.ComplateList) != null) { foreach(PD_Challenge item in list) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoWriter.EndSubItem(token, writer); } }
		List<int> ints;
		// BoastList is written unpacked. For example, [3, 7] becomes header 3, value 3, header 3,
		// value 7.
		if((ints = obj.BoastList) != null) { foreach(int value in ints) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); } }
	}
#pragma warning disable CS0162
	/// <summary>
	/// Reads into an existing PD_ChallengeMgr or a new one. List fields are appended to, never
	/// cleared first.
	/// </summary>
	private static PD_ChallengeMgr Read(PD_ChallengeMgr obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			// Appends challenges to AcceptList, creating a list only if the property is null.
			// After one element, TryReadFieldHeader keeps consuming directly following field-1
			// headers in the same loop. The list is assigned back only when it was newly created.
			// For example, a null AcceptList followed by two consecutive field-1 entries ends as a
			// new two-item list.
			if(obj == null) ProtoReader.NoteObject(obj = new PD_ChallengeMgr(), reader);
			{ List<PD_Challenge> list = obj.AcceptList; List<PD_Challenge> original = list; if(list == null) list = new List<PD_Challenge>(); num = reader.FieldNumber; do { List<PD_Challenge> target = list; SubItemToken token = ProtoReader.StartSubItem(reader); PD_Challenge item = Read((PD_Challenge)null, reader); ProtoReader.EndSubItem(token, reader); target.Add(item); } while(reader.TryReadFieldHeader(num)); original = original == list ? null : list; if(original != null) { obj.AcceptList = original; } }
			continue;
		case 2: 
			// Same append and assign-back logic as field 1, applied to ComplateList.
			if(obj == null) ProtoReader.NoteObject(obj = new PD_ChallengeMgr(), reader);
			{ List<PD_Challenge> list = obj.ComplateList; List<PD_Challenge> original = list; if(list == null) list = new List<PD_Challenge>(); num = reader.FieldNumber; do { List<PD_Challenge> target = list; SubItemToken token = ProtoReader.StartSubItem(reader); PD_Challenge item = Read((PD_Challenge)null, reader); ProtoReader.EndSubItem(token, reader); target.Add(item); } while(reader.TryReadFieldHeader(num)); original = original == list ? null : list; if(original != null) { obj.ComplateList = original; } }
			continue;
		case 3: 
			// Accepts both encodings of BoastList. Variant wire type means unpacked, one header
			// per value. String wire type means packed: one length-delimited block read until
			// HasSubValue reports no more varints.
			if(obj == null) ProtoReader.NoteObject(obj = new PD_ChallengeMgr(), reader);
			{ List<int> list = obj.BoastList; List<int> original = list; if(list == null) list = new List<int>(); if(reader.WireType != WireType.String) { num = reader.FieldNumber; do { list.Add(reader.ReadInt32()); } while(reader.TryReadFieldHeader(num)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while(ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadInt32()); ProtoReader.EndSubItem(token, reader); } original = original == list ? null : list; if(original != null) { obj.BoastList = original; } }
			continue;
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_ChallengeMgr(), reader);
			reader.SkipField();
			continue;

		}
		if(obj == null) ProtoReader.NoteObject(obj = new PD_ChallengeMgr(), reader);
		return obj;
	}
#pragma warning restore CS0162
	/// <summary>
	/// Type and Count are varints, and zero is omitted. NextTime is written only when it is not
	/// TimeSpan.Zero.
	/// </summary>
	private static void Write(PD_DailyBox obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(PD_DailyBox)) ThrowUnexpectedSubtype(typeof(PD_DailyBox), obj.GetType());
		int num;
		if((num = obj.Type) != (default(int))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		if((num = obj.Count) != (default(int))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		// BclHelpers writes the TimeSpan as a nested length-delimited value, so field 3 uses
		// WireType.String rather than Variant.
		System.TimeSpan ts; if((ts = obj.NextTime) != default(System.TimeSpan)) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); BclHelpers.WriteTimeSpan(ts, writer); }
	}
#pragma warning disable CS0162
	/// <summary>
	/// Reads the three PD_DailyBox fields. NextTime is decoded by the same BclHelpers format used
	/// in Write.
	/// </summary>
	private static PD_DailyBox Read(PD_DailyBox obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyBox(), reader);
			{ int value = reader.ReadInt32(); obj.Type = value; }
			continue;
		case 2: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyBox(), reader);
			{ int value = reader.ReadInt32(); obj.Count = value; }
			continue;
		case 3: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyBox(), reader);
			{ System.TimeSpan value = BclHelpers.ReadTimeSpan(reader); obj.NextTime = value; }
			continue;
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyBox(), reader);
			reader.SkipField();
			continue;

		}
		if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyBox(), reader);
		return obj;
	}
#pragma warning restore CS0162
	/// <summary>
	/// ShopTID and RemainPeriod are int varints. IsRewardComplate is an sbyte and is also omitted
	/// when zero.
	/// </summary>
	private static void Write(PD_DailyDiamond obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(PD_DailyDiamond)) ThrowUnexpectedSubtype(typeof(PD_DailyDiamond), obj.GetType());
		int num; sbyte sb;
		if((num = obj.ShopTID) != (default(int))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		if((num = obj.RemainPeriod) != (default(int))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		// WriteSByte stores the signed byte as a varint under field 3; ReadSByte reads it back in
		// case 3 of the Read overload.
		if((sb = obj.IsRewardComplate) != (default(sbyte))) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteSByte(sb, writer); }
	}
#pragma warning disable CS0162
	/// <summary>
	/// Reads PD_DailyDiamond. Fields missing from the stream keep their current or constructor
	/// values.
	/// </summary>
	private static PD_DailyDiamond Read(PD_DailyDiamond obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyDiamond(), reader);
			{ int value = reader.ReadInt32(); obj.ShopTID = value; }
			continue;
		case 2: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyDiamond(), reader);
			{ int value = reader.ReadInt32(); obj.RemainPeriod = value; }
			continue;
		case 3: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyDiamond(), reader);
			{ sbyte value = reader.ReadSByte(); obj.IsRewardComplate = value; }
			continue;
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyDiamond(), reader);
			reader.SkipField();
			continue;

		}
		if(obj == null) ProtoReader.NoteObject(obj = new PD_DailyDiamond(), reader);
		return obj;
	}
#pragma warning restore CS0162
	/// <summary>
	/// Writes up to nine fields of a mail. MailUUID is a 64-bit varint, strings are skipped when
	/// null, and Attach is a nested PD_Reward message.
	/// </summary>
	private static void Write(PD_Mail obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(PD_Mail)) ThrowUnexpectedSubtype(typeof(PD_Mail), obj.GetType());
		long num; int num2; string str; System.DateTime dt; bool bl;
		if((num = obj.MailUUID) != (default(long))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(num, writer); }
		if((num2 = obj.MailType) != (default(int))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(num2, writer); }
		if((num2 = obj.MailTID) != (default(int))) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(num2, writer); }
		if((str = obj.Sender) != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		if((str = obj.SenderNickName) != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		// SendTime has no default check, so field 6 is written on every call, even for
		// default(DateTime).
		dt = obj.SendTime; ProtoWriter.WriteFieldHeader(6, WireType.String, writer); BclHelpers.WriteDateTime(dt, writer);
		if((bl = obj.IsNewMail) != (default(bool))) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteBoolean(bl, writer); }
		PD_Reward pD_Reward;
		// The attached reward is framed as a sub-message and written by the PD_Reward overload; a
		// null Attach writes nothing.
		if((pD_Reward = obj.Attach) != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(pD_Reward, writer); Write(pD_Reward, writer); ProtoWriter.EndSubItem(token, writer); }
		if((str = obj.SenderPlatformID) != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
	}
#pragma warning disable CS0162
	/// <summary>
	/// Reads a mail field by field. String and nested-message fields replace the current value only
	/// when the decoded value is non-null.
	/// </summary>
	private static PD_Mail Read(PD_Mail obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ long value = reader.ReadInt64(); obj.MailUUID = value; }
			continue;
		case 2: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ int value = reader.ReadInt32(); obj.MailType = value; }
			continue;
		case 3: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ int value = reader.ReadInt32(); obj.MailTID = value; }
			continue;
		// A null string from ReadString leaves the existing Sender unchanged. Cases 5 and 9 follow
		// the same rule.
		case 4: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.Sender = value; } }
			continue;
		case 5: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.SenderNickName = value; } }
			continue;
		case 6: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ System.DateTime value = BclHelpers.ReadDateTime(reader); obj.SendTime = value; }
			continue;
		case 7: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ bool value = reader.ReadBoolean(); obj.IsNewMail = value; }
			continue;
		// The current Attach is passed into the nested Read so the reward is merged into the
		// existing instance. The property is reassigned only when that Read returns non-null.
		case 8: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ PD_Reward current = obj.Attach; SubItemToken token = ProtoReader.StartSubItem(reader); PD_Reward value = Read(current, reader); ProtoReader.EndSubItem(token, reader); if(value != null) { obj.Attach = value; } }
			continue;
		case 9: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.SenderPlatformID = value; } }
			continue;
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
			reader.SkipField();
			continue;

		}
		if(obj == null) ProtoReader.NoteObject(obj = new PD_Mail(), reader);
		return obj;
	}
#pragma warning restore CS0162
	/// <summary>
	/// Writes up to eleven friend fields in numeric order, mixing ints, strings, an sbyte flag, a
	/// DateTime and a 64-bit GameID. Default values are omitted, except for LastClearTime.
	/// </summary>
	private static void Write(PD_Friend obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(PD_Friend)) ThrowUnexpectedSubtype(typeof(PD_Friend), obj.GetType());
		int num; string str; sbyte sb; System.DateTime dt;
		if((num = obj.FriendType) != (default(int))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		if((str = obj.AuthKey) != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		if((str = obj.AccountID) != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		if((str = obj.NickName) != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		if((str = obj.PhotoURL) != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		if((sb = obj.bSendSword) != (default(sbyte))) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteSByte(sb, writer); }
		if((num = obj.LastClearStage) != (default(int))) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		// As with PD_Mail.SendTime, LastClearTime is written unconditionally under field 8.
		dt = obj.LastClearTime; ProtoWriter.WriteFieldHeader(8, WireType.String, writer); BclHelpers.WriteDateTime(dt, writer);
		if((num = obj.MissionStarCount) != (default(int))) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer); }
		if((str = obj.PlatformID) != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, writer); ProtoWriter.WriteString(str, writer); }
		// GameID is declared here as a long and written with WriteInt64; Read uses ReadInt64 for
		// field 11 to match.
		long num2; if((num2 = obj.GameID) != (default(long))) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteInt64(num2, writer); }
	}
#pragma warning disable CS0162
	/// <summary>
	/// Reads PD_Friend. String fields keep their old value when the decoded string is null, and
	/// unknown fields are skipped.
	/// </summary>
	private static PD_Friend Read(PD_Friend obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		case 1: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ int value = reader.ReadInt32(); obj.FriendType = value; }
			continue;
		case 2: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.AuthKey = value; } }
			continue;
		case 3: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.AccountID = value; } }
			continue;
		case 4: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.NickName = value; } }
			continue;
		case 5: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.PhotoURL = value; } }
			continue;
		case 6: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ sbyte value = reader.ReadSByte(); obj.bSendSword = value; }
			continue;
		case 7: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ int value = reader.ReadInt32(); obj.LastClearStage = value; }
			continue;
		case 8: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ System.DateTime value = BclHelpers.ReadDateTime(reader); obj.LastClearTime = value; }
			continue;
		case 9: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ int value = reader.ReadInt32(); obj.MissionStarCount = value; }
			continue;
		case 10: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ string value = reader.ReadString(); if(value != null) { obj.PlatformID = value; } }
			continue;
		// Field 11 is read as a 64-bit varint to match the WriteInt64 used for GameID.
		case 11: 
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			{ long value = reader.ReadInt64(); obj.GameID = value; }
			continue;
		default:
			if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
			reader.SkipField();
			continue;

		}
		// As in the other Read overloads, an empty PD_Friend message yields a new default
		// instance, never null.
		if(obj == null) ProtoReader.NoteObject(obj = new PD_Friend(), reader);
		return obj;
	}
#pragma warning restore CS0162
	#endregion
}
