/*
 * Encodes and decodes the friend-related request and response messages in protocol-buffer wire
 * format as Write and Read overloads on the partial ProtoSerializer type model, chosen by
 * parameter type. Each Write first checks the value's exact runtime type. It then emits fields in
 * field-number order and nests every friend record as a length-delimited sub-message by calling
 * the Write overload for PD_Friend or PD_Friend_Base. Each Read loops over field headers until the
 * current message ends, creates the message object only when it first needs one, and registers
 * that object with the reader. It gathers repeated friend records into a list through the matching
 * element Read and skips field numbers it does not know. In both directions a nested element is
 * always handled between StartSubItem and EndSubItem, so the length-prefixed bounds of each record
 * stay consistent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoDataModel;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Builds or fills a PT_SC_RES_FRIEND_INFO from the reader's current message, where field 1
	/// holds repeated PD_Friend sub-messages and any other field number is skipped. When a non-null
	/// instance is passed in, decoded friends are appended to its existing FriendList instead of
	/// replacing it.
	/// </summary>
	private static PT_SC_RES_FRIEND_INFO Read(PT_SC_RES_FRIEND_INFO instance, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero or less once the current message or sub-message has no more
		// fields, which ends the loop without reading past that message's bounds.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The object is created on the first field that needs it, and NoteObject registers
				// it with the reader straight after construction, before any nested element is
				// read.
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_INFO();
					ProtoReader.NoteObject(instance, reader);
				}
				// originalList keeps what the instance held, so after reading, the property is
				// assigned only when a fresh list was created here.
				List<PD_Friend> list = instance.FriendList;
				List<PD_Friend> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend>();
				}
				// This is 1 in this branch; it is kept so that TryReadFieldHeader below matches
				// only further entries of the same field.
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend> targetList = list;
					// StartSubItem confines the reader to this element's length-delimited bytes,
					// the element Read gets null so a new PD_Friend is built each time, and
					// EndSubItem returns the reader to the outer message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend item = Read((PD_Friend)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				// Example: if FriendList was null, list is a new object and is assigned below. If
				// FriendList already held 2 friends and 3 arrive, the 3 were appended in place,
				// nothing is assigned, and the list ends with 5.
				List<PD_Friend> newList = ((originalObject == list) ? null : list);
				List<PD_Friend> assignedList = newList;
				if (newList != null)
				{
					instance.FriendList = assignedList;
				}
			}
			else
			{
				// An unknown field still forces an instance to exist before it is skipped, so the
				// result is never null once any field was read.
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_INFO();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		// A message with no fields at all still yields a new instance rather than null, and its
		// FriendList is not touched here.
		if (instance == null)
		{
			instance = new PT_SC_RES_FRIEND_INFO();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes PT_CS_REQ_FRIEND_ADD as repeated field 1, with one length-delimited PD_Friend_Base
	/// sub-message per list entry.
	/// </summary>
	private static void Write(PT_CS_REQ_FRIEND_ADD value, ProtoWriter writer)
	{
		// The comparison is on exact runtime types, so an instance of any subclass goes to
		// ThrowUnexpectedSubtype instead of being written with only this type's fields.
		if (value.GetType() != typeof(PT_CS_REQ_FRIEND_ADD))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_CS_REQ_FRIEND_ADD), value.GetType());
		}
		List<PD_Friend_Base> addFriendList = value.AddFriendList;
		// A null list writes no bytes, and so does an empty one. The reader then returns an
		// instance whose AddFriendList it never assigned.
		if (addFriendList == null)
		{
			return;
		}
		List<PD_Friend_Base> list = addFriendList;
		using (List<PD_Friend_Base>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Friend_Base current = enumerator.Current;
				// Each element gets its own header (field 1, length-delimited) rather than a
				// packed block, which is the layout that the TryReadFieldHeader loop in the Read
				// overloads consumes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves the length prefix for this element and EndSubItem
				// completes it after the nested Write, so the pair must always surround the
				// element's Write call.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads field 1 entries as new PD_Friend_Base items appended to AddFriendList, with the same
	/// lazy creation, merge-into-existing-list and skip rules as the friend-info reader above.
	/// </summary>
	private static PT_CS_REQ_FRIEND_ADD Read(PT_CS_REQ_FRIEND_ADD instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_ADD();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend_Base> list = instance.AddFriendList;
				List<PD_Friend_Base> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend_Base>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend_Base> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend_Base item = Read((PD_Friend_Base)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend_Base> newList = ((originalObject == list) ? null : list);
				List<PD_Friend_Base> assignedList = newList;
				if (newList != null)
				{
					instance.AddFriendList = assignedList;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_ADD();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_CS_REQ_FRIEND_ADD();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes FriendList as field 1 entries through the PD_Friend Write overload; a null list
	/// produces an empty message body.
	/// </summary>
	private static void Write(PT_SC_RES_FRIEND_ADD value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_SC_RES_FRIEND_ADD))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_SC_RES_FRIEND_ADD), value.GetType());
		}
		List<PD_Friend> friendList = value.FriendList;
		if (friendList == null)
		{
			return;
		}
		List<PD_Friend> list = friendList;
		using (List<PD_Friend>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Friend current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Decodes each field 1 entry into a new PD_Friend and appends it to FriendList, creating the
	/// list only when the instance had none.
	/// </summary>
	private static PT_SC_RES_FRIEND_ADD Read(PT_SC_RES_FRIEND_ADD instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_ADD();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend> list = instance.FriendList;
				List<PD_Friend> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend item = Read((PD_Friend)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend> newList = ((originalObject == list) ? null : list);
				List<PD_Friend> assignedList = newList;
				if (newList != null)
				{
					instance.FriendList = assignedList;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_ADD();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_SC_RES_FRIEND_ADD();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes DeleteFriendList as field 1 PD_Friend_Base entries, the same byte layout as the add
	/// request, so only the message type tells the two apart.
	/// </summary>
	private static void Write(PT_CS_REQ_FRIEND_DELETE value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_CS_REQ_FRIEND_DELETE))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_CS_REQ_FRIEND_DELETE), value.GetType());
		}
		List<PD_Friend_Base> deleteFriendList = value.DeleteFriendList;
		if (deleteFriendList == null)
		{
			return;
		}
		List<PD_Friend_Base> list = deleteFriendList;
		using (List<PD_Friend_Base>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Friend_Base current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads field 1 into DeleteFriendList, appending to any list already present on a passed-in
	/// instance and skipping all other fields.
	/// </summary>
	private static PT_CS_REQ_FRIEND_DELETE Read(PT_CS_REQ_FRIEND_DELETE instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_DELETE();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend_Base> list = instance.DeleteFriendList;
				List<PD_Friend_Base> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend_Base>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend_Base> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend_Base item = Read((PD_Friend_Base)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend_Base> newList = ((originalObject == list) ? null : list);
				List<PD_Friend_Base> assignedList = newList;
				if (newList != null)
				{
					instance.DeleteFriendList = assignedList;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_DELETE();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_CS_REQ_FRIEND_DELETE();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes FriendList as field 1 and then RemainDeleteCount as field 2. Unlike the other list
	/// writers it does not return early on a null list, because field 2 still has to be considered
	/// afterwards.
	/// </summary>
	private static void Write(PT_SC_RES_FRIEND_DELETE value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_SC_RES_FRIEND_DELETE))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_SC_RES_FRIEND_DELETE), value.GetType());
		}
		List<PD_Friend> friendList = value.FriendList;
		if (friendList != null)
		{
			List<PD_Friend> list = friendList;
			using (List<PD_Friend>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					PD_Friend current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		int remainDeleteCount = value.RemainDeleteCount;
		// Zero is left out of the stream, so the reader never assigns RemainDeleteCount and the
		// receiver keeps the new instance's default. For example, 3 is written as field 2 with a
		// variant value, while 0 adds no bytes.
		if (remainDeleteCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(remainDeleteCount, writer);
		}
	}

	/// <summary>
	/// Reads field 1 into FriendList and field 2 into RemainDeleteCount. Each header is dispatched
	/// on its own, so the two fields may arrive in either order.
	/// </summary>
	private static PT_SC_RES_FRIEND_DELETE Read(PT_SC_RES_FRIEND_DELETE instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_DELETE();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend> list = instance.FriendList;
				List<PD_Friend> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend item = Read((PD_Friend)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend> newList = ((originalObject == list) ? null : list);
				List<PD_Friend> assignedList = newList;
				if (newList != null)
				{
					instance.FriendList = assignedList;
				}
			}
			else if (fieldNumber == 2)
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_DELETE();
					ProtoReader.NoteObject(instance, reader);
				}
				// A repeated field 2 overwrites the earlier value, so the last occurrence in the
				// stream wins.
				int remainDeleteCount = reader.ReadInt32();
				instance.RemainDeleteCount = remainDeleteCount;
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_DELETE();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_SC_RES_FRIEND_DELETE();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// The recommend request has no fields, so writing it does only the exact-type check and emits
	/// an empty message.
	/// </summary>
	private static void Write(PT_CS_REQ_RECOMMAND_FRIEND value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_CS_REQ_RECOMMAND_FRIEND))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_CS_REQ_RECOMMAND_FRIEND), value.GetType());
		}
	}

	/// <summary>
	/// Every field is skipped, so the stream can only decide whether a new instance is created; it
	/// never changes any member.
	/// </summary>
	private static PT_CS_REQ_RECOMMAND_FRIEND Read(PT_CS_REQ_RECOMMAND_FRIEND instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new PT_CS_REQ_RECOMMAND_FRIEND();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null)
		{
			instance = new PT_CS_REQ_RECOMMAND_FRIEND();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes the recommended friends as field 1 PD_Friend entries; a null list writes nothing.
	/// </summary>
	private static void Write(PT_SC_RES_RECOMMAND_FRIEND value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_SC_RES_RECOMMAND_FRIEND))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_SC_RES_RECOMMAND_FRIEND), value.GetType());
		}
		List<PD_Friend> friendList = value.FriendList;
		if (friendList == null)
		{
			return;
		}
		List<PD_Friend> list = friendList;
		using (List<PD_Friend>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Friend current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Rebuilds FriendList from consecutive field 1 entries, with unknown fields skipped and an
	/// empty message still producing an instance.
	/// </summary>
	private static PT_SC_RES_RECOMMAND_FRIEND Read(PT_SC_RES_RECOMMAND_FRIEND instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_RECOMMAND_FRIEND();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend> list = instance.FriendList;
				List<PD_Friend> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend item = Read((PD_Friend)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend> newList = ((originalObject == list) ? null : list);
				List<PD_Friend> assignedList = newList;
				if (newList != null)
				{
					instance.FriendList = assignedList;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_RECOMMAND_FRIEND();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_SC_RES_RECOMMAND_FRIEND();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes HelpType as variant field 1 and then FriendList as field 2 PD_Friend_Base entries.
	/// The early return on a null list works here only because HelpType is written before it.
	/// </summary>
	private static void Write(PT_CS_REQ_FRIEND_REQUEST_HELP value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_CS_REQ_FRIEND_REQUEST_HELP))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_CS_REQ_FRIEND_REQUEST_HELP), value.GetType());
		}
		sbyte helpType = value.HelpType;
		// HelpType 0 is omitted. Any other value, negative ones included, goes out through
		// WriteSByte, and the reader stores it back with ReadSByte.
		if (helpType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteSByte(helpType, writer);
		}
		List<PD_Friend_Base> friendList = value.FriendList;
		if (friendList == null)
		{
			return;
		}
		List<PD_Friend_Base> list = friendList;
		using (List<PD_Friend_Base>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Friend_Base current = enumerator.Current;
				// Friend entries use field 2 in this message, not 1, which matches the second
				// branch of the Read below.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Field 1 is read as a signed byte into HelpType and field 2 appends PD_Friend_Base entries to
	/// FriendList; any other field is skipped.
	/// </summary>
	private static PT_CS_REQ_FRIEND_REQUEST_HELP Read(PT_CS_REQ_FRIEND_REQUEST_HELP instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_REQUEST_HELP();
					ProtoReader.NoteObject(instance, reader);
				}
				sbyte helpType = reader.ReadSByte();
				instance.HelpType = helpType;
			}
			else if (fieldNumber == 2)
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_REQUEST_HELP();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend_Base> list = instance.FriendList;
				List<PD_Friend_Base> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend_Base>();
				}
				// In this branch the field is 2, so TryReadFieldHeader keeps collecting only field
				// 2 entries and leaves a following HelpType header for the outer loop.
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend_Base> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend_Base item = Read((PD_Friend_Base)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend_Base> newList = ((originalObject == list) ? null : list);
				List<PD_Friend_Base> assignedList = newList;
				if (newList != null)
				{
					instance.FriendList = assignedList;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_REQUEST_HELP();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_CS_REQ_FRIEND_REQUEST_HELP();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes the response FriendList as field 1 PD_Friend sub-messages, following the same
	/// null-list and exact-type rules as the other response writers.
	/// </summary>
	private static void Write(PT_SC_RES_FRIEND_REQUEST_HELP value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_SC_RES_FRIEND_REQUEST_HELP))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_SC_RES_FRIEND_REQUEST_HELP), value.GetType());
		}
		List<PD_Friend> friendList = value.FriendList;
		if (friendList == null)
		{
			return;
		}
		List<PD_Friend> list = friendList;
		using (List<PD_Friend>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PD_Friend current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads field 1 entries into FriendList, merging into an existing list when the passed-in
	/// instance already has one.
	/// </summary>
	private static PT_SC_RES_FRIEND_REQUEST_HELP Read(PT_SC_RES_FRIEND_REQUEST_HELP instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_REQUEST_HELP();
					ProtoReader.NoteObject(instance, reader);
				}
				List<PD_Friend> list = instance.FriendList;
				List<PD_Friend> originalList = list;
				if (list == null)
				{
					list = new List<PD_Friend>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<PD_Friend> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PD_Friend item = Read((PD_Friend)null, reader);
					ProtoReader.EndSubItem(token, reader);
					targetList.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				object originalObject = originalList;
				List<PD_Friend> newList = ((originalObject == list) ? null : list);
				List<PD_Friend> assignedList = newList;
				if (newList != null)
				{
					instance.FriendList = assignedList;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_SC_RES_FRIEND_REQUEST_HELP();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_SC_RES_FRIEND_REQUEST_HELP();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes the single Friend reference as one field 1 sub-message; a null Friend produces an
	/// empty message.
	/// </summary>
	private static void Write(PT_CS_REQ_FRIEND_DETAIL value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PT_CS_REQ_FRIEND_DETAIL))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PT_CS_REQ_FRIEND_DETAIL), value.GetType());
		}
		PD_Friend_Base friend = value.Friend;
		if (friend != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(friend, writer);
			Write(friend, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads field 1 as a single PD_Friend_Base sub-message into Friend, skips any other field, and
	/// returns an instance even for an empty message.
	/// </summary>
	private static PT_CS_REQ_FRIEND_DETAIL Read(PT_CS_REQ_FRIEND_DETAIL instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_DETAIL();
					ProtoReader.NoteObject(instance, reader);
				}
				// The current Friend is handed to the element Read as its starting instance,
				// whereas the list readers above always pass null.
				PD_Friend_Base friend = instance.Friend;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				PD_Friend_Base readFriend = Read(friend, reader);
				ProtoReader.EndSubItem(token, reader);
				PD_Friend_Base resultFriend = readFriend;
				// Friend is assigned only when the element Read returned a non-null object, so a
				// null result leaves any earlier value in place.
				if (resultFriend != null)
				{
					instance.Friend = resultFriend;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PT_CS_REQ_FRIEND_DETAIL();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
			}
		}
		if (instance == null)
		{
			instance = new PT_CS_REQ_FRIEND_DETAIL();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
}
