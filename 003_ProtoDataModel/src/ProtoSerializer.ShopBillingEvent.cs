/*
 * Converts a set of request and response message types to and from the protobuf wire format, as
 * part of the partial ProtoSerializer type model. Each message type has a static Write that emits
 * only its non-default fields as numbered, tagged entries, and a Read that loops over field
 * headers and fills either the instance it is given or a new one. Nested messages are written and
 * read by calling the Write or Read overload for the nested type between paired StartSubItem and
 * EndSubItem calls. Because a default value is never written, reading it back leaves that field as
 * the target object already had it. Fields the reader does not recognise are skipped, so parsing
 * continues past them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Writes a friend detail response: one nested friend detail message under field 1, or nothing
    /// at all when that property is null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_FRIEND_DETAIL obj, ProtoBuf.ProtoWriter dest)
        {
            // Only this exact type is accepted; a subclass throws here, because the fields written
            // below match this class and no other. obj must not be null, since GetType is called
            // on it first.
            if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_FRIEND_DETAIL)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_FRIEND_DETAIL), obj.GetType());
            ProtoDataModel.PD_Friend_Detail tmp;
            if((tmp = obj.FriendDetail) != null)
            {
                // WireType.String means length-delimited, which is how a nested message is framed:
                // its bytes follow a length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must be handed back to EndSubItem after the nested
                // content, so that the writer can close the length-delimited block. The two calls
                // must stay paired and in this order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // The static type of tmp selects the PD_Friend_Detail overload of Write, which
                // writes the nested fields inside the sub-item.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            
        }
        /// <summary>
        /// Reads a friend detail response, merging into obj when one is passed. obj may be null, in
        /// which case an instance is created only when one is needed.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_FRIEND_DETAIL Read(ProtoDataModel.PT_SC_RES_FRIEND_DETAIL obj, ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns a value of 0 or less at the end of the current message or
            // sub-item, and that ends the loop. Each pass handles exactly one field.
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The instance is created on the first field that is read and registered
                        // with the reader through NoteObject before any of its fields are filled.
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_FRIEND_DETAIL(), source);
                        // The existing nested value is passed to Read so that incoming fields
                        // merge into it instead of replacing it. When it is null, the nested Read
                        // creates a new one.
                        ProtoDataModel.PD_Friend_Detail tmp9 = obj.FriendDetail;
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Friend_Detail sub9 = Read(tmp9, source);
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        // The property is set only when the nested Read returned an object, so a
                        // null result never clears an existing friend detail.
                        if(ReferenceEquals(sub9, null) == false) obj.FriendDetail =  sub9;
                        // continue goes back to the loop and bypasses the SkipField below, which
                        // is meant only for fields with no case.
                        continue;
                }
                // Any field number without a case, from a sender with a wider schema for example,
                // still creates the object and is then skipped, so decoding carries on.
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_FRIEND_DETAIL(), source);
                source.SkipField();
            }
            // An empty message, or one with only unknown fields, still returns a non-null instance
            // and never null.
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_FRIEND_DETAIL(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the find-and-add friend request, whose single field is a 64-bit game ID.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD), obj.GetType());
            long val;
            // Zero is the default and is not written; a GameID of 0 produces a message with no
            // bytes, and reading that back leaves GameID unchanged.
            if((val = obj.GameID) != 0L)
            {
                // Variant is the varint encoding, so small IDs take few bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            
        }
        /// <summary>
        /// Reads the find-and-add request. Only field 1 is recognised; any other field number is
        /// skipped.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD Read(ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD(), source);
                        // Each occurrence of field 1 overwrites GameID, so when the field repeats,
                        // the last value read wins.
                        obj.GameID =  (long) source.ReadInt64();
                        continue;
                }
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD(), source);
                source.SkipField();
            }
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the login request: two enum fields (1 and 2), six string fields (3 to 8) and a nested
    /// version message under field 1000. Each field is written only when it differs from its
    /// default.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_LOGIN obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_LOGIN)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_LOGIN), obj.GetType());
            ProtoDataModel.eOS_TYPE enumVal;
            // NONE is the default and is never written, so the case for it inside the switch
            // below is reached only if this check changes.
            if((enumVal = obj.OS) != ProtoDataModel.eOS_TYPE.NONE)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Each enum member is mapped to a fixed wire number; ALL is 4, not 3, and
                // the reader must use the same numbers or messages will be misread.
                switch (enumVal)
                {
                    case ProtoDataModel.eOS_TYPE.NONE:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                        break;
                    case ProtoDataModel.eOS_TYPE.AOS:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                        break;
                    case ProtoDataModel.eOS_TYPE.IOS:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                        break;
                    case ProtoDataModel.eOS_TYPE.ALL:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest);
                        break;
                    default:
                        // Any eOS_TYPE value without a case above, for example a raw cast of 3,
                        // throws here instead of being written with an unknown number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumVal);
                        break;
                }
                
            }
            ProtoDataModel.eAUTH_LOGIN enumVal2;
            // DEVELOP is never written; the reader then keeps the AuthType that obj
            // already holds.
            if((enumVal2 = obj.AuthType) != ProtoDataModel.eAUTH_LOGIN.DEVELOP)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                switch (enumVal2)
                {
                    // Unreachable while the DEVELOP check above stays in place; it keeps the
                    // mapping DEVELOP to 0 symmetrical with the reader.
                    case ProtoDataModel.eAUTH_LOGIN.DEVELOP:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                        break;
                    case ProtoDataModel.eAUTH_LOGIN.FACEBOOK:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                        break;
                    case ProtoDataModel.eAUTH_LOGIN.KAKAOTOK:
                        ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                        break;
                    default:
                        // An eAUTH_LOGIN value outside DEVELOP, FACEBOOK and KAKAOTOK throws
                        // instead of being written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumVal2);
                        break;
                }
                
            }
            string tmp;
            // Only null is skipped; an empty AccountID is still written as field 3 with a length
            // of zero. The same rule holds for each string field below.
            if((tmp = obj.AccountID) != null)
            {
                // Strings are written length-delimited under WireType.String, the same wire type
                // used for nested messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            string tmp2;
            if((tmp2 = obj.Password) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
            }
            string tmp3;
            if((tmp3 = obj.NickName) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
            }
            string tmp4;
            if((tmp4 = obj.AccessToken) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
            }
            string tmp5;
            if((tmp5 = obj.PhotoURL) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
            }
            string tmp6;
            if((tmp6 = obj.DeviceKey) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
            }
            ProtoDataModel.PD_Version tmp7;
            if((tmp7 = obj.Version) != null)
            {
                // The version message has field number 1000, well apart from 1 to 8; Read must use
                // the same number or the version is skipped as an unknown field.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1000, ProtoBuf.WireType.String, dest);
                // The writer uses the token to close the nested version block, so EndSubItem must
                // follow the nested Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp7, dest);
                Write(tmp7, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            
        }
        /// <summary>
        /// Reads a login request field by field, in whatever order the fields arrive, merging into
        /// obj when given.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_LOGIN Read(ProtoDataModel.PT_CS_REQ_LOGIN obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                // A single enumVal is declared outside the switch and reused by both enum cases,
                // since each case assigns it before use.
                int enumVal;
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        enumVal = source.ReadInt32();
                        // This maps wire numbers back to members, the reverse of the writer: 4
                        // gives ALL, while 3 has no case and throws.
                        switch (enumVal)
                        {
                            case 0:
                                obj.OS = ProtoDataModel.eOS_TYPE.NONE;
                                break;
                            case 1:
                                obj.OS = ProtoDataModel.eOS_TYPE.AOS;
                                break;
                            case 2:
                                obj.OS = ProtoDataModel.eOS_TYPE.IOS;
                                break;
                            case 4:
                                obj.OS = ProtoDataModel.eOS_TYPE.ALL;
                                break;
                            default:
                                // An unmapped OS number throws rather than leaving the field
                                // unchanged, so a sender with newer enum members fails to decode
                                // here.
                                source.ThrowEnumException(typeof(ProtoDataModel.eOS_TYPE), enumVal);
                                break;
                        }
                        
                        continue;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        enumVal = source.ReadInt32();
                        // Wire numbers 0, 1 and 2 map back to DEVELOP, FACEBOOK and KAKAOTOK, the
                        // same numbers Write uses.
                        switch (enumVal)
                        {
                            case 0:
                                obj.AuthType = ProtoDataModel.eAUTH_LOGIN.DEVELOP;
                                break;
                            case 1:
                                obj.AuthType = ProtoDataModel.eAUTH_LOGIN.FACEBOOK;
                                break;
                            case 2:
                                obj.AuthType = ProtoDataModel.eAUTH_LOGIN.KAKAOTOK;
                                break;
                            default:
                                // Any other AuthType number, for example 3, throws instead of
                                // being ignored.
                                source.ThrowEnumException(typeof(ProtoDataModel.eAUTH_LOGIN), enumVal);
                                break;
                        }
                        
                        continue;
                    case 3:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        string tmp10;
                        // The value is assigned only when ReadString returns non-null; an empty
                        // string on the wire becomes an empty AccountID.
                        if((tmp10 = source.ReadString()) != null) obj.AccountID = tmp10;
                        continue;
                    case 4:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        string tmp17;
                        // Same pattern as field 3: a non-null value read under field 4 replaces
                        // Password.
                        if((tmp17 = source.ReadString()) != null) obj.Password = tmp17;
                        continue;
                    case 5:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        string tmp24;
                        if((tmp24 = source.ReadString()) != null) obj.NickName = tmp24;
                        continue;
                    case 6:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        string tmp31;
                        if((tmp31 = source.ReadString()) != null) obj.AccessToken = tmp31;
                        continue;
                    case 7:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        string tmp38;
                        if((tmp38 = source.ReadString()) != null) obj.PhotoURL = tmp38;
                        continue;
                    case 8:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        string tmp45;
                        if((tmp45 = source.ReadString()) != null) obj.DeviceKey = tmp45;
                        continue;
                    // Field 1000 holds the nested version message; its number must match the
                    // writer's.
                    case 1000:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                        // The current Version is passed in so incoming version fields merge into
                        // it; when it is null, the nested Read creates one.
                        ProtoDataModel.PD_Version tmp48 = obj.Version;
                        ProtoBuf.SubItemToken token48 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Version sub48 = Read(tmp48, source);
                        ProtoBuf.ProtoReader.EndSubItem(token48, source);
                        // Version is replaced only when the nested Read returned an object.
                        if(ReferenceEquals(sub48, null) == false) obj.Version =  sub48;
                        continue;
                }
                // Unknown login field numbers are skipped once the object exists, so extra fields
                // do not stop decoding.
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
                source.SkipField();
            }
            // A login message with no fields still returns a new PT_CS_REQ_LOGIN and never null.
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_LOGIN(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the buy shop goods request, which carries one int goods identifier under field 1.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS), obj.GetType());
            int val;
            // A GoodsTID of 0 is not written; reading the empty message back leaves GoodsTID as it
            // was, which is 0 on a new instance.
            if((val = obj.GoodsTID) != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            
        }
        /// <summary>
        /// Reads the buy shop goods request; only field 1 is recognised.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS Read(ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS(), source);
                        // Each occurrence overwrites GoodsTID, so if the field appears twice the
                        // later value is kept.
                        obj.GoodsTID =  (int) source.ReadInt32();
                        continue;
                }
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS(), source);
                source.SkipField();
            }
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the buy shop goods response: a reward under field 1 and a reward result under field
    /// 2, each a nested message, and each left out when null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS), obj.GetType());
            ProtoDataModel.PD_Reward tmp;
            if((tmp = obj.Reward) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // The overload chosen here writes PD_Reward, and the one called for field 2 writes
                // PD_Reward_Result.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoDataModel.PD_Reward_Result tmp2;
            if((tmp2 = obj.RewardResult) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // A separate token is taken for the second sub-item; the first block has already
                // been closed by EndSubItem.
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            
        }
        /// <summary>
        /// Reads the buy shop goods response. The switch handles fields 1 and 2 in whatever order
        /// they arrive, although Write emits field 1 first.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS Read(ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS(), source);
                        ProtoDataModel.PD_Reward tmp9 = obj.Reward;
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing Reward is passed in so that a partially filled reward is
                        // merged and not replaced.
                        ProtoDataModel.PD_Reward sub9 = Read(tmp9, source);
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        if(ReferenceEquals(sub9, null) == false) obj.Reward =  sub9;
                        continue;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS(), source);
                        ProtoDataModel.PD_Reward_Result tmp26 = obj.RewardResult;
                        ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Reward_Result sub26 = Read(tmp26, source);
                        ProtoBuf.ProtoReader.EndSubItem(token26, source);
                        // RewardResult is updated only when the nested Read returned an instance.
                        if(ReferenceEquals(sub26, null) == false) obj.RewardResult =  sub26;
                        continue;
                }
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS(), source);
                source.SkipField();
            }
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the in-app billing request, which consists of one nested purchase message under field
    /// 1.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_IN_APP_BILLING obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_IN_APP_BILLING)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_IN_APP_BILLING), obj.GetType());
            ProtoDataModel.PD_Purchase tmp;
            if((tmp = obj.Purchase) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // The nested purchase is framed as a length-delimited block, and the token ties
                // StartSubItem to the EndSubItem below.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            
        }
        /// <summary>
        /// Reads the in-app billing request, merging any purchase data into the Purchase the object
        /// already holds.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_IN_APP_BILLING Read(ProtoDataModel.PT_CS_REQ_IN_APP_BILLING obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_IN_APP_BILLING(), source);
                        ProtoDataModel.PD_Purchase tmp10 = obj.Purchase;
                        ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Purchase sub10 = Read(tmp10, source);
                        ProtoBuf.ProtoReader.EndSubItem(token10, source);
                        // Purchase is set only when the nested Read returned an object.
                        if(ReferenceEquals(sub10, null) == false) obj.Purchase =  sub10;
                        continue;
                }
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_IN_APP_BILLING(), source);
                source.SkipField();
            }
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_IN_APP_BILLING(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the in-app billing response: a reward result under field 1 and a daily diamond
    /// message under field 2, each left out when null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_IN_APP_BILLING obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_IN_APP_BILLING)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_IN_APP_BILLING), obj.GetType());
            ProtoDataModel.PD_Reward_Result tmp;
            if((tmp = obj.RewardResult) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoDataModel.PD_DailyDiamond tmp2;
            if((tmp2 = obj.DailyDiamond) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                // The static type of tmp2 selects the PD_DailyDiamond overload of Write for the
                // nested content.
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            
        }
        /// <summary>
        /// Reads the in-app billing response. It has the same shape as the buy shop goods response
        /// reader, but field 2 is a daily diamond message.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_IN_APP_BILLING Read(ProtoDataModel.PT_SC_RES_IN_APP_BILLING obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_IN_APP_BILLING(), source);
                        ProtoDataModel.PD_Reward_Result tmp9 = obj.RewardResult;
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Reward_Result sub9 = Read(tmp9, source);
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        // A null result from the nested Read leaves the existing RewardResult in
                        // place.
                        if(ReferenceEquals(sub9, null) == false) obj.RewardResult =  sub9;
                        continue;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_IN_APP_BILLING(), source);
                        ProtoDataModel.PD_DailyDiamond tmp26 = obj.DailyDiamond;
                        ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_DailyDiamond sub26 = Read(tmp26, source);
                        ProtoBuf.ProtoReader.EndSubItem(token26, source);
                        // DailyDiamond is replaced only when the nested Read returned an instance.
                        if(ReferenceEquals(sub26, null) == false) obj.DailyDiamond =  sub26;
                        continue;
                }
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_IN_APP_BILLING(), source);
                source.SkipField();
            }
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_IN_APP_BILLING(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the event info request, which has no fields: after the type check nothing is emitted,
    /// so the encoded message is empty.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_EVENT_INFO obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_EVENT_INFO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_EVENT_INFO), obj.GetType());
        }
        /// <summary>
        /// Reads the event info request. With no known fields, every header read is skipped and
        /// only an instance is produced.
        /// </summary>
        private static ProtoDataModel.PT_CS_REQ_EVENT_INFO Read(ProtoDataModel.PT_CS_REQ_EVENT_INFO obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                }
                // Each field found is skipped, after the object has been created, so any content
                // in the message is consumed but ignored.
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_EVENT_INFO(), source);
                source.SkipField();
            }
            // When the message is empty, this is where the instance is created; the method returns
            // a non-null object.
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_CS_REQ_EVENT_INFO(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the event info response, which holds one nested event message under field 1 and
    /// nothing when that property is null.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_RES_EVENT_INFO obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_SC_RES_EVENT_INFO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_EVENT_INFO), obj.GetType());
            ProtoDataModel.PD_Event tmp;
            if((tmp = obj.EventInfo) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // The static type of tmp selects the PD_Event overload of Write, which writes the
                // nested event fields inside the sub-item.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            
        }
        /// <summary>
        /// Reads the event info response, merging event data into the EventInfo the object already
        /// holds.
        /// </summary>
        private static ProtoDataModel.PT_SC_RES_EVENT_INFO Read(ProtoDataModel.PT_SC_RES_EVENT_INFO obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_EVENT_INFO(), source);
                        ProtoDataModel.PD_Event tmp9 = obj.EventInfo;
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoDataModel.PD_Event sub9 = Read(tmp9, source);
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        // EventInfo is replaced only when the nested Read returned an object.
                        if(ReferenceEquals(sub9, null) == false) obj.EventInfo =  sub9;
                        continue;
                }
                if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_EVENT_INFO(), source);
                source.SkipField();
            }
            if(ReferenceEquals(obj, null)) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoDataModel.PT_SC_RES_EVENT_INFO(), source);
            return (obj);
        }
    
    /// <summary>
    /// Writes the review reward request; like the event info request it has no fields, so only the
    /// exact-type check runs and nothing is written.
    /// </summary>
    private static void Write(ProtoDataModel.PT_CS_REQ_REVIEW_REWARD obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ProtoDataModel.PT_CS_REQ_REVIEW_REWARD)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_REVIEW_REWARD), obj.GetType());
        }
}
