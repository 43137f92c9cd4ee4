/*
 * Converts a set of pet, artifact and gateway message types to and from the protocol-buffers wire
 * format, with one static Write and/or Read overload per type, chosen by C# overload resolution on
 * the first parameter. Each Write first rejects any object whose runtime type is not exactly the
 * declared type. It then emits only non-default fields: non-zero ints as varints, non-null
 * sub-messages as length-delimited blocks, and each list element under its own header. Each Read
 * loops over field headers until the reader reports none, creates its target lazily, merges
 * sub-messages into the instances already held and skips unknown fields. Nested types such as
 * PD_Pet, PD_Money or PD_Reward_Result go through their own Read and Write overloads, so every
 * StartSubItem/EndSubItem pair around them must stay matched.
 */
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads fields into a, or into a fresh instance when a is null, and returns it. With no fields
  /// at all the result is still a new, empty instance rather than null. Field 1 is the gateway and
  /// field 2 the money block, each a length-delimited sub-message; any other field number falls out
  /// of the switch to the skip below.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR Read(global:: ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR a, ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the loop;
    // the field number stays in num for the switch.
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          {
            // The instance is built only when the first field arrives and is registered with the
            // reader through NoteObject before any nested read. That is why the same creation step
            // is repeated in every branch and again after the loop.
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            // Passing the current Gateway lets the PD_Gateway overload of Read merge into it. If
            // field 1 appears twice, the second block updates the object filled by the first
            // instead of replacing it.
            global::ProtoDataModel.PD_Gateway gateway0 = a.Gateway;
            // StartSubItem limits the reader to this field's length prefix, and EndSubItem must
            // follow the nested Read with the same token, or the outer loop would resume at the
            // wrong byte.
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Gateway gateway1 = Read(gateway0, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Gateway gateway2 = gateway1;
            // The property is assigned only for a non-null result, so a nested read never clears a
            // value already present.
            if (gateway2 != null)
            {
              a.Gateway = gateway2;
            }
            continue;
          }
        case 2:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            // Same merge pattern as field 1: the existing Money object, if any, is handed to the
            // PD_Money overload and kept or replaced by what it returns.
            global::ProtoDataModel.PD_Money money = a.Money;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Money money1 = Read(money, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Money money2 = money1;
            if (money2 != null)
            {
              a.Money = money2;
            }
            continue;
          }
      }
      // Reached only for field numbers the switch does not handle; the payload is skipped
      // according to its wire type, so payloads with extra fields still load.
      if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  /// <summary>
  /// The request carries no fields: after the exact-type check nothing is written, so the message
  /// serializes to zero bytes.
  /// </summary>
  private static void Write(global:: ProtoDataModel.PT_CS_REQ_PET_GACHA a, ProtoBuf.ProtoWriter b)
  {
    // Exact type comparison rather than an is-test. A subclass instance is rejected through
    // ThrowUnexpectedSubtype, since only this type's fields would be written.
    if (a.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_PET_GACHA))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_PET_GACHA), a.GetType());
    }
  }
  /// <summary>
  /// With no known fields, every header that arrives is skipped, so any payload yields the
  /// passed-in instance or a new one.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_PET_GACHA Read(global:: ProtoDataModel.PT_CS_REQ_PET_GACHA a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_GACHA(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_GACHA(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_SC_RES_PET_GACHA a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_PET_GACHA))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_PET_GACHA), a.GetType());
    }
    // Field 1 holds the pet and field 2 the reward result, both written as length-delimited
    // sub-messages. A null property is omitted entirely, and the matching Read then leaves that
    // property as it was.
    global::ProtoDataModel.PD_Pet petInfo = a.PetInfo;
    if (petInfo != null)
    {
      // With wire type String the key byte is (field << 3) | 2, so field 1 starts with 0x0A and
      // field 2 with 0x12.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
      // nested Write has produced the body, so the two calls must wrap exactly one Write.
      ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(petInfo, b);
      Write(petInfo, b);
      ProtoBuf.ProtoWriter.EndSubItem(st, b);
    }
    global::ProtoDataModel.PD_Reward_Result rewardResult = a.RewardResult;
    if (rewardResult != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(rewardResult, b);
      Write(rewardResult, b);
      ProtoBuf.ProtoWriter.EndSubItem(st, b);
    }
  }
  /// <summary>
  /// Mirrors the Write above: field 1 merges into PetInfo and field 2 into RewardResult, each
  /// through its own Read overload, and any other field is skipped.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_PET_GACHA Read(global:: ProtoDataModel.PT_SC_RES_PET_GACHA a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_GACHA(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            global::ProtoDataModel.PD_Pet pet0 = a.PetInfo;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Pet pet1 = Read(pet0, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Pet pet2 = pet1;
            if (pet2 != null)
            {
              a.PetInfo = pet2;
            }
            continue;
          }
        case 2:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_GACHA(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            global::ProtoDataModel.PD_Reward_Result rewardResult = a.RewardResult;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Reward_Result rewardResult1 = Read(rewardResult, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Reward_Result rewardResult2 = rewardResult1;
            if (rewardResult2 != null)
            {
              a.RewardResult = rewardResult2;
            }
            continue;
          }
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_GACHA(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_GACHA(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_CS_REQ_PET_EQUIP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_PET_EQUIP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_PET_EQUIP), a.GetType());
    }
    int petTID = a.PetTID;
    // Zero counts as the default and is not written. With PetTID 0 the message is empty, and Read
    // then leaves PetTID at whatever the new instance's constructor set. A value of 5 becomes key
    // byte 0x08 (field 1, varint) followed by 0x05, while a negative value is sign-extended by
    // WriteInt32 to a ten-byte varint.
    if (petTID != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(petTID, b);
    }
  }
  private static global::ProtoDataModel.PT_CS_REQ_PET_EQUIP Read(global:: ProtoDataModel.PT_CS_REQ_PET_EQUIP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      // Field 1 is read as a varint int32 and overwrites PetTID, so if it occurs more than once
      // the last value wins.
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        int num1 = b.ReadInt32();
        a.PetTID = num1;
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  /// <summary>
  /// Same wire layout as the request type: PetTID as field 1 varint, omitted when zero.
  /// </summary>
  private static void Write(global:: ProtoDataModel.PT_SC_RES_PET_EQUIP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_PET_EQUIP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_PET_EQUIP), a.GetType());
    }
    int petTID = a.PetTID;
    if (petTID != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(petTID, b);
    }
  }
  /// <summary>
  /// Identical decode to the request Read: field 1 sets PetTID and every other field is skipped.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_PET_EQUIP Read(global:: ProtoDataModel.PT_SC_RES_PET_EQUIP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        int num1 = b.ReadInt32();
        a.PetTID = num1;
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP), a.GetType());
    }
    int petTID = a.PetTID;
    // Same rule as the other single-ID messages: PetTID goes out as field 1 only when non-zero.
    if (petTID != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(petTID, b);
    }
  }
  /// <summary>
  /// Field 1 overwrites PetTID; an empty payload returns an instance with the constructor's value.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP Read(global:: ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        int num1 = b.ReadInt32();
        a.PetTID = num1;
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_SC_RES_PET_LEVEL_UP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP), a.GetType());
    }
    // Same layout as the gacha response: pet as field 1 and reward result as field 2, each omitted
    // when null.
    global::ProtoDataModel.PD_Pet petInfo = a.PetInfo;
    if (petInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(petInfo, b);
      Write(petInfo, b);
      ProtoBuf.ProtoWriter.EndSubItem(st, b);
    }
    global::ProtoDataModel.PD_Reward_Result rewardResult = a.RewardResult;
    if (rewardResult != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(rewardResult, b);
      Write(rewardResult, b);
      ProtoBuf.ProtoWriter.EndSubItem(st, b);
    }
  }
  /// <summary>
  /// Same decode as the gacha response Read, merging each sub-message into the instance already on
  /// the object.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP Read(global:: ProtoDataModel.PT_SC_RES_PET_LEVEL_UP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            global::ProtoDataModel.PD_Pet pet0 = a.PetInfo;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Pet pet1 = Read(pet0, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Pet pet2 = pet1;
            if (pet2 != null)
            {
              a.PetInfo = pet2;
            }
            continue;
          }
        case 2:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            global::ProtoDataModel.PD_Reward_Result rewardResult = a.RewardResult;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Reward_Result rewardResult1 = Read(rewardResult, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Reward_Result rewardResult2 = rewardResult1;
            if (rewardResult2 != null)
            {
              a.RewardResult = rewardResult2;
            }
            continue;
          }
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_PET_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP), a.GetType());
    }
    int artifactTID = a.ArtifactTID;
    // ArtifactTID is field 1 varint and is skipped when zero.
    if (artifactTID != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(artifactTID, b);
    }
  }
  /// <summary>
  /// Field 1 sets ArtifactTID, last occurrence winning; other fields are skipped.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP Read(global:: ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        int num1 = b.ReadInt32();
        a.ArtifactTID = num1;
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP), a.GetType());
    }
    // Field 1 is the artifact and field 2 the money block; each is length-delimited and omitted
    // when null.
    global::ProtoDataModel.PD_Artifact artifactInfo = a.ArtifactInfo;
    if (artifactInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(artifactInfo, b);
      Write(artifactInfo, b);
      ProtoBuf.ProtoWriter.EndSubItem(st, b);
    }
    global::ProtoDataModel.PD_Money moneyInfo = a.MoneyInfo;
    if (moneyInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(moneyInfo, b);
      Write(moneyInfo, b);
      ProtoBuf.ProtoWriter.EndSubItem(st, b);
    }
  }
  /// <summary>
  /// Decodes field 1 into ArtifactInfo and field 2 into MoneyInfo by merging into the existing
  /// objects; a null nested result leaves the property unchanged.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP Read(global:: ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            global::ProtoDataModel.PD_Artifact artifactInfo = a.ArtifactInfo;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Artifact artifactInfo1 = Read(artifactInfo, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Artifact artifactInfo2 = artifactInfo1;
            if (artifactInfo2 != null)
            {
              a.ArtifactInfo = artifactInfo2;
            }
            continue;
          }
        case 2:
          {
            if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
            global::ProtoDataModel.PD_Money moneyInfo = a.MoneyInfo;
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
            global::ProtoDataModel.PD_Money moneyInfo1 = Read(moneyInfo, b);
            ProtoBuf.ProtoReader.EndSubItem(st, b);
            global::ProtoDataModel.PD_Money moneyInfo2 = moneyInfo1;
            if (moneyInfo2 != null)
            {
              a.MoneyInfo = moneyInfo2;
            }
            continue;
          }
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP), a.GetType());
    }
    global::System.Collections.Generic.List<int> equipSlots = a.EquipSlots;
    // Each slot is written under its own field-1 varint header, the unpacked form; for slots [3,
    // 5] the bytes are 08 03 08 05. A null list and an empty list both write nothing, so the
    // reader cannot tell them apart.
    if (equipSlots != null)
    {
      global::System.Collections.Generic.List<int> nums = equipSlots;
      // List<int> enumerators throw if the list is modified during enumeration, so EquipSlots must
      // not change while this runs.
      using (global::System.Collections.Generic.List<int>.Enumerator enumerator = nums.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
          ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
    }
  }
  private static global::ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP Read(global:: ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        // nums keeps the list the object held before this field, so that after reading the code
        // can tell whether a new list had to be created.
        global::System.Collections.Generic.List<int> equipSlots = a.EquipSlots;
        global::System.Collections.Generic.List<int> nums = equipSlots;
        // A missing list is replaced with a new one, and an existing list is appended to rather
        // than cleared, so values already in the object or from earlier occurrences of field 1 are
        // kept.
        if (equipSlots == null)
        {
          equipSlots = new global::System.Collections.Generic.List<int>();
        }
        // Both encodings are accepted: a length-delimited field 1 is the packed form, and any
        // other wire type is the unpacked form that the Write above produces.
        if (b.WireType != ProtoBuf.WireType.String)
        {
          int fieldNumber = b.FieldNumber;
          // Unpacked: the first value's header is already consumed, and TryReadFieldHeader takes
          // the next header only if it is field 1 again. A run like 08 03 08 05 therefore adds 3
          // and 5 in one pass, and a different following field is left for the outer loop.
          do
          {
            equipSlots.Add(b.ReadInt32());
          }
          while (b.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          // Packed: the length prefix bounds the run and HasSubValue reports whether varint bytes
          // remain inside it; for 0A 02 03 05 the loop adds 3 and 5.
          ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
          {
            equipSlots.Add(b.ReadInt32());
          }
          ProtoBuf.ProtoReader.EndSubItem(st, b);
        }
        object obj = nums;
        object obj1 = equipSlots;
        // Reference comparison: when the object already had a list, the values were appended in
        // place and no assignment is needed, so nums becomes null. Only a newly created list goes
        // through the setter.
        nums = (obj == obj1 ? null : equipSlots);
        if (nums != null)
        {
          a.EquipSlots = nums;
        }
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP), a.GetType());
    }
    // Same unpacked list encoding as the request's Write: one field-1 header per slot, nothing for
    // a null or empty list.
    global::System.Collections.Generic.List<int> equipSlots = a.EquipSlots;
    if (equipSlots != null)
    {
      global::System.Collections.Generic.List<int> nums = equipSlots;
      using (global::System.Collections.Generic.List<int>.Enumerator enumerator = nums.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
          ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
    }
  }
  /// <summary>
  /// Same decode as the request Read: packed and unpacked field 1 both append to EquipSlots,
  /// creating the list only when the object had none.
  /// </summary>
  private static global::ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP Read(global:: ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        global::System.Collections.Generic.List<int> equipSlots = a.EquipSlots;
        global::System.Collections.Generic.List<int> nums = equipSlots;
        if (equipSlots == null)
        {
          equipSlots = new global::System.Collections.Generic.List<int>();
        }
        if (b.WireType != ProtoBuf.WireType.String)
        {
          int fieldNumber = b.FieldNumber;
          do
          {
            equipSlots.Add(b.ReadInt32());
          }
          while (b.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(b);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
          {
            equipSlots.Add(b.ReadInt32());
          }
          ProtoBuf.ProtoReader.EndSubItem(st, b);
        }
        object obj = nums;
        object obj1 = equipSlots;
        nums = (obj == obj1 ? null : equipSlots);
        if (nums != null)
        {
          a.EquipSlots = nums;
        }
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
  private static void Write(global:: ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN), a.GetType());
    }
    int slotNum = a.SlotNum;
    // SlotNum is field 1 varint and is omitted when zero.
    if (slotNum != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(slotNum, b);
    }
  }
  /// <summary>
  /// Field 1 sets SlotNum and other fields are skipped; an empty payload yields a fresh instance
  /// with the constructor's SlotNum.
  /// </summary>
  private static global::ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN Read(global:: ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
        int num1 = b.ReadInt32();
        a.SlotNum = num1;
        continue;
      }
      if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
      b.SkipField();
    }
    if (a == null) { var tmp = new global::ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN(); ProtoBuf.ProtoReader.NoteObject(tmp, b); a = tmp; }
    return a;
  }
}
#pragma warning restore CS1591, CS0612, CS3021
