/*
 * Serializes and deserializes item, stat and stage request and response messages with
 * protobuf-net, one static Write and Read overload per message type inside a TypeModel. Each Write
 * checks the exact runtime type and then emits fields in field-number order. Zero integers and
 * null references are left out. Nested messages are wrapped in a length-delimited sub-item and
 * handed to the Write overload for their own type. Each Read loops over field headers until the
 * current message or sub-item ends, dispatches on the field number and skips unknown numbers. It
 * merges into the instance passed in, or creates one on first need, so it never returns null.
 */
#pragma warning disable 1591, 0612
using ProtoBuf.Meta;
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// Emits the socket-reset response: the item as field 1 and the money as field 2, each as a
  /// nested length-delimited message.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET value, global::ProtoBuf.ProtoWriter writer) {
    // Requires the exact type, so a subclass instance throws here rather than being written with
    // only the base members.
    if (typeof(global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET), value.GetType());
    global::ProtoDataModel.PD_Item itemInfo = value.ItemInfo;
    // A null item produces no bytes at all, so on read the property keeps whatever the reading
    // instance already held.
    if (itemInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      // The token ties this start to the matching EndSubItem on the same writer, which finishes
      // the length prefix. Pairs must close innermost-first, so the nested Write has to complete
      // before EndSubItem runs.
      token = global::ProtoBuf.ProtoWriter.StartSubItem(itemInfo, writer);
      Write(itemInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoDataModel.PD_Money moneyInfo = value.MoneyInfo;
    if (moneyInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(moneyInfo, writer);
      Write(moneyInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }
  /// <summary>
  /// Merges wire data into value, which may be null or an existing instance, and returns the
  /// populated object.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET Read(global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET value, global::ProtoBuf.ProtoReader reader) {
    // A result of zero or less means the end of the current message, or of the enclosing sub-item
    // when this is called for a nested message.
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      global::ProtoBuf.SubItemToken token;
      global::ProtoDataModel.PD_Item itemInfo;
      global::ProtoDataModel.PD_Item readItem;
      global::ProtoDataModel.PD_Money moneyInfo;
      global::ProtoDataModel.PD_Money readMoney;
      switch (field) {
        case 1:
          // The target is created lazily on the first field seen. NoteObject registers it with the
          // reader before its nested fields are read.
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET created = new global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The existing nested object is passed in, so a repeated field 1 merges into it instead
          // of replacing it, in line with protobuf merge rules.
          itemInfo = value.ItemInfo;
          token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          readItem = Read(itemInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // The property is assigned only when the nested read produced an object, so an existing
          // reference is not cleared.
          if (readItem != null) {
            value.ItemInfo = readItem;
          }
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET created = new global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          moneyInfo = value.MoneyInfo;
          token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          readMoney = Read(moneyInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (readMoney != null) {
            value.MoneyInfo = readMoney;
          }
          break;

        // Unknown field numbers are consumed and dropped. The instance is still created, so a
        // message made only of unknown fields yields an empty object rather than null.
        default:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET created = new global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    // A zero-length payload never enters the loop; a fresh default instance is created and
    // registered here, so callers always receive an object.
    if (value == null) {
      global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET created = new global::ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the buy-use-item request as two varint fields: ItemType as field 1 and Count as field 2.
  /// For example, ItemType 5 and Count 0 write only header byte 0x08, which is (1 &lt;&lt; 3) | 0,
  /// followed by 0x05.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM), value.GetType());
    int itemType = value.ItemType;
    // Zero is omitted. A reader therefore sees 0 only if the reading type's default for ItemType
    // is 0.
    if (itemType != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // WriteInt32 uses plain varint encoding, so a negative value takes ten bytes on the wire.
      global::ProtoBuf.ProtoWriter.WriteInt32(itemType, writer);
    }
    int count = value.Count;
    if (count != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
    }
  }
  /// <summary>
  /// Fills ItemType and Count from varints. A later occurrence of the same field overwrites an
  /// earlier one.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM Read(global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      // One scratch variable serves both integer fields.
      int number;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM created = new global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // Field 1 is read with ReadInt32, which must match the WriteInt32 encoding used by
          // Write.
          number = reader.ReadInt32();
          value.ItemType = number;
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM created = new global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // Field 2 is read the same way into Count.
          number = reader.ReadInt32();
          value.Count = number;
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM created = new global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM created = new global::ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the buy-use-item response: the use-item record as field 1 and the money as field 2, both
  /// nested messages that are skipped when null.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM), value.GetType());
    global::ProtoDataModel.PD_UseItem itemInfo = value.ItemInfo;
    if (itemInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(itemInfo, writer);
      Write(itemInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoDataModel.PD_Money moneyInfo = value.MoneyInfo;
    if (moneyInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(moneyInfo, writer);
      Write(moneyInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }
  /// <summary>
  /// Reads the buy-use-item response. Nested fields merge into any existing ItemInfo or MoneyInfo
  /// on value.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM Read(global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      global::ProtoBuf.SubItemToken token;
      global::ProtoDataModel.PD_UseItem itemInfo;
      global::ProtoDataModel.PD_UseItem readItem;
      global::ProtoDataModel.PD_Money moneyInfo;
      global::ProtoDataModel.PD_Money readMoney;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM created = new global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // Any existing nested record is passed to the nested Read so repeated occurrences merge.
          itemInfo = value.ItemInfo;
          token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          readItem = Read(itemInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (readItem != null) {
            value.ItemInfo = readItem;
          }
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM created = new global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The same merge pattern applies to the money sub-message in field 2.
          moneyInfo = value.MoneyInfo;
          token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          readMoney = Read(moneyInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (readMoney != null) {
            value.MoneyInfo = readMoney;
          }
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM created = new global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM created = new global::ProtoDataModel.PT_SC_RES_BUY_USE_ITEM();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the stat level-up request: StatType is the only field, written as a varint under field 1
  /// and omitted when 0.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP), value.GetType());
    int statType = value.StatType;
    if (statType != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(statType, writer);
    }
  }
  /// <summary>
  /// Reads StatType from field 1. Every other field number is skipped.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP Read(global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      int number;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          number = reader.ReadInt32();
          value.StatType = number;
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the stat level-up response: the stat record as field 1 and the money as field 2, both
  /// nested and skipped when null.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP), value.GetType());
    global::ProtoDataModel.PD_Stat statInfo = value.StatInfo;
    if (statInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(statInfo, writer);
      Write(statInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoDataModel.PD_Money moneyInfo = value.MoneyInfo;
    if (moneyInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(moneyInfo, writer);
      Write(moneyInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }
  /// <summary>
  /// Reads the stat level-up response, merging nested stat and money data into any objects already
  /// present.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP Read(global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      global::ProtoBuf.SubItemToken token;
      global::ProtoDataModel.PD_Stat statInfo;
      global::ProtoDataModel.PD_Stat readStat;
      global::ProtoDataModel.PD_Money moneyInfo;
      global::ProtoDataModel.PD_Money readMoney;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The current StatInfo is handed to the nested Read, which merges into it.
          statInfo = value.StatInfo;
          token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          readStat = Read(statInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (readStat != null) {
            value.StatInfo = readStat;
          }
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The money field uses the same merge-then-assign steps as the stat field above.
          moneyInfo = value.MoneyInfo;
          token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          readMoney = Read(moneyInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (readMoney != null) {
            value.MoneyInfo = readMoney;
          }
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP created = new global::ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// This message has no fields, so after the type check nothing is written. As a nested message it
  /// becomes a zero-length sub-item.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_CS_REQ_STAT_RESET value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_CS_REQ_STAT_RESET) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_STAT_RESET), value.GetType());
  }
  /// <summary>
  /// With no known fields, every header is skipped. The instance is still created, either in the
  /// loop or after it.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_STAT_RESET Read(global::ProtoDataModel.PT_CS_REQ_STAT_RESET value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      if (value == null) {
        global::ProtoDataModel.PT_CS_REQ_STAT_RESET created = new global::ProtoDataModel.PT_CS_REQ_STAT_RESET();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        value = created;
      }
      reader.SkipField();
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_CS_REQ_STAT_RESET created = new global::ProtoDataModel.PT_CS_REQ_STAT_RESET();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the stat-reset response. Both lists are written unpacked, with one field header and one
  /// sub-item per element: stats as field 1, money as field 2, then NextResetDaimond as a varint
  /// under field 3. An empty list writes nothing, just like a null one, so a reader cannot tell
  /// them apart.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_SC_RES_STAT_RESET value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_SC_RES_STAT_RESET) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_STAT_RESET), value.GetType());
    scg::List<global::ProtoDataModel.PD_Stat> statInfoList = value.StatInfoList;
    if (statInfoList != null) {
      foreach (global::ProtoDataModel.PD_Stat statInfo in statInfoList) { global::ProtoBuf.SubItemToken token;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(statInfo, writer);
        Write(statInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // MoneyInfo on this type is a list, unlike the single money record on the other responses.
    scg::List<global::ProtoDataModel.PD_Money> moneyInfoList = value.MoneyInfo;
    if (moneyInfoList != null) {
      foreach (global::ProtoDataModel.PD_Money moneyInfo in moneyInfoList) { global::ProtoBuf.SubItemToken token;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(moneyInfo, writer);
        Write(moneyInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Zero is omitted, like every other integer field in this file.
    int nextResetDiamond = value.NextResetDaimond;
    if (nextResetDiamond != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(nextResetDiamond, writer);
    }
  }
  /// <summary>
  /// Reads the stat-reset response. Repeated elements are appended to any lists already on value,
  /// rather than replacing them.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_STAT_RESET Read(global::ProtoDataModel.PT_SC_RES_STAT_RESET value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      scg::List<global::ProtoDataModel.PD_Stat> statList;
      scg::List<global::ProtoDataModel.PD_Stat> existingStatList;
      scg::List<global::ProtoDataModel.PD_Money> moneyList;
      scg::List<global::ProtoDataModel.PD_Money> existingMoneyList;
      int number;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_RESET created = new global::ProtoDataModel.PT_SC_RES_STAT_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // An existing list is reused and appended to, so merging two payloads concatenates their
          // elements. For example, 2 stats already present plus 3 on the wire gives 5.
          statList = value.StatInfoList;
          existingStatList = statList;
          if (statList == null) {
            statList = new scg::List<global::ProtoDataModel.PD_Stat>();
          }
          // The current field number is remembered so TryReadFieldHeader keeps consuming
          // back-to-back headers of the same number. If field 1 appears again after other fields,
          // this case runs again and appends to the same list.
          number = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each element is read into a fresh object (null is passed), so separate elements
            // never merge into one another.
            global::ProtoDataModel.PD_Stat stat = Read((global::ProtoDataModel.PD_Stat)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            statList.Add(stat);
          }
          while (reader.TryReadFieldHeader(number));
          // The reference check detects whether a new list was created. If StatInfoList was null,
          // the new list differs from it and gets assigned. If the list was reused, the result is
          // null and no assignment happens.
          existingStatList = existingStatList == statList ? null : statList;
          if (existingStatList != null) {
            value.StatInfoList = existingStatList;
          }
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_RESET created = new global::ProtoDataModel.PT_SC_RES_STAT_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The money list follows the same reuse, append and assign-if-new steps as the stat
          // list.
          moneyList = value.MoneyInfo;
          existingMoneyList = moneyList;
          if (moneyList == null) {
            moneyList = new scg::List<global::ProtoDataModel.PD_Money>();
          }
          // Consecutive field-2 headers are consumed inside the do-while; the first header was
          // already read by the outer loop.
          number = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::ProtoDataModel.PD_Money money = Read((global::ProtoDataModel.PD_Money)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            moneyList.Add(money);
          }
          while (reader.TryReadFieldHeader(number));
          // The list is assigned back only when it was created here, because a reused list already
          // holds the appended elements.
          existingMoneyList = existingMoneyList == moneyList ? null : moneyList;
          if (existingMoneyList != null) {
            value.MoneyInfo = existingMoneyList;
          }
          break;

        case 3:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_RESET created = new global::ProtoDataModel.PT_SC_RES_STAT_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // NextResetDaimond arrives as a plain varint in field 3.
          number = reader.ReadInt32();
          value.NextResetDaimond = number;
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAT_RESET created = new global::ProtoDataModel.PT_SC_RES_STAT_RESET();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_SC_RES_STAT_RESET created = new global::ProtoDataModel.PT_SC_RES_STAT_RESET();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the stage-enter request: StageTID as varint field 1, then each UseItemList entry as its
  /// own varint under field 2.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER), value.GetType());
    int stageTid = value.StageTID;
    if (stageTid != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(stageTid, writer);
    }
    scg::List<int> useItemList = value.UseItemList;
    if (useItemList != null) {
      // Entries are written unpacked, with one header per integer, and zero entries are kept
      // because only the list as a whole is checked for null. For example, the list [7, 0] writes
      // field 2 twice.
      foreach (int useItem in useItemList) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(useItem, writer);
      }
    }
  }
  /// <summary>
  /// Reads the stage-enter request. The integer list accepts both unpacked and packed encodings and
  /// appends to any list already present.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER Read(global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      int number;
      scg::List<int> useItemList;
      scg::List<int> existingList;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER created = new global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          number = reader.ReadInt32();
          value.StageTID = number;
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER created = new global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // An existing list is reused and appended to, the same way as the repeated message lists
          // of the stat-reset response.
          useItemList = value.UseItemList;
          existingList = useItemList;
          if (useItemList == null) {
            useItemList = new scg::List<int>();
          }
          // Protobuf parsers must accept either encoding for a repeated scalar. A
          // non-length-delimited wire type means unpacked varints, with one header per value.
          if (reader.WireType != global::ProtoBuf.WireType.String) {
            number = reader.FieldNumber;
            do {
              // Each pass reads one integer. TryReadFieldHeader then consumes the next header only
              // if it repeats field 2.
              useItemList.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(number));
          } else {
            // The length-delimited case is a packed block: many varints share one header and one
            // length prefix.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Values are read until the sub-item's byte range is used up. An empty packed block
            // adds nothing.
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
              useItemList.Add(reader.ReadInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          // As with the message lists, the property is assigned only when a new list was created
          // above.
          existingList = existingList == useItemList ? null : useItemList;
          if (existingList != null) {
            value.UseItemList = existingList;
          }
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER created = new global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER created = new global::ProtoDataModel.PT_CS_REQ_STAGE_ENTER();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }

  /// <summary>
  /// Emits the stage-enter response: StageTID as varint field 1 and the reward result as nested
  /// field 2.
  /// </summary>
  private static void Write(global::ProtoDataModel.PT_SC_RES_STAGE_ENTER value, global::ProtoBuf.ProtoWriter writer) {
    if (typeof(global::ProtoDataModel.PT_SC_RES_STAGE_ENTER) != value.GetType()) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_STAGE_ENTER), value.GetType());
    int stageTid = value.StageTID;
    if (stageTid != 0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(stageTid, writer);
    }
    global::ProtoDataModel.PD_Reward_Result resultInfo = value.ResultInfo;
    if (resultInfo != null) { global::ProtoBuf.SubItemToken token;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(resultInfo, writer);
      Write(resultInfo, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }
  /// <summary>
  /// Reads the stage-enter response, merging the reward result into any object ResultInfo already
  /// holds.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_STAGE_ENTER Read(global::ProtoDataModel.PT_SC_RES_STAGE_ENTER value, global::ProtoBuf.ProtoReader reader) {
    int field = reader.ReadFieldHeader();
    while (field > 0) {
      int number;
      switch (field) {
        case 1:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAGE_ENTER created = new global::ProtoDataModel.PT_SC_RES_STAGE_ENTER();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          number = reader.ReadInt32();
          value.StageTID = number;
          break;

        case 2:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAGE_ENTER created = new global::ProtoDataModel.PT_SC_RES_STAGE_ENTER();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The existing ResultInfo is handed to the nested Read so repeated field-2 occurrences
          // merge rather than replace.
          global::ProtoDataModel.PD_Reward_Result resultInfo = value.ResultInfo;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ProtoDataModel.PD_Reward_Result readResult = Read(resultInfo, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // ResultInfo is assigned only when the nested read produced an object.
          if (readResult != null) {
            value.ResultInfo = readResult;
          }
          break;

        default:
          if (value == null) {
            global::ProtoDataModel.PT_SC_RES_STAGE_ENTER created = new global::ProtoDataModel.PT_SC_RES_STAGE_ENTER();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.SkipField();
          break;
      }
      field = reader.ReadFieldHeader();
    }
    if (value == null) {
      global::ProtoDataModel.PT_SC_RES_STAGE_ENTER created = new global::ProtoDataModel.PT_SC_RES_STAGE_ENTER();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      return created;
    }
    return value;
  }
}
#pragma warning restore 1591
