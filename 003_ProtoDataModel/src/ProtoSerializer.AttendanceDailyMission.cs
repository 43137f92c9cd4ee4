public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a message that declares no fields. Every entry in the stream is skipped, so nothing on
    /// the result comes from the wire. A caller-supplied obj is returned with nothing assigned to
    /// it.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_REVIEW_REWARD Read(ProtoDataModel.PT_CS_REQ_REVIEW_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive value is the field number of the next entry.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // With no mapped fields, the instance is created before the switch, so the first
            // skipped entry still leaves an object in place.
            if(obj == null)
            {
                ProtoDataModel.PT_CS_REQ_REVIEW_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_REVIEW_REWARD();
            	// NoteObject hands the new instance to the reader as soon as it exists, before any
            	// further data is consumed for this message.
            	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
            	obj = obj_;
            }
            switch(fieldNumber)
            {
                default:
                    // SkipField consumes the whole entry according to its wire type, so fields
                    // this type does not map don't leave the reader in the middle of a value.
                    reader.SkipField();
                    break;
            }
        }
        // Reached when the stream held zero fields and no instance was passed in, such as a
        // sub-message with a length prefix of 0. Creating one here means the method never returns
        // null.
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_REVIEW_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_REVIEW_REWARD();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Writes the response's single member as field 1. A null RewardResult produces no bytes at
    /// all, so an empty body is valid output.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_REVIEW_REWARD obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws here instead of being written
        // without its extra members. A null obj fails at GetType with a NullReferenceException.
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_REVIEW_REWARD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_REVIEW_REWARD), obj.GetType());
        ProtoDataModel.PD_Reward_Result var_RewardResult = obj.RewardResult;
        if(var_RewardResult != null)
        {
            // In protobuf encoding, the header for field 1 with the length-delimited wire type is
            // the single byte (1 << 3) | 2 = 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested write so the writer can emit the
            // nested message's length prefix. The token ties the pair together and must be handed
            // back to EndSubItem.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_RewardResult, writer);
            // Overload resolution picks the Write for PD_Reward_Result, which serializes the
            // nested message's own fields inside the bracket.
            Write(var_RewardResult, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Only field 1 is mapped. The instance is created lazily inside each case, so an object exists
    /// before any property is assigned.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_REVIEW_REWARD Read(ProtoDataModel.PT_SC_RES_REVIEW_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_REVIEW_REWARD obj_ = new ProtoDataModel.PT_SC_RES_REVIEW_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // The current value is passed to the nested Read so that a second occurrence
                    // of field 1 can merge into the existing sub-message instead of discarding it.
                    ProtoDataModel.PD_Reward_Result oldVal = obj.RewardResult;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested Read's loop therefore stops at the end of the sub-message,
                    // not at the end of the outer message.
                    global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoDataModel.PD_Reward_Result newVal = Read(oldVal, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    // RewardResult is assigned only on a non-null result, so an existing value
                    // stays in place if the nested reader returns nothing.
                    if(newVal != null) obj.RewardResult = newVal;
                    break;
                }
                default:
                    // Fields this type doesn't map still create the instance. A message made only
                    // of such fields yields an empty object, not null.
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_REVIEW_REWARD obj_ = new ProtoDataModel.PT_SC_RES_REVIEW_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_SC_RES_REVIEW_REWARD obj_ = new ProtoDataModel.PT_SC_RES_REVIEW_REWARD();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Sends one int as field 1. Zero is treated as absent and not written, so a reader leaves
    /// TreasureTID at its initial value.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_TREASURE_GACHA obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_TREASURE_GACHA)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_TREASURE_GACHA), obj.GetType());
        int var_TreasureTID = obj.TreasureTID;
        // For example, TreasureTID 5 writes the bytes 0x08 0x05: the header (1 << 3) | 0, then the
        // varint. TreasureTID 0 writes nothing.
        if(var_TreasureTID != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Under protobuf varint rules, a negative int32 is encoded as a 64-bit
            // two's-complement value and takes ten bytes on the wire.
            global::ProtoBuf.ProtoWriter.WriteInt32(var_TreasureTID, writer);
        }
    }
    private static ProtoDataModel.PT_CS_REQ_TREASURE_GACHA Read(ProtoDataModel.PT_CS_REQ_TREASURE_GACHA obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_CS_REQ_TREASURE_GACHA obj_ = new ProtoDataModel.PT_CS_REQ_TREASURE_GACHA();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // ReadInt32 decodes the varint of the current entry. If field 1 appears twice,
                    // the second value overwrites the first, so the last occurrence wins.
                    int newVal = reader.ReadInt32();
                    obj.TreasureTID = newVal;
                    break;
                }
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_CS_REQ_TREASURE_GACHA obj_ = new ProtoDataModel.PT_CS_REQ_TREASURE_GACHA();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // For an empty payload, a fresh instance is returned and TreasureTID keeps its initial
        // value, the same state a zero value produces when written.
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_TREASURE_GACHA obj_ = new ProtoDataModel.PT_CS_REQ_TREASURE_GACHA();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Writes two independent optional sub-messages, Reward as field 1 and RewardResult as field 2.
    /// Each is skipped when null, and they are emitted in ascending field order.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_TREASURE_GACHA obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_TREASURE_GACHA)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_TREASURE_GACHA), obj.GetType());
        ProtoDataModel.PD_Reward var_Reward = obj.Reward;
        if(var_Reward != null)
        {
            // Field 1 uses the length-delimited wire type, header byte 0x0A, followed by the
            // nested Reward's length and body.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_Reward, writer);
            Write(var_Reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoDataModel.PD_Reward_Result var_RewardResult = obj.RewardResult;
        if(var_RewardResult != null)
        {
            // Field 2 with the length-delimited wire type has the header byte (2 << 3) | 2 = 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_RewardResult, writer);
            Write(var_RewardResult, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Fields may arrive in any order. Each case handles one member and merges into whatever value
    /// obj already holds for it.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_TREASURE_GACHA Read(ProtoDataModel.PT_SC_RES_TREASURE_GACHA obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_TREASURE_GACHA obj_ = new ProtoDataModel.PT_SC_RES_TREASURE_GACHA();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // Passing the existing Reward lets the nested Read update it in place when one
                    // is already set on obj.
                    ProtoDataModel.PD_Reward oldVal = obj.Reward;
                    global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoDataModel.PD_Reward newVal = Read(oldVal, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    // A null result from the nested Read leaves the previous Reward untouched.
                    if(newVal != null) obj.Reward = newVal;
                    break;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_TREASURE_GACHA obj_ = new ProtoDataModel.PT_SC_RES_TREASURE_GACHA();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    ProtoDataModel.PD_Reward_Result oldVal = obj.RewardResult;
                    global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Calls the PD_Reward_Result overload. The nested data is bounded by the
                    // sub-item token opened on the line before.
                    ProtoDataModel.PD_Reward_Result newVal = Read(oldVal, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    if(newVal != null) obj.RewardResult = newVal;
                    break;
                }
                // Fields other than 1 and 2 still create the object, then are consumed by
                // SkipField so the next header is read from the right position.
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_TREASURE_GACHA obj_ = new ProtoDataModel.PT_SC_RES_TREASURE_GACHA();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // An empty payload returns a new instance with both Reward and RewardResult left as the
        // constructor sets them.
        if(obj == null)
        {
            ProtoDataModel.PT_SC_RES_TREASURE_GACHA obj_ = new ProtoDataModel.PT_SC_RES_TREASURE_GACHA();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// This request carries no data. After the type check nothing is written, so the serialized
    /// body is zero bytes long.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_ATTENDANCE obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_ATTENDANCE)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_ATTENDANCE), obj.GetType());
    }
    /// <summary>
    /// Mirrors the empty writer. Any fields present are skipped, and the result is a new or
    /// passed-in instance with nothing assigned from the stream.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_ATTENDANCE Read(ProtoDataModel.PT_CS_REQ_ATTENDANCE obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Created before the switch because no case assigns a property; the default branch
            // only skips.
            if(obj == null)
            {
                ProtoDataModel.PT_CS_REQ_ATTENDANCE obj_ = new ProtoDataModel.PT_CS_REQ_ATTENDANCE();
            	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
            	obj = obj_;
            }
            switch(fieldNumber)
            {
                default:
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_ATTENDANCE obj_ = new ProtoDataModel.PT_CS_REQ_ATTENDANCE();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// The response holds one sub-message, Attendance, as field 1 with header 0x0A. It is omitted
    /// entirely when null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_ATTENDANCE obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_ATTENDANCE)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_ATTENDANCE), obj.GetType());
        ProtoDataModel.PD_Attendance var_Attendance = obj.Attendance;
        if(var_Attendance != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_Attendance, writer);
            // Dispatches to the PD_Attendance writer between the sub-item calls, which frame its
            // bytes with a length prefix.
            Write(var_Attendance, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Decodes field 1 into Attendance and skips any other field number.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_ATTENDANCE Read(ProtoDataModel.PT_SC_RES_ATTENDANCE obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_ATTENDANCE obj_ = new ProtoDataModel.PT_SC_RES_ATTENDANCE();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // The current Attendance is the merge target, so repeated field 1 entries
                    // build up one object.
                    ProtoDataModel.PD_Attendance oldVal = obj.Attendance;
                    global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoDataModel.PD_Attendance newVal = Read(oldVal, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    // Only a non-null result replaces the property.
                    if(newVal != null) obj.Attendance = newVal;
                    break;
                }
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_ATTENDANCE obj_ = new ProtoDataModel.PT_SC_RES_ATTENDANCE();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_SC_RES_ATTENDANCE obj_ = new ProtoDataModel.PT_SC_RES_ATTENDANCE();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Sends AttendanceDay as varint field 1, and only when it is non-zero. A day value of 0 is
    /// therefore indistinguishable from an absent field on the receiving side.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD), obj.GetType());
        int var_AttendanceDay = obj.AttendanceDay;
        if(var_AttendanceDay != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // AttendanceDay 3 becomes the bytes 0x08 0x03. Values up to 127 fit in a single varint
            // byte after the header.
            global::ProtoBuf.ProtoWriter.WriteInt32(var_AttendanceDay, writer);
        }
    }
    private static ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD Read(ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // An absent field leaves AttendanceDay at its initial value. A repeated field
                    // keeps the last value read.
                    int newVal = reader.ReadInt32();
                    obj.AttendanceDay = newVal;
                    break;
                }
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// The response type has no serialized members, so only the exact-type check runs and nothing
    /// is emitted.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD), obj.GetType());
    }
    /// <summary>
    /// Same pattern as the other field-less readers: every entry is skipped, and an instance is
    /// always returned.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD Read(ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(obj == null)
            {
                ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD obj_ = new ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD();
            	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
            	obj = obj_;
            }
            switch(fieldNumber)
            {
                default:
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD obj_ = new ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Empty request. The body is zero bytes, and the message type itself is identified outside
    /// this writer.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO), obj.GetType());
    }
    /// <summary>
    /// Accepts and discards any fields, returning an instance even for an empty stream.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO Read(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(obj == null)
            {
                ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO obj_ = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO();
            	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
            	obj = obj_;
            }
            switch(fieldNumber)
            {
                default:
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO obj_ = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Writes the list as repeated, unpacked field 1. Each PD_DailyMission becomes its own 0x0A
    /// header plus length-prefixed sub-message, so three missions produce three separate entries. A
    /// null list and an empty list both write nothing.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO), obj.GetType());
        System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> var_DailyMissionList = obj.DailyMissionList;
        if(var_DailyMissionList != null)
        {
            // Items are written in list order, and readers append them in the same order.
            foreach(ProtoDataModel.PD_DailyMission var in var_DailyMissionList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads the repeated mission list. Elements are appended one by one as their entries appear.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO Read(ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // An existing list on obj is reused, so decoded missions are appended after
                    // any items it already holds. A new list is made only when the property is
                    // null.
                    System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> oldVal = obj.DailyMissionList, newVal = oldVal ?? new System.Collections.Generic.List<ProtoDataModel.PD_DailyMission>();
                    // Keeps the current field number so the do-while can consume consecutive
                    // entries of the same repeated field without going back through the outer
                    // switch.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read with a null seed, so every entry becomes a fresh
                        // PD_DailyMission instead of merging into the one before it.
                        newVal.Add(Read((ProtoDataModel.PD_DailyMission) null, reader));
                        global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    } while(reader.TryReadFieldHeader(fieldNumber2));
                    // The property is set only when a new list was created; a reused list already
                    // holds the appended items. If field 1 appears again after another field, case
                    // 1 runs again and appends to this same list.
                    if (!ReferenceEquals(oldVal, newVal)) obj.DailyMissionList = newVal;
                    break;
                }
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Sends DailyMissionTID as varint field 1, omitted when it is 0.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD), obj.GetType());
        int var_DailyMissionTID = obj.DailyMissionTID;
        if(var_DailyMissionTID != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(var_DailyMissionTID, writer);
        }
    }
    /// <summary>
    /// Maps field 1 to DailyMissionTID, with the last occurrence winning, and skips everything
    /// else.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD Read(ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    int newVal = reader.ReadInt32();
                    obj.DailyMissionTID = newVal;
                    break;
                }
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Writes three members in field order: the mission list as repeated field 1, then Reward as
    /// field 2 and RewardResult as field 3. Each member is omitted when null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD), obj.GetType());
        System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> var_DailyMissionList = obj.DailyMissionList;
        if(var_DailyMissionList != null)
        {
            foreach(ProtoDataModel.PD_DailyMission var in var_DailyMissionList)
            {
                // One header per element, the same unpacked layout the info response uses for its
                // list.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoDataModel.PD_Reward var_Reward = obj.Reward;
        if(var_Reward != null)
        {
            // Field 2 header byte 0x12 announces the length-delimited Reward.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_Reward, writer);
            Write(var_Reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoDataModel.PD_Reward_Result var_RewardResult = obj.RewardResult;
        if(var_RewardResult != null)
        {
            // Field 3 with the length-delimited wire type has the header (3 << 3) | 2 = 0x1A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_RewardResult, writer);
            Write(var_RewardResult, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Combines the list handling of the info reader with the two merged sub-messages of the gacha
    /// reader.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD Read(ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // Appends to any list obj already has, so a reused instance accumulates
                    // missions from earlier reads.
                    System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> oldVal = obj.DailyMissionList, newVal = oldVal ?? new System.Collections.Generic.List<ProtoDataModel.PD_DailyMission>();
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        newVal.Add(Read((ProtoDataModel.PD_DailyMission) null, reader));
                        global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    } while(reader.TryReadFieldHeader(fieldNumber2));
                    if (!ReferenceEquals(oldVal, newVal)) obj.DailyMissionList = newVal;
                    break;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // Merges into the existing Reward, as in the other sub-message cases.
                    ProtoDataModel.PD_Reward oldVal = obj.Reward;
                    global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoDataModel.PD_Reward newVal = Read(oldVal, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    if(newVal != null) obj.Reward = newVal;
                    break;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    // Merges into the existing RewardResult using the PD_Reward_Result reader.
                    ProtoDataModel.PD_Reward_Result oldVal = obj.RewardResult;
                    global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoDataModel.PD_Reward_Result newVal = Read(oldVal, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    if(newVal != null) obj.RewardResult = newVal;
                    break;
                }
                default:
                    if(obj == null)
                    {
                        ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD();
                    	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
                    	obj = obj_;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // Zero fields in the stream still produce an object with its list, Reward and RewardResult
        // untouched.
        if(obj == null)
        {
            ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD obj_ = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Empty request. Nothing follows the type check.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_RCMD_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_RCMD_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_RCMD_INFO), obj.GetType());
    }
    /// <summary>
    /// All incoming fields are skipped, and the method always returns an instance.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_RCMD_INFO Read(ProtoDataModel.PT_CS_REQ_RCMD_INFO obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(obj == null)
            {
                ProtoDataModel.PT_CS_REQ_RCMD_INFO obj_ = new ProtoDataModel.PT_CS_REQ_RCMD_INFO();
            	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
            	obj = obj_;
            }
            switch(fieldNumber)
            {
                default:
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            ProtoDataModel.PT_CS_REQ_RCMD_INFO obj_ = new ProtoDataModel.PT_CS_REQ_RCMD_INFO();
        	global::ProtoBuf.ProtoReader.NoteObject(obj_, reader);
        	obj = obj_;
        }
        return obj;
    }
    /// <summary>
    /// Writes Count as varint field 1 when it is non-zero, then RCMDInfo as length-delimited field
    /// 2 when it is non-null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_RCMD_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_RCMD_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_RCMD_INFO), obj.GetType());
        int var_Count = obj.Count;
        if(var_Count != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Count 0 is not sent, so a reader sees the same state as a missing field.
            global::ProtoBuf.ProtoWriter.WriteInt32(var_Count, writer);
        }
        ProtoDataModel.PD_RCMD var_RCMDInfo = obj.RCMDInfo;
        if(var_RCMDInfo != null)
        {
            // Header 0x12, followed by the PD_RCMD sub-message framed by the sub-item calls below.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_RCMDInfo, writer);
            Write(var_RCMDInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
