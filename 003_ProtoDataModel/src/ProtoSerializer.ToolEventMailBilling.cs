/*
 * Converts a set of request and response message classes to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method first rejects any subclass of its
 * exact type, then emits the fields by field number. Each Read method loops over field headers,
 * creates its instance lazily and registers it with NoteObject, dispatches on the field number,
 * and skips unknown fields. Nested messages and list elements are framed with StartSubItem and
 * EndSubItem, and the matching Write or Read overload of this class fills them. Every Read returns
 * a non-null instance, even for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

public sealed partial class ProtoSerializer : TypeModel
{

	/// <summary>
	/// Merges into the caller's instance when one is given; otherwise it builds a new one. Field 1
	/// is a repeated int64 list, and the method accepts it in either packed or unpacked form.
	/// </summary>
	private static PT_TS_REQ_EVENT_DELETE Read(PT_TS_REQ_EVENT_DELETE instance, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created only when the first field arrives, so a caller-supplied
				// object is filled in place. NoteObject registers the new object with the reader
				// for its reference tracking.
				if (instance == null)
				{
					var created = new PT_TS_REQ_EVENT_DELETE();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Values are appended to any list already on the instance. The original reference
				// is kept in assigned, so the setter runs only when a new list had to be created.
				List<long> list = instance.EventUUIDs;
				List<long> assigned = list;
				if (list == null)
				{
					list = new List<long>();
				}
				// A wire type other than String means the list is unpacked, with one header per
				// value. TryReadFieldHeader consumes the next header only if it carries the same
				// field number, so three back-to-back field 1 entries are gathered in one loop.
				if (source.WireType != WireType.String)
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// String wire type means a packed, length-delimited block of varints.
					// HasSubValue keeps returning true until that block's bytes are used up, so a
					// block holding 5 and 7 adds two values.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					ProtoReader.EndSubItem(token, source);
				}
				// When the instance already had a list, the reference is unchanged and the setter
				// is skipped. A newly created list is assigned back.
				assigned = ((ReferenceEquals(assigned, list)) ? null : list);
				if (assigned != null)
				{
					instance.EventUUIDs = assigned;
				}
			}
			else
			{
				// An unrecognised field is skipped, but it still forces creation of the instance,
				// so the result is non-null.
				if (instance == null)
				{
					var created = new PT_TS_REQ_EVENT_DELETE();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		// Reached when the message has no fields at all, so empty input still yields a fresh
		// instance.
		if (instance == null)
		{
			var created = new PT_TS_REQ_EVENT_DELETE();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// The exact-type check throws for any subclass, since only this type's own fields would be
	/// written.
	/// </summary>
	private static void Write(PT_ST_RES_EVENT_DELETE instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_ST_RES_EVENT_DELETE))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_EVENT_DELETE), instance.GetType());
		}
		PD_Event eventInfo = instance.EventInfo;
		// With no EventInfo the message is written with no fields at all.
		if (eventInfo == null)
		{
			return;
		}
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		// StartSubItem and EndSubItem wrap the nested message so it is written as a
		// length-delimited field 1. The nested Write overload emits its fields between them.
		SubItemToken token = ProtoWriter.StartSubItem(eventInfo, dest);
		Write(eventInfo, dest);
		ProtoWriter.EndSubItem(token, dest);
	}

	private static PT_ST_RES_EVENT_DELETE Read(PT_ST_RES_EVENT_DELETE instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_EVENT_DELETE();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// The existing EventInfo is passed in, so the nested Read can merge into it rather
				// than replace it.
				PD_Event eventInfo = instance.EventInfo;
				SubItemToken token = ProtoReader.StartSubItem(source);
				PD_Event eventInfo2 = Read(eventInfo, source);
				ProtoReader.EndSubItem(token, source);
				PD_Event assigned = eventInfo2;
				// The setter runs only when the nested Read hands back a non-null object.
				if (assigned != null)
				{
					instance.EventInfo = assigned;
				}
			}
			else
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_EVENT_DELETE();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			var created = new PT_ST_RES_EVENT_DELETE();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Integer fields equal to 0 and a null AuthKey are omitted. On reading, an absent field leaves
	/// the property at the value a fresh instance has.
	/// </summary>
	private static void Write(PT_TS_REQ_SEND_MAIL instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_TS_REQ_SEND_MAIL))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_TS_REQ_SEND_MAIL), instance.GetType());
		}
		int mailTID = instance.MailTID;
		if (mailTID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mailTID, dest);
		}
		string authKey = instance.AuthKey;
		if (authKey != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(authKey, dest);
		}
		int attachType = instance.AttachType;
		if (attachType != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(attachType, dest);
		}
		int attachCount = instance.AttachCount;
		if (attachCount != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(attachCount, dest);
		}
	}

	private static PT_TS_REQ_SEND_MAIL Read(PT_TS_REQ_SEND_MAIL instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SEND_MAIL();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// If field 1 appears more than once, each occurrence overwrites the property, so
				// the last value wins.
				int mailTID = instance.MailTID = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SEND_MAIL();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// A null result leaves AuthKey untouched; an empty string is still assigned.
				string authKey = source.ReadString();
				if (authKey != null)
				{
					instance.AuthKey = authKey;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SEND_MAIL();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int attachType = instance.AttachType = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SEND_MAIL();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int attachCount = instance.AttachCount = source.ReadInt32();
				break;
			}
			default:
				if (instance == null)
				{
					var created = new PT_TS_REQ_SEND_MAIL();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			var created = new PT_TS_REQ_SEND_MAIL();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This type has no serialized fields, so after the type check nothing is written and the
	/// message is empty.
	/// </summary>
	private static void Write(PT_ST_RES_SEND_MAIL instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_ST_RES_SEND_MAIL))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_SEND_MAIL), instance.GetType());
		}
	}

	/// <summary>
	/// Every field is skipped, so any bytes present are consumed and a fresh instance with no
	/// fields read is returned.
	/// </summary>
	private static PT_ST_RES_SEND_MAIL Read(PT_ST_RES_SEND_MAIL instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				var created = new PT_ST_RES_SEND_MAIL();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			var created = new PT_ST_RES_SEND_MAIL();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(PT_TS_REQ_CONNECT_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_TS_REQ_CONNECT_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_TS_REQ_CONNECT_INFO), instance.GetType());
		}
		int connectType = instance.ConnectType;
		if (connectType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(connectType, dest);
		}
		// Unlike the integer field, StartTime and EndTime are written unconditionally, even when
		// they hold default(DateTime). BclHelpers encodes each one as a length-delimited nested
		// value under wire type String.
		DateTime startTime = instance.StartTime;
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		BclHelpers.WriteDateTime(startTime, dest);
		DateTime endTime = instance.EndTime;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		BclHelpers.WriteDateTime(endTime, dest);
	}

	private static PT_TS_REQ_CONNECT_INFO Read(PT_TS_REQ_CONNECT_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int connectType = instance.ConnectType = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// BclHelpers.ReadDateTime decodes the same nested encoding that WriteDateTime
				// produced.
				DateTime startTime = instance.StartTime = BclHelpers.ReadDateTime(source);
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				DateTime endTime = instance.EndTime = BclHelpers.ReadDateTime(source);
				break;
			}
			default:
				if (instance == null)
				{
					var created = new PT_TS_REQ_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			var created = new PT_TS_REQ_CONNECT_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(PT_ST_RES_CONNECT_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_ST_RES_CONNECT_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_CONNECT_INFO), instance.GetType());
		}
		int connectType = instance.ConnectType;
		if (connectType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(connectType, dest);
		}
		// A null UserCount writes no field 2 entries, and neither does an empty list. ConnectType
		// has already been written by then.
		List<PD_Connect> userCount = instance.UserCount;
		if (userCount == null)
		{
			return;
		}
		using (List<PD_Connect>.Enumerator enumerator = userCount.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Connect current = enumerator.Current;
				// Each element gets its own field 2 header and length-prefixed sub-message, so the
				// list goes on the wire unpacked.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	private static PT_ST_RES_CONNECT_INFO Read(PT_ST_RES_CONNECT_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int connectType = instance.ConnectType = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Elements are appended to any list already present instead of replacing it.
				List<PD_Connect> userCount = instance.UserCount;
				List<PD_Connect> assigned = userCount;
				if (userCount == null)
				{
					userCount = new List<PD_Connect>();
				}
				// Consecutive field 2 entries are read in one pass. If another field comes between
				// them, a later field 2 entry starts a new pass that appends to the same list,
				// which by then is on the instance.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element is read with a null instance, so it is always a new object and
					// never merged with an existing element.
					PD_Connect item = ProtoSerializer.Read((PD_Connect)null, source);
					ProtoReader.EndSubItem(token, source);
					userCount.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The setter runs only when a new list was created for this instance.
				assigned = (ReferenceEquals(assigned, userCount)) ? null : userCount;
				if (assigned != null)
				{
					instance.UserCount = assigned;
				}
				break;
			}
			default:
				if (instance == null)
				{
					var created = new PT_ST_RES_CONNECT_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			var created = new PT_ST_RES_CONNECT_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Both DateTime fields are always written, even at their default value. This message has no
	/// other fields.
	/// </summary>
	private static void Write(PT_TS_REQ_BILLING_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_TS_REQ_BILLING_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_TS_REQ_BILLING_INFO), instance.GetType());
		}
		DateTime startTime = instance.StartTime;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		BclHelpers.WriteDateTime(startTime, dest);
		DateTime endTime = instance.EndTime;
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		BclHelpers.WriteDateTime(endTime, dest);
	}

	private static PT_TS_REQ_BILLING_INFO Read(PT_TS_REQ_BILLING_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				DateTime startTime = instance.StartTime = BclHelpers.ReadDateTime(source);
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				DateTime endTime = instance.EndTime = BclHelpers.ReadDateTime(source);
				break;
			}
			default:
				if (instance == null)
				{
					var created = new PT_TS_REQ_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			var created = new PT_TS_REQ_BILLING_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(PT_ST_RES_BILLING_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_ST_RES_BILLING_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_BILLING_INFO), instance.GetType());
		}
		// BillingList is written as repeated field 1, with one length-prefixed sub-message per
		// element. A null list produces an empty message.
		List<PD_Billing> billingList = instance.BillingList;
		if (billingList == null)
		{
			return;
		}
		using (List<PD_Billing>.Enumerator enumerator = billingList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Billing current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	private static PT_ST_RES_BILLING_INFO Read(PT_ST_RES_BILLING_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Elements are appended to the current BillingList. Consecutive field 1 entries
				// are gathered by TryReadFieldHeader, and each element is read into a new
				// PD_Billing.
				List<PD_Billing> billingList = instance.BillingList;
				List<PD_Billing> assigned = billingList;
				if (billingList == null)
				{
					billingList = new List<PD_Billing>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					PD_Billing item = ProtoSerializer.Read((PD_Billing)null, source);
					ProtoReader.EndSubItem(token, source);
					billingList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The list is assigned back only if it was created here; a list that was already
				// present is left in place.
				assigned = (ReferenceEquals(assigned, billingList)) ? null : billingList;
				if (assigned != null)
				{
					instance.BillingList = assigned;
				}
			}
			else
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			var created = new PT_ST_RES_BILLING_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(PT_TS_REQ_USER_BILLING_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_TS_REQ_USER_BILLING_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_TS_REQ_USER_BILLING_INFO), instance.GetType());
		}
		// Only a null AuthKey is left out; an empty string is still written as field 1.
		string authKey = instance.AuthKey;
		if (authKey == null)
		{
			return;
		}
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		ProtoWriter.WriteString(authKey, dest);
	}

	private static PT_TS_REQ_USER_BILLING_INFO Read(PT_TS_REQ_USER_BILLING_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_USER_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// A null string from the reader leaves AuthKey as it was.
				string authKey = source.ReadString();
				if (authKey != null)
				{
					instance.AuthKey = authKey;
				}
			}
			else
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_USER_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			var created = new PT_TS_REQ_USER_BILLING_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(PT_ST_RES_USER_BILLING_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_ST_RES_USER_BILLING_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_ST_RES_USER_BILLING_INFO), instance.GetType());
		}
		// The wire layout matches the billing-list response: repeated field 1 of PD_Billing
		// sub-messages, with nothing written for a null list.
		List<PD_Billing> billingList = instance.BillingList;
		if (billingList == null)
		{
			return;
		}
		using (List<PD_Billing>.Enumerator enumerator = billingList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Billing current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	private static PT_ST_RES_USER_BILLING_INFO Read(PT_ST_RES_USER_BILLING_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_USER_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Elements are merged into the existing list in the same way as the other list
				// readers. A new list is assigned only when none was present.
				List<PD_Billing> billingList = instance.BillingList;
				List<PD_Billing> assigned = billingList;
				if (billingList == null)
				{
					billingList = new List<PD_Billing>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each PD_Billing element starts from a null instance, so the nested Read
					// always builds a new object.
					PD_Billing item = ProtoSerializer.Read((PD_Billing)null, source);
					ProtoReader.EndSubItem(token, source);
					billingList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				assigned = (ReferenceEquals(assigned, billingList)) ? null : billingList;
				if (assigned != null)
				{
					instance.BillingList = assigned;
				}
			}
			else
			{
				if (instance == null)
				{
					var created = new PT_ST_RES_USER_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			var created = new PT_ST_RES_USER_BILLING_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Both dates are always written. ShopID is written as field 3 only when it is nonzero, so a
	/// zero ShopID leaves the reader with a fresh instance's value.
	/// </summary>
	private static void Write(PT_TS_REQ_SHOP_BILLING_INFO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PT_TS_REQ_SHOP_BILLING_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_TS_REQ_SHOP_BILLING_INFO), instance.GetType());
		}
		DateTime startTime = instance.StartTime;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		BclHelpers.WriteDateTime(startTime, dest);
		DateTime endTime = instance.EndTime;
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		BclHelpers.WriteDateTime(endTime, dest);
		int shopID = instance.ShopID;
		if (shopID != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shopID, dest);
		}
	}

	private static PT_TS_REQ_SHOP_BILLING_INFO Read(PT_TS_REQ_SHOP_BILLING_INFO instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SHOP_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				DateTime startTime = instance.StartTime = BclHelpers.ReadDateTime(source);
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SHOP_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				DateTime endTime = instance.EndTime = BclHelpers.ReadDateTime(source);
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					var created = new PT_TS_REQ_SHOP_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// A repeated field 3 overwrites ShopID each time, so the last value read is kept.
				int shopID = instance.ShopID = source.ReadInt32();
				break;
			}
			default:
				if (instance == null)
				{
					var created = new PT_TS_REQ_SHOP_BILLING_INFO();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			var created = new PT_TS_REQ_SHOP_BILLING_INFO();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
