/*
 * Reads and writes protobuf wire data for the tutorial-step, post-box, mail send/receive and
 * friend-info messages through this TypeModel subclass. Each Write first rejects any instance
 * whose runtime type is not exactly the message type. It then emits fields in number order,
 * leaving out zero values and null members. Each Read loops over field headers until the end of
 * the current message, fills the fields it knows and skips the rest. Nested PD_Mail,
 * PD_Reward_Result, PD_Gateway and PD_Friend values are framed as length-delimited sub-items and
 * handed to their own Read/Write overloads. Each Read creates and registers its instance only when
 * one is needed, so an empty body still returns an object rather than null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoDataModel;

    public sealed partial class ProtoSerializer : TypeModel
    {
        /// <summary>
        /// Field 1 is decoded as a varint int32 into NextStep; if the stream has no field 1,
        /// NextStep keeps whatever the passed-in instance held, or 0 on a newly created one.
        /// </summary>
        private static PT_CS_REQ_TUTORIAL_NEXT_STEP Read(PT_CS_REQ_TUTORIAL_NEXT_STEP instance, global::ProtoBuf.ProtoReader source)
        { int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; any positive value is the field number just read, and the switch
            // dispatches on it.
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_CS_REQ_TUTORIAL_NEXT_STEP(), source);
                        // SkipField consumes the value according to its wire type, so the reader
                        // stays aligned on the next header and a message carrying extra field
                        // numbers still reads without error.
                        source.SkipField();
                        break;

                    case 1:
                        // The instance is created on first need and registered with NoteObject
                        // before any field is assigned, so the reader's object tracking sees it as
                        // the current object.
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_CS_REQ_TUTORIAL_NEXT_STEP(), source);
                        instance.NextStep = source.ReadInt32();
                        break;
        }

            // Reached when no header created the instance, e.g. a zero-length body with a null
            // argument; the caller then gets a fresh all-default object, never null.
            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_CS_REQ_TUTORIAL_NEXT_STEP(), source);
            return instance;
        }

        /// <summary>
        /// NextStep goes out as field 1 with varint wire type; for NextStep = 5 the bytes are 0x08
        /// (1 &lt;&lt; 3 | 0) followed by 0x05.
        /// </summary>
        private static void Write(PT_SC_RES_TUTORIAL_NEXT_STEP instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_SC_RES_TUTORIAL_NEXT_STEP))
                ThrowUnexpectedSubtype(typeof(PT_SC_RES_TUTORIAL_NEXT_STEP), instance.GetType());
            // Zero is the protobuf default and is omitted, so a reader sees no field 1 and its new
            // object keeps 0; the value round-trips without spending any bytes.
            int num = instance.NextStep;
            if (num != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteInt32(num, dest);}
        }

        /// <summary>
        /// Same shape as the request reader: field 1 goes to NextStep, every other field number is
        /// skipped.
        /// </summary>
        private static PT_SC_RES_TUTORIAL_NEXT_STEP Read(PT_SC_RES_TUTORIAL_NEXT_STEP instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_SC_RES_TUTORIAL_NEXT_STEP(), source);
                        source.SkipField();
                        break;

                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_TUTORIAL_NEXT_STEP(), source);
                        instance.NextStep = source.ReadInt32();
                        break;
        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_SC_RES_TUTORIAL_NEXT_STEP(), source);
            return instance;
        }

        /// <summary>
        /// The GetType comparison is exact, so an instance of a subclass throws instead of being
        /// written with only this type's layout; after the check nothing is written, since this
        /// message carries no fields.
        /// </summary>
        private static void Write(PT_CS_REQ_POST_BOX_INFO instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_CS_REQ_POST_BOX_INFO))
                ThrowUnexpectedSubtype(typeof(PT_CS_REQ_POST_BOX_INFO), instance.GetType());
        }

        /// <summary>
        /// No case matches any field number here, so the loop only skips; the result is the
        /// passed-in instance unchanged or a fresh one.
        /// </summary>
        private static PT_CS_REQ_POST_BOX_INFO Read(PT_CS_REQ_POST_BOX_INFO instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_CS_REQ_POST_BOX_INFO(), source);
                        source.SkipField();
                        break;
        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_CS_REQ_POST_BOX_INFO(), source);
            return instance;
        }

        /// <summary>
        /// A null MailList and an empty one both produce no bytes, so a reader cannot tell them
        /// apart.
        /// </summary>
        private static void Write(PT_SC_RES_POST_BOX_INFO instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_SC_RES_POST_BOX_INFO))
                ThrowUnexpectedSubtype(typeof(PT_SC_RES_POST_BOX_INFO), instance.GetType());
            if (instance.MailList != null)
                {
                // Each mail is its own field-1 entry with wire type String (tag byte 0x0A);
                // StartSubItem opens the length-prefixed frame and EndSubItem closes it once the
                // nested Write has emitted the mail's fields, so each token must be ended before
                // the next one is started.
                foreach (PD_Mail mail in instance.MailList){ ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(mail, dest);
                    Write(mail, dest); ProtoWriter.EndSubItem(subItem, dest);}
            }
        }

        /// <summary>
        /// Decodes repeated field 1 into MailList, appending to any list already on the instance;
        /// other fields are skipped.
        /// </summary>
        private static PT_SC_RES_POST_BOX_INFO Read(PT_SC_RES_POST_BOX_INFO instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { 
                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_POST_BOX_INFO(), source);
                        // Reusing the existing list means a pre-filled instance, or a second run
                        // of field 1 later in the stream, appends rather than replaces.
                        List < PD_Mail > mailList = instance.MailList;
                        List < PD_Mail > originalList = mailList;
                        if(mailList==null)
                            mailList=new List<PD_Mail>();
                        // The field number is kept so TryReadFieldHeader below consumes the next
                        // header only if it is field 1 again; any other header stays for the outer
                        // loop.
                        int num = source.FieldNumber;
                        // Runs at least once because the outer loop has already read the header of
                        // the first mail.
                        do
                        { SubItemToken subItem = ProtoReader.StartSubItem(source);
                            // Null is passed so each mail is read into a new object; the sub-item
                            // token bounds that read to this mail's length prefix.
                            mailList.Add(Read((PD_Mail)null, source));
                            ProtoReader.EndSubItem(subItem, source);
                        } while (source.TryReadFieldHeader(num));
                        // A reference compare tells whether the list was created here: an existing
                        // list was filled in place and needs no setter call (originalList becomes
                        // null), while a new one is assigned back. Example: MailList null on
                        // entry, two mails read, a new two-item list is set.
                        originalList=(object)originalList==(object)mailList?null:mailList;
                        if(originalList!=null)
                            instance.MailList=originalList;
                        break; default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_SC_RES_POST_BOX_INFO(), source);
                        source.SkipField();
                        break;

        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_SC_RES_POST_BOX_INFO(), source);
            return instance;
        }

        /// <summary>
        /// Only the exact-type check runs; no fields are written.
        /// </summary>
        private static void Write(PT_CS_REQ_POST_BOX_CONFIRM instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_CS_REQ_POST_BOX_CONFIRM))
                ThrowUnexpectedSubtype(typeof(PT_CS_REQ_POST_BOX_CONFIRM), instance.GetType());
        }

        /// <summary>
        /// Every field number is skipped, so the result carries no data beyond what the passed-in
        /// instance already had.
        /// </summary>
        private static PT_CS_REQ_POST_BOX_CONFIRM Read(PT_CS_REQ_POST_BOX_CONFIRM instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_CS_REQ_POST_BOX_CONFIRM(), source);
                        source.SkipField();
                        break;
        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_CS_REQ_POST_BOX_CONFIRM(), source);
            return instance;
        }

        /// <summary>
        /// Same layout as the post-box response: one length-delimited field-1 entry per PD_Mail,
        /// and nothing for a null or empty list.
        /// </summary>
        private static void Write(PT_SC_RES_POST_BOX_CONFIRM instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_SC_RES_POST_BOX_CONFIRM))
                ThrowUnexpectedSubtype(typeof(PT_SC_RES_POST_BOX_CONFIRM), instance.GetType());
            if (instance.MailList != null)
                {
                foreach (PD_Mail mail in instance.MailList){ ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(mail, dest);
                    Write(mail, dest); ProtoWriter.EndSubItem(subItem, dest);}
            }
        }

        /// <summary>
        /// Reads field 1 exactly as the post-box reader does, appending to any existing MailList
        /// and assigning only a newly created list.
        /// </summary>
        private static PT_SC_RES_POST_BOX_CONFIRM Read(PT_SC_RES_POST_BOX_CONFIRM instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { 
                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_POST_BOX_CONFIRM(), source);
                        List < PD_Mail > mailList = instance.MailList;
                        List < PD_Mail > originalList = mailList;
                        if(mailList==null)
                            mailList=new List<PD_Mail>();
                        int num = source.FieldNumber;
                        do
                        { SubItemToken subItem = ProtoReader.StartSubItem(source);
                            mailList.Add(Read((PD_Mail)null, source));
                            ProtoReader.EndSubItem(subItem, source);
                        } while (source.TryReadFieldHeader(num));
                        originalList=(object)originalList==(object)mailList?null:mailList;
                        if(originalList!=null)
                            instance.MailList=originalList;
                        break; default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_SC_RES_POST_BOX_CONFIRM(), source);
                        source.SkipField();
                        break;

        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_SC_RES_POST_BOX_CONFIRM(), source);
            return instance;
        }

        /// <summary>
        /// UUIDs are written unpacked, each as its own field-1 varint header plus value; for [3, 7]
        /// the bytes are 08 03 08 07, and a null list writes nothing.
        /// </summary>
        private static void Write(PT_CS_REQ_MAIL_SEND instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_CS_REQ_MAIL_SEND))
                ThrowUnexpectedSubtype(typeof(PT_CS_REQ_MAIL_SEND), instance.GetType());
            if (instance.MailUUIDs != null)
                {
                foreach (long mailUuid in instance.MailUUIDs){ ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(mailUuid, dest);}
            }
        }

        /// <summary>
        /// Decodes repeated field 1 into MailUUIDs, appending to any existing list.
        /// </summary>
        private static PT_CS_REQ_MAIL_SEND Read(PT_CS_REQ_MAIL_SEND instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { 
                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_CS_REQ_MAIL_SEND(), source);
                        List < long > uuidList = instance.MailUUIDs;
                        List < long > originalList = uuidList;
                        if(uuidList==null)
                            uuidList=new List<long>();
                        // Both encodings of a repeated int64 are accepted: the unpacked form that
                        // Write produces, and the packed form where field 1 is one
                        // length-delimited block of varints. Packed 0A 02 03 07 and unpacked 08 03
                        // 08 07 both yield [3, 7].
                        if (source.WireType != WireType.String)
                         {
                            // In the unpacked branch, consecutive field-1 headers are consumed one
                            // value at a time until a different field number appears.
                            int num = source.FieldNumber;
                            do
                            { uuidList.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(num));
                        }
                        else
                        {SubItemToken subItem = ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block, so
                            // reading stops exactly at its length; a zero-length block adds
                            // nothing, though the list is still created and assigned if it was
                            // null.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                uuidList.Add(source.ReadInt64());
                            ProtoReader.EndSubItem(subItem, source);
                        }
                        // As with the mail lists, only a newly created list is assigned back; an
                        // existing one was already filled in place.
                        originalList=(object)originalList==(object)uuidList?null:uuidList;
                        if(originalList!=null)
                            instance.MailUUIDs=originalList;
                        break; default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_CS_REQ_MAIL_SEND(), source);
                        source.SkipField();
                        break;

        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_CS_REQ_MAIL_SEND(), source);
            return instance;
        }

        /// <summary>
        /// Same layout as the other mail-list responses: field 1 repeated, one framed PD_Mail per
        /// entry.
        /// </summary>
        private static void Write(PT_SC_RES_MAIL_SEND instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_SC_RES_MAIL_SEND))
                ThrowUnexpectedSubtype(typeof(PT_SC_RES_MAIL_SEND), instance.GetType());
            if (instance.MailList != null)
                {
                foreach (PD_Mail mail in instance.MailList){ ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(mail, dest);
                    Write(mail, dest); ProtoWriter.EndSubItem(subItem, dest);}
            }
        }

        /// <summary>
        /// Reads field 1 the same way as the other mail-list readers, appending to any existing
        /// MailList.
        /// </summary>
        private static PT_SC_RES_MAIL_SEND Read(PT_SC_RES_MAIL_SEND instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { 
                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_SEND(), source);
                        List < PD_Mail > mailList = instance.MailList;
                        List < PD_Mail > originalList = mailList;
                        if(mailList==null)
                            mailList=new List<PD_Mail>();
                        int num = source.FieldNumber;
                        do
                        { SubItemToken subItem = ProtoReader.StartSubItem(source);
                            mailList.Add(Read((PD_Mail)null, source));
                            ProtoReader.EndSubItem(subItem, source);
                        } while (source.TryReadFieldHeader(num));
                        originalList=(object)originalList==(object)mailList?null:mailList;
                        if(originalList!=null)
                            instance.MailList=originalList;
                        break; default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_SEND(), source);
                        source.SkipField();
                        break;

        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_SEND(), source);
            return instance;
        }

        /// <summary>
        /// Same unpacked encoding as the send request: one varint field-1 entry per UUID.
        /// </summary>
        private static void Write(PT_CS_REQ_MAIL_RECEIVE instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_CS_REQ_MAIL_RECEIVE))
                ThrowUnexpectedSubtype(typeof(PT_CS_REQ_MAIL_RECEIVE), instance.GetType());
            if (instance.MailUUIDs != null)
                {
                foreach (long mailUuid in instance.MailUUIDs){ ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(mailUuid, dest);}
            }
        }

        /// <summary>
        /// Mirrors the send-request reader, accepting packed or unpacked field 1 into MailUUIDs.
        /// </summary>
        private static PT_CS_REQ_MAIL_RECEIVE Read(PT_CS_REQ_MAIL_RECEIVE instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { 
                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_CS_REQ_MAIL_RECEIVE(), source);
                        List < long > uuidList = instance.MailUUIDs;
                        List < long > originalList = uuidList;
                        if(uuidList==null)
                            uuidList=new List<long>();
                        if (source.WireType != WireType.String)
                         {
                            int num = source.FieldNumber;
                            do
                            { uuidList.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(num));
                        }
                        else
                        {SubItemToken subItem = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                uuidList.Add(source.ReadInt64());
                            ProtoReader.EndSubItem(subItem, source);
                        }
                        originalList=(object)originalList==(object)uuidList?null:uuidList;
                        if(originalList!=null)
                            instance.MailUUIDs=originalList;
                        break; default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_CS_REQ_MAIL_RECEIVE(), source);
                        source.SkipField();
                        break;

        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_CS_REQ_MAIL_RECEIVE(), source);
            return instance;
        }

        private static void Write(PT_SC_RES_MAIL_RECEIVE instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_SC_RES_MAIL_RECEIVE))
                ThrowUnexpectedSubtype(typeof(PT_SC_RES_MAIL_RECEIVE), instance.GetType());
            // Fields go out in number order 1, 2, 3; the list and both nested objects are written
            // only when non-null, so an absent reward or gateway is simply missing from the
            // stream.
            if (instance.MailList != null)
                {
                foreach (PD_Mail mail in instance.MailList){ ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(mail, dest);
                    Write(mail, dest); ProtoWriter.EndSubItem(subItem, dest);}
            }
            if (instance.ChangePlayerInfo != null)
                {
                // ChangePlayerInfo becomes one length-delimited field 2, framed with the same
                // sub-item tokens as each mail.
                PD_Reward_Result changePlayerInfo = instance.ChangePlayerInfo; ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(changePlayerInfo, dest);
                    Write(changePlayerInfo, dest); ProtoWriter.EndSubItem(subItem, dest);
            }
            if (instance.Gateway != null)
                {
                // Gateway becomes one length-delimited field 3 with the same framing.
                PD_Gateway gateway = instance.Gateway; ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(gateway, dest);
                    Write(gateway, dest); ProtoWriter.EndSubItem(subItem, dest);
            }
        }

        /// <summary>
        /// Decodes mails from field 1, the reward result from field 2 and the gateway from field 3;
        /// unknown numbers are skipped, and the fields may arrive in any order.
        /// </summary>
        private static PT_SC_RES_MAIL_RECEIVE Read(PT_SC_RES_MAIL_RECEIVE instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { 
                    case 1:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_RECEIVE(), source);
                        List < PD_Mail > mailList = instance.MailList;
                        List < PD_Mail > originalList = mailList;
                        if(mailList==null)
                            mailList=new List<PD_Mail>();
                        int num = source.FieldNumber;
                        do
                        { SubItemToken subItem = ProtoReader.StartSubItem(source);
                            mailList.Add(Read((PD_Mail)null, source));
                            ProtoReader.EndSubItem(subItem, source);
                        } while (source.TryReadFieldHeader(num));
                        originalList=(object)originalList==(object)mailList?null:mailList;
                        if(originalList!=null)
                            instance.MailList=originalList;
                        break; 
                    case 2:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_RECEIVE(), source);
                        // The current ChangePlayerInfo is passed in so its Read overload can fill
                        // it in place; the property is overwritten only when a non-null object
                        // comes back.
                        SubItemToken subItem0 = ProtoReader.StartSubItem(source);
                        PD_Reward_Result readPlayerInfo = Read(instance.ChangePlayerInfo, source);
                        ProtoReader.EndSubItem(subItem0, source);
                        PD_Reward_Result changePlayerInfo = readPlayerInfo;
                        if(changePlayerInfo!=null)
                            instance.ChangePlayerInfo=changePlayerInfo;
                        break; 
                    case 3:
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_RECEIVE(), source);
                        SubItemToken subItem1 = ProtoReader.StartSubItem(source);
                        // Same in-place pattern as field 2: the existing Gateway is handed to its
                        // reader, and a null result leaves the property unchanged.
                        PD_Gateway readGateway = Read(instance.Gateway, source);
                        ProtoReader.EndSubItem(subItem1, source);
                        PD_Gateway gateway = readGateway;
                        if(gateway!=null)
                            instance.Gateway=gateway;
                        break; default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_RECEIVE(), source);
                        source.SkipField();
                        break;
        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_SC_RES_MAIL_RECEIVE(), source);
            return instance;
        }

        /// <summary>
        /// Only the exact-type check runs; nothing is written.
        /// </summary>
        private static void Write(PT_CS_REQ_FRIEND_INFO instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_CS_REQ_FRIEND_INFO))
                ThrowUnexpectedSubtype(typeof(PT_CS_REQ_FRIEND_INFO), instance.GetType());
        }

        /// <summary>
        /// Skips every field and returns the passed-in or a fresh instance.
        /// </summary>
        private static PT_CS_REQ_FRIEND_INFO Read(PT_CS_REQ_FRIEND_INFO instance, global::ProtoBuf.ProtoReader source)
        { int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                { default:
                        if (instance == null)
                           ProtoReader.NoteObject(instance = new PT_CS_REQ_FRIEND_INFO(), source);
                        source.SkipField();
                        break;
        }

            if (instance == null)
                ProtoReader.NoteObject(instance = new PT_CS_REQ_FRIEND_INFO(), source);
            return instance;
        }

        /// <summary>
        /// Friends are written like mails: one length-delimited field-1 entry per PD_Friend, and
        /// nothing for a null or empty list.
        /// </summary>
        private static void Write(PT_SC_RES_FRIEND_INFO instance, global::ProtoBuf.ProtoWriter dest)
        { if (instance.GetType() != typeof(PT_SC_RES_FRIEND_INFO))
                ThrowUnexpectedSubtype(typeof(PT_SC_RES_FRIEND_INFO), instance.GetType());
            if (instance.FriendList != null)
                {
                // Each friend's bytes are wrapped by StartSubItem/EndSubItem so the length prefix
                // matches what the nested Write produced.
                foreach (PD_Friend friend in instance.FriendList){ ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken subItem = ProtoWriter.StartSubItem(friend, dest);
                    Write(friend, dest); ProtoWriter.EndSubItem(subItem, dest);}
            }
        }
    }
