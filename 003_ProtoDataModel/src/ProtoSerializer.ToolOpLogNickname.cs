/*
 * Converts a group of request and response messages to and from the protocol buffers wire format,
 * using protobuf-net's ProtoReader and ProtoWriter directly. Each Write overload emits a message's
 * fields in field-number order, and each Read overload loops over field headers until the reader
 * reports the end of the current message, choosing a branch by field number. Six response types
 * share one shape, a repeated sub-message list in field 1 and an integer in field 2. Their
 * overloads call the element-type overloads inside StartSubItem and EndSubItem so nested messages
 * carry length prefixes. Overloads are picked at compile time by the static type of the instance
 * argument.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one message into instance, or into a new object when the caller passes null.
    /// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    /// loop, so the same method works both at top level and nested.
    /// </summary>
    private static ProtoDataModel.PT_TS_REQ_FIND_OP_LOG Read(ProtoDataModel.PT_TS_REQ_FIND_OP_LOG instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    // The object is created lazily on the first field. NoteObject records it with
                    // the reader right after construction and before any nested data for it is
                    // read.
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_TS_REQ_FIND_OP_LOG(), source);
                    var tmp0 = instance.ReqLog;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read loop stops at the end of the sub-message instead
                    // of running into the outer fields. EndSubItem then restores the outer limit.
                    var tmp1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The overload that runs is chosen by tmp0's declared type, so changing the
                    // ReqLog property type changes which Read is called. The current ReqLog is
                    // handed in, and the result is stored back only when it is non-null.
                    var tmp2 = Read(tmp0, source);
                    ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                    tmp0 = tmp2;
                    if (tmp0 != null) instance.ReqLog = tmp0;
                    continue;
                default:
                    // Unknown field numbers are skipped, not rejected, so data that carries fields
                    // this model lacks still reads. The instance is created first, so even such a
                    // message yields a non-null object.
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_TS_REQ_FIND_OP_LOG(), source);
                    source.SkipField();
                    continue;
            }
        }
        // A zero-length message never enters the loop, so the object is created here. Every path
        // therefore returns a non-null instance.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_TS_REQ_FIND_OP_LOG(), source);
        return instance;
    }
    /// <summary>
    /// Writes NickName as field 1 with tag byte 0x0A, which is (1 &lt;&lt; 3) | 2 for a
    /// length-delimited string. instance must be non-null, because GetType is called on it before
    /// anything else.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME instance, ProtoBuf.ProtoWriter dest) {
        // Compares Type references exactly, so a derived class throws rather than being written
        // with only this type's fields.
        if((object)instance.GetType() != (object)typeof(PT_SC_RES_CHANGE_NICKNAME))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_SC_RES_CHANGE_NICKNAME), instance.GetType());
        global::System.String val0 = instance.NickName;
        // A null NickName writes no field. A reader of that message then leaves NickName at
        // whatever the target object already holds.
        if(val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val0, dest);
        }
    }
    private static ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME Read(ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHANGE_NICKNAME(), source);
                    // ReadString consumes the length prefix and the UTF-8 bytes. If field 1
                    // appears twice, the later value overwrites the earlier one.
                    global::System.String val = source.ReadString()
                    ;
                    if(val != null) instance.NickName = val;
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHANGE_NICKNAME(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHANGE_NICKNAME(), source);
        return instance;
    }
    /// <summary>
    /// Writes each element of Result as its own field-1 record, then ReqLogType as field 2. A null
    /// Result and an empty one both produce no field-1 bytes, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_ST_RES_FIND_OP_LOG_LOGIN))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_FIND_OP_LOG_LOGIN), instance.GetType());
        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Login> val0 = instance.Result
        ;
        if(val0 != null)
        {
            global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Login> list = val0
            ;
            foreach (ProtoDataModel.PD_Log_Login val
             in list)
            {
                // Every element repeats the 0x0A header. The list is not packed, which matches
                // protobuf, where only scalar types can be packed.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the element's length prefix, and EndSubItem fills
                // it in once the element's bytes are written. The pair must wrap exactly one
                // nested Write.
                ProtoBuf.SubItemToken val1 = ProtoBuf.ProtoWriter.StartSubItem(val
                , dest);
                Write(val
                , dest);
                ProtoBuf.ProtoWriter.EndSubItem(val1, dest);
            }
        }
        Int32 val2 = instance.ReqLogType
        ;
        // Zero is the protobuf default and is left out, so a reader that sees no field 2 keeps
        // ReqLogType at the value its object already has. Example: ReqLogType = 3 is written as
        // the bytes 0x10 0x03, the tag (2 << 3) | 0 followed by the varint 3.
        if(val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
    }
    /// <summary>
    /// Accepts fields 1 and 2 in any order. Field 1 elements are appended to Result, while field 2
    /// overwrites ReqLogType, so a repeated field 2 keeps its last value.
    /// </summary>
    private static ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN Read(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_LOGIN(), source);
                    // val1 keeps the list that was on the instance before reading, so the code can
                    // tell afterwards whether a new list was built.
                    global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Login> val0 = instance.Result
                    , val1 = val0;
                    // A null Result gets a new list, and a non-null one is appended to in place.
                    // This also covers field-1 records split by another field: the second run
                    // finds the list stored by the first run and extends it.
                    if(val0 == null) val0 = new global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Login>();
                    // field0 holds the field number just read, which is 1 here, so the loop below
                    // keeps going only while headers repeat it.
                    int field0 = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries field0
                    // again. A run of consecutive elements is therefore read in one pass, and any
                    // other header is left for the outer ReadFieldHeader.
                    do {
                        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Login> val = val0;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes each element read into a fresh object, so one
                        // element's fields never merge into another's.
                        ProtoDataModel.PD_Log_Login val3 = Read((ProtoDataModel.PD_Log_Login)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        val.Add(val3);
                    }
                    while(source.TryReadFieldHeader(field0));
                    // If the list already existed, the elements went into it in place, so val1
                    // becomes null and the assignment is skipped. Example: with Result null and
                    // three consecutive elements, val0 is a new three-item list that differs from
                    // val1, so Result is set to it.
                    val1 = ((object)val1 == (object)val0 ? null : val0);
                    if(val1 != null) instance.Result = val1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_LOGIN(), source);
                    // ReadInt32 decodes the varint that WriteInt32 produced. There is no range
                    // check beyond what the reader itself applies.
                    instance.ReqLogType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_LOGIN(), source);
                    source.SkipField();
                    continue;
            }
        }
        // An empty message still returns a new object, so callers never get null back from this
        // overload.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_LOGIN(), source);
        return instance;
    }
    /// <summary>
    /// Same layout as the login-shaped response, with PD_Log_Stat elements. Each field-1 record's
    /// bytes come from the PD_Log_Stat Write overload, so changing that type's fields changes the
    /// records written here.
    /// </summary>
    private static void Write(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_ST_RES_FIND_OP_LOG_STAT))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_FIND_OP_LOG_STAT), instance.GetType());
        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stat> val0 = instance.Result
        ;
        if(val0 != null)
        {
            global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stat> list = val0
            ;
            foreach (ProtoDataModel.PD_Log_Stat val
             in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken val1 = ProtoBuf.ProtoWriter.StartSubItem(val
                , dest);
                Write(val
                , dest);
                ProtoBuf.ProtoWriter.EndSubItem(val1, dest);
            }
        }
        Int32 val2 = instance.ReqLogType
        ;
        if(val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 may arrive as any number of records, each decoded into a
    /// fresh PD_Log_Stat by that type's Read overload.
    /// </summary>
    private static ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT Read(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAT(), source);
                    global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stat> val0 = instance.Result
                    , val1 = val0;
                    if(val0 == null) val0 = new global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stat>();
                    int field0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stat> val = val0;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Log_Stat val3 = Read((ProtoDataModel.PD_Log_Stat)null, source);
                        // EndSubItem restores the outer limit after each element and must stay
                        // paired with the StartSubItem above, even though the element Read stops
                        // at the sub-item's end on its own.
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        val.Add(val3);
                    }
                    while(source.TryReadFieldHeader(field0));
                    // The same in-place versus new-list choice as in the login-shaped Read, so the
                    // list already on the instance is kept whenever it was non-null.
                    val1 = ((object)val1 == (object)val0 ? null : val0);
                    if(val1 != null) instance.Result = val1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAT(), source);
                    instance.ReqLogType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAT(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAT(), source);
        return instance;
    }
    /// <summary>
    /// Writes PD_Log_Money elements as repeated field-1 records and a non-zero ReqLogType as field
    /// 2. The list is enumerated with foreach, so it must not be changed while the write runs.
    /// </summary>
    private static void Write(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_ST_RES_FIND_OP_LOG_MONEY))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_FIND_OP_LOG_MONEY), instance.GetType());
        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Money> val0 = instance.Result
        ;
        if(val0 != null)
        {
            global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Money> list = val0
            ;
            foreach (ProtoDataModel.PD_Log_Money val
             in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken val1 = ProtoBuf.ProtoWriter.StartSubItem(val
                , dest);
                Write(val
                , dest);
                ProtoBuf.ProtoWriter.EndSubItem(val1, dest);
            }
        }
        Int32 val2 = instance.ReqLogType
        ;
        if(val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 in any order. Elements are appended in stream order, so Result keeps
    /// the order in which the writer enumerated them.
    /// </summary>
    private static ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY Read(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_MONEY(), source);
                    global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Money> val0 = instance.Result
                    , val1 = val0;
                    if(val0 == null) val0 = new global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Money>();
                    int field0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Money> val = val0;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is decoded inside its own length-limited sub-item, so a
                        // malformed element cannot read past its prefix into the next record.
                        ProtoDataModel.PD_Log_Money val3 = Read((ProtoDataModel.PD_Log_Money)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        val.Add(val3);
                    }
                    while(source.TryReadFieldHeader(field0));
                    val1 = ((object)val1 == (object)val0 ? null : val0);
                    if(val1 != null) instance.Result = val1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_MONEY(), source);
                    instance.ReqLogType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_MONEY(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_MONEY(), source);
        return instance;
    }
    /// <summary>
    /// Writes PD_Log_Character elements the same way. Field 1 comes before field 2 in the output,
    /// although the Read side does not depend on that order.
    /// </summary>
    private static void Write(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_ST_RES_FIND_OP_LOG_CHARACTER))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_FIND_OP_LOG_CHARACTER), instance.GetType());
        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Character> val0 = instance.Result
        ;
        if(val0 != null)
        {
            global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Character> list = val0
            ;
            foreach (ProtoDataModel.PD_Log_Character val
             in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken val1 = ProtoBuf.ProtoWriter.StartSubItem(val
                , dest);
                Write(val
                , dest);
                ProtoBuf.ProtoWriter.EndSubItem(val1, dest);
            }
        }
        Int32 val2 = instance.ReqLogType
        ;
        if(val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
    }
    /// <summary>
    /// Reads the character-list response. Field numbers other than 1 and 2 are skipped, so extra
    /// fields written by a newer sender are dropped silently.
    /// </summary>
    private static ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER Read(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_CHARACTER(), source);
                    global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Character> val0 = instance.Result
                    , val1 = val0;
                    if(val0 == null) val0 = new global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Character>();
                    int field0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Character> val = val0;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Log_Character val3 = Read((ProtoDataModel.PD_Log_Character)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        val.Add(val3);
                    }
                    while(source.TryReadFieldHeader(field0));
                    // A list that was already on the instance has already received the new
                    // elements, so only a list created above is assigned back.
                    val1 = ((object)val1 == (object)val0 ? null : val0);
                    if(val1 != null) instance.Result = val1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_CHARACTER(), source);
                    instance.ReqLogType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_CHARACTER(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_CHARACTER(), source);
        return instance;
    }
    /// <summary>
    /// Same single-field layout as the nickname response. Because the request and response types
    /// share a wire format, bytes written for one would read as the other.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_CS_REQ_CHANGE_NICKNAME))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_CS_REQ_CHANGE_NICKNAME), instance.GetType());
        global::System.String val0 = instance.NickName;
        if(val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val0, dest);
        }
    }
    /// <summary>
    /// Reads the nickname request. Only a non-null string read from field 1 replaces NickName, and
    /// a missing field leaves the existing value in place.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME Read(ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHANGE_NICKNAME(), source);
                    global::System.String val = source.ReadString()
                    ;
                    if(val != null) instance.NickName = val;
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHANGE_NICKNAME(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHANGE_NICKNAME(), source);
        return instance;
    }
    /// <summary>
    /// Writes PD_Log_Pet elements as repeated field-1 records, followed by ReqLogType as field 2
    /// when it is non-zero.
    /// </summary>
    private static void Write(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_ST_RES_FIND_OP_LOG_PET))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_FIND_OP_LOG_PET), instance.GetType());
        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Pet> val0 = instance.Result
        ;
        if(val0 != null)
        {
            global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Pet> list = val0
            ;
            foreach (ProtoDataModel.PD_Log_Pet val
             in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken val1 = ProtoBuf.ProtoWriter.StartSubItem(val
                , dest);
                Write(val
                , dest);
                ProtoBuf.ProtoWriter.EndSubItem(val1, dest);
            }
        }
        Int32 val2 = instance.ReqLogType
        ;
        if(val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
    }
    /// <summary>
    /// Reads the pet-list response, appending each field-1 record to Result and overwriting
    /// ReqLogType on each field 2.
    /// </summary>
    private static ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET Read(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_PET(), source);
                    global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Pet> val0 = instance.Result
                    , val1 = val0;
                    if(val0 == null) val0 = new global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Pet>();
                    int field0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Pet> val = val0;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each call gets null and so builds a new PD_Log_Pet, which is added even
                        // when its sub-message is empty.
                        ProtoDataModel.PD_Log_Pet val3 = Read((ProtoDataModel.PD_Log_Pet)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        val.Add(val3);
                    }
                    while(source.TryReadFieldHeader(field0));
                    val1 = ((object)val1 == (object)val0 ? null : val0);
                    if(val1 != null) instance.Result = val1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_PET(), source);
                    instance.ReqLogType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_PET(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_PET(), source);
        return instance;
    }
    /// <summary>
    /// Writes PD_Log_Stage elements as repeated field-1 records, followed by ReqLogType as field 2
    /// when it is non-zero. Example: two elements and ReqLogType = 1 give two 0x0A-tagged records,
    /// then 0x10 0x01.
    /// </summary>
    private static void Write(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE instance, ProtoBuf.ProtoWriter dest) {
        if((object)instance.GetType() != (object)typeof(PT_ST_RES_FIND_OP_LOG_STAGE))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_FIND_OP_LOG_STAGE), instance.GetType());
        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stage> val0 = instance.Result
        ;
        if(val0 != null)
        {
            global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stage> list = val0
            ;
            foreach (ProtoDataModel.PD_Log_Stage val
             in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken val1 = ProtoBuf.ProtoWriter.StartSubItem(val
                , dest);
                Write(val
                , dest);
                ProtoBuf.ProtoWriter.EndSubItem(val1, dest);
            }
        }
        Int32 val2 = instance.ReqLogType
        ;
        if(val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
    }
    /// <summary>
    /// Reads the stage-list response. Like the other list readers, passing an existing instance
    /// with a filled Result appends to that list rather than replacing it.
    /// </summary>
    private static ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE Read(ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0 ) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAGE(), source);
                    global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stage> val0 = instance.Result
                    , val1 = val0;
                    if(val0 == null) val0 = new global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stage>();
                    int field0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<ProtoDataModel.PD_Log_Stage> val = val0;
                        ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Log_Stage val3 = Read((ProtoDataModel.PD_Log_Stage)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(val2, source);
                        val.Add(val3);
                    }
                    while(source.TryReadFieldHeader(field0));
                    val1 = ((object)val1 == (object)val0 ? null : val0);
                    if(val1 != null) instance.Result = val1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAGE(), source);
                    instance.ReqLogType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAGE(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new PT_ST_RES_FIND_OP_LOG_STAGE(), source);
        return instance;
    }
}
