/*
 * Writes and reads several data classes in the protocol-buffer wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one static Read per class. Each Write
 * first refuses any value whose runtime type is not exactly the declared class. It then emits
 * fields in ascending field-number order, leaving out ints that are zero, bools that are false and
 * references that are null. Nested classes and list elements are written between StartSubItem and
 * EndSubItem so their length prefix gets filled in. Each Read loops over field headers until none
 * remain, creates the target object only when needed, registers it with NoteObject and merges into
 * any instance passed in, while unknown field numbers are skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoDataModel;

public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// A FriendType of 0 is not written, so on reading the property is never set and the object keeps
  /// whatever value it was constructed with.
  /// </summary>
  private static void Write(PD_Friend_Base value, ProtoWriter writer) {
    // Only the exact class is accepted; a subclass instance goes to ThrowUnexpectedSubtype rather
    // than being written as if it were the base class.
    if (value.GetType() != typeof (PD_Friend_Base))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_Friend_Base), value.GetType());
    int num;
    if ((num = value.FriendType) != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num, writer);
    }
    string str;
    // A null AuthKey ends the method early; since field 2 is the last field, nothing else is left
    // out by returning here.
    if ((str = value.AuthKey) == null)
      return;
    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
    ProtoWriter.WriteString(str, writer);
  }

  /// <summary>
  /// Returns the passed-in value with the stream's fields merged over it, or a new PD_Friend_Base
  /// when value is null. ReadFieldHeader yields 0 at the end of the current message or sub-message,
  /// which ends the loop.
  /// </summary>
  private static PD_Friend_Base Read(PD_Friend_Base value, ProtoReader reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      int num2;
      switch (num1) {
        case 1:
          // The instance is created lazily on the first field seen, and NoteObject registers it
          // with the reader before its fields are assigned.
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Base()), reader);
          num2 = reader.ReadInt32();
          value.FriendType = num2;
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Base()), reader);
          string str = reader.ReadString();
          // A null result leaves the existing AuthKey untouched instead of overwriting it.
          if (str != null)
          {
            value.AuthKey = str;
            break;
          }
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Base()), reader);
          // Unrecognised field numbers are consumed by SkipField so the next ReadFieldHeader
          // starts on a real header; the object is still created so a message holding only unknown
          // fields yields a non-null result.
          reader.SkipField();
          break;
      }
    }
    // Covers an empty message with no headers at all: the caller still gets a new, registered
    // instance instead of null.
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_Friend_Base()), reader);
    return value;
  }

  /// <summary>
  /// Fields 1 to 4 are scalars, fields 5 to 8 are repeated messages with one header per element,
  /// and fields 9 and 10 are single nested messages. List elements are written in list order, and
  /// Read appends them in that same order.
  /// </summary>
  private static void Write(PD_Friend_Detail value, ProtoWriter writer) {
    if (value.GetType() != typeof (PD_Friend_Detail))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_Friend_Detail), value.GetType());
    string str1;
    if ((str1 = value.AuthKey) != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(str1, writer);
    }
    string str2;
    if ((str2 = value.NickName) != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(str2, writer);
    }
    int num;
    if ((num = value.SelectCharacterTID) != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num, writer);
    }
    int num2;
    if ((num2 = value.SelectPetTID) != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
    List<PD_Character> pdCharacterList1;
    if ((pdCharacterList1 = value.CharacterList) != null) {
      // Each element gets its own field-5 header and length-delimited sub-item. An empty list
      // writes nothing, so a reader cannot tell an empty list from a null one.
      foreach (PD_Character item in pdCharacterList1) {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        // StartSubItem reserves the length prefix and EndSubItem fills it in after the nested
        // Write has run, so the three calls must stay paired and in this order.
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) item, writer);
        ProtoSerializer.Write(item, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
    }
    List<PD_Item> pdItemList;
    if ((pdItemList = value.ItemList) != null) {
      foreach (PD_Item item in pdItemList) {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) item, writer);
        ProtoSerializer.Write(item, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
    }
    List<PD_Stat> pdStatList;
    if ((pdStatList = value.StatList) != null) {
      foreach (PD_Stat item in pdStatList) {
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) item, writer);
        ProtoSerializer.Write(item, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
    }
    List<PD_Pet> pdPetList;
    if ((pdPetList = value.PetList) != null) {
      foreach (PD_Pet item in pdPetList) {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) item, writer);
        ProtoSerializer.Write(item, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
    }
    PD_ArtifactMgr pdArtifactMgr;
    // ArtifactList is a single nested message, written once under field 9 only when it is
    // non-null.
    if ((pdArtifactMgr = value.ArtifactList) != null) {
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      SubItemToken subItemToken = ProtoWriter.StartSubItem((object) pdArtifactMgr, writer);
      ProtoSerializer.Write(pdArtifactMgr, writer);
      ProtoWriter.EndSubItem(subItemToken, writer);
    }
    PD_ChallengeMgr pdChallengeMgr;
    // A null ChallengeList returns early; as field 10 is last, no later field is skipped by this.
    if ((pdChallengeMgr = value.ChallengeList) == null)
      return;
    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
    SubItemToken subItemToken1 = ProtoWriter.StartSubItem((object) pdChallengeMgr, writer);
    ProtoSerializer.Write(pdChallengeMgr, writer);
    ProtoWriter.EndSubItem(subItemToken1, writer);
  }

  /// <summary>
  /// Merges the stream into value, or into a new PD_Friend_Detail when value is null. Scalars are
  /// overwritten by each header, so a repeated scalar keeps its last value; lists are appended to;
  /// nested managers are merged into.
  /// </summary>
  private static PD_Friend_Detail Read(
    PD_Friend_Detail    value,
    ProtoReader            reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      switch (num1) {
        case 1:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          string str1 = reader.ReadString();
          if (str1 != null)
          {
            value.AuthKey = str1;
            break;
          }
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            value.NickName = str2;
            break;
          }
          break;
        case 3:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          int num2 = reader.ReadInt32();
          value.SelectCharacterTID = num2;
          break;
        case 4:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          int num3 = reader.ReadInt32();
          value.SelectPetTID = num3;
          break;
        // If field-5 elements are split up by other fields in the stream, this case runs again and
        // appends to the list assigned the first time.
        case 5:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          // The current field number is kept so that TryReadFieldHeader can go on consuming
          // consecutive field-5 elements in this one pass.
          int characterFieldNumber = reader.FieldNumber;
          List<PD_Character> characterList = value.CharacterList;
          List<PD_Character> list;
          List<PD_Character> pdCharacterList;
          // list keeps the original reference, while pdCharacterList becomes a fresh list only
          // when the property was null; an existing list is appended to in place.
          list = pdCharacterList = characterList;
          if (characterList == null)
            pdCharacterList = new List<PD_Character>();
          int num4 = characterFieldNumber;
          // The outer loop has already read the first element's header, so one element is always
          // read before TryReadFieldHeader checks the next header. A header with another number is
          // left for the outer loop.
          do {
            List<PD_Character> pdCharacterList2 = pdCharacterList;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            // Passing null makes the element reader create a new PD_Character for every element
            // rather than reusing one.
            PD_Character pdCharacter = ProtoSerializer.Read((PD_Character) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            pdCharacterList2.Add(pdCharacter);
          }
          while (reader.TryReadFieldHeader(num4));
          // Reference comparison: when the list is the one already on the property, it was filled
          // in place and yields null, so the setter is not called. For example, a null
          // CharacterList plus two field-5 elements assigns a new list of 2, while an existing
          // list of 3 simply grows to 5.
          List<PD_Character> pdCharacterList1 = (object) list == (object) pdCharacterList ? (List<PD_Character>) null : pdCharacterList;
          if (pdCharacterList1 != null) {
            value.CharacterList = pdCharacterList1;
            break;
          }
          break;
        // Same read-and-merge pattern as field 5, for PD_Item elements under field 6.
        case 6:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          int itemFieldNumber = reader.FieldNumber;
          List<PD_Item> itemList = value.ItemList;
          List<PD_Item> list1;
          List<PD_Item> pdItemList;
          list1 = pdItemList = itemList;
          if (itemList == null)
            pdItemList = new List<PD_Item>();
          int num5 = itemFieldNumber;
          do {
            List<PD_Item> pdItemList2 = pdItemList;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            PD_Item pdItem = ProtoSerializer.Read((PD_Item) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            pdItemList2.Add(pdItem);
          }
          while (reader.TryReadFieldHeader(num5));
          List<PD_Item> pdItemList1 = (object) list1 == (object) pdItemList ? (List<PD_Item>) null : pdItemList;
          if (pdItemList1 != null) {
            value.ItemList = pdItemList1;
            break;
          }
          break;
        // Same read-and-merge pattern as field 5, for PD_Stat elements under field 7.
        case 7:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          int statFieldNumber = reader.FieldNumber;
          List<PD_Stat> statList = value.StatList;
          List<PD_Stat> list2;
          List<PD_Stat> pdStatList;
          list2 = pdStatList = statList;
          if (statList == null)
            pdStatList = new List<PD_Stat>();
          int num6 = statFieldNumber;
          do {
            List<PD_Stat> pdStatList2 = pdStatList;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            PD_Stat pdStat = ProtoSerializer.Read((PD_Stat) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            pdStatList2.Add(pdStat);
          }
          while (reader.TryReadFieldHeader(num6));
          List<PD_Stat> pdStatList1 = (object) list2 == (object) pdStatList ? (List<PD_Stat>) null : pdStatList;
          if (pdStatList1 != null) {
            value.StatList = pdStatList1;
            break;
          }
          break;
        // Same read-and-merge pattern as field 5, for PD_Pet elements under field 8.
        case 8:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          int petFieldNumber = reader.FieldNumber;
          List<PD_Pet> petList = value.PetList;
          List<PD_Pet> list3;
          List<PD_Pet> pdPetList;
          list3 = pdPetList = petList;
          if (petList == null)
            pdPetList = new List<PD_Pet>();
          int num7 = petFieldNumber;
          do {
            List<PD_Pet> pdPetList2 = pdPetList;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            PD_Pet pdPet = ProtoSerializer.Read((PD_Pet) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            pdPetList2.Add(pdPet);
          }
          while (reader.TryReadFieldHeader(num7));
          List<PD_Pet> pdPetList1 = (object) list3 == (object) pdPetList ? (List<PD_Pet>) null : pdPetList;
          if (pdPetList1 != null) {
            value.PetList = pdPetList1;
            break;
          }
          break;
        case 9:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          // Unlike the lists, the existing ArtifactList is passed into the nested Read, so a
          // field-9 message merges into the current object instead of replacing it; a repeated
          // field 9 merges again into that same object.
          PD_ArtifactMgr artifactList = value.ArtifactList;
          SubItemToken subItemToken1 = ProtoReader.StartSubItem(reader);
          PD_ArtifactMgr pdArtifactMgr = ProtoSerializer.Read(artifactList, reader);
          ProtoReader.EndSubItem(subItemToken1, reader);
          PD_ArtifactMgr pdArtifactMgr1 = pdArtifactMgr;
          if (pdArtifactMgr1 != null) {
            value.ArtifactList = pdArtifactMgr1;
            break;
          }
          break;
        // Field 10 follows the same merge-into-existing pattern as field 9, for ChallengeList.
        case 10:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          PD_ChallengeMgr challengeList = value.ChallengeList;
          SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
          PD_ChallengeMgr challengeMgr = ProtoSerializer.Read(challengeList, reader);
          ProtoReader.EndSubItem(subItemToken2, reader);
          PD_ChallengeMgr challengeMgr1 = challengeMgr;
          if (challengeMgr1 != null) {
            value.ChallengeList = challengeMgr1;
            break;
          }
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
          reader.SkipField();
          break;
      }
    }
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_Friend_Detail()), reader);
    return value;
  }

  /// <summary>
  /// MarketType is left out when 0, and the two strings are left out when null.
  /// </summary>
  private static void Write(PD_Purchase value, ProtoWriter writer) {
    if (value.GetType() != typeof (PD_Purchase))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_Purchase), value.GetType());
    int num;
    if ((num = value.MarketType) != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num, writer);
    }
    string str1;
    if ((str1 = value.SignedData) != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(str1, writer);
    }
    string str2;
    if ((str2 = value.Signature) != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(str2, writer);
    }
    bool flag;
    // bSendBox is written only when true; false is left out in the same way as zero ints and null
    // strings.
    if ((flag = value.bSendBox)) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(flag, writer);
    }
  }

  /// <summary>
  /// The int and bool fields are assigned whenever their header appears. The two strings keep their
  /// current values when ReadString yields null.
  /// </summary>
  private static PD_Purchase Read(PD_Purchase value, ProtoReader reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      int num2;
      switch (num1) {
        case 1:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Purchase()), reader);
          num2 = reader.ReadInt32();
          value.MarketType = num2;
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Purchase()), reader);
          string str1 = reader.ReadString();
          if (str1 != null)
          {
            value.SignedData = str1;
            break;
          }
          break;
        case 3:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Purchase()), reader);
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            value.Signature = str2;
            break;
          }
          break;
        case 4:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Purchase()), reader);
          bool flag = reader.ReadBoolean();
          value.bSendBox = flag;
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Purchase()), reader);
          reader.SkipField();
          break;
      }
    }
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_Purchase()), reader);
    return value;
  }

  private static void Write(PD_Event value, ProtoWriter writer) {
    if (value.GetType() != typeof (PD_Event))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_Event), value.GetType());
    // EventList is the only field; a null list returns before anything is written, giving an empty
    // message.
    List<PD_EventUnit> eventList;
    if ((eventList = value.EventList) == null)
      return;
    foreach (PD_EventUnit item in eventList) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken subItemToken = ProtoWriter.StartSubItem((object) item, writer);
      ProtoSerializer.Write(item, writer);
      ProtoWriter.EndSubItem(subItemToken, writer);
    }
  }

  /// <summary>
  /// Field-1 elements are gathered with the same in-place append and reference check used for the
  /// lists in PD_Friend_Detail. An empty message yields a new PD_Event whose EventList is never
  /// assigned here.
  /// </summary>
  private static PD_Event Read(PD_Event value, ProtoReader reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      switch (num1) {
        case 1:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Event()), reader);
          int num2 = reader.FieldNumber;
          List<PD_EventUnit> eventList = value.EventList;
          List<PD_EventUnit> list;
          List<PD_EventUnit> pdEventUnitList;
          list = pdEventUnitList = eventList;
          if (eventList == null)
            pdEventUnitList = new List<PD_EventUnit>();
          int num3 = num2;
          do {
            List<PD_EventUnit> pdEventUnitList2 = pdEventUnitList;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            PD_EventUnit pdEventUnit = ProtoSerializer.Read((PD_EventUnit) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            pdEventUnitList2.Add(pdEventUnit);
          }
          while (reader.TryReadFieldHeader(num3));
          List<PD_EventUnit> pdEventUnitList1 = (object) list == (object) pdEventUnitList ? (List<PD_EventUnit>) null : pdEventUnitList;
          if (pdEventUnitList1 != null) {
            value.EventList = pdEventUnitList1;
            break;
          }
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Event()), reader);
          reader.SkipField();
          break;
      }
    }
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_Event()), reader);
    return value;
  }

  private static void Write(PD_Attendance value, ProtoWriter writer) {
    if (value.GetType() != typeof (PD_Attendance))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_Attendance), value.GetType());
    int num;
    if ((num = value.RewardStep) != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num, writer);
    }
    // Unlike RewardStep, LastGetTime is written every time, even at its default value, under a
    // length-delimited header whose contents BclHelpers encodes.
    DateTime time = value.LastGetTime;
    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
    BclHelpers.WriteDateTime(time, writer);
  }

  private static PD_Attendance Read(PD_Attendance value, ProtoReader reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      switch (num1) {
        case 1:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Attendance()), reader);
          int num2 = reader.ReadInt32();
          value.RewardStep = num2;
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Attendance()), reader);
          // The date is read back in the same BclHelpers format that Write uses and assigned
          // without any check.
          DateTime dateTime = BclHelpers.ReadDateTime(reader);
          value.LastGetTime = dateTime;
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_Attendance()), reader);
          reader.SkipField();
          break;
      }
    }
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_Attendance()), reader);
    return value;
  }

  private static void Write(PD_DailyMission value, ProtoWriter writer) {
    if (value.GetType() != typeof (PD_DailyMission))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_DailyMission), value.GetType());
    int num1;
    if ((num1 = value.Type) != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    int num2;
    if ((num2 = value.TID) != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
    // State is a signed byte written as a varint; only the zero state is left out, and negative
    // values are still written.
    sbyte num3;
    if ((num3 = value.State) != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteSByte(num3, writer);
    }
    int num4;
    if ((num4 = value.Value) != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num4, writer);
    }
  }

  /// <summary>
  /// num2 is reused for the three int fields; each header overwrites its property, so a repeated
  /// field keeps its last value.
  /// </summary>
  private static PD_DailyMission Read(PD_DailyMission value, ProtoReader reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      int num2;
      switch (num1) {
        case 1:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_DailyMission()), reader);
          num2 = reader.ReadInt32();
          value.Type = num2;
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_DailyMission()), reader);
          num2 = reader.ReadInt32();
          value.TID = num2;
          break;
        case 3:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_DailyMission()), reader);
          // The value written with WriteSByte is read back with ReadSByte, so the field stays a
          // signed byte on both sides.
          sbyte num3 = reader.ReadSByte();
          value.State = num3;
          break;
        case 4:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_DailyMission()), reader);
          num2 = reader.ReadInt32();
          value.Value = num2;
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_DailyMission()), reader);
          reader.SkipField();
          break;
      }
    }
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_DailyMission()), reader);
    return value;
  }

  private static void Write(PD_RCMD value, ProtoWriter writer) {
    if (value.GetType() != typeof (PD_RCMD))
      TypeModel.ThrowUnexpectedSubtype(typeof (PD_RCMD), value.GetType());
    int num1;
    if ((num1 = value.SendCount) != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    // ComplateTID is written unpacked, with one field-2 varint header per int; a null or empty
    // list writes nothing.
    List<int> complateTID;
    if ((complateTID = value.ComplateTID) == null)
      return;
    foreach (int num2 in complateTID) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num2, writer);
    }
  }

  /// <summary>
  /// Field 2 is merged into any existing ComplateTID list; SendCount is overwritten each time its
  /// header appears.
  /// </summary>
  private static PD_RCMD Read(PD_RCMD value, ProtoReader reader) {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0) {
      switch (num1) {
        case 1:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_RCMD()), reader);
          int num2 = reader.ReadInt32();
          value.SendCount = num2;
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_RCMD()), reader);
          List<int> intList = value.ComplateTID;
          List<int> list;
          List<int> numList;
          list = numList = intList;
          if (intList == null)
            numList = new List<int>();
          // Both encodings are accepted. A varint wire type means unpacked values that each carry
          // their own header, and a String wire type means one packed, length-prefixed block read
          // until HasSubValue reports it is used up. For example, 3 and 7 unpacked arrive as two
          // field-2 headers, but packed they arrive as one header over a 2-byte block.
          if (reader.WireType != WireType.String) {
            int num3 = reader.FieldNumber;
            do {
              numList.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(num3));
          } else {
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              numList.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, reader);
          }
          // As with the message lists, only a newly created list is assigned back; an existing
          // ComplateTID was appended to in place.
          List<int> intList1 = (object) list == (object) numList ? (List<int>) null : numList;
          if (intList1 != null) {
            value.ComplateTID = intList1;
            break;
          }
          break;
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new PD_RCMD()), reader);
          reader.SkipField();
          break;
      }
    }
    // An empty message still returns a new, registered PD_RCMD rather than null.
    if (value == null)
      ProtoReader.NoteObject((object) (value = new PD_RCMD()), reader);
    return value;
  }
}
