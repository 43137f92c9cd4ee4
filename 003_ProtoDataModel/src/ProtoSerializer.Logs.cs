/*
 * Hand-written protobuf-net encode and decode routines for three log record types, inside a
 * TypeModel subclass. Each Write emits a scalar member only when it is non-zero. It writes every
 * list element under its own field header and nests the shared PD_Log base record as a
 * length-delimited sub-message under field 101. Each Read loops over field headers, creates its
 * object on the first field or at the end, registers it with the reader through NoteObject, and
 * skips unknown fields. Nested types go through the Write and Read overloads chosen by parameter
 * type, and the stat-unit helpers serve the four enchant and socket lists of PD_Log_Item.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes an item log: fields 1 to 4 are int32 varints, 5 to 8 are repeated stat units, 9
    /// and 10 are int64 gold amounts, and 101 is the base log.
    /// </summary>
    private static void Write(PD_Log_Item value, ProtoWriter writer)
    {
        // Compares the exact runtime type, so an instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being encoded with only the members this method knows.
        if (value.GetType() != typeof(PD_Log_Item))
        {
            ThrowUnexpectedSubtype(typeof(PD_Log_Item), value.GetType());
        }
        // Zero is not emitted, so on read the absent field leaves ItemType as the new object holds
        // it; zero and unset encode the same way.
        if (value.ItemType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ItemType, writer);
        }
        if (value.ReasonCode != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ReasonCode, writer);
        }
        if (value.BeforeLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BeforeLevel, writer);
        }
        if (value.AfterLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.AfterLevel, writer);
        }
        // Each list goes under its own field number; a null list and an empty list both write
        // nothing, so the two cannot be told apart after a round trip.
        WriteStatUnits(5, value.BeforeEnchant, writer);
        WriteStatUnits(6, value.AfterEnchant, writer);
        WriteStatUnits(7, value.BeforeSocket, writer);
        WriteStatUnits(8, value.AfterSocket, writer);
        if (value.BeforeGold != 0L)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.BeforeGold, writer);
        }
        if (value.AfterGold != 0L)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.AfterGold, writer);
        }
        // The base record is written after the subclass fields as a length-delimited sub-message;
        // StartSubItem and EndSubItem must stay paired so the writer can close the length-prefixed
        // block.
        PD_Log logBase = value.logBase;
        if (logBase != null)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(logBase, writer);
            Write(logBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Writes one header plus one sub-message per element rather than a packed block; three units
    /// under field 5 produce three field-5 entries in a row.
    /// </summary>
    private static void WriteStatUnits(int fieldNumber, List<PD_ItemStatUnit> list, ProtoWriter writer)
    {
        if (list == null)
        {
            return;
        }
        foreach (PD_ItemStatUnit unit in list)
        {
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
            Write(unit, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Called after the reader has consumed a header for a stat-unit field; it reads that unit and
    /// keeps reading while the next header carries the same field number, so a run of three field-5
    /// entries is gathered in one call.
    /// </summary>
    private static List<PD_ItemStatUnit> ReadStatUnits(List<PD_ItemStatUnit> existing, ProtoReader reader)
    {
        List<PD_ItemStatUnit> list = existing ?? new List<PD_ItemStatUnit>();
        int fieldNumber = reader.FieldNumber;
        do
        {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null asks the unit reader for a fresh object for each element.
            PD_ItemStatUnit unit = Read((PD_ItemStatUnit)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(unit);
        } while (reader.TryReadFieldHeader(fieldNumber));
        // Returns null when it appended into the caller's existing list, telling the caller not to
        // reassign, and returns the list only when it had to create one. For example, if fields 5,
        // 6, 5 arrive, the first field-5 call creates a list that the caller stores, and the
        // second call receives that list, appends to it and returns null.
        return ReferenceEquals(list, existing) ? null : list;
    }

    /// <summary>
    /// Merges fields into item, or into a new object if item is null; a later occurrence of a
    /// scalar field overwrites an earlier one, while list fields append.
    /// </summary>
    private static PD_Log_Item Read(PD_Log_Item item, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-message,
        // which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created lazily on the first field and noted at once, so the reader has
            // registered it before any nested reads of its children.
            if (item == null)
            {
                item = new PD_Log_Item();
                ProtoReader.NoteObject(item, reader);
            }
            switch (field)
            {
                case 1:
                    item.ItemType = reader.ReadInt32();
                    break;
                case 2:
                    item.ReasonCode = reader.ReadInt32();
                    break;
                case 3:
                    item.BeforeLevel = reader.ReadInt32();
                    break;
                case 4:
                    item.AfterLevel = reader.ReadInt32();
                    break;
                case 5:
                {
                    List<PD_ItemStatUnit> list = ReadStatUnits(item.BeforeEnchant, reader);
                    if (list != null)
                    {
                        item.BeforeEnchant = list;
                    }
                    break;
                }
                case 6:
                {
                    List<PD_ItemStatUnit> list = ReadStatUnits(item.AfterEnchant, reader);
                    if (list != null)
                    {
                        item.AfterEnchant = list;
                    }
                    break;
                }
                case 7:
                {
                    List<PD_ItemStatUnit> list = ReadStatUnits(item.BeforeSocket, reader);
                    if (list != null)
                    {
                        item.BeforeSocket = list;
                    }
                    break;
                }
                case 8:
                {
                    List<PD_ItemStatUnit> list = ReadStatUnits(item.AfterSocket, reader);
                    if (list != null)
                    {
                        item.AfterSocket = list;
                    }
                    break;
                }
                case 9:
                    item.BeforeGold = reader.ReadInt64();
                    break;
                case 10:
                    item.AfterGold = reader.ReadInt64();
                    break;
                // The existing base log is passed in so that a repeated field 101 merges into it;
                // a non-null result replaces the reference.
                case 101:
                {
                    PD_Log current = item.logBase;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PD_Log log = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (log != null)
                    {
                        item.logBase = log;
                    }
                    break;
                }
                // Unknown field numbers are skipped, so a payload carrying extra fields still
                // reads.
                default:
                    reader.SkipField();
                    break;
            }
        }
        // An empty message still yields a registered default object, so this method never returns
        // null.
        if (item == null)
        {
            item = new PD_Log_Item();
            ProtoReader.NoteObject(item, reader);
        }
        return item;
    }

    /// <summary>
    /// Same pattern for pet logs: fields 1 to 4 are int32, 5 to 8 are int64 gold and diamond
    /// amounts, and 101 is the base log; these numbers must match the pet Read switch below.
    /// </summary>
    private static void Write(PD_Log_Pet value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PD_Log_Pet))
        {
            ThrowUnexpectedSubtype(typeof(PD_Log_Pet), value.GetType());
        }
        if (value.PetID != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PetID, writer);
        }
        if (value.ReasonCode != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ReasonCode, writer);
        }
        if (value.BeforePetLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BeforePetLevel, writer);
        }
        if (value.AfterPetLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.AfterPetLevel, writer);
        }
        if (value.BeforeGold != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.BeforeGold, writer);
        }
        if (value.AfterGold != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.AfterGold, writer);
        }
        if (value.BeforeDiamond != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.BeforeDiamond, writer);
        }
        if (value.AfterDiamond != 0L)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.AfterDiamond, writer);
        }
        PD_Log logBase = value.logBase;
        if (logBase != null)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(logBase, writer);
            Write(logBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Mirrors the pet Write: each case number pairs with the same-numbered header there, and
    /// changing one side alone would route values into the wrong members.
    /// </summary>
    private static PD_Log_Pet Read(PD_Log_Pet item, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (item == null)
            {
                item = new PD_Log_Pet();
                ProtoReader.NoteObject(item, reader);
            }
            switch (field)
            {
                case 1:
                    item.PetID = reader.ReadInt32();
                    break;
                case 2:
                    item.ReasonCode = reader.ReadInt32();
                    break;
                case 3:
                    item.BeforePetLevel = reader.ReadInt32();
                    break;
                case 4:
                    item.AfterPetLevel = reader.ReadInt32();
                    break;
                case 5:
                    item.BeforeGold = reader.ReadInt64();
                    break;
                case 6:
                    item.AfterGold = reader.ReadInt64();
                    break;
                case 7:
                    item.BeforeDiamond = reader.ReadInt64();
                    break;
                case 8:
                    item.AfterDiamond = reader.ReadInt64();
                    break;
                case 101:
                {
                    PD_Log current = item.logBase;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PD_Log log = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (log != null)
                    {
                        item.logBase = log;
                    }
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }
        // As in the item reader, an empty payload gives a default PD_Log_Pet rather than null.
        if (item == null)
        {
            item = new PD_Log_Pet();
            ProtoReader.NoteObject(item, reader);
        }
        return item;
    }

    /// <summary>
    /// Writes a stage log: scalar ints and gold at fields 1 to 5, repeated fields 6 to 11,
    /// character and pet ids and levels at 12 to 15, a first-clear flag at 16 and the base log at
    /// 101, emitted in field-number order.
    /// </summary>
    private static void Write(PD_Log_Stage value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(PD_Log_Stage))
        {
            ThrowUnexpectedSubtype(typeof(PD_Log_Stage), value.GetType());
        }
        if (value.StageID != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.StageID, writer);
        }
        if (value.ReasonCode != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ReasonCode, writer);
        }
        if (value.FailCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.FailCount, writer);
        }
        if (value.BeforeGold != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.BeforeGold, writer);
        }
        if (value.AfterGold != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.AfterGold, writer);
        }
        // Each sbyte mission entry becomes a separate field-6 varint, so the list order is kept by
        // the order of entries in the stream.
        List<sbyte> mission = value.Mission;
        if (mission != null)
        {
            foreach (sbyte entry in mission)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteSByte(entry, writer);
            }
        }
        // One token variable is reused for every sub-message below; each Start is closed by its
        // End before the next begins, so no two are open at once.
        SubItemToken token;
        List<PD_Stage_Log_Unit> clientLogs = value.ClientLogList;
        if (clientLogs != null)
        {
            foreach (PD_Stage_Log_Unit unit in clientLogs)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                token = ProtoWriter.StartSubItem(unit, writer);
                Write(unit, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Item ids go out unpacked, one field-8 header per id, and duplicates are written as many
        // times as they appear.
        List<int> useItems = value.UseItemList;
        if (useItems != null)
        {
            foreach (int itemId in useItems)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        // Artifacts, equipped items and stats each use the nested Write overload for their element
        // type, under fields 9, 10 and 11 respectively.
        List<PD_Artifact> artifacts = value.EquipAritfacts;
        if (artifacts != null)
        {
            foreach (PD_Artifact artifact in artifacts)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                token = ProtoWriter.StartSubItem(artifact, writer);
                Write(artifact, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<PD_Item> equipItems = value.EquipItems;
        if (equipItems != null)
        {
            foreach (PD_Item equipItem in equipItems)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                token = ProtoWriter.StartSubItem(equipItem, writer);
                Write(equipItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<PD_Stat> stats = value.StatList;
        if (stats != null)
        {
            foreach (PD_Stat stat in stats)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                token = ProtoWriter.StartSubItem(stat, writer);
                Write(stat, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.CharacterTID != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CharacterTID, writer);
        }
        if (value.CharacterLV != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CharacterLV, writer);
        }
        if (value.PetTID != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PetTID, writer);
        }
        if (value.PetLV != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PetLV, writer);
        }
        // IsFirstClear is an sbyte written only when non-zero, so a zero flag is absent from the
        // stream.
        if (value.IsFirstClear != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteSByte(value.IsFirstClear, writer);
        }
        PD_Log logBase = value.logBase;
        if (logBase != null)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            token = ProtoWriter.StartSubItem(logBase, writer);
            Write(logBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
}
