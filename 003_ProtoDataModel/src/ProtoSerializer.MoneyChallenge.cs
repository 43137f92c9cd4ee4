/*
 * Converts money, artifact-slot, sword-charge, money-charging and challenge request and response
 * messages to and from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader.
 * Each Write overload first rejects subclasses, then emits only fields that are non-null or
 * non-zero, each under a fixed field number and wire type. Nested messages are written between
 * StartSubItem and EndSubItem, and the matching overload for PD_Money, PD_MoneyCharging,
 * PD_ChallengeMgr or PD_Challenge writes the body. Each Read overload loops over field headers,
 * dispatches on the field number, and skips unknown numbers. If a message is passed in, Read
 * merges into it; otherwise it creates one and registers it with NoteObject.
 */
using System;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// Field 1 holds the open slot numbers as a repeated int32 in unpacked form, with one header per
  /// element. Field 2 holds the changed money as a length-delimited nested message. For example,
  /// OpenSlots [3, 5] with a null ChangedMoney becomes two field-1 varint entries and nothing else.
  /// </summary>
  private static void Write(ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN message, ProtoWriter writer) {
    // The check compares exact types, so a derived instance throws here instead of being written
    // as if it were the base type. The same guard opens every Write overload in this class.
    if (message.GetType() != typeof(ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN), message.GetType());
    }
    List<int> openSlots = message.OpenSlots;
    if (openSlots != null) {
      foreach (int slot in openSlots) {
        // Every element gets its own header, so Read has to accept repeated field-1 headers. An
        // empty list writes no bytes at all and reads back the same as a null list.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slot, writer);
      }
    }
    ProtoDataModel.PD_Money changedMoney = message.ChangedMoney;
    if (changedMoney != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      // The token returned by StartSubItem must be handed back to EndSubItem after the nested
      // Write, which closes the length-delimited block holding the PD_Money body.
      SubItemToken token = ProtoWriter.StartSubItem(changedMoney, writer);
      Write(changedMoney, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }
  
  /// <summary>
  /// The message argument may be null or an existing instance. Decoded values are merged into it,
  /// and a non-null instance is returned even when the input holds no fields.
  /// </summary>
  private static ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN Read(ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN message, ProtoReader reader) {
    int field;
    // ReadFieldHeader returns zero or less once the current stream or sub-item is exhausted, which
    // ends the loop. Any positive value is a field number to dispatch on.
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            // Each branch creates the instance lazily at the first field it meets and registers it
            // with the reader through NoteObject before filling it.
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN(), reader);
          }
          // The existing OpenSlots list is appended to, not replaced. Reading into a message that
          // already holds [1] from a payload with [3, 5] yields [1, 3, 5].
          List<int> slots = message.OpenSlots;
          List<int> original = slots;
          if (slots == null) {
            slots = new List<int>();
          }
          // Both encodings are accepted. A String wire type means a packed block of consecutive
          // varints inside one length prefix, which is read until HasSubValue reports no more. Any
          // other wire type means the unpacked form that Write produces.
          if (reader.WireType == WireType.String) {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
              slots.Add(reader.ReadInt32());
            }
            ProtoReader.EndSubItem(token, reader);
          } else {
            // TryReadFieldHeader consumes the next header only if it carries the same field
            // number. A run of adjacent field-1 entries is therefore read in this one loop, and a
            // header for another field is left for the outer loop.
            int fieldNumber = reader.FieldNumber;
            do {
              slots.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          // A list is assigned back only when it was created here. When the message already had a
          // list, it was filled in place and the property is not set again.
          original = (original != slots) ? slots : null;
          if (original != null) {
            message.OpenSlots = original;
          }
          break;
        }
        case 2:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN(), reader);
          }
          ProtoDataModel.PD_Money changedMoney = message.ChangedMoney;
          // The current ChangedMoney is passed to the PD_Money Read overload, so a second field-2
          // block merges into the same object instead of replacing it. EndSubItem must receive the
          // token from this StartSubItem.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          changedMoney = Read(changedMoney, reader);
          ProtoReader.EndSubItem(token, reader);
          // This assigns the object the nested Read returned, which is a newly created instance
          // when ChangedMoney was null.
          if (changedMoney != null) {
            message.ChangedMoney = changedMoney;
          }
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN(), reader);
          }
          // Unknown field numbers are skipped whatever their wire type, so extra fields from
          // another sender do not stop decoding. Even a message made only of unknown fields still
          // produces an instance.
          reader.SkipField();
          break;
        }
      }
    }
    // An empty payload, or an empty sub-item, still yields a fresh instance rather than null.
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// This request has a single varint field 1 carrying MoneyType.
  /// </summary>
  private static void Write(ProtoDataModel.PT_CS_REQ_MONEY_INFO message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_CS_REQ_MONEY_INFO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_MONEY_INFO), message.GetType());
    }
    int moneyType = message.MoneyType;
    // Zero is left out of the output, so Read only sets MoneyType when a non-zero value was
    // written. For example, MoneyType 0 serializes to zero bytes.
    if (moneyType != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(moneyType, writer);
    }
  }
  
  private static ProtoDataModel.PT_CS_REQ_MONEY_INFO Read(ProtoDataModel.PT_CS_REQ_MONEY_INFO message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_MONEY_INFO(), reader);
          }
          // If field 1 occurs more than once, each occurrence overwrites the last, so the final
          // value wins.
          int moneyType = reader.ReadInt32();
          message.MoneyType = moneyType;
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_MONEY_INFO(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_MONEY_INFO(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// The only content is field 1, a nested PD_Money written as a length-delimited sub-message, and
  /// it is omitted when MoneyInfo is null.
  /// </summary>
  private static void Write(ProtoDataModel.PT_SC_RES_MONEY_INFO message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_SC_RES_MONEY_INFO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_MONEY_INFO), message.GetType());
    }
    ProtoDataModel.PD_Money moneyInfo = message.MoneyInfo;
    if (moneyInfo != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(moneyInfo, writer);
      Write(moneyInfo, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }
  
  private static ProtoDataModel.PT_SC_RES_MONEY_INFO Read(ProtoDataModel.PT_SC_RES_MONEY_INFO message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_INFO(), reader);
          }
          ProtoDataModel.PD_Money moneyInfo = message.MoneyInfo;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // The nested Read receives the current MoneyInfo and merges into it. It creates a new
          // PD_Money only when the property is null.
          moneyInfo = Read(moneyInfo, reader);
          ProtoReader.EndSubItem(token, reader);
          if (moneyInfo != null) {
            message.MoneyInfo = moneyInfo;
          }
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_INFO(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_INFO(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// This message has no fields, so only the subtype check runs and the encoded form is empty.
  /// </summary>
  private static void Write(ProtoDataModel.PT_CS_REQ_CHARGE_SWORD message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_CS_REQ_CHARGE_SWORD)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_CHARGE_SWORD), message.GetType());
    }
  }
  
  private static ProtoDataModel.PT_CS_REQ_CHARGE_SWORD Read(ProtoDataModel.PT_CS_REQ_CHARGE_SWORD message, ProtoReader reader) {
    int field;
    // With no known fields, every header is skipped. The instance is still created at the first
    // field, or after the loop when there are none.
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_CHARGE_SWORD(), reader);
      }
      reader.SkipField();
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_CHARGE_SWORD(), reader);
    }
    return message;
  }
  
  private static void Write(ProtoDataModel.PT_SC_RES_CHARGE_SWORD message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_SC_RES_CHARGE_SWORD)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHARGE_SWORD), message.GetType());
    }
    // Two independent PD_Money sub-messages are written, SwordInfo under field 1 and ChangedMoney
    // under field 2, and either may be absent. Each uses its own token so the two length prefixes
    // do not overlap.
    ProtoDataModel.PD_Money swordInfo = message.SwordInfo;
    if (swordInfo != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken swordToken = ProtoWriter.StartSubItem(swordInfo, writer);
      Write(swordInfo, writer);
      ProtoWriter.EndSubItem(swordToken, writer);
    }
    ProtoDataModel.PD_Money changedMoney = message.ChangedMoney;
    if (changedMoney != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken moneyToken = ProtoWriter.StartSubItem(changedMoney, writer);
      Write(changedMoney, writer);
      ProtoWriter.EndSubItem(moneyToken, writer);
    }
  }
  
  private static ProtoDataModel.PT_SC_RES_CHARGE_SWORD Read(ProtoDataModel.PT_SC_RES_CHARGE_SWORD message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHARGE_SWORD(), reader);
          }
          ProtoDataModel.PD_Money swordInfo = message.SwordInfo;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // This merges into the existing SwordInfo, so two field-1 blocks combine into one
          // PD_Money object.
          swordInfo = Read(swordInfo, reader);
          ProtoReader.EndSubItem(token, reader);
          if (swordInfo != null) {
            message.SwordInfo = swordInfo;
          }
          break;
        }
        case 2:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHARGE_SWORD(), reader);
          }
          ProtoDataModel.PD_Money changedMoney = message.ChangedMoney;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          changedMoney = Read(changedMoney, reader);
          ProtoReader.EndSubItem(token, reader);
          if (changedMoney != null) {
            message.ChangedMoney = changedMoney;
          }
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHARGE_SWORD(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHARGE_SWORD(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// Same layout as the money-info request: MoneyType as varint field 1, left out when zero.
  /// </summary>
  private static void Write(ProtoDataModel.PT_CS_REQ_MONEY_CHARGING message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_CS_REQ_MONEY_CHARGING)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_MONEY_CHARGING), message.GetType());
    }
    int moneyType = message.MoneyType;
    if (moneyType != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(moneyType, writer);
    }
  }
  
  private static ProtoDataModel.PT_CS_REQ_MONEY_CHARGING Read(ProtoDataModel.PT_CS_REQ_MONEY_CHARGING message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_MONEY_CHARGING(), reader);
          }
          // Later occurrences of field 1 overwrite earlier ones.
          int moneyType = reader.ReadInt32();
          message.MoneyType = moneyType;
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_MONEY_CHARGING(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_MONEY_CHARGING(), reader);
    }
    return message;
  }
  
  private static void Write(ProtoDataModel.PT_SC_RES_MONEY_CHARGING message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_SC_RES_MONEY_CHARGING)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_MONEY_CHARGING), message.GetType());
    }
    // Field 1 is a single nested PD_MoneyCharging. Field 2 is a repeated PD_Money, with one
    // length-delimited entry per list element in list order.
    ProtoDataModel.PD_MoneyCharging chargingInfo = message.ChargingInfo;
    if (chargingInfo != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken chargingToken = ProtoWriter.StartSubItem(chargingInfo, writer);
      Write(chargingInfo, writer);
      ProtoWriter.EndSubItem(chargingToken, writer);
    }
    List<ProtoDataModel.PD_Money> changedMoneys = message.ChangedMoneys;
    if (changedMoneys != null) {
      foreach (ProtoDataModel.PD_Money money in changedMoneys) {
        // Each element is framed by its own header and sub-item, so a list of three PD_Money
        // objects produces three separate field-2 blocks.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken moneyToken = ProtoWriter.StartSubItem(money, writer);
        Write(money, writer);
        ProtoWriter.EndSubItem(moneyToken, writer);
      }
    }
  }
  
  private static ProtoDataModel.PT_SC_RES_MONEY_CHARGING Read(ProtoDataModel.PT_SC_RES_MONEY_CHARGING message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_CHARGING(), reader);
          }
          ProtoDataModel.PD_MoneyCharging chargingInfo = message.ChargingInfo;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          chargingInfo = Read(chargingInfo, reader);
          ProtoReader.EndSubItem(token, reader);
          if (chargingInfo != null) {
            message.ChargingInfo = chargingInfo;
          }
          break;
        }
        case 2:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_CHARGING(), reader);
          }
          // Unlike the int slot list, this repeated message field has no packed branch, because
          // each element is its own length-delimited block. New elements are appended to any list
          // already present.
          List<ProtoDataModel.PD_Money> moneys = message.ChangedMoneys;
          List<ProtoDataModel.PD_Money> original = moneys;
          if (moneys == null) {
            moneys = new List<ProtoDataModel.PD_Money>();
          }
          int fieldNumber = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the PD_Money Read overload create a separate object for each
            // element instead of merging into a previous one.
            ProtoDataModel.PD_Money money = Read((ProtoDataModel.PD_Money) null, reader);
            ProtoReader.EndSubItem(token, reader);
            moneys.Add(money);
          } while (reader.TryReadFieldHeader(fieldNumber));
          // The new list is assigned back only if it was created here. An existing ChangedMoneys
          // list was already extended in place.
          original = (original != moneys) ? moneys : null;
          if (original != null) {
            message.ChangedMoneys = original;
          }
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_CHARGING(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_MONEY_CHARGING(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// The challenge-info request carries no fields and writes nothing beyond the subtype check.
  /// </summary>
  private static void Write(ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO), message.GetType());
    }
  }
  
  /// <summary>
  /// Every incoming field is skipped, and a fresh instance is returned even for empty input.
  /// </summary>
  private static ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO Read(ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO(), reader);
      }
      reader.SkipField();
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO(), reader);
    }
    return message;
  }
  
  private static void Write(ProtoDataModel.PT_SC_RES_CHALLENGE_INFO message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_INFO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_INFO), message.GetType());
    }
    // The response wraps one PD_ChallengeMgr under field 1, whose body the PD_ChallengeMgr Write
    // overload encodes.
    ProtoDataModel.PD_ChallengeMgr challengeMgr = message.ChallengeMgr;
    if (challengeMgr != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(challengeMgr, writer);
      Write(challengeMgr, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }
  
  private static ProtoDataModel.PT_SC_RES_CHALLENGE_INFO Read(ProtoDataModel.PT_SC_RES_CHALLENGE_INFO message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHALLENGE_INFO(), reader);
          }
          ProtoDataModel.PD_ChallengeMgr challengeMgr = message.ChallengeMgr;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // The existing ChallengeMgr is passed in, so repeated field-1 blocks merge into one
          // object.
          challengeMgr = Read(challengeMgr, reader);
          ProtoReader.EndSubItem(token, reader);
          if (challengeMgr != null) {
            message.ChallengeMgr = challengeMgr;
          }
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHALLENGE_INFO(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHALLENGE_INFO(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// The accept-confirm request is field-less, like the other empty requests in this class.
  /// </summary>
  private static void Write(ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM), message.GetType());
    }
  }
  
  private static ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM Read(ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM(), reader);
      }
      reader.SkipField();
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM(), reader);
    }
    return message;
  }
  
  private static void Write(ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM), message.GetType());
    }
    // AcceptList is written as repeated field 1, with one length-delimited PD_Challenge per
    // element. A null or empty list produces no output.
    List<ProtoDataModel.PD_Challenge> acceptList = message.AcceptList;
    if (acceptList != null) {
      foreach (ProtoDataModel.PD_Challenge challenge in acceptList) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(challenge, writer);
        Write(challenge, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
  }
  
  private static ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM Read(ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM(), reader);
          }
          // The loop runs the same way as ChangedMoneys: decoded challenges are appended to any
          // existing AcceptList, and a new list is created only when none exists.
          List<ProtoDataModel.PD_Challenge> challenges = message.AcceptList;
          List<ProtoDataModel.PD_Challenge> original = challenges;
          if (challenges == null) {
            challenges = new List<ProtoDataModel.PD_Challenge>();
          }
          int fieldNumber = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each element starts from null, so every challenge entry becomes its own PD_Challenge
            // object.
            ProtoDataModel.PD_Challenge challenge = Read((ProtoDataModel.PD_Challenge) null, reader);
            ProtoReader.EndSubItem(token, reader);
            challenges.Add(challenge);
          } while (reader.TryReadFieldHeader(fieldNumber));
          // A newly created list is stored on the message. An existing one has been extended in
          // place and needs no assignment.
          original = (original != challenges) ? challenges : null;
          if (original != null) {
            message.AcceptList = original;
          }
          break;
        }
        default:
        {
          if (message == null) {
            ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM(), reader);
          }
          reader.SkipField();
          break;
        }
      }
    }
    if (message == null) {
      ProtoReader.NoteObject(message = new ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM(), reader);
    }
    return message;
  }
  
  /// <summary>
  /// The request has two varint fields, Type under field 1 and TID under field 2, and each is left
  /// out when zero. For example, Type 2 with TID 0 writes only the field-1 header and the value 2.
  /// </summary>
  private static void Write(ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD message, ProtoWriter writer) {
    if (message.GetType() != typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD), message.GetType());
    }
    int type = message.Type;
    if (type != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
    }
    int tid = message.TID;
    if (tid != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tid, writer);
    }
  }

}
