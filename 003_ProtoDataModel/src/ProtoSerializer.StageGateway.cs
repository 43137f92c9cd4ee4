/*
 * Converts the stage, revival, overtaking-reward and gateway request and response messages to and
 * from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message
 * type has a Write and Read overload pair. Write emits fields in ascending field-number order and
 * omits null references and zero integers. Nested objects become length-delimited sub-items,
 * handled by the matching overload of this class between StartSubItem and EndSubItem. Read loops
 * over field headers until none remain, creates the target lazily, merges into any instance passed
 * in and skips unrecognised fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Emits the three fields of a stage-clear request, a single stage and two repeated lists, into
	/// the writer's current message. The caller is expected to have written any enclosing header
	/// already.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR value, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance throws here instead of being
		// written with a layout that would drop its extra members.
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR), ((object)value).GetType());
		global::ProtoDataModel.PD_Stage StageInfo = value.StageInfo;
		// One token variable is shared by every sub-item below, which is fine because each
		// StartSubItem is closed by its EndSubItem before the next one opens.
		SubItemToken token;
		// A null StageInfo writes nothing for field 1, so the reader leaves StageInfo at whatever
		// the target already holds.
		if ((object)StageInfo != null)
		{
			// WireType.String is the length-delimited wire type, which protobuf uses for nested
			// messages as well as strings.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem opens a length-delimited block, and the matching EndSubItem closes it,
			// so the nested Write must sit between them.
			token = ProtoWriter.StartSubItem(StageInfo, writer);
			Write(StageInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<global::ProtoDataModel.PD_Challenge> challengeList = value.challengeList;
		// A null list and an empty list both produce no bytes, so after a round trip the two cases
		// cannot be told apart.
		if (challengeList != null)
		{
			foreach (var challenge in challengeList)
			{
				// Repeated messages are not packed: every element gets its own field-2 header. For
				// example, three challenges write three separate field-2 entries.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				token = ProtoWriter.StartSubItem(challenge, writer);
				// Overload resolution picks the PD_Challenge writer, so a null element would reach
				// that writer's type check rather than being skipped here.
				Write(challenge, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Field 3 follows the same unpacked repeated layout as field 2, one header per log unit.
		System.Collections.Generic.List<global::ProtoDataModel.PD_Stage_Log_Unit> LogList = value.LogList;
		if (LogList != null)
		{
			foreach (var logUnit in LogList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				token = ProtoWriter.StartSubItem(logUnit, writer);
				Write(logUnit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads a stage-clear request from the current message or sub-item. When value is non-null,
	/// incoming fields are merged into it instead of building a new object.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR Read(global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			switch (field)
			{
			case 1:
				// The target is created only when the first field arrives. NoteObject registers it
				// with the reader before any nested data is read.
				if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Stage StageInfo = value.StageInfo;
				token = ProtoReader.StartSubItem(reader);
				// The existing StageInfo is passed in, so the nested reader merges into it rather
				// than replacing it, and a null one yields a new instance.
				global::ProtoDataModel.PD_Stage stageResult = Read(StageInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Stage stage = stageResult;
				// The property is assigned only for a non-null result, so an existing StageInfo is
				// never cleared by this step.
				if ((object)stage != null) { value.StageInfo = stage; }
				continue;
			case 2:
				if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				System.Collections.Generic.List<global::ProtoDataModel.PD_Challenge> challenges; System.Collections.Generic.List<global::ProtoDataModel.PD_Challenge> originalChallenges;
				challenges = value.challengeList; originalChallenges = challenges;
				// With no list present a fresh one is built, and it is attached to value only
				// after the loop.
				if (challenges == null) { challenges = new System.Collections.Generic.List<global::ProtoDataModel.PD_Challenge>(); }
				// The current field number is kept so the loop below can consume consecutive
				// entries for the same field without returning to the switch.
				int challengeFieldNumber = reader.FieldNumber;
				// Runs at least once, because the header for the first element has already been
				// consumed by ReadFieldHeader.
				do {
					System.Collections.Generic.List<global::ProtoDataModel.PD_Challenge> targetList = challenges;
					token = ProtoReader.StartSubItem(reader);
					// Each element is read from null, so every entry becomes a new PD_Challenge
					// object and never merges with an existing list item.
					global::ProtoDataModel.PD_Challenge challenge = Read((global::ProtoDataModel.PD_Challenge)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(challenge);
				} while (reader.TryReadFieldHeader(challengeFieldNumber));
				// When the existing list was reused, elements were appended to it in place, so
				// nothing needs reassigning. For example, a list of 2 plus 3 incoming entries
				// becomes the same list with 5 items, and only a newly created list is stored.
				originalChallenges = (object)originalChallenges == (object)challenges ? null : challenges;
				if (originalChallenges != null) { value.challengeList = originalChallenges; }
				continue;
			case 3:
				// Repeated field 3 uses the same append-or-create pattern as field 2, with log
				// units read as fresh objects.
				if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				System.Collections.Generic.List<global::ProtoDataModel.PD_Stage_Log_Unit> logs; System.Collections.Generic.List<global::ProtoDataModel.PD_Stage_Log_Unit> originalLogs;
				logs = value.LogList; originalLogs = logs;
				if (logs == null) { logs = new System.Collections.Generic.List<global::ProtoDataModel.PD_Stage_Log_Unit>(); }
				int logFieldNumber = reader.FieldNumber;
				do {
					System.Collections.Generic.List<global::ProtoDataModel.PD_Stage_Log_Unit> targetList = logs;
					token = ProtoReader.StartSubItem(reader);
					// A null seed means each log unit is newly constructed by its own Read
					// overload.
					global::ProtoDataModel.PD_Stage_Log_Unit logUnit = Read((global::ProtoDataModel.PD_Stage_Log_Unit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(logUnit);
				} while (reader.TryReadFieldHeader(logFieldNumber));
				// Reference equality decides whether the list was the existing one, in which case
				// the append already happened in place.
				originalLogs = (object)originalLogs == (object)logs ? null : logs;
				if (originalLogs != null) { value.LogList = originalLogs; }
				continue;
			}
			// Unknown field numbers still force creation of the target, so a message holding only
			// unrecognised fields yields an instance, not null.
			if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
			// SkipField discards the unrecognised field's payload according to its wire type,
			// keeping the reader aligned for the next header.
			reader.SkipField();
		}
		// An empty message never returns null: it produces a default-constructed instance that is
		// also registered with NoteObject.
		if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes the stage-clear response, which holds three optional nested messages and no lists.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR), ((object)value).GetType());
		global::ProtoDataModel.PD_Stage StageInfo = value.StageInfo;
		SubItemToken token;
		// Null members produce no bytes, so any subset of the three fields may appear on the wire.
		if ((object)StageInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			token = ProtoWriter.StartSubItem(StageInfo, writer);
			Write(StageInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Field 2 is the reward, written as its own length-delimited sub-item.
		global::ProtoDataModel.PD_Reward Reward = value.Reward;
		if ((object)Reward != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(Reward, writer);
			Write(Reward, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Field 3 is the reward result, also length-delimited, written after the reward to keep
		// field order ascending.
		global::ProtoDataModel.PD_Reward_Result RewardResult = value.RewardResult;
		if ((object)RewardResult != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			token = ProtoWriter.StartSubItem(RewardResult, writer);
			Write(RewardResult, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads the stage-clear response, merging each nested message into the matching property of an
	/// existing target when one is supplied.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR Read(global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR created = new global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Stage StageInfo = value.StageInfo;
				token = ProtoReader.StartSubItem(reader);
				// Passing the current StageInfo lets the nested reader update it in place. The
				// returned object is stored back only if it is non-null.
				global::ProtoDataModel.PD_Stage stageResult = Read(StageInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Stage stage = stageResult;
				if ((object)stage != null) { value.StageInfo = stage; }
				continue;
			case 2:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR created = new global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Reward Reward = value.Reward;
				token = ProtoReader.StartSubItem(reader);
				// Reward is merged the same way: a null current value makes the nested reader
				// construct a new PD_Reward.
				global::ProtoDataModel.PD_Reward rewardReadResult = Read(Reward, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Reward reward = rewardReadResult;
				if ((object)reward != null) { value.Reward = reward; }
				continue;
			case 3:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR created = new global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Reward_Result RewardResult = value.RewardResult;
				token = ProtoReader.StartSubItem(reader);
				// The reward result follows the same merge rule, keeping any earlier value when
				// the nested read returns null.
				global::ProtoDataModel.PD_Reward_Result rewardResultRead = Read(RewardResult, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Reward_Result rewardResult = rewardResultRead;
				if ((object)rewardResult != null) { value.RewardResult = rewardResult; }
				continue;
			}
			// Unrecognised fields still create the response object before being skipped.
			if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR created = new global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		// Input with no fields yields a fresh default response, never null.
		if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR created = new global::ProtoDataModel.PT_SC_RES_STAGE_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes a give-up request holding a single integer stage identifier.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP), ((object)value).GetType());
		int StageTID = value.StageTID;
		// Zero is treated as the default and omitted, so a StageTID of 0 and an absent field read
		// back identically as long as the target starts at 0.
		if (StageTID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt32 uses varint encoding. Small positive ids take one or two bytes, while a
			// negative id is sign-extended to ten bytes.
			ProtoWriter.WriteInt32(StageTID, writer);
		}
	}

	/// <summary>
	/// Reads the give-up request. Only field 1 is understood, and everything else is skipped.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP Read(global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP created = new global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP(); ProtoReader.NoteObject(created, reader); value = created; }
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins.
				int StageTID = reader.ReadInt32();
				value.StageTID = StageTID;
				continue;
			}
			if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP created = new global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP created = new global::ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// The give-up response has the same one-field layout as the request: field 1 holds the stage
	/// id as a varint.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP), ((object)value).GetType());
		int StageTID = value.StageTID;
		if (StageTID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(StageTID, writer);
		}
	}

	/// <summary>
	/// Reads the give-up response, overwriting StageTID each time field 1 appears.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP Read(global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP created = new global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP(); ProtoReader.NoteObject(created, reader); value = created; }
				int StageTID = reader.ReadInt32();
				value.StageTID = StageTID;
				continue;
			}
			if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP created = new global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP created = new global::ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// The overtaking-reward request has no fields. Apart from the exact-type check it writes
	/// nothing, so it serialises to an empty message.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD), ((object)value).GetType());
	}

	/// <summary>
	/// With no known fields, every header found is skipped. The result is always a non-null,
	/// default-constructed request.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD Read(global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is still created on the first unknown field, matching the behaviour of
			// the other readers.
			if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD created = new global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD created = new global::ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes the overtaking-reward response: a count as a varint on field 1, followed by an
	/// optional nested reward result on field 2.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD), ((object)value).GetType());
		int OvertakingCount = value.OvertakingCount;
		// A count of zero is omitted. For example, OvertakingCount 3 writes a header for field 1
		// followed by a single varint byte of 3.
		if (OvertakingCount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(OvertakingCount, writer);
		}
		global::ProtoDataModel.PD_Reward_Result RewardResult = value.RewardResult;
		if ((object)RewardResult != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// The token is declared inside the branch because this writer has only one sub-item.
			SubItemToken token = ProtoWriter.StartSubItem(RewardResult, writer);
			Write(RewardResult, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads the overtaking-reward response, setting the count directly and merging the reward
	/// result into any existing instance.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD Read(global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD created = new global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD(); ProtoReader.NoteObject(created, reader); value = created; }
				// The varint is read as a 32-bit signed value and assigned unconditionally, so an
				// explicit zero on the wire overwrites an earlier count.
				int OvertakingCount = reader.ReadInt32();
				value.OvertakingCount = OvertakingCount;
				continue;
			case 2:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD created = new global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Reward_Result RewardResult = value.RewardResult;
				token = ProtoReader.StartSubItem(reader);
				// The current RewardResult is handed to the nested reader so its fields are
				// merged, not replaced.
				global::ProtoDataModel.PD_Reward_Result rewardResultRead = Read(RewardResult, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Reward_Result rewardResult = rewardResultRead;
				if ((object)rewardResult != null) { value.RewardResult = rewardResult; }
				continue;
			}
			// Fields other than 1 and 2 are skipped after making sure the target exists.
			if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD created = new global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD created = new global::ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// The revival request carries no fields and serialises to an empty message after the
	/// exact-type check.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL), ((object)value).GetType());
	}

	/// <summary>
	/// Every field of a revival request is unknown and skipped. The return value is never null.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL Read(global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL created = new global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL created = new global::ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes the revival response, whose only content is the optional changed-money sub-message on
	/// field 1.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL), ((object)value).GetType());
		global::ProtoDataModel.PD_Money ChangedMoney = value.ChangedMoney;
		if ((object)ChangedMoney != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(ChangedMoney, writer);
			Write(ChangedMoney, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads the revival response, merging ChangedMoney into the existing object when one is
	/// present.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL Read(global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL created = new global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Money ChangedMoney = value.ChangedMoney;
				token = ProtoReader.StartSubItem(reader);
				// A null ChangedMoney makes the nested reader build a new PD_Money. The result
				// replaces the property only when non-null.
				global::ProtoDataModel.PD_Money moneyResult = Read(ChangedMoney, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Money money = moneyResult;
				if ((object)money != null) { value.ChangedMoney = money; }
				continue;
			}
			if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL created = new global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL created = new global::ProtoDataModel.PT_SC_RES_STAGE_REVIVAL(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes the gateway-info request: the stage id on field 1 as a varint, omitted when it is
	/// zero.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO), ((object)value).GetType());
		int StageTID = value.StageTID;
		if (StageTID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(StageTID, writer);
		}
	}

	/// <summary>
	/// Reads the gateway-info request. The last field-1 value wins, and other fields are skipped.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO Read(global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO created = new global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO(); ProtoReader.NoteObject(created, reader); value = created; }
				int StageTID = reader.ReadInt32();
				value.StageTID = StageTID;
				continue;
			}
			if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO created = new global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO created = new global::ProtoDataModel.PT_CS_REQ_GATEWAY_INFO(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes the gateway-info response, consisting of a single optional gateway sub-message on
	/// field 1.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO), ((object)value).GetType());
		global::ProtoDataModel.PD_Gateway Gateway = value.Gateway;
		if ((object)Gateway != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(Gateway, writer);
			Write(Gateway, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads the gateway-info response, merging into any existing Gateway object held by the
	/// target.
	/// </summary>
	private static global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO Read(global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO created = new global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO(); ProtoReader.NoteObject(created, reader); value = created; }
				global::ProtoDataModel.PD_Gateway Gateway = value.Gateway;
				token = ProtoReader.StartSubItem(reader);
				// The nested Gateway reader receives the current instance, so partial updates keep
				// fields not present on the wire.
				global::ProtoDataModel.PD_Gateway gatewayResult = Read(Gateway, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoDataModel.PD_Gateway gateway = gatewayResult;
				if ((object)gateway != null) { value.Gateway = gateway; }
				continue;
			}
			if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO created = new global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO created = new global::ProtoDataModel.PT_SC_RES_GATEWAY_INFO(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// The gateway-clear request has the same layout as the gateway-info request: one stage id on
	/// field 1, omitted when zero.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR), ((object)value).GetType());
		int StageTID = value.StageTID;
		if (StageTID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(StageTID, writer);
		}
	}

	/// <summary>
	/// Reads the gateway-clear request, assigning StageTID from each field-1 varint and skipping
	/// all other fields.
	/// </summary>
	private static global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR Read(global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
				int StageTID = reader.ReadInt32();
				value.StageTID = StageTID;
				continue;
			}
			if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
			reader.SkipField();
		}
		if ((object)value == null) { global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR created = new global::ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Writes the gateway-clear response: the gateway on field 1, then money on field 2, each as an
	/// optional length-delimited sub-item.
	/// </summary>
	private static void Write(global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR), ((object)value).GetType());
		global::ProtoDataModel.PD_Gateway Gateway = value.Gateway;
		// The shared token serves both sub-items, since each is closed before the next is opened.
		SubItemToken token;
		if ((object)Gateway != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			token = ProtoWriter.StartSubItem(Gateway, writer);
			Write(Gateway, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoDataModel.PD_Money Money = value.Money;
		// A null Money writes nothing, so a response may carry just the gateway, just the money,
		// both, or neither.
		if ((object)Money != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(Money, writer);
			Write(Money, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
}
