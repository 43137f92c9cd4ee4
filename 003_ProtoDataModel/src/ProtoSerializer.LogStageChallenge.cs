public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one PD_Log_Stage message from the reader and merges it into the given instance, or
    /// into a new one if instance is null. Scalar fields are overwritten, and repeated fields are
    /// appended to any list the instance already holds. The method always returns a non-null
    /// object, even when the stream holds no fields. Field numbers here must match the PD_Log_Stage
    /// writer; a mismatch sends data to the default branch, where it is skipped.
    /// </summary>
    private static ProtoDataModel.PD_Log_Stage Read(ProtoDataModel.PD_Log_Stage instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop
        // stops at the length limit set by the caller's StartSubItem rather than running on into
        // the enclosing message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int lastNum;
            switch (num)
            {
                // Field numbers this method does not know, such as fields added by a newer writer,
                // still cause the instance to be created and are then skipped. Reading therefore
                // tolerates extra fields instead of failing on them.
                default:
                    // The instance is created lazily on the first field header, so a caller that
                    // passes an existing object gets it filled in place. Every branch repeats this
                    // check because any field number may arrive first.
                    if (instance == null)
                    {
                        ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                        // The new object is registered with the reader before any field is read
                        // into it, which is the order protobuf-net's object tracking expects.
                        ProtoBuf.ProtoReader.NoteObject((object)val, source);
                        instance = val;
                    }

                    // SkipField uses the wire type from the header just read to step over exactly
                    // that field's bytes, so the next ReadFieldHeader lands on a valid header.
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // The value overwrites StageID, so if field 1 appears twice in the stream,
                        // the later value wins, as protobuf requires for scalar fields.
                        lastNum = source.ReadInt32();
                        instance.StageID = lastNum;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.ReasonCode = lastNum;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.FailCount = lastNum;
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // Fields 4 and 5 are 64-bit, so they go through ReadInt64; reading them
                        // with ReadInt32 would fail on values above the int range.
                        long num2 = source.ReadInt64();
                        instance.BeforeGold = num2;
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        long num2 = source.ReadInt64();
                        instance.AfterGold = num2;
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // The list identity is kept in list2 so that, after reading, the code can
                        // tell whether the instance already owned the list (items appended in
                        // place) or a new list was made and must be assigned back.
                        System.Collections.Generic.List<sbyte> list = instance.Mission;
                        System.Collections.Generic.List<sbyte> list2 = list;
                        // Only a null Mission gets a fresh list. An existing list is appended to,
                        // not cleared, so merging into a populated instance keeps its old entries:
                        // an instance holding [1, 2] that reads [3] ends with [1, 2, 3].
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<sbyte>();
                        }
                        // A repeated scalar can arrive in two encodings. When the wire type is not
                        // String, each element has its own field header. When it is String, the
                        // elements are packed behind one length prefix. This branch accepts both
                        // forms, whichever the writer used.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // In the unpacked form the field number is remembered so that
                            // TryReadFieldHeader consumes the next header only if it repeats this
                            // field. A different header is left for the outer loop to read.
                            lastNum = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadSByte());
                            }
                            while (source.TryReadFieldHeader(lastNum));
                        }
                        else
                        {
                            // In the packed form, StartSubItem reads the length prefix and
                            // HasSubValue reports more varints until that length is used up. An
                            // empty packed field therefore adds nothing but still leaves list
                            // non-null.
                            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadSByte());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        }
                        // If list is the same object the instance already held, the items were
                        // added in place and no setter call is needed. Otherwise the newly created
                        // list is assigned, so a message with this field always leaves Mission
                        // non-null.
                        list2 = ((list == list2) ? null : list);
                        if (list2 != null)
                        {
                            instance.Mission = list2;
                        }
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // Each message-typed element is its own length-delimited sub-item. There
                        // is no packed form for messages, so this case only handles one header per
                        // element.
                        System.Collections.Generic.List<ProtoDataModel.PD_Stage_Log_Unit> list3 = instance.ClientLogList;
                        System.Collections.Generic.List<ProtoDataModel.PD_Stage_Log_Unit> list4 = list3;
                        if (list3 == null)
                        {
                            list3 = new System.Collections.Generic.List<ProtoDataModel.PD_Stage_Log_Unit>();
                        }
                        // Consecutive elements of field 7 are read in this inner loop. Elements
                        // interleaved with other fields are still gathered, because a later
                        // field-7 header re-enters this case and appends to the same list.
                        lastNum = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoDataModel.PD_Stage_Log_Unit> list5 = list3;
                            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the element reader build a new PD_Stage_Log_Unit
                            // for each element, so elements never share an object with anything
                            // already in the list.
                            ProtoDataModel.PD_Stage_Log_Unit item = Read((ProtoDataModel.PD_Stage_Log_Unit)null, source);
                            // EndSubItem restores the outer message's length limit after the
                            // element has been read. Without it the outer loop would see the
                            // element's end as the end of the whole stream.
                            ProtoBuf.ProtoReader.EndSubItem(val2, source);
                            list5.Add(item);
                        }
                        while (source.TryReadFieldHeader(lastNum));
                        // This uses the same identity test as Mission: the setter is only called
                        // when the list had to be created here.
                        list4 = ((list3 == list4) ? null : list3);
                        if (list4 != null)
                        {
                            instance.ClientLogList = list4;
                        }
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // UseItemList follows the same packed-or-unpacked handling as Mission, but
                        // with int32 elements. A negative int32 written as a plain varint takes
                        // ten bytes on the wire.
                        System.Collections.Generic.List<int> list6 = instance.UseItemList;
                        System.Collections.Generic.List<int> list7 = list6;
                        if (list6 == null)
                        {
                            list6 = new System.Collections.Generic.List<int>();
                        }
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            lastNum = source.FieldNumber;
                            do
                            {
                                list6.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(lastNum));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list6.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        }
                        list7 = ((list6 == list7) ? null : list6);
                        if (list7 != null)
                        {
                            instance.UseItemList = list7;
                        }
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // EquipAritfacts is read like ClientLogList: one length-delimited
                        // PD_Artifact per header, each read into a fresh object and appended.
                        System.Collections.Generic.List<ProtoDataModel.PD_Artifact> list8 = instance.EquipAritfacts;
                        System.Collections.Generic.List<ProtoDataModel.PD_Artifact> list9 = list8;
                        if (list8 == null)
                        {
                            list8 = new System.Collections.Generic.List<ProtoDataModel.PD_Artifact>();
                        }
                        lastNum = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoDataModel.PD_Artifact> list10 = list8;
                            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoDataModel.PD_Artifact item2 = Read((ProtoDataModel.PD_Artifact)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(val2, source);
                            list10.Add(item2);
                        }
                        while (source.TryReadFieldHeader(lastNum));
                        list9 = ((list8 == list9) ? null : list8);
                        if (list9 != null)
                        {
                            instance.EquipAritfacts = list9;
                        }
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // EquipItems is read with the same per-element sub-item pattern, producing
                        // new PD_Item objects appended to any existing list.
                        System.Collections.Generic.List<ProtoDataModel.PD_Item> list11 = instance.EquipItems;
                        System.Collections.Generic.List<ProtoDataModel.PD_Item> list12 = list11;
                        if (list11 == null)
                        {
                            list11 = new System.Collections.Generic.List<ProtoDataModel.PD_Item>();
                        }
                        lastNum = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoDataModel.PD_Item> list13 = list11;
                            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoDataModel.PD_Item item3 = Read((ProtoDataModel.PD_Item)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(val2, source);
                            list13.Add(item3);
                        }
                        while (source.TryReadFieldHeader(lastNum));
                        list12 = ((list11 == list12) ? null : list11);
                        if (list12 != null)
                        {
                            instance.EquipItems = list12;
                        }
                        break;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // StatList is read with the same pattern. Duplicate entries in the stream
                        // produce duplicate list entries; nothing here deduplicates them.
                        System.Collections.Generic.List<ProtoDataModel.PD_Stat> list14 = instance.StatList;
                        System.Collections.Generic.List<ProtoDataModel.PD_Stat> list15 = list14;
                        if (list14 == null)
                        {
                            list14 = new System.Collections.Generic.List<ProtoDataModel.PD_Stat>();
                        }
                        lastNum = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoDataModel.PD_Stat> list16 = list14;
                            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoDataModel.PD_Stat item4 = Read((ProtoDataModel.PD_Stat)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(val2, source);
                            list16.Add(item4);
                        }
                        while (source.TryReadFieldHeader(lastNum));
                        list15 = ((list14 == list15) ? null : list14);
                        if (list15 != null)
                        {
                            instance.StatList = list15;
                        }
                        break;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.CharacterTID = lastNum;
                        break;
                    }
                case 13:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.CharacterLV = lastNum;
                        break;
                    }
                case 14:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.PetTID = lastNum;
                        break;
                    }
                case 15:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.PetLV = lastNum;
                        break;
                    }
                case 16:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // IsFirstClear is read as a signed byte. ReadSByte takes a varint and
                        // narrows it to the sbyte range, so only values from -128 to 127 fit.
                        System.SByte num3 = source.ReadSByte();
                        instance.IsFirstClear = num3;
                        break;
                    }
                case 101:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // Field 101 holds a nested PD_Log. The current logBase is passed in, so a
                        // second occurrence of field 101 merges into the first instead of
                        // replacing it, matching protobuf rules for singular message fields.
                        ProtoDataModel.PD_Log pD_Log = instance.logBase;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The inner Read is bounded by the sub-item length, so it cannot consume
                        // the PD_Log_Stage fields that follow.
                        ProtoDataModel.PD_Log item5 = Read(pD_Log, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        ProtoDataModel.PD_Log val3 = item5;
                        // The result is only assigned when non-null, so an existing logBase is
                        // never cleared by this branch.
                        if (val3 != null)
                        {
                            instance.logBase = val3;
                        }
                        break;
                    }
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, never enters the
        // switch. The instance is created here so callers never receive null.
        if (instance == null)
        {
            ProtoDataModel.PD_Log_Stage val = new ProtoDataModel.PD_Log_Stage();
            ProtoBuf.ProtoReader.NoteObject((object)val, source);
            instance = val;
        }
        return instance;
    }
    /// <summary>
    /// Writes a PD_Log_Challenge as protobuf fields 1, 2, 3 and 101. Fields holding their default
    /// value are omitted, so a freshly constructed object with no logBase encodes to zero bytes.
    /// The field numbers and wire types must stay in step with the Read overload for
    /// PD_Log_Challenge.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Log_Challenge instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. An object of a derived type is rejected through
        // ThrowUnexpectedSubtype rather than being written as if it were the base type, which
        // would lose its extra members.
        if ((object)((object)instance).GetType() != typeof(ProtoDataModel.PD_Log_Challenge))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Log_Challenge), ((object)instance).GetType());
        }
        // A zero value is skipped, because the reader leaves an absent field at the instance's
        // value, which is 0 for a new object. For example, ReasonCode 0 writes nothing, while
        // ReasonCode 5 writes the header for field 1 followed by the varint 5.
        int reasonCode = instance.ReasonCode;
        if (reasonCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(reasonCode, dest);
        }
        int challengeID = instance.ChallengeID;
        if (challengeID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(challengeID, dest);
        }
        long challengeValue = instance.ChallengeValue;
        // ChallengeValue is compared against 0L and written as a 64-bit varint, matching the
        // ReadInt64 used for field 3 when reading.
        if (challengeValue != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(challengeValue, dest);
        }
        // A null logBase writes nothing. When present it is nested as a length-delimited
        // sub-message under field 101, the same number every log type here uses for its PD_Log
        // part.
        ProtoDataModel.PD_Log logBase = instance.logBase;
        if (logBase != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once
            // the nested Write has run, so the nested fields must be written strictly between the
            // two calls.
            ProtoBuf.SubItemToken val = ProtoBuf.ProtoWriter.StartSubItem(logBase, dest);
            Write(logBase, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val, dest);
        }
    }
    /// <summary>
    /// Reads a PD_Log_Challenge from the reader and merges it into instance, creating one if
    /// needed. It mirrors the writer above: fields 1–3 are scalars that overwrite, and field 101
    /// merges into the nested PD_Log. The result is never null.
    /// </summary>
    private static ProtoDataModel.PD_Log_Challenge Read(ProtoDataModel.PD_Log_Challenge instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop ends at a zero header, meaning the end of the message or the enclosing
        // sub-item's limit.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int lastNum;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        ProtoDataModel.PD_Log_Challenge val = new ProtoDataModel.PD_Log_Challenge();
                        ProtoBuf.ProtoReader.NoteObject((object)val, source);
                        instance = val;
                    }

                    // Unknown fields are skipped, so a stream carrying field numbers this reader
                    // lacks still loads the fields it does know.
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Challenge val = new ProtoDataModel.PD_Log_Challenge();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.ReasonCode = lastNum;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Challenge val = new ProtoDataModel.PD_Log_Challenge();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.ChallengeID = lastNum;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Challenge val = new ProtoDataModel.PD_Log_Challenge();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // ChallengeValue is 64-bit on both sides, so values beyond the int range
                        // survive a round trip.
                        long num2 = source.ReadInt64();
                        instance.ChallengeValue = num2;
                        break;
                    }
                case 101:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Challenge val = new ProtoDataModel.PD_Log_Challenge();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // Existing logBase data is merged, not replaced: fields absent from the
                        // nested message keep their prior values.
                        ProtoDataModel.PD_Log pD_Log = instance.logBase;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Log item = Read(pD_Log, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        ProtoDataModel.PD_Log val3 = item;
                        if (val3 != null)
                        {
                            instance.logBase = val3;
                        }
                        break;
                    }
            }
        }
        // An empty message still yields a new, registered PD_Log_Challenge.
        if (instance == null)
        {
            ProtoDataModel.PD_Log_Challenge val = new ProtoDataModel.PD_Log_Challenge();
            ProtoBuf.ProtoReader.NoteObject((object)val, source);
            instance = val;
        }
        return instance;
    }
    /// <summary>
    /// Writes a PD_Log_Treasure as fields 1 to 6 plus the nested PD_Log under 101. Numeric fields
    /// equal to zero and null references are omitted, so the Read overload below sees them as
    /// absent and leaves its instance's values unchanged.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Log_Treasure instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)instance).GetType() != typeof(ProtoDataModel.PD_Log_Treasure))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Log_Treasure), ((object)instance).GetType());
        }
        // A null GetUseCode writes nothing. An empty string is not null and is written as a
        // zero-length String field, so after a round trip the value can be told apart from null.
        string getUseCode = instance.GetUseCode;
        if (getUseCode != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(getUseCode, dest);
        }
        int treasureTID = instance.TreasureTID;
        if (treasureTID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(treasureTID, dest);
        }
        int reasonCode = instance.ReasonCode;
        if (reasonCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(reasonCode, dest);
        }
        // ChangeTreasure, BeforeTreasure and AfterTreasure are each written independently. A zero
        // in one, for example BeforeTreasure 0 with AfterTreasure 50, omits only that field.
        long changeTreasure = instance.ChangeTreasure;
        if (changeTreasure != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(changeTreasure, dest);
        }
        long beforeTreasure = instance.BeforeTreasure;
        if (beforeTreasure != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(beforeTreasure, dest);
        }
        long afterTreasure = instance.AfterTreasure;
        if (afterTreasure != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(afterTreasure, dest);
        }
        // The nested PD_Log is handled the same way as in the challenge writer: it is skipped when
        // null, and otherwise length-delimited under field 101.
        ProtoDataModel.PD_Log logBase = instance.logBase;
        if (logBase != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val = ProtoBuf.ProtoWriter.StartSubItem(logBase, dest);
            Write(logBase, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val, dest);
        }
    }
    /// <summary>
    /// Reads a PD_Log_Treasure and merges it into instance, creating one lazily on the first field
    /// or at the end if none arrive. The field numbers match the writer above. Scalars overwrite,
    /// the string is only set when the reader returns non-null, and logBase merges.
    /// </summary>
    private static ProtoDataModel.PD_Log_Treasure Read(ProtoDataModel.PD_Log_Treasure instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int lastNum;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                        ProtoBuf.ProtoReader.NoteObject((object)val, source);
                        instance = val;
                    }

                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // The value is only assigned when the reader returns non-null, so a prior
                        // GetUseCode is never replaced by null. A zero-length string field sets it
                        // to an empty string.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.GetUseCode = text;
                        }
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.TreasureTID = lastNum;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        lastNum = source.ReadInt32();
                        instance.ReasonCode = lastNum;
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        long num2 = source.ReadInt64();
                        instance.ChangeTreasure = num2;
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        long num2 = source.ReadInt64();
                        instance.BeforeTreasure = num2;
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        // AfterTreasure is read as a 64-bit value to match the WriteInt64 used for
                        // field 6.
                        long num2 = source.ReadInt64();
                        instance.AfterTreasure = num2;
                        break;
                    }
                case 101:
                    {
                        if (instance == null)
                        {
                            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
                            ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }

                        ProtoDataModel.PD_Log pD_Log = instance.logBase;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current logBase is passed so that repeated field-101 entries
                        // accumulate into one PD_Log, and the sub-item bounds keep the nested read
                        // from running past its length.
                        ProtoDataModel.PD_Log item = Read(pD_Log, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        ProtoDataModel.PD_Log val3 = item;
                        if (val3 != null)
                        {
                            instance.logBase = val3;
                        }
                        break;
                    }
            }
        }
        // This guarantees a non-null result even for an empty PD_Log_Treasure message, matching
        // the other Read overloads.
        if (instance == null)
        {
            ProtoDataModel.PD_Log_Treasure val = new ProtoDataModel.PD_Log_Treasure();
            ProtoBuf.ProtoReader.NoteObject((object)val, source);
            instance = val;
        }
        return instance;
    }
}
