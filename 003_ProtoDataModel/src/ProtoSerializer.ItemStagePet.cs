/*
 * Converts a set of data-model records to and from the protocol buffers wire format, with one
 * Write and one Read overload per type, all static members of the same serializer. Write emits
 * fields in ascending field-number order and leaves out zero numbers, null lists, null sub-objects
 * and a zero TimeSpan. Nested messages go through the matching overload between a
 * StartSubItem/EndSubItem pair. Read loops over field headers in whatever order they arrive,
 * creating its target lazily and registering it with NoteObject, or merging into an instance the
 * caller passes in, and skips unknown fields. The field numbers shared by each Write/Read pair are
 * the wire contract: changing one on only one side breaks round-tripping of existing data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes an item's five fields in field-number order. obj must be non-null, because
    /// obj.GetType() is dereferenced before anything is written.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Item obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, and a derived instance is handed to
        // ThrowUnexpectedSubtype, since only the members listed below would reach the stream.
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Item))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Item), obj.GetType());
        {
            int x = obj.PartsType;
            // A zero PartsType writes nothing at all, so on the wire zero and absent are the same
            // thing, and the reader leaves the property as the instance already holds it.
            if(x!=default(int))
            {
                // The header packs the field number and wire type as (1 << 3) | 0 = 8, and the
                // value follows as a varint, so PartsType 5 encodes as bytes 08 05.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            int x = obj.Level;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            ProtoDataModel.PD_ItemStat x = obj.SpecialOption;
            if(x!=null)
            {
                // WireType.String marks a length-delimited body. StartSubItem opens it, the
                // recursive Write fills it, and EndSubItem closes it with the token StartSubItem
                // returned, so the three calls must stay paired and in this order.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(x, writer);
                Write(x, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        {
            ProtoDataModel.PD_ItemStat x = obj.SocketOption;
            if(x!=null)
            {
                // Same sub-message framing as field 3, applied to SocketOption under field 4. A
                // null SocketOption produces no field 4 at all.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(x, writer);
                Write(x, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        {
            // IsResetFree is written through WriteSByte under field 5, and only when it is
            // non-zero.
            sbyte x = obj.IsResetFree;
            if(x!=default(sbyte))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteSByte(x, writer);
            }
        }
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero, which marks the end of the current message
    /// or enclosing sub-item. A non-null obj is updated in place, so fields missing from the stream
    /// keep their previous values.
    /// </summary>
    private static ProtoDataModel.PD_Item Read(ProtoDataModel.PD_Item obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Any field number may come first, so every case repeats this guard. The new
                    // instance is registered with NoteObject immediately after construction,
                    // before any of its fields are read.
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // If field 1 appears twice, the later value overwrites the earlier one,
                    // because each case assigns directly.
                    obj.PartsType = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Level = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        // The current SpecialOption is passed down, so a second field 3 merges
                        // into the stat already read instead of replacing it. The nested Read only
                        // sees the bytes between StartSubItem and EndSubItem, and the outer loop
                        // resumes right after them.
                        var x = obj.SpecialOption;
                        var tok = ProtoReader.StartSubItem(reader);
                        var y = Read(x, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        // The property is assigned only when the nested read returns a non-null
                        // value. When x already existed, this reassigns the same object.
                        if(y!=null)
                            obj.SpecialOption=y;
                    }
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        // SocketOption follows the same merge rule under field 4, independent of
                        // SpecialOption.
                        var x = obj.SocketOption;
                        var tok = ProtoReader.StartSubItem(reader);
                        var y = Read(x, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        if(y!=null)
                            obj.SocketOption=y;
                    }
                    break;
                case 5:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.IsResetFree = reader.ReadSByte();
                    break;
                // SkipField uses the header's wire type to consume an unrecognised field, which
                // keeps the stream aligned for the next header. The object is still created, so a
                // message made only of unknown fields comes back non-null.
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        // An empty message reaches this point with obj still null, so a fresh default instance is
        // returned. Every path in this method ends with a non-null result.
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Item();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes UseType as field 1 and Value as field 2, each omitted when zero. For example, UseType
    /// 2 and Value 300 encode as 08 02 10 AC 02, where 0x10 is (2 &lt;&lt; 3) | 0 and AC 02 is the
    /// varint for 300.
    /// </summary>
    private static void Write(ProtoDataModel.PD_UseItem obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_UseItem))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_UseItem), obj.GetType());
        {
            int x = obj.UseType;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            int x = obj.Value;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
    }
    /// <summary>
    /// Same lazy-create and merge loop as the item reader, limited to two scalar fields. A repeated
    /// header for either number overwrites the earlier value.
    /// </summary>
    private static ProtoDataModel.PD_UseItem Read(ProtoDataModel.PD_UseItem obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_UseItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.UseType = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_UseItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Value = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_UseItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_UseItem();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// StatType goes under field 1 and Level under field 2, both as varints through WriteInt32, and
    /// each is left out when zero.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Stat obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Stat))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Stat), obj.GetType());
        {
            int x = obj.StatType;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            int x = obj.Level;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
    }
    /// <summary>
    /// A stat message with neither field set still returns a new PD_Stat rather than null.
    /// </summary>
    private static ProtoDataModel.PD_Stat Read(ProtoDataModel.PD_Stat obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stat();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.StatType = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stat();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Level = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stat();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Stat();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes TID, the StageMission list, FailCount and IsClear. StageMission is the only repeated
    /// field.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Stage obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Stage))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Stage), obj.GetType());
        {
            int x = obj.TID;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            // StageMission is written unpacked, with a field-2 varint header per element, so [1,
            // 3] becomes 10 01 10 03. A null list and an empty list both produce no bytes, and the
            // reader cannot tell them apart.
            System.Collections.Generic.List<sbyte> x = obj.StageMission;
            if(x!=null)
            {
                var xc = x as System.Collections.Generic.List<sbyte>;
                foreach(var xi in (xc==null ? x : xc))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteSByte(xi, writer);
                }
            }
        }
        {
            int x = obj.FailCount;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            // IsClear goes out as field 4 only when it is non-zero.
            sbyte x = obj.IsClear;
            if(x!=default(sbyte))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteSByte(x, writer);
            }
        }
    }
    /// <summary>
    /// Reads a stage. Scalars overwrite their properties, while field 2 appends to the mission list
    /// rather than replacing it.
    /// </summary>
    private static ProtoDataModel.PD_Stage Read(ProtoDataModel.PD_Stage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.TID = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        // Elements are appended to the existing list, so reading into a populated
                        // PD_Stage adds to its missions. A new list is made only when the property
                        // is null, and xo remembers which case applied.
                        var x = obj.StageMission;
                        var xo = x;
                        if (x == null) x = new System.Collections.Generic.List<sbyte>();
                        // Both encodings of a repeated scalar are accepted. A packed block arrives
                        // as WireType.String and is read with HasSubValue until its length runs
                        // out: for example, 12 02 01 03 (header (2 << 3) | 2 = 0x12, length 2)
                        // yields [1, 3]. Otherwise the unpacked form is read, which is what the
                        // writer above produces.
                        if (reader.WireType == WireType.String)
                        {
                            var tok = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                x.Add(reader.ReadSByte());
                            }
                            ProtoReader.EndSubItem(tok, reader);
                        }
                        else
                        {
                            // In the unpacked form the first value's header has already been
                            // consumed. TryReadFieldHeader then takes further headers only while
                            // they carry the same field number, so a run of consecutive field-2
                            // entries is read in one pass and any other header is left for the
                            // outer loop.
                            int field = fieldNumber;
                            do { x.Add(reader.ReadSByte()); }
                            while (reader.TryReadFieldHeader(field));
                        }
                        // The list is assigned only when a new one was created; appending to a
                        // list already on the property is enough. A later, non-adjacent field-2
                        // run comes back through this case and appends to that same list.
                        if (!ReferenceEquals(x, xo)) obj.StageMission = x;
                    }
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.FailCount = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.IsClear = reader.ReadSByte();
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Stage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes Type, TID, State and Count as fields 1 to 4, each a varint left out when zero. State
    /// goes through WriteSByte, the others through WriteInt32.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Challenge obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Challenge))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Challenge), obj.GetType());
        {
            int x = obj.Type;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            int x = obj.TID;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            sbyte x = obj.State;
            if(x!=default(sbyte))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteSByte(x, writer);
            }
        }
        {
            int x = obj.Count;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
    }
    /// <summary>
    /// Fields are matched only by number, so the order does not matter. For example, the stream 20
    /// 05 08 01 sets Count = 5 first (0x20 is field 4) and then Type = 1.
    /// </summary>
    private static ProtoDataModel.PD_Challenge Read(ProtoDataModel.PD_Challenge obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Challenge();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Type = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Challenge();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.TID = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Challenge();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.State = reader.ReadSByte();
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Challenge();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Count = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Challenge();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Challenge();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Value is a long written with WriteInt64, so values beyond the int range survive. For
    /// example, 5000000000 needs 33 bits and fits a five-byte varint.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Stage_Log_Unit obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Stage_Log_Unit))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Stage_Log_Unit), obj.GetType());
        {
            int x = obj.Type;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            long x = obj.Value;
            if(x!=default(long))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(x, writer);
            }
        }
    }
    /// <summary>
    /// Value is read back with ReadInt64 to match the writer's 64-bit encoding, while Type stays a
    /// 32-bit read.
    /// </summary>
    private static ProtoDataModel.PD_Stage_Log_Unit Read(ProtoDataModel.PD_Stage_Log_Unit obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage_Log_Unit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Type = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage_Log_Unit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Value = reader.ReadInt64();
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Stage_Log_Unit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Stage_Log_Unit();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes six fields: two ints, a TimeSpan, an sbyte, a repeated sub-message list and a
    /// repeated int list, in ascending field-number order.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Gateway obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Gateway))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Gateway), obj.GetType());
        {
            int x = obj.StageTID;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            System.TimeSpan x = obj.RemainTime;
            // RemainTime is skipped only when it is exactly TimeSpan.Zero. Otherwise
            // BclHelpers.WriteTimeSpan writes it as a length-delimited body, which is why its
            // header uses WireType.String rather than Variant.
            if(x!=global::System.TimeSpan.Zero)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteTimeSpan(x, writer);
            }
        }
        {
            int x = obj.TicketCount;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            // IsRequested goes out as field 4 only when it is non-zero.
            sbyte x = obj.IsRequested;
            if(x!=default(sbyte))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteSByte(x, writer);
            }
        }
        {
            // Each PD_TicketSender is its own field-5 sub-message. Message elements cannot be
            // packed, so each element gets one header and one StartSubItem/EndSubItem pair, and
            // elements keep their list order.
            System.Collections.Generic.List<ProtoDataModel.PD_TicketSender> x = obj.TicketSenderList;
            if(x!=null)
            {
                var xc = x as System.Collections.Generic.List<ProtoDataModel.PD_TicketSender>;
                foreach(var xi in (xc==null ? x : xc))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    var tok = ProtoWriter.StartSubItem(xi, writer);
                    Write(xi, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        {
            // ComplateList is written unpacked, one field-6 varint per element, while the reader
            // also accepts a packed block.
            System.Collections.Generic.List<int> x = obj.ComplateList;
            if(x!=null)
            {
                var xc = x as System.Collections.Generic.List<int>;
                foreach(var xi in (xc==null ? x : xc))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(xi, writer);
                }
            }
        }
    }
    /// <summary>
    /// Reads a gateway, merging scalars into obj and appending both repeated fields to any lists
    /// already present.
    /// </summary>
    private static ProtoDataModel.PD_Gateway Read(ProtoDataModel.PD_Gateway obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.StageTID = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadTimeSpan consumes the whole length-delimited TimeSpan body written for
                    // field 2.
                    obj.RemainTime = global::ProtoBuf.BclHelpers.ReadTimeSpan(reader);
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.TicketCount = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.IsRequested = reader.ReadSByte();
                    break;
                case 5:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        // Entries are appended to the existing sender list. A new list is made and
                        // assigned only when the property was null.
                        var x = obj.TicketSenderList;
                        var xo = x;
                        if (x == null) x = new System.Collections.Generic.List<ProtoDataModel.PD_TicketSender>();
                        int field = fieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(reader);
                            // Passing default (null) asks the nested reader for a new object per
                            // element rather than merging into an existing entry. The do/while
                            // appends each decoded sender while consecutive headers stay on field
                            // 5.
                            var typed = Read(default(ProtoDataModel.PD_TicketSender), reader);
                            ProtoReader.EndSubItem(tok, reader);
                            x.Add(typed);
                        } while (reader.TryReadFieldHeader(field));

                        if (!ReferenceEquals(x, xo)) obj.TicketSenderList = x;
                    }
                    break;
                case 6:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        var x = obj.ComplateList;
                        var xo = x;
                        if (x == null) x = new System.Collections.Generic.List<int>();
                        // Same packed-or-unpacked handling as StageMission, with int32 values. For
                        // example, 32 03 01 02 03 (0x32 is field 6, length-delimited, length 3)
                        // appends 1, 2 and 3.
                        if (reader.WireType == WireType.String)
                        {
                            var tok = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                x.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(tok, reader);
                        }
                        else
                        {
                            int field = fieldNumber;
                            do { x.Add(reader.ReadInt32()); }
                            while (reader.TryReadFieldHeader(field));
                        }
                        // Only a newly created list needs assigning back, because an existing one
                        // was filled in place.
                        if (!ReferenceEquals(x, xo)) obj.ComplateList = x;
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Gateway();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Gateway();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes TID, Level and each skill as a field-3 sub-message. An empty or null SkillList writes
    /// nothing for field 3.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Pet obj, ProtoWriter writer)
    {
        if(obj.GetType()!=typeof(ProtoDataModel.PD_Pet))
            ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Pet), obj.GetType());
        {
            int x = obj.TID;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            int x = obj.Level;
            if(x!=default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(x, writer);
            }
        }
        {
            System.Collections.Generic.List<ProtoDataModel.PD_Skill> x = obj.SkillList;
            if(x!=null)
            {
                var xc = x as System.Collections.Generic.List<ProtoDataModel.PD_Skill>;
                foreach(var xi in (xc==null ? x : xc))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    var tok = ProtoWriter.StartSubItem(xi, writer);
                    Write(xi, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
    }
    /// <summary>
    /// Reads a pet. Skills append to any list already on obj, so reading into an existing PD_Pet
    /// extends its SkillList rather than resetting it.
    /// </summary>
    private static ProtoDataModel.PD_Pet Read(ProtoDataModel.PD_Pet obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Pet();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.TID = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Pet();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Level = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Pet();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        var x = obj.SkillList;
                        var xo = x;
                        if (x == null) x = new System.Collections.Generic.List<ProtoDataModel.PD_Skill>();
                        int field = fieldNumber;
                        // Consecutive field-3 headers are consumed in this loop, one Read and one
                        // list entry per header. For example, three skill headers in a row yield
                        // three PD_Skill entries in stream order.
                        do
                        {
                            var tok = ProtoReader.StartSubItem(reader);
                            var typed = Read(default(ProtoDataModel.PD_Skill), reader);
                            ProtoReader.EndSubItem(tok, reader);
                            x.Add(typed);
                        } while (reader.TryReadFieldHeader(field));

                        // A new list is assigned only when SkillList was null. A non-adjacent
                        // field-3 run later in the message re-enters case 3 and appends to it.
                        if (!ReferenceEquals(x, xo)) obj.SkillList = x;
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        obj = new ProtoDataModel.PD_Pet();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        // As in the other readers, a pet message with no fields at all still returns a new PD_Pet.
        if(obj == null)
        {
            obj = new ProtoDataModel.PD_Pet();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

}
