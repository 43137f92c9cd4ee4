/*
 * Encodes and decodes a group of request and response messages with protobuf-net's ProtoWriter and
 * ProtoReader, using one static Write and one static Read per type, and field number 1 is the only
 * field any of them uses. Each Write first insists on the exact runtime type. It then emits field
 * 1 only when that field holds a non-null or non-zero value. Nested messages and list items are
 * written as length-delimited sub-items by calling the matching overload for PD_Billing, PD_Push,
 * PD_PushUnit or PD_ReqLog. Each Read loops over field headers until none remain, skips every
 * field other than 1, creates its target lazily, registers it with NoteObject and never returns
 * null. Sub-item calls come in strict pairs: StartSubItem before the nested Write or Read, then
 * EndSubItem with the token it returned.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS0169, CS1591, CS8981
public sealed partial class ProtoSerializer : TypeModel
{

    /// <summary>
    /// Each PD_Billing in BillingList is written as its own field-1 entry, so a three-item list
    /// yields three headers of tag 10 (field 1 &lt;&lt; 3 | wire type 2), each followed by a
    /// length-prefixed PD_Billing. A null list and an empty list both write nothing.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO);
        // The comparison is exact, so an instance of a derived class is rejected by
        // ThrowUnexpectedSubtype rather than being written as this base type.
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        // This loop runs at most once. Its break and return statements are early exits, so a null
        // field simply ends the method with nothing written.
        while (a != null)
        {
            List<global::ProtoDataModel.PD_Billing> billingList = a.BillingList;
            if (billingList == null)
            {
                break;
            }
            using (List<global::ProtoDataModel.PD_Billing>.Enumerator enumerator = billingList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoDataModel.PD_Billing BillingList = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem reserves room for the length prefix. EndSubItem must receive
                    // the same token after the nested Write, so the prefix matches the bytes that
                    // were actually produced.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(BillingList, b);
                    ProtoSerializer.Write(BillingList, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            break;
        }
    }


    /// <summary>
    /// Decodes into a, or into a new instance when a is null, and returns that object. Fields other
    /// than 1 are skipped, so unknown fields in the stream do not stop the read.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO Read(global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO();
                    // NoteObject registers the instance with the reader as soon as it exists,
                    // before any of its fields are read.
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO();
                    ProtoReader.NoteObject(a, b);
                }
                // The second variable keeps the original reference. The property is reassigned
                // only when a new list had to be created; otherwise items are appended to the list
                // already present, and its old contents stay in it.
                List<global::ProtoDataModel.PD_Billing> BillingList = a.BillingList;
                List<global::ProtoDataModel.PD_Billing> billingList = BillingList;
                if (BillingList == null)
                {
                    BillingList = new List<global::ProtoDataModel.PD_Billing>();
                }
                // Repeated message items arrive as consecutive field-1 entries. TryReadFieldHeader
                // consumes the next header only if it is field 1 again, so one pass through this
                // branch can read several items. Entries separated by other fields come back
                // through the outer loop and keep appending.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<global::ProtoDataModel.PD_Billing> billingList2 = BillingList;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                    // Passing null makes the PD_Billing overload create a fresh object for every
                    // entry, so items never share an instance.
                    global::ProtoDataModel.PD_Billing item = ProtoSerializer.Read((global::ProtoDataModel.PD_Billing)null, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    billingList2.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                if (billingList != BillingList)
                {
                    a.BillingList = BillingList;
                }
            }
        }
        // With an empty body no field created the instance, so one is created here. This is why
        // every Read in this class returns a non-null object.
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// AuthKey is written as field 1, a length-delimited string, and a null key writes nothing at
    /// all.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_USER_INFO a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_USER_INFO);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            string AuthKey = a.AuthKey;
            if (AuthKey == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(AuthKey, b);
            // The method returns after its single field, so the loop never makes a second pass.
            return;
        }
    }


    /// <summary>
    /// If field 1 appears more than once, each later entry overwrites the earlier one, so the last
    /// AuthKey in the stream wins.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_USER_INFO Read(global::ProtoDataModel.PT_TS_REQ_USER_INFO a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_USER_INFO();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_USER_INFO();
                    ProtoReader.NoteObject(a, b);
                }
                string AuthKey = b.ReadString();
                // A null result leaves any AuthKey already set on a passed-in instance unchanged.
                if (AuthKey != null)
                {
                    a.AuthKey = AuthKey;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_TS_REQ_USER_INFO();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }



    /// <summary>
    /// CharTID is written as a varint only when it is non-zero. Zero is the protobuf default and is
    /// left out, so on reading the field is simply absent and the target keeps its current value.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            int num = a.CharTID;
            if (num == 0)
            {
                break;
            }
            // The tag byte here is 8 (field 1 << 3 | varint wire type 0). A negative CharTID such
            // as -1 takes ten bytes, because an int32 varint is sign-extended to 64 bits.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            return;
        }
    }


    private static global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP Read(global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP();
                    ProtoReader.NoteObject(a, b);
                }
                // Repeated field-1 entries overwrite one another, so the last value read is the
                // one kept.
                a.CharTID = b.ReadInt32();
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }



    /// <summary>
    /// This uses the same layout as the PT_TS_REQ_USER_INFO overload: a single optional string in
    /// field 1, skipped when it is null.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_USER_DELETE a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_USER_DELETE);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            string AuthKey = a.AuthKey;
            if (AuthKey == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(AuthKey, b);
            return;
        }
    }


    /// <summary>
    /// This mirrors the PT_TS_REQ_USER_INFO reader. The last non-null field-1 string becomes
    /// AuthKey, and every other field is skipped.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_USER_DELETE Read(global::ProtoDataModel.PT_TS_REQ_USER_DELETE a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_USER_DELETE();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_USER_DELETE();
                    ProtoReader.NoteObject(a, b);
                }
                string AuthKey = b.ReadString();
                if (AuthKey != null)
                {
                    a.AuthKey = AuthKey;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_TS_REQ_USER_DELETE();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// This message carries no fields. After the exact-type check nothing is written, so its
    /// encoded body is empty.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_USER_DELETE a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_ST_RES_USER_DELETE);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
    }


    /// <summary>
    /// Every field is skipped whatever its number. The body is still consumed in full, and an
    /// instance is produced even when the body is empty.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_USER_DELETE Read(global::ProtoDataModel.PT_ST_RES_USER_DELETE a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new global::ProtoDataModel.PT_ST_RES_USER_DELETE();
                ProtoReader.NoteObject(a, b);
            }
            b.SkipField();
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_ST_RES_USER_DELETE();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// This message has no fields, so only the exact-type check runs and zero bytes are written.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_PUSH_INFO a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_PUSH_INFO);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
    }


    /// <summary>
    /// Every field is skipped, and the result is a new instance unless one was passed in.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_PUSH_INFO Read(global::ProtoDataModel.PT_TS_REQ_PUSH_INFO a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new global::ProtoDataModel.PT_TS_REQ_PUSH_INFO();
                ProtoReader.NoteObject(a, b);
            }
            b.SkipField();
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_TS_REQ_PUSH_INFO();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// PushInfo is written as a nested, length-delimited PD_Push in field 1, or nothing is written
    /// when it is null.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_PUSH_INFO a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_ST_RES_PUSH_INFO);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
            if (PushInfo == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(PushInfo, b);
            ProtoSerializer.Write(PushInfo, b);
            ProtoWriter.EndSubItem(subItemToken, b);
            return;
        }
    }


    /// <summary>
    /// Field 1 is read as a nested PD_Push, and all other fields are skipped.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_PUSH_INFO Read(global::ProtoDataModel.PT_ST_RES_PUSH_INFO a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_INFO();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_INFO();
                    ProtoReader.NoteObject(a, b);
                }
                // The current PushInfo is passed to the PD_Push overload, so a repeated field 1
                // merges into the same object instead of replacing it.
                global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                global::ProtoDataModel.PD_Push PushInfo2 = ProtoSerializer.Read(PushInfo, b);
                ProtoReader.EndSubItem(subItemToken, b);
                global::ProtoDataModel.PD_Push pushInfo = PushInfo2;
                // Assigning only a non-null result keeps an existing PushInfo in place.
                if (pushInfo != null)
                {
                    a.PushInfo = pushInfo;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_ST_RES_PUSH_INFO();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// Each id is written as its own field-1 varint, not packed. For [5, 7] the output is 08 05 08
    /// 07: tag 8 followed by the value, twice. A null or empty list writes nothing.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            List<long> pushUUIDs = a.PushUUIDs;
            if (pushUUIDs == null)
            {
                break;
            }
            using (List<long>.Enumerator enumerator = pushUUIDs.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    long PushUUIDs = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                    ProtoWriter.WriteInt64(PushUUIDs, b);
                }
            }
            break;
        }
    }

    /// <summary>
    /// Accepts both encodings of the repeated int64 field, packed and unpacked. Ids are appended to
    /// an existing PushUUIDs list when one is present.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE Read(global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE();
                    ProtoReader.NoteObject(a, b);
                }
                List<long> PushUUIDs = a.PushUUIDs;
                List<long> pushUUIDs = PushUUIDs;
                if (PushUUIDs == null)
                {
                    PushUUIDs = new List<long>();
                }
                // Wire type String here means a packed block: one length prefix followed by the
                // varints, for example 0A 02 05 07 for [5, 7]. HasSubValue keeps returning true
                // until the block's length is used up.
                if (b.WireType == WireType.String)
                {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        PushUUIDs.Add(b.ReadInt64());
                    }
                    ProtoReader.EndSubItem(subItemToken, b);
                }
                else
                {
                    // Otherwise each id arrived with its own header, the form the Write overload
                    // above produces. Consecutive field-1 headers are consumed here in one pass.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        PushUUIDs.Add(b.ReadInt64());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                // The property is reassigned only when a new list was created, which happens when
                // PushUUIDs was null.
                if (pushUUIDs != PushUUIDs)
                {
                    a.PushUUIDs = PushUUIDs;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_TS_REQ_PUSH_DELETE();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// Uses the same layout as the PT_ST_RES_PUSH_INFO writer: an optional nested PD_Push in field
    /// 1.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_PUSH_DELETE a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_ST_RES_PUSH_DELETE);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
            if (PushInfo == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(PushInfo, b);
            ProtoSerializer.Write(PushInfo, b);
            ProtoWriter.EndSubItem(subItemToken, b);
            return;
        }
    }


    /// <summary>
    /// Field 1 merges into any existing PushInfo, and all other fields are skipped.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_PUSH_DELETE Read(global::ProtoDataModel.PT_ST_RES_PUSH_DELETE a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_DELETE();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_DELETE();
                    ProtoReader.NoteObject(a, b);
                }
                // Passing the current value lets the nested reader fill it in place. A null
                // current value makes that reader supply a new PD_Push.
                global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                global::ProtoDataModel.PD_Push PushInfo2 = ProtoSerializer.Read(PushInfo, b);
                ProtoReader.EndSubItem(subItemToken, b);
                global::ProtoDataModel.PD_Push pushInfo = PushInfo2;
                if (pushInfo != null)
                {
                    a.PushInfo = pushInfo;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_ST_RES_PUSH_DELETE();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// Uses the same repeated-message layout as BillingList: one field-1 sub-item per PD_PushUnit,
    /// and nothing for a null or empty list.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_PUSH_ADD a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_PUSH_ADD);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            List<global::ProtoDataModel.PD_PushUnit> pushList = a.PushList;
            if (pushList == null)
            {
                break;
            }
            using (List<global::ProtoDataModel.PD_PushUnit>.Enumerator enumerator = pushList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoDataModel.PD_PushUnit PushList = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(PushList, b);
                    ProtoSerializer.Write(PushList, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            break;
        }
    }


    /// <summary>
    /// Each field-1 entry adds one PD_PushUnit to PushList. An existing list is extended rather
    /// than replaced, so reading twice into the same instance doubles its items.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_PUSH_ADD Read(global::ProtoDataModel.PT_TS_REQ_PUSH_ADD a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_PUSH_ADD();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_TS_REQ_PUSH_ADD();
                    ProtoReader.NoteObject(a, b);
                }
                List<global::ProtoDataModel.PD_PushUnit> PushList = a.PushList;
                List<global::ProtoDataModel.PD_PushUnit> pushList = PushList;
                if (PushList == null)
                {
                    PushList = new List<global::ProtoDataModel.PD_PushUnit>();
                }
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<global::ProtoDataModel.PD_PushUnit> list = PushList;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                    // Passing null gives every entry its own new PD_PushUnit.
                    global::ProtoDataModel.PD_PushUnit item = ProtoSerializer.Read((global::ProtoDataModel.PD_PushUnit)null, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    list.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                if (pushList != PushList)
                {
                    a.PushList = PushList;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_TS_REQ_PUSH_ADD();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// Uses the same nested PD_Push layout as the other push responses, written only when PushInfo
    /// is non-null.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_PUSH_ADD a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_ST_RES_PUSH_ADD);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
            if (PushInfo == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(PushInfo, b);
            ProtoSerializer.Write(PushInfo, b);
            ProtoWriter.EndSubItem(subItemToken, b);
            return;
        }
    }


    /// <summary>
    /// Reads field 1 as a nested PD_Push, merging into the current PushInfo, and skips any other
    /// field.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_PUSH_ADD Read(global::ProtoDataModel.PT_ST_RES_PUSH_ADD a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_ADD();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_ADD();
                    ProtoReader.NoteObject(a, b);
                }
                global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                global::ProtoDataModel.PD_Push PushInfo2 = ProtoSerializer.Read(PushInfo, b);
                ProtoReader.EndSubItem(subItemToken, b);
                global::ProtoDataModel.PD_Push pushInfo = PushInfo2;
                if (pushInfo != null)
                {
                    a.PushInfo = pushInfo;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_ST_RES_PUSH_ADD();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// This message has no fields, so the exact-type check is the only work done.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_PUSH_SEND a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_PUSH_SEND);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
    }


    /// <summary>
    /// Every field is skipped, and an instance is returned even for an empty body.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_PUSH_SEND Read(global::ProtoDataModel.PT_TS_REQ_PUSH_SEND a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new global::ProtoDataModel.PT_TS_REQ_PUSH_SEND();
                ProtoReader.NoteObject(a, b);
            }
            b.SkipField();
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_TS_REQ_PUSH_SEND();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// Writes PushInfo as a field-1 sub-item only when it is present.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_PUSH_SEND a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_ST_RES_PUSH_SEND);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
            if (PushInfo == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(PushInfo, b);
            ProtoSerializer.Write(PushInfo, b);
            ProtoWriter.EndSubItem(subItemToken, b);
            return;
        }
    }


    /// <summary>
    /// Reads field 1 into PushInfo through the PD_Push overload, keeping the existing value when
    /// the result is null.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_PUSH_SEND Read(global::ProtoDataModel.PT_ST_RES_PUSH_SEND a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_SEND();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new global::ProtoDataModel.PT_ST_RES_PUSH_SEND();
                    ProtoReader.NoteObject(a, b);
                }
                global::ProtoDataModel.PD_Push PushInfo = a.PushInfo;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                global::ProtoDataModel.PD_Push PushInfo2 = ProtoSerializer.Read(PushInfo, b);
                ProtoReader.EndSubItem(subItemToken, b);
                global::ProtoDataModel.PD_Push pushInfo = PushInfo2;
                if (pushInfo != null)
                {
                    a.PushInfo = pushInfo;
                }
            }
        }
        if (a == null)
        {
            a = new global::ProtoDataModel.PT_ST_RES_PUSH_SEND();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }


    /// <summary>
    /// ReqLog is written as a nested PD_ReqLog sub-item in field 1, or nothing when it is null. No
    /// length prefix for this message itself is written here; only the nested ReqLog gets one.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_FIND_OP_LOG a, global::ProtoBuf.ProtoWriter b)
    {
        global::System.Type typeFromHandle = typeof(global::ProtoDataModel.PT_TS_REQ_FIND_OP_LOG);
        if (a.GetType() != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        while (a != null)
        {
            global::ProtoDataModel.PD_ReqLog ReqLog = a.ReqLog;
            if (ReqLog == null)
            {
                break;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(ReqLog, b);
            ProtoSerializer.Write(ReqLog, b);
            ProtoWriter.EndSubItem(subItemToken, b);
            return;
        }
    }
}
