/*
 * Serializes and deserializes a family of log records with protobuf-net's low-level reader and
 * writer: PD_ReqLog is only read here, while PD_Log_Login, PD_Log_Stat, PD_Log_Money and
 * PD_Log_Character each get a Write and Read pair. Each writer rejects subclasses, emits only
 * non-zero or non-null fields in ascending field-number order, and nests the shared logBase record
 * as a length-prefixed sub-message under field 101 by calling the PD_Log overload of
 * ProtoSerializer. Each reader loops over field headers until the stream or sub-message ends. It
 * creates its target lazily, registers it with NoteObject and skips unknown fields. Passing an
 * existing instance merges into it, and every reader returns a non-null object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fills value, or a new instance if value is null, from the stream. Field 1 is LogGroup, 2
	/// LogType, 3 AuthKey, 4 NickName, 5 Param1, 6 Param2, 7 StartTime, 8 EndTime and 9 ReqLogType.
	/// Properties whose fields are absent from the stream keep whatever the incoming instance
	/// already held.
	/// </summary>
	private static PD_ReqLog Read(PD_ReqLog value, ProtoReader source)
	{
		while (true)
		{
			// ReadFieldHeader returns the next field number, or zero or less once the message, or
			// the current sub-message limit, is exhausted. That value is the only exit condition
			// of the loop.
			int field = source.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			// The nested inequality chain acts as a switch on the field number. The innermost else
			// of each chain is the fallback for numbers this type does not map.
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											if (field != 9)
											{
												// An unknown field still forces creation of the
												// instance, so the method's non-null result holds
												// even for streams made only of unknown fields.
												// SkipField then consumes the payload for whatever
												// wire type the header declared, so the next
												// ReadFieldHeader starts on a header rather than
												// mid-value.
												if (value == null)
												{
													value = new PD_ReqLog();
													// NoteObject registers the new instance with the
													// reader right after construction, before any field
													// is assigned. Reference tracking can then resolve
													// it, and each creation branch below repeats this
													// pairing.
													ProtoReader.NoteObject(value, source);
												}
												source.SkipField();
											}
											else
											{
												if (value == null)
												{
													PD_ReqLog created = new PD_ReqLog();
													ProtoReader.NoteObject(created, source);
													value = created;
												}
												int reqLogType = source.ReadInt32();
												value.ReqLogType = reqLogType;
											}
										}
										else
										{
											if (value == null)
											{
												PD_ReqLog created = new PD_ReqLog();
												ProtoReader.NoteObject(created, source);
												value = created;
											}
											// DateTime fields use protobuf-net's BCL DateTime
											// encoding rather than a plain integer. The writer for
											// this type has to use the matching BclHelpers
											// encoding, or the payload will not decode.
											DateTime endTime = ProtoBuf.BclHelpers.ReadDateTime(source);
											value.EndTime = endTime;
										}
									}
									else
									{
										if (value == null)
										{
											PD_ReqLog created = new PD_ReqLog();
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										DateTime startTime = ProtoBuf.BclHelpers.ReadDateTime(source);
										value.StartTime = startTime;
									}
								}
								else
								{
									if (value == null)
									{
										PD_ReqLog created = new PD_ReqLog();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									int param2 = source.ReadInt32();
									value.Param2 = param2;
								}
							}
							else
							{
								if (value == null)
								{
									PD_ReqLog created = new PD_ReqLog();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								int param1 = source.ReadInt32();
								value.Param1 = param1;
							}
						}
						else
						{
							if (value == null)
							{
								PD_ReqLog created = new PD_ReqLog();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							// The assignment only happens when ReadString returns non-null, so an
							// AuthKey or NickName already on a passed-in instance is never
							// replaced with null.
							string nickName = source.ReadString();
							if (nickName != null)
							{
								value.NickName = nickName;
							}
						}
					}
					else
					{
						if (value == null)
						{
							PD_ReqLog created = new PD_ReqLog();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						string authKey = source.ReadString();
						if (authKey != null)
						{
							value.AuthKey = authKey;
						}
					}
				}
				else
				{
					if (value == null)
					{
						PD_ReqLog created = new PD_ReqLog();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					int logType = source.ReadInt32();
					value.LogType = logType;
				}
			}
			else
			{
				if (value == null)
				{
					PD_ReqLog created = new PD_ReqLog();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				int logGroup = source.ReadInt32();
				value.LogGroup = logGroup;
			}
		}
		// A message with no fields at all, or a zero-length sub-message, leaves value null after
		// the loop. This guard then returns a fresh, registered, default-valued instance instead.
		if (value == null)
		{
			PD_ReqLog created = new PD_ReqLog();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes the fields of a PD_Log_Login into the current message of dest. obj must be non-null,
	/// since GetType on null throws before anything is written.
	/// </summary>
	private static void Write(PD_Log_Login obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		// Only the exact declared type is accepted. For a subclass, ThrowUnexpectedSubtype throws
		// rather than silently dropping fields this writer does not know.
		if (type != typeof(PD_Log_Login))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_Log_Login), type);
		}
		int inflowID = obj.InflowID;
		// Zero is the default and is omitted. For example, InflowID 0 writes nothing, while
		// InflowID 7 writes the header for field 1 as a varint followed by the byte 7. A reader
		// then leaves an omitted field at the target's existing value, so a zero survives a round
		// trip only when the target starts at zero.
		if (inflowID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(inflowID, dest);
		}
		PD_Log logBase = obj.logBase;
		if (logBase != null)
		{
			// Field 101 uses the length-delimited wire type. StartSubItem opens the nested message
			// and returns a token that EndSubItem needs to close it and settle its length prefix.
			// The order must be header, StartSubItem, nested Write, then EndSubItem. A null
			// logBase writes no field 101 at all.
			ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(logBase, dest);
			ProtoSerializer.Write(logBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Fills value, or a new instance, from the stream: field 1 is InflowID and field 101 is the
	/// nested logBase. All other field numbers are skipped.
	/// </summary>
	private static PD_Log_Login Read(PD_Log_Login value, ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 101)
				{
					if (value == null)
					{
						value = new PD_Log_Login();
						ProtoReader.NoteObject(value, source);
					}
					source.SkipField();
				}
				else
				{
					if (value == null)
					{
						PD_Log_Login created = new PD_Log_Login();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					// The current logBase is handed to the nested reader so the sub-message merges
					// into it instead of replacing it. If field 101 appears more than once, each
					// occurrence adds to the same object.
					PD_Log lastValue = value.logBase;
					// StartSubItem reads the length prefix and limits the reader to that span, so
					// the nested Read sees ReadFieldHeader return zero at the sub-message's end.
					// EndSubItem must then be called with the same token to restore the outer
					// limit before the loop continues.
					SubItemToken token = ProtoReader.StartSubItem(source);
					PD_Log readValue = ProtoSerializer.Read(lastValue, source);
					ProtoReader.EndSubItem(token, source);
					PD_Log logBase = readValue;
					// The nested reader returns a non-null object on every path. This check only
					// keeps a null from overwriting an existing logBase.
					if (logBase != null)
					{
						value.logBase = logBase;
					}
				}
			}
			else
			{
				if (value == null)
				{
					PD_Log_Login created = new PD_Log_Login();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				int inflowID = source.ReadInt32();
				value.InflowID = inflowID;
			}
		}
		if (value == null)
		{
			PD_Log_Login created = new PD_Log_Login();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes a PD_Log_Stat. Fields 1 to 4 are int values (StatType, ReasonCode, BeforeLevel,
	/// AfterLevel) and fields 5 to 8 are long values (BeforeRuby, AfterRuby, BeforeDiamond,
	/// AfterDiamond), each written only when non-zero. Field 101 holds logBase.
	/// </summary>
	private static void Write(PD_Log_Stat obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(PD_Log_Stat))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_Log_Stat), type);
		}
		int statType = obj.StatType;
		if (statType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(statType, dest);
		}
		int reasonCode = obj.ReasonCode;
		if (reasonCode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reasonCode, dest);
		}
		int beforeLevel = obj.BeforeLevel;
		if (beforeLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(beforeLevel, dest);
		}
		int afterLevel = obj.AfterLevel;
		if (afterLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(afterLevel, dest);
		}
		long beforeRuby = obj.BeforeRuby;
		if (beforeRuby != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			// Long values go out as varints of seven bits per byte. For example, 300 becomes the
			// two bytes 0xAC 0x02. A negative long is encoded as its unsigned 64-bit pattern and
			// takes ten bytes.
			ProtoWriter.WriteInt64(beforeRuby, dest);
		}
		long afterRuby = obj.AfterRuby;
		if (afterRuby != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(afterRuby, dest);
		}
		long beforeDiamond = obj.BeforeDiamond;
		if (beforeDiamond != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beforeDiamond, dest);
		}
		long afterDiamond = obj.AfterDiamond;
		if (afterDiamond != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt64(afterDiamond, dest);
		}
		PD_Log logBase = obj.logBase;
		if (logBase != null)
		{
			ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(logBase, dest);
			ProtoSerializer.Write(logBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Mirror of the PD_Log_Stat writer: each field number from 1 to 8 is read back into the same
	/// property it was written from, and 101 is merged into logBase.
	/// </summary>
	private static PD_Log_Stat Read(PD_Log_Stat value, ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											// Field numbers outside 1 to 8 and 101 are skipped
											// after the instance is created, so they are dropped
											// rather than stored anywhere.
											if (field != 101)
											{
												if (value == null)
												{
													value = new PD_Log_Stat();
													ProtoReader.NoteObject(value, source);
												}
												source.SkipField();
											}
											else
											{
												if (value == null)
												{
													PD_Log_Stat created = new PD_Log_Stat();
													ProtoReader.NoteObject(created, source);
													value = created;
												}
												PD_Log lastValue = value.logBase;
												SubItemToken token = ProtoReader.StartSubItem(source);
												PD_Log readValue = ProtoSerializer.Read(lastValue, source);
												ProtoReader.EndSubItem(token, source);
												PD_Log logBase = readValue;
												if (logBase != null)
												{
													value.logBase = logBase;
												}
											}
										}
										else
										{
											if (value == null)
											{
												PD_Log_Stat created = new PD_Log_Stat();
												ProtoReader.NoteObject(created, source);
												value = created;
											}
											// Fields 5 to 8 are read with ReadInt64, matching
											// WriteInt64 in the writer. This keeps values beyond
											// the 32-bit range, such as 5000000000, intact.
											long afterDiamond = source.ReadInt64();
											value.AfterDiamond = afterDiamond;
										}
									}
									else
									{
										if (value == null)
										{
											PD_Log_Stat created = new PD_Log_Stat();
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										long beforeDiamond = source.ReadInt64();
										value.BeforeDiamond = beforeDiamond;
									}
								}
								else
								{
									if (value == null)
									{
										PD_Log_Stat created = new PD_Log_Stat();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									long afterRuby = source.ReadInt64();
									value.AfterRuby = afterRuby;
								}
							}
							else
							{
								if (value == null)
								{
									PD_Log_Stat created = new PD_Log_Stat();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								long beforeRuby = source.ReadInt64();
								value.BeforeRuby = beforeRuby;
							}
						}
						else
						{
							if (value == null)
							{
								PD_Log_Stat created = new PD_Log_Stat();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							int afterLevel = source.ReadInt32();
							value.AfterLevel = afterLevel;
						}
					}
					else
					{
						if (value == null)
						{
							PD_Log_Stat created = new PD_Log_Stat();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						int beforeLevel = source.ReadInt32();
						value.BeforeLevel = beforeLevel;
					}
				}
				else
				{
					if (value == null)
					{
						PD_Log_Stat created = new PD_Log_Stat();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					int reasonCode = source.ReadInt32();
					value.ReasonCode = reasonCode;
				}
			}
			else
			{
				if (value == null)
				{
					PD_Log_Stat created = new PD_Log_Stat();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				int statType = source.ReadInt32();
				value.StatType = statType;
			}
		}
		if (value == null)
		{
			PD_Log_Stat created = new PD_Log_Stat();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes a PD_Log_Money. Field 1 is the GetUseCode string, fields 2 and 3 are ints, fields 4
	/// to 6 are longs (ChangeGood, BeforeGood, AfterGood), and field 101 is logBase.
	/// </summary>
	private static void Write(PD_Log_Money obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(PD_Log_Money))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_Log_Money), type);
		}
		string getUseCode = obj.GetUseCode;
		// Strings are omitted only when null. An empty string still writes the header for field 1
		// and a zero length, so a reader assigns an empty string rather than leaving the property
		// unchanged.
		if (getUseCode != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(getUseCode, dest);
		}
		int moneyType = obj.MoneyType;
		if (moneyType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(moneyType, dest);
		}
		int reasonCode = obj.ReasonCode;
		if (reasonCode != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reasonCode, dest);
		}
		long changeGood = obj.ChangeGood;
		// Each long is tested against zero on its own. ChangeGood 0 with BeforeGood 50 and
		// AfterGood 50 writes only fields 5 and 6.
		if (changeGood != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(changeGood, dest);
		}
		long beforeGood = obj.BeforeGood;
		if (beforeGood != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beforeGood, dest);
		}
		long afterGood = obj.AfterGood;
		if (afterGood != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(afterGood, dest);
		}
		PD_Log logBase = obj.logBase;
		if (logBase != null)
		{
			ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(logBase, dest);
			ProtoSerializer.Write(logBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads a PD_Log_Money back. Field 1 is GetUseCode, 2 MoneyType, 3 ReasonCode, 4 ChangeGood, 5
	/// BeforeGood, 6 AfterGood and 101 logBase. Other numbers are skipped.
	/// </summary>
	private static PD_Log_Money Read(PD_Log_Money value, ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 101)
									{
										if (value == null)
										{
											value = new PD_Log_Money();
											ProtoReader.NoteObject(value, source);
										}
										source.SkipField();
									}
									else
									{
										if (value == null)
										{
											PD_Log_Money created = new PD_Log_Money();
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										// The existing logBase feeds the nested reader as a merge
										// target, the same way as in the other log readers.
										PD_Log lastValue = value.logBase;
										SubItemToken token = ProtoReader.StartSubItem(source);
										PD_Log readValue = ProtoSerializer.Read(lastValue, source);
										ProtoReader.EndSubItem(token, source);
										PD_Log logBase = readValue;
										if (logBase != null)
										{
											value.logBase = logBase;
										}
									}
								}
								else
								{
									if (value == null)
									{
										PD_Log_Money created = new PD_Log_Money();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									long afterGood = source.ReadInt64();
									value.AfterGood = afterGood;
								}
							}
							else
							{
								if (value == null)
								{
									PD_Log_Money created = new PD_Log_Money();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								long beforeGood = source.ReadInt64();
								value.BeforeGood = beforeGood;
							}
						}
						else
						{
							if (value == null)
							{
								PD_Log_Money created = new PD_Log_Money();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							long changeGood = source.ReadInt64();
							value.ChangeGood = changeGood;
						}
					}
					else
					{
						if (value == null)
						{
							PD_Log_Money created = new PD_Log_Money();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						int reasonCode = source.ReadInt32();
						value.ReasonCode = reasonCode;
					}
				}
				else
				{
					if (value == null)
					{
						PD_Log_Money created = new PD_Log_Money();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					int moneyType = source.ReadInt32();
					value.MoneyType = moneyType;
				}
			}
			else
			{
				if (value == null)
				{
					PD_Log_Money created = new PD_Log_Money();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				string getUseCode = source.ReadString();
				// A null result from ReadString leaves any GetUseCode already on a passed-in
				// instance in place.
				if (getUseCode != null)
				{
					value.GetUseCode = getUseCode;
				}
			}
		}
		if (value == null)
		{
			PD_Log_Money created = new PD_Log_Money();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes a PD_Log_Character. Fields 1 to 4 are ints (CharacterID, ReasonCode,
	/// BeforeCharacterLevel, AfterCharacterLevel), fields 5 to 8 are longs for the before and after
	/// gold and diamond amounts, and field 101 is logBase. Field numbers and zero omission follow
	/// the same scheme as the PD_Log_Stat writer.
	/// </summary>
	private static void Write(PD_Log_Character obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(PD_Log_Character))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PD_Log_Character), type);
		}
		int characterID = obj.CharacterID;
		if (characterID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(characterID, dest);
		}
		int reasonCode = obj.ReasonCode;
		if (reasonCode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reasonCode, dest);
		}
		int beforeCharacterLevel = obj.BeforeCharacterLevel;
		if (beforeCharacterLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(beforeCharacterLevel, dest);
		}
		int afterCharacterLevel = obj.AfterCharacterLevel;
		if (afterCharacterLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(afterCharacterLevel, dest);
		}
		long beforeGold = obj.BeforeGold;
		if (beforeGold != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beforeGold, dest);
		}
		long afterGold = obj.AfterGold;
		if (afterGold != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(afterGold, dest);
		}
		long beforeDiamond = obj.BeforeDiamond;
		if (beforeDiamond != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beforeDiamond, dest);
		}
		long afterDiamond = obj.AfterDiamond;
		if (afterDiamond != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt64(afterDiamond, dest);
		}
		PD_Log logBase = obj.logBase;
		if (logBase != null)
		{
			ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
			// The nested logBase is written last, after fields 1 to 8, matching the ascending
			// field order of every writer here. Readers accept fields in any order, so this order
			// matters only for the bytes produced.
			SubItemToken token = ProtoWriter.StartSubItem(logBase, dest);
			ProtoSerializer.Write(logBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads a PD_Log_Character back: fields 1 to 8 go to the properties written under the same
	/// numbers, and field 101 merges into logBase.
	/// </summary>
	private static PD_Log_Character Read(PD_Log_Character value, ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											// Any number other than 1 to 8 or 101 ends here and is
											// skipped once an instance exists.
											if (field != 101)
											{
												if (value == null)
												{
													value = new PD_Log_Character();
													ProtoReader.NoteObject(value, source);
												}
												source.SkipField();
											}
											else
											{
												if (value == null)
												{
													PD_Log_Character created = new PD_Log_Character();
													ProtoReader.NoteObject(created, source);
													value = created;
												}
												PD_Log lastValue = value.logBase;
												SubItemToken token = ProtoReader.StartSubItem(source);
												// The nested read returns a PD_Log that is non-null
												// on every path, even for an empty sub-message.
												PD_Log readValue = ProtoSerializer.Read(lastValue, source);
												ProtoReader.EndSubItem(token, source);
												PD_Log logBase = readValue;
												if (logBase != null)
												{
													value.logBase = logBase;
												}
											}
										}
										else
										{
											if (value == null)
											{
												PD_Log_Character created = new PD_Log_Character();
												ProtoReader.NoteObject(created, source);
												value = created;
											}
											long afterDiamond = source.ReadInt64();
											value.AfterDiamond = afterDiamond;
										}
									}
									else
									{
										if (value == null)
										{
											PD_Log_Character created = new PD_Log_Character();
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										long beforeDiamond = source.ReadInt64();
										value.BeforeDiamond = beforeDiamond;
									}
								}
								else
								{
									if (value == null)
									{
										PD_Log_Character created = new PD_Log_Character();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									long afterGold = source.ReadInt64();
									value.AfterGold = afterGold;
								}
							}
							else
							{
								if (value == null)
								{
									PD_Log_Character created = new PD_Log_Character();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								long beforeGold = source.ReadInt64();
								value.BeforeGold = beforeGold;
							}
						}
						else
						{
							if (value == null)
							{
								PD_Log_Character created = new PD_Log_Character();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							int afterCharacterLevel = source.ReadInt32();
							value.AfterCharacterLevel = afterCharacterLevel;
						}
					}
					else
					{
						if (value == null)
						{
							PD_Log_Character created = new PD_Log_Character();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						int beforeCharacterLevel = source.ReadInt32();
						value.BeforeCharacterLevel = beforeCharacterLevel;
					}
				}
				else
				{
					if (value == null)
					{
						PD_Log_Character created = new PD_Log_Character();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					int reasonCode = source.ReadInt32();
					value.ReasonCode = reasonCode;
				}
			}
			else
			{
				if (value == null)
				{
					PD_Log_Character created = new PD_Log_Character();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				int characterID = source.ReadInt32();
				value.CharacterID = characterID;
			}
		}
		// An empty message still yields a new, registered PD_Log_Character with all properties at
		// their defaults.
		if (value == null)
		{
			PD_Log_Character created = new PD_Log_Character();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}
}
