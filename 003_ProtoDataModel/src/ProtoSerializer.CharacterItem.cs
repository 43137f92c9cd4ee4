/*
 * Converts request and response message types to and from the protobuf wire format, using static
 * Write/Read overload pairs on the partial serializer type model. Each Write checks the object's
 * exact runtime type, then emits each property that holds a non-default value as a numbered field.
 * Int32 properties become varints, and nested objects become length-prefixed sub-messages written
 * by the Write overload for the nested type. Each Read loops over field headers until the reader
 * reports 0, dispatches on the field number, and skips numbers it does not know, so either side
 * can carry extra fields. The target object is created lazily and registered with the reader, and
 * Read returns a non-null instance even for empty input.
 */
using System;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one optional nested message as field 1. A null AddedFriend writes nothing at all, so
    /// an empty response is zero bytes long. The reader then returns a fresh instance whose
    /// AddedFriend is left at its default.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD obj, ProtoBuf.ProtoWriter dest) {
        // Overload resolution picks this method by static type, so a derived instance would reach
        // here and be written without its extra members. The exact-type comparison throws through
        // the library helper instead of silently truncating the object.
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD), ((object)obj).GetType());
        // The property is read once into a local, so the null test and the write see the same
        // value even if the getter computes it.
        ProtoDataModel.PD_Friend val = obj.AddedFriend;
        if(val != null) {
            // The tag is (field number << 3) | wire type. Field 1 with the length-delimited wire
            // type gives the single byte 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.String, dest);
            // StartSubItem returns a token that must be passed to the matching EndSubItem on the
            // same writer. Between the two calls, the nested Write's output is framed so it can be
            // prefixed with its byte length.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
            // This calls the PD_Friend overload of Write. Its body is outside this part of the
            // class, and it must write only the nested fields, with no header of its own.
            Write(val, dest);
            // Closing the sub-item fixes up the length prefix. Skipping this call, or pairing it
            // with another token, leaves the stream malformed for every later field.
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads into obj if the caller passes one, or into a new instance otherwise, and returns it.
    /// Fields from the stream overwrite or merge into what obj already holds, and fields absent
    /// from the stream leave its values untouched.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD Read(ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // current sub-item. That is why the loop ends cleanly both for a top-level message and for
        // a nested call bounded by StartSubItem.
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            // Field 1 carries the nested friend record, written by the matching Write above with
            // the length-delimited wire type.
            case 1:
                // The instance is created only once a field actually arrives. NoteObject registers
                // it with the reader right after construction, before any nested data is read into
                // it.
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD()), src);
                    }
                }
                // The current value is passed into the nested Read. If the field appears twice, a
                // nested Read that fills a supplied instance, as these overloads do, merges the
                // second occurrence into the first rather than replacing it.
                ProtoDataModel.PD_Friend val = obj.AddedFriend;
                // StartSubItem consumes the length prefix and limits the reader to that many
                // bytes. The nested Read's header loop therefore stops with 0 at the sub-message's
                // end instead of running into the outer fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(src);
                ProtoDataModel.PD_Friend val2 = Read(val, src);
                // EndSubItem restores the outer limit. It has to follow the nested Read before the
                // outer loop reads its next header.
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Friend val3 = val2;
                // The property is only assigned when the nested Read gave back an instance, so a
                // null result never clears a value already held.
                if(val3 != null) {
                    {
                        obj.AddedFriend = val3;
                    }
                }
                // Continue goes straight to the next header. Falling through to SkipField here
                // would try to skip a field whose bytes have already been consumed, and would
                // misread whatever follows.
                continue;
            // An unknown field number still causes the object to be created, so the returned
            // instance exists even when every field is unrecognised.
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD()), src);
                    }
                }
                break;
            }
            // Only the default case reaches this call. It consumes the unread field's payload
            // according to its wire type, which keeps the reader aligned on the next header.
            src.SkipField();
        }
        {
            // With empty input the loop never runs, and this block still creates and registers an
            // instance. A zero-length message decodes to an object with all defaults, never to
            // null.
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes up to two optional nested messages: field 1 from CharInfo and field 2 from
    /// RewardResult. Each is framed independently, so either one may be null without affecting the
    /// other.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP), ((object)obj).GetType());
        ProtoDataModel.PD_Character val = obj.CharInfo;
        if(val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
        }
        // The second sub-message is opened only after the first token has been closed. Sub-items
        // here are strictly nested, never overlapping.
        ProtoDataModel.PD_Reward_Result val3 = obj.RewardResult;
        if(val3 != null) {
            // Field 2 with the length-delimited wire type gives the tag byte (2 << 3) | 2 = 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem((object)val3, dest);
            Write(val3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
        }
    }
    /// <summary>
    /// Fields are dispatched by number, not by position, so field 2 arriving before field 1 decodes
    /// the same way.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP Read(ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP()), src);
                    }
                }
                ProtoDataModel.PD_Character val = obj.CharInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(src);
                // This dispatches to the PD_Character overload of Read, passing the existing
                // CharInfo so repeated occurrences of field 1 combine.
                ProtoDataModel.PD_Character val2 = Read(val, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Character val3 = val2;
                if(val3 != null) {
                    {
                        obj.CharInfo = val3;
                    }
                }
                continue;
            // The reused token variable is safe here because the token from case 1 was already
            // consumed by its EndSubItem before this case can run.
            case 2:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP()), src);
                    }
                }
                ProtoDataModel.PD_Reward_Result val4 = obj.RewardResult;
                token = ProtoBuf.ProtoReader.StartSubItem(src);
                // A null RewardResult makes the nested Read build a fresh instance. A non-null one
                // is filled in place.
                ProtoDataModel.PD_Reward_Result val5 = Read(val4, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Reward_Result val6 = val5;
                if(val6 != null) {
                    {
                        obj.RewardResult = val6;
                    }
                }
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes two Int32 properties as varint fields 1 and 2. Zero is the protobuf default and is
    /// left out, so a request with CharTID 0 and MoneyType 0 serialises to zero bytes.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_BUY_CHARACTER obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_CS_REQ_BUY_CHARACTER)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_BUY_CHARACTER), ((object)obj).GetType());
        Int32 num = obj.CharTID;
        if(num != 0) {
            // Field 1 with the varint wire type gives the tag byte 0x08. For CharTID 300 the field
            // is encoded as 08 AC 02: 300 splits into the low seven bits 0x2C with the
            // continuation bit set (0xAC), then 300 >> 7 = 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.Variant, dest);
            // A negative Int32 is written sign-extended to 64 bits, which takes ten bytes as a
            // varint. Small non-negative values take one or two.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        Int32 num2 = obj.MoneyType;
        if(num2 != 0) {
            // Field 2 uses the varint tag (2 << 3) | 0 = 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
    }
    /// <summary>
    /// Because zeros are never written, a missing field and an explicit 0 are indistinguishable
    /// after decoding. Both leave the property at its default.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_BUY_CHARACTER Read(ProtoDataModel.PT_CS_REQ_BUY_CHARACTER obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_BUY_CHARACTER()), src);
                    }
                }
                // ReadInt32 decodes the varint payload. If field 1 occurs more than once, each
                // occurrence overwrites the last, so the last value wins.
                Int32 num2 = src.ReadInt32();
                obj.CharTID = num2;
                continue;
            case 2:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_BUY_CHARACTER()), src);
                    }
                }
                // MoneyType is set independently of CharTID. A stream holding only field 2 yields
                // an object whose CharTID keeps its default.
                Int32 num3 = src.ReadInt32();
                obj.MoneyType = num3;
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_BUY_CHARACTER()), src);
                    }
                }
                break;
            }
            // This call is only reached after the default branch breaks out of the switch.
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_BUY_CHARACTER()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes CharInfo as field 1 and MoneyInfo as field 2, each as a length-prefixed sub-message.
    /// A null property is omitted rather than written as an empty sub-message.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_BUY_CHARACTER obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_SC_RES_BUY_CHARACTER)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_BUY_CHARACTER), ((object)obj).GetType());
        ProtoDataModel.PD_Character val = obj.CharInfo;
        if(val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
            // Each nested overload writes into the same dest stream. The nested writer state is
            // carried by the token, not by a separate writer.
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
        }
        // MoneyInfo is handled by the PD_Money overload, whose body lies outside this part of the
        // class. These methods only frame it.
        ProtoDataModel.PD_Money val3 = obj.MoneyInfo;
        if(val3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem((object)val3, dest);
            Write(val3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
        }
    }
    /// <summary>
    /// Decodes the two nested fields, merging each into whatever the target already holds for that
    /// property.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_BUY_CHARACTER Read(ProtoDataModel.PT_SC_RES_BUY_CHARACTER obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_BUY_CHARACTER()), src);
                    }
                }
                ProtoDataModel.PD_Character val = obj.CharInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(src);
                ProtoDataModel.PD_Character val2 = Read(val, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Character val3 = val2;
                if(val3 != null) {
                    {
                        obj.CharInfo = val3;
                    }
                }
                continue;
            case 2:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_BUY_CHARACTER()), src);
                    }
                }
                // The sub-item is opened after obj is guaranteed non-null, because obj.MoneyInfo
                // is read first to seed the merge.
                ProtoDataModel.PD_Money val4 = obj.MoneyInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(src);
                ProtoDataModel.PD_Money val5 = Read(val4, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Money val6 = val5;
                if(val6 != null) {
                    {
                        obj.MoneyInfo = val6;
                    }
                }
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_BUY_CHARACTER()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_BUY_CHARACTER()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes a single Int32 as varint field 1, skipping the zero default.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP), ((object)obj).GetType());
        Int32 num = obj.CharTID;
        // With CharTID 5 the whole message is the two bytes 08 05. With CharTID 0 it is empty.
        if(num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Only field 1 is recognised. Any other field number is skipped, so a sender adding fields
    /// does not break this reader.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP Read(ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP()), src);
                    }
                }
                // The varint is read without any range check. Whatever Int32 value the stream
                // holds is stored as is.
                Int32 num2 = src.ReadInt32();
                obj.CharTID = num2;
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Has the same layout as the request overload above, with one Int32 in field 1. The two
    /// message types therefore produce identical bytes for the same value, and only the caller's
    /// choice of type tells them apart.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP), ((object)obj).GetType());
        Int32 num = obj.CharTID;
        if(num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Decodes field 1 into CharTID and ignores all other fields.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP Read(ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP()), src);
                    }
                }
                Int32 num2 = src.ReadInt32();
                obj.CharTID = num2;
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes PartsType as varint field 1 when it is non-zero.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP), ((object)obj).GetType());
        Int32 num = obj.PartsType;
        if(num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// An empty stream yields a new instance with PartsType at its default of 0, which matches what
    /// Write emits for 0.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP Read(ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP()), src);
                    }
                }
                // Each occurrence of field 1 replaces the previous value, so in a stream such as
                // 08 01 08 03 PartsType ends up as 3.
                Int32 num2 = src.ReadInt32();
                obj.PartsType = num2;
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes the nested ItemInfo as field 1 and MoneyInfo as field 2, using the same framing as
    /// the other response overloads.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP), ((object)obj).GetType());
        ProtoDataModel.PD_Item val = obj.ItemInfo;
        if(val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
            // This dispatches to the PD_Item overload of Write.
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
        }
        ProtoDataModel.PD_Money val3 = obj.MoneyInfo;
        if(val3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem((object)val3, dest);
            Write(val3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
        }
    }
    /// <summary>
    /// Decodes ItemInfo and MoneyInfo sub-messages, each bounded by its own length prefix.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP Read(ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP()), src);
                    }
                }
                ProtoDataModel.PD_Item val = obj.ItemInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(src);
                // The existing ItemInfo seeds the nested Read, so a repeated field 1 merges into
                // the same PD_Item instance.
                ProtoDataModel.PD_Item val2 = Read(val, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Item val3 = val2;
                if(val3 != null) {
                    {
                        obj.ItemInfo = val3;
                    }
                }
                continue;
            case 2:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP()), src);
                    }
                }
                ProtoDataModel.PD_Money val4 = obj.MoneyInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(src);
                // The nested Read must stop at the sub-item boundary. EndSubItem then verifies the
                // reader reached it and restores the outer limit.
                ProtoDataModel.PD_Money val5 = Read(val4, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Money val6 = val5;
                if(val6 != null) {
                    {
                        obj.MoneyInfo = val6;
                    }
                }
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes ItemType as varint field 1, omitting zero.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET), ((object)obj).GetType());
        Int32 num = obj.ItemType;
        if(num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Decodes ItemType from field 1 and skips everything else.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET Read(ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET()), src);
                    }
                }
                Int32 num2 = src.ReadInt32();
                // The value is stored without validation, and any Int32 the stream holds is
                // accepted.
                obj.ItemType = num2;
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Frames ItemInfo and MoneyInfo as length-delimited fields 1 and 2, in that order. Readers in
    /// this class accept the fields in any order.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET), ((object)obj).GetType());
        ProtoDataModel.PD_Item val = obj.ItemInfo;
        if(val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
        }
        ProtoDataModel.PD_Money val3 = obj.MoneyInfo;
        if(val3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem((object)val3, dest);
            Write(val3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
        }
    }
    /// <summary>
    /// Decodes the same two nested fields as the item level-up response. The field numbers and
    /// nested types match, so the two encodings are interchangeable.
    /// </summary>
    private static ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET Read(ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET()), src);
                    }
                }
                ProtoDataModel.PD_Item val = obj.ItemInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(src);
                ProtoDataModel.PD_Item val2 = Read(val, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Item val3 = val2;
                if(val3 != null) {
                    {
                        obj.ItemInfo = val3;
                    }
                }
                continue;
            case 2:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET()), src);
                    }
                }
                ProtoDataModel.PD_Money val4 = obj.MoneyInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(src);
                ProtoDataModel.PD_Money val5 = Read(val4, src);
                ProtoBuf.ProtoReader.EndSubItem(token, src);
                ProtoDataModel.PD_Money val6 = val5;
                // A null return from the nested Read leaves the current MoneyInfo in place.
                if(val6 != null) {
                    {
                        obj.MoneyInfo = val6;
                    }
                }
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET()), src);
                    }
                }
                break;
            }
            src.SkipField();
        }
        {
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET()), src);
            }
            return obj;
        }
    }
    /// <summary>
    /// Writes ItemType as varint field 1 when it is non-zero. An ItemType of 2, for example,
    /// encodes as 08 02.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET obj, ProtoBuf.ProtoWriter dest) {
        if(((object)obj).GetType() != (object)typeof(ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET), ((object)obj).GetType());
        Int32 num = obj.ItemType;
        if(num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((Int32)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Reads ItemType from field 1. Unknown fields are skipped, and an empty stream yields a
    /// default instance.
    /// </summary>
    private static ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET Read(ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET obj, ProtoBuf.ProtoReader src) {
        Int32 num;
        while((num = src.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET()), src);
                    }
                }
                Int32 num2 = src.ReadInt32();
                obj.ItemType = num2;
                continue;
            default:
                if(obj == null) {
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET()), src);
                    }
                }
                break;
            }
            // Without this skip, an unknown field's payload would be read as the next header, and
            // decoding would fail or produce wrong field numbers.
            src.SkipField();
        }
        {
            // This is the same fallback as in the other Read overloads: the method hands back a
            // registered, non-null instance whatever the stream contained.
            if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject((object)(obj = new ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET()), src);
            }
            return obj;
        }
    }
}
