/*
 * Serializes and deserializes a group of challenge, daily-box, daily-diamond and tutorial request
 * and response messages in the protobuf wire format, as static Write/Read overload pairs on the
 * partial ProtoSerializer type model. Each Write first checks the object's exact runtime type. It
 * then emits fields in ascending field-number order, skipping integers equal to 0 and null nested
 * messages. Nested messages are framed by StartSubItem/EndSubItem around a call to the Write
 * overload for the nested type. Each Read loops over field headers until the reader reports none
 * left, creates its target lazily and registers it with NoteObject, and stores nested results into
 * the existing instance.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Builds or fills a challenge-reward request from the current message. Field 1 goes to
        /// Type and field 2 to TID, both read as varint int32; any other field number is skipped.
        /// When value is null, the object is created at the first header, or after the loop if the
        /// message is empty, so the result is never null. A non-null value is updated in place and
        /// returned.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD Read(ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader yields 0 when the current message or sub-item has no fields left,
            // which ends the loop; a positive number selects the case below.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created only on demand and noted straight away, so the
                        // reader's reference tracking sees the instance before its fields are
                        // filled. The guard is repeated in each case because any field may arrive
                        // first.
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int tmp1 = source.ReadInt32();
                        // If field 1 appears more than once, each later value overwrites the
                        // earlier one, so the last occurrence wins.
                        value.Type = tmp1;
                        break;
                    case 2:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int tmp2 = source.ReadInt32();
                        value.TID = tmp2;
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Unknown field numbers are skipped according to their wire type, so a
                        // message carrying extra fields still reads; the contents of those fields
                        // are dropped.
                        source.SkipField();
                        break;
                }
            // Covers an empty message, such as a zero-length sub-item: the loop never runs, and a
            // fresh object is still returned instead of null.
            if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes a challenge-reward response as up to three length-delimited nested messages:
        /// Reward as field 1, RewardResult as field 2 and ChallengeMgr as field 3. A null property
        /// writes no bytes at all, so a reader sees the field as absent and keeps whatever value it
        /// already holds.
        /// </summary>
        private static void Write(ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type passes; an instance of a derived class is handed to
            // ThrowUnexpectedSubtype instead of being written with this layout. The check runs
            // before any bytes are written.
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD), obj.GetType());
            ProtoDataModel.PD_Reward tmp1 = obj.Reward;
            if ((object)tmp1 != null) 
            {
                // Header for field 1 with the length-delimited wire type, which in standard
                // protobuf is the tag byte 0x0A, followed by the length that the sub-item token
                // frames.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must pair up exactly around the nested write. The
                // token carries what EndSubItem needs to complete the length prefix for the bytes
                // written between them.
                ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
                // Overload resolution picks the Write for PD_Reward, so the nested fields are
                // encoded by that type's own method.
                Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1SubToken, dest);
            }
            ProtoDataModel.PD_Reward_Result tmp2 = obj.RewardResult;
            if ((object)tmp2 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp2SubToken, dest);
            }
            // Field 3 follows the same framing pattern; keeping the blocks in this order gives
            // ascending field numbers on the wire.
            ProtoDataModel.PD_ChallengeMgr tmp3 = obj.ChallengeMgr;
            if ((object)tmp3 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp3SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                Write(tmp3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3SubToken, dest);
            }
        }

        /// <summary>
        /// Reads a challenge-reward response, mapping fields 1, 2 and 3 to Reward, RewardResult and
        /// ChallengeMgr. Each field is a nested message read inside its own sub-item.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD Read(ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // The current Reward, possibly null, is passed to the nested Read, so a
                        // second occurrence of field 1 is read against the object stored by the
                        // first occurrence.
                        ProtoDataModel.PD_Reward tmp1 = value.Reward;
                        ProtoDataModel.PD_Reward newVal1;
                        // StartSubItem reads the length prefix and limits the nested Read to those
                        // bytes. EndSubItem then checks the position and restores the outer limit,
                        // so the two calls must wrap the nested call exactly.
                        ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal1 = Read(tmp1, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp1SubToken, source);
                        // Only a non-null result is stored, so this path never sets Reward back to
                        // null.
                        if ((object)newVal1 != null) 
                        { 
                            value.Reward = newVal1;
                        }
                        break;
                    case 2:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_Reward_Result tmp2 = value.RewardResult;
                        ProtoDataModel.PD_Reward_Result newVal2;
                        ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal2 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp2SubToken, source);
                        if ((object)newVal2 != null) 
                        { 
                            value.RewardResult = newVal2;
                        }
                        break;
                    case 3:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_ChallengeMgr tmp3 = value.ChallengeMgr;
                        ProtoDataModel.PD_ChallengeMgr newVal3;
                        ProtoBuf.SubItemToken tmp3SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal3 = Read(tmp3, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp3SubToken, source);
                        if ((object)newVal3 != null) 
                        { 
                            value.ChallengeMgr = newVal3;
                        }
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes a challenge-boast request as two varint fields, Type as field 1 and TID as field
        /// 2, omitting either field when its value is 0.
        /// </summary>
        private static void Write(ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST), obj.GetType());
            int tmp1 = obj.Type;
            // A zero value writes no bytes. For example, Type = 0 and TID = 7 produce only the
            // field 2 header and the value 7, bytes 0x10 0x07 in standard protobuf. Reading that
            // back leaves Type at whatever the target object already holds.
            if(tmp1 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Varint encoding takes one to five bytes for non-negative values; for example,
                // 300 becomes 0xAC 0x02. Negative int32 values are sign-extended to ten bytes in
                // standard protobuf encoding.
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
            int tmp2 = obj.TID;
            if(tmp2 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            }
        }

        /// <summary>
        /// Mirrors the Write above, putting field 1 in Type and field 2 in TID, with the same lazy
        /// creation, skipping of unknown fields and never-null result as the other readers in this
        /// class.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST Read(ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int tmp1 = source.ReadInt32();
                        // Absent fields assign nothing, so on a passed-in object a missing Type
                        // keeps its previous value; the Write above never puts a zero Type on the
                        // wire.
                        value.Type = tmp1;
                        break;
                    case 2:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int tmp2 = source.ReadInt32();
                        value.TID = tmp2;
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Uses the same layout as the challenge-reward response: Reward, RewardResult and
        /// ChallengeMgr as fields 1 to 3, each only when non-null. Bytes from either response type
        /// therefore decode the same way with the other type's reader.
        /// </summary>
        private static void Write(ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST), obj.GetType());
            ProtoDataModel.PD_Reward tmp1 = obj.Reward;
            if ((object)tmp1 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
                Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1SubToken, dest);
            }
            ProtoDataModel.PD_Reward_Result tmp2 = obj.RewardResult;
            if ((object)tmp2 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp2SubToken, dest);
            }
            ProtoDataModel.PD_ChallengeMgr tmp3 = obj.ChallengeMgr;
            if ((object)tmp3 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp3SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                Write(tmp3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3SubToken, dest);
            }
        }

        /// <summary>
        /// Reads the boast response with the same field mapping as the reward-response reader,
        /// storing each nested message into the matching property.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST Read(ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_Reward tmp1 = value.Reward;
                        ProtoDataModel.PD_Reward newVal1;
                        ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested Read is chosen by the static type of tmp1, so the right
                        // overload is called even when tmp1 is null.
                        newVal1 = Read(tmp1, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp1SubToken, source);
                        if ((object)newVal1 != null) 
                        { 
                            value.Reward = newVal1;
                        }
                        break;
                    case 2:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_Reward_Result tmp2 = value.RewardResult;
                        ProtoDataModel.PD_Reward_Result newVal2;
                        ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal2 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp2SubToken, source);
                        if ((object)newVal2 != null) 
                        { 
                            value.RewardResult = newVal2;
                        }
                        break;
                    case 3:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_ChallengeMgr tmp3 = value.ChallengeMgr;
                        ProtoDataModel.PD_ChallengeMgr newVal3;
                        ProtoBuf.SubItemToken tmp3SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal3 = Read(tmp3, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp3SubToken, source);
                        if ((object)newVal3 != null) 
                        { 
                            value.ChallengeMgr = newVal3;
                        }
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes a daily-box open request with BoxType as varint field 1, left out when it is 0,
        /// so an empty message is a valid output.
        /// </summary>
        private static void Write(ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN), obj.GetType());
            int tmp1 = obj.BoxType;
            if(tmp1 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
        }

        /// <summary>
        /// Reads BoxType from field 1 and skips everything else. With no fields present, the result
        /// is a newly created object.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN Read(ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int tmp1 = source.ReadInt32();
                        value.BoxType = tmp1;
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes the open response with DailyBox, Reward and RewardResult as fields 1, 2 and 3.
        /// Here Reward is field 2, while in the challenge responses it is field 1, so these bytes
        /// do not line up with those types.
        /// </summary>
        private static void Write(ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN), obj.GetType());
            ProtoDataModel.PD_DailyBox tmp1 = obj.DailyBox;
            if ((object)tmp1 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
                Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1SubToken, dest);
            }
            ProtoDataModel.PD_Reward tmp2 = obj.Reward;
            if ((object)tmp2 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp2SubToken, dest);
            }
            ProtoDataModel.PD_Reward_Result tmp3 = obj.RewardResult;
            if ((object)tmp3 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp3SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                Write(tmp3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3SubToken, dest);
            }
        }

        /// <summary>
        /// Reads the open response, with fields 1 to 3 going into DailyBox, Reward and
        /// RewardResult, each nested message read against the existing property value.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN Read(ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_DailyBox tmp1 = value.DailyBox;
                        ProtoDataModel.PD_DailyBox newVal1;
                        ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // If field 1 appears twice, this second call receives the object stored
                        // after the first. What happens to it from there is decided by the
                        // PD_DailyBox reader.
                        newVal1 = Read(tmp1, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp1SubToken, source);
                        if ((object)newVal1 != null) 
                        { 
                            value.DailyBox = newVal1;
                        }
                        break;
                    case 2:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_Reward tmp2 = value.Reward;
                        ProtoDataModel.PD_Reward newVal2;
                        ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal2 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp2SubToken, source);
                        if ((object)newVal2 != null) 
                        { 
                            value.Reward = newVal2;
                        }
                        break;
                    case 3:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_Reward_Result tmp3 = value.RewardResult;
                        ProtoDataModel.PD_Reward_Result newVal3;
                        ProtoBuf.SubItemToken tmp3SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal3 = Read(tmp3, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp3SubToken, source);
                        if ((object)newVal3 != null) 
                        { 
                            value.RewardResult = newVal3;
                        }
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// The daily-box info request is encoded like the open request, with BoxType as field 1
        /// when non-zero. For the same BoxType the two requests produce identical bytes, so the
        /// bytes alone do not tell them apart.
        /// </summary>
        private static void Write(ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO), obj.GetType());
            int tmp1 = obj.BoxType;
            if(tmp1 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
        }

        /// <summary>
        /// Same single-field reading as the open-request reader: field 1 goes to BoxType and other
        /// fields are skipped.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO Read(ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int tmp1 = source.ReadInt32();
                        value.BoxType = tmp1;
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// The info response carries only DailyBox as field 1; a null DailyBox yields an empty
        /// message.
        /// </summary>
        private static void Write(ProtoDataModel.PT_SC_RES_DAILYBOX_INFO obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_SC_RES_DAILYBOX_INFO))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_DAILYBOX_INFO), obj.GetType());
            ProtoDataModel.PD_DailyBox tmp1 = obj.DailyBox;
            if ((object)tmp1 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
                Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1SubToken, dest);
            }
        }

        /// <summary>
        /// Reads the info response, with field 1 as a nested DailyBox and every other field
        /// skipped.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_DAILYBOX_INFO Read(ProtoDataModel.PT_SC_RES_DAILYBOX_INFO value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_DailyBox tmp1 = value.DailyBox;
                        ProtoDataModel.PD_DailyBox newVal1;
                        ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Field 1 here is encoded the same way as field 1 of the open response. An
                        // open response read through this method therefore keeps its DailyBox, and
                        // its fields 2 and 3 fall to the default case.
                        newVal1 = Read(tmp1, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp1SubToken, source);
                        if ((object)newVal1 != null) 
                        { 
                            value.DailyBox = newVal1;
                        }
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILYBOX_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// The daily-diamond reward request has no fields. After the type check nothing is written,
        /// so its encoded form is empty.
        /// </summary>
        private static void Write(ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD), obj.GetType());
        }

        /// <summary>
        /// With no cases, every field number lands in the default branch and is skipped. If value
        /// is null, a new object is returned; otherwise value is returned with no fields set.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD Read(ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes DailyDiamond as field 1 and RewardResult as field 2, each as a length-delimited
        /// nested message only when it is non-null.
        /// </summary>
        private static void Write(ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD), obj.GetType());
            ProtoDataModel.PD_DailyDiamond tmp1 = obj.DailyDiamond;
            if ((object)tmp1 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
                Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1SubToken, dest);
            }
            ProtoDataModel.PD_Reward_Result tmp2 = obj.RewardResult;
            if ((object)tmp2 != null) 
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp2SubToken, dest);
            }
        }

        /// <summary>
        /// Reads DailyDiamond from field 1 and RewardResult from field 2, each inside its own
        /// sub-item, storing only non-null nested results.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD Read(ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_DailyDiamond tmp1 = value.DailyDiamond;
                        ProtoDataModel.PD_DailyDiamond newVal1;
                        ProtoBuf.SubItemToken tmp1SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal1 = Read(tmp1, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp1SubToken, source);
                        if ((object)newVal1 != null) 
                        { 
                            value.DailyDiamond = newVal1;
                        }
                        break;
                    case 2:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        ProtoDataModel.PD_Reward_Result tmp2 = value.RewardResult;
                        ProtoDataModel.PD_Reward_Result newVal2;
                        ProtoBuf.SubItemToken tmp2SubToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        newVal2 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp2SubToken, source);
                        if ((object)newVal2 != null) 
                        { 
                            value.RewardResult = newVal2;
                        }
                        break;
                    default:
                        if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.SkipField();
                        break;
                }
            if(((object)value == null)) { value = new ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes a tutorial step request with NextStep as varint field 1.
        /// </summary>
        private static void Write(ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP obj, ProtoBuf.ProtoWriter dest)
        {
            if(!((object)obj.GetType() == (object)typeof(ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP))) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP), obj.GetType());
            int tmp1 = obj.NextStep;
            // A NextStep of 0 writes nothing. For example, NextStep = 5 gives the field 1 header
            // and the value 5, bytes 0x08 0x05 in standard protobuf.
            if(tmp1 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
        }
}
