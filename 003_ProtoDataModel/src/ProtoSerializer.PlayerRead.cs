/*
 * Turns a protobuf stream into a PD_Player object, and writes or reads the eLOGOUT_TYPE enum as a
 * varint. The player Read loops over field headers from one shared ProtoReader and dispatches on
 * the field number. Scalars and strings are assigned directly, and repeated fields are appended to
 * lists one element at a time. Nested messages go to the Read overload for their own type, inside
 * a StartSubItem and EndSubItem pair. The reader's position and its current length bound are the
 * only state these calls share, so each nested read must consume exactly its own bytes before
 * control comes back here. The enum helpers accept only the two named members and raise an enum
 * exception for any other number.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoDataModel;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Reads one PD_Player message field by field until the reader reports no further header,
    /// filling the instance that was passed in or a new one. Field numbers 1 to 36 map to fixed
    /// properties. Changing any of these numbers breaks compatibility with data already stored.
    /// </summary>
    private static ProtoDataModel.PD_Player Read(ProtoDataModel.PD_Player instance, ProtoBuf.ProtoReader source) {
        // Holds the number of the header being handled. The list cases overwrite it with
        // source.FieldNumber, which equals the number just read, so it can serve as the match
        // target for TryReadFieldHeader. The while condition assigns a fresh value before the next
        // pass through the switch.
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the reader's current bound. For a nested
        // player that bound is the length prefix set by the caller's StartSubItem. For a top-level
        // read it is the end of the stream or of the length the reader was given. Zero is never a
        // valid field number, so the > 0 test ends the loop exactly there.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // Every handled case ends with continue, which restarts the while loop. Only a number
            // with no matching case falls out of the switch to the skip code at the bottom of the
            // loop.
            switch (fieldNumber){
                case 1:
                    // The player object is created lazily, on the first field seen, when the
                    // caller passed null. NoteObject registers it with the reader straight after
                    // construction and before any field is assigned, so later reference tracking
                    // sees this same object. Every case repeats this guard, because any field may
                    // come first.
                    if ((object)instance == null) {
                        // C# gives all sections of one switch a single local scope, and nested
                        // blocks cannot reuse an outer name. Each new object therefore gets its
                        // own name, val0 through val37, and each single-message case gets its own
                        // token name, token0 through token6.
                        ProtoDataModel.PD_Player val0 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val0, source);
                        instance = val0;
                    }
                    // ReadString expects the length-delimited wire type and decodes its UTF-8
                    // payload, so field 1 must be written as a string for this read to succeed.
                    string tmp1 = source.ReadString();
                    // A null string leaves the current value untouched, so a missing name never
                    // blanks a value already set. An empty string is still assigned.
                    if (tmp1 != null) {
                        instance.AccountID = tmp1;
                    }
                    continue;
                case 2:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val1 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val1, source);
                        instance = val1;
                    }
                    string tmp2 = source.ReadString();
                    if (tmp2 != null) {
                        instance.NickName = tmp2;
                    }
                    continue;
                case 3:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val2 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    // Scalar fields are overwritten on every occurrence, so the last value on the
                    // wire wins.
                    int tmp3 = source.ReadInt32();
                    // The id is stored without any range check, so zero or a negative value is
                    // kept exactly as read.
                    instance.SelectCharacterTID = tmp3;
                    continue;
                case 4:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val3 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    int tmp4 = source.ReadInt32();
                    instance.SelectPetTID = tmp4;
                    continue;
                case 5:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val4 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    // tmp5 is the list that receives elements. tmp6 keeps the property's original
                    // reference so the two can be compared after the loop. tmp9 inside the loop is
                    // only another name for tmp5.
                    System.Collections.Generic.List<ProtoDataModel.PD_Character> tmp5 = instance.CharacterList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Character> tmp6 = tmp5;
                    // A new list is made only when the property is null. An existing list is
                    // reused and never cleared, so when a caller passes a player that already
                    // holds characters, the old entries stay in front of the decoded ones.
                    if (tmp5 == null) {
                        tmp5 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character>();
                    }
                    // Repeated elements with the same field number follow one another on the wire.
                    // The loop keeps adding elements for as long as the next header carries this
                    // number. Field numbers interleaved with other fields are still caught,
                    // because each later run re-enters this case and appends to the same list.
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Character> tmp9 = tmp5;
                        // StartSubItem and EndSubItem bound the read to this element's length
                        // prefix. They must stay paired around the nested read, or the reader's
                        // position and its depth tracking drift.
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read with a null instance, so every entry is a fresh
                        // object. An element that arrives empty still yields an object and is
                        // added, never skipped.
                        global::ProtoDataModel.PD_Character tmp8 = ProtoSerializer.Read((ProtoDataModel.PD_Character)null, source);
                        // EndSubItem must run before the next TryReadFieldHeader. Testing for
                        // another header while still inside the element's bound would pick up the
                        // element's own fields instead of the player's next header.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Add runs only after the element's sub-message has been read and closed.
                        // If the nested read throws, the partial element is never added. Earlier
                        // elements stay in tmp5, which reaches the property only if it was already
                        // the property's own list.
                        tmp9.Add(tmp8);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Hand the list back only when a new one was made here. If the property
                    // already held a list, it was filled in place and is not assigned again. A
                    // list created because the property was null is stored, which leaves a field
                    // that never appears on the wire as null rather than empty.
                    tmp6 = (object)tmp6 == (object)tmp5 ? null : tmp5;
                    // Worked case: CharacterList was null, so tmp6 is null and tmp5 is a new list.
                    // The references differ, tmp6 takes tmp5 and the property receives the new
                    // list. With an existing list, both names hold the same object and no setter
                    // call happens.
                    if (tmp6 != null) {
                        instance.CharacterList = tmp6;
                    }
                    continue;
                case 6:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val5 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val5, source);
                        instance = val5;
                    }
                    // Worked case for headers 6, 6, 10, 6 in that order. This case adds two items
                    // and the loop stops at the 10, leaving that header for the outer switch. The
                    // later 6 re-enters here, finds the list now stored on ItemList, and adds a
                    // third item to it.
                    System.Collections.Generic.List<ProtoDataModel.PD_Item> tmp10 = instance.ItemList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Item> tmp11 = tmp10;
                    if (tmp10 == null) {
                        tmp10 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Item>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Item> tmp14 = tmp10;
                        // The token is declared inside the loop body, so each element gets its own
                        // token, and that token is closed before the next header is tested.
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Item tmp13 = ProtoSerializer.Read((ProtoDataModel.PD_Item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp14.Add(tmp13);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp11 = (object)tmp11 == (object)tmp10 ? null : tmp10;
                    if (tmp11 != null) {
                        instance.ItemList = tmp11;
                    }
                    continue;
                case 7:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val6 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val6, source);
                        instance = val6;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_UseItem> tmp15 = instance.UseItemList;
                    System.Collections.Generic.List<ProtoDataModel.PD_UseItem> tmp16 = tmp15;
                    if (tmp15 == null) {
                        tmp15 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_UseItem> tmp19 = tmp15;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_UseItem tmp18 = ProtoSerializer.Read((ProtoDataModel.PD_UseItem)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp19.Add(tmp18);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp16 = (object)tmp16 == (object)tmp15 ? null : tmp15;
                    if (tmp16 != null) {
                        instance.UseItemList = tmp16;
                    }
                    continue;
                case 8:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val7 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val7, source);
                        instance = val7;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_Money> tmp20 = instance.MoneyList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Money> tmp21 = tmp20;
                    if (tmp20 == null) {
                        tmp20 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Money> tmp24 = tmp20;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Entries are appended in the order they are read, so MoneyList keeps the
                        // order of the money entries on the wire.
                        global::ProtoDataModel.PD_Money tmp23 = ProtoSerializer.Read((ProtoDataModel.PD_Money)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp24.Add(tmp23);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp21 = (object)tmp21 == (object)tmp20 ? null : tmp20;
                    if (tmp21 != null) {
                        instance.MoneyList = tmp21;
                    }
                    continue;
                case 9:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val8 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val8, source);
                        instance = val8;
                    }
                    // Because even an empty entry is added, the number of entries added to
                    // MoneyChargingList equals the number of field-9 headers read, not the number
                    // of entries that carry data.
                    System.Collections.Generic.List<ProtoDataModel.PD_MoneyCharging> tmp25 = instance.MoneyChargingList;
                    System.Collections.Generic.List<ProtoDataModel.PD_MoneyCharging> tmp26 = tmp25;
                    if (tmp25 == null) {
                        tmp25 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_MoneyCharging>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_MoneyCharging> tmp29 = tmp25;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_MoneyCharging tmp28 = ProtoSerializer.Read((ProtoDataModel.PD_MoneyCharging)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp29.Add(tmp28);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp26 = (object)tmp26 == (object)tmp25 ? null : tmp25;
                    if (tmp26 != null) {
                        instance.MoneyChargingList = tmp26;
                    }
                    continue;
                case 10:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val9 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val9, source);
                        instance = val9;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_Stat> tmp30 = instance.StatList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Stat> tmp31 = tmp30;
                    if (tmp30 == null) {
                        tmp30 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Stat>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Stat> tmp34 = tmp30;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Stat tmp33 = ProtoSerializer.Read((ProtoDataModel.PD_Stat)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp34.Add(tmp33);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp31 = (object)tmp31 == (object)tmp30 ? null : tmp30;
                    if (tmp31 != null) {
                        instance.StatList = tmp31;
                    }
                    continue;
                case 11:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val10 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val10, source);
                        instance = val10;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_Stage> tmp35 = instance.StageList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Stage> tmp36 = tmp35;
                    if (tmp35 == null) {
                        tmp35 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Stage>();
                    }
                    // TryReadFieldHeader consumes the next header only when its number is the one
                    // saved just before the loop. On any other number, or at the end of the
                    // player's bound, it leaves the reader where it is and returns false, so the
                    // outer while reads that header normally.
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Stage> tmp39 = tmp35;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Stage tmp38 = ProtoSerializer.Read((ProtoDataModel.PD_Stage)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp39.Add(tmp38);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp36 = (object)tmp36 == (object)tmp35 ? null : tmp35;
                    if (tmp36 != null) {
                        instance.StageList = tmp36;
                    }
                    continue;
                case 12:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val11 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val11, source);
                        instance = val11;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_Pet> tmp40 = instance.PetList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Pet> tmp41 = tmp40;
                    if (tmp40 == null) {
                        tmp40 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Pet>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Pet> tmp44 = tmp40;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Pet tmp43 = ProtoSerializer.Read((ProtoDataModel.PD_Pet)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp44.Add(tmp43);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp41 = (object)tmp41 == (object)tmp40 ? null : tmp40;
                    if (tmp41 != null) {
                        instance.PetList = tmp41;
                    }
                    continue;
                case 13:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val12 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val12, source);
                        instance = val12;
                    }
                    // ArtifactList holds one PD_ArtifactMgr. The current object is passed to the
                    // nested Read so it can be filled in place, instead of a new object being made
                    // for every occurrence.
                    ProtoDataModel.PD_ArtifactMgr tmp45 = instance.ArtifactList;
                    // StartSubItem consumes the length prefix of the whole artifact block. The
                    // nested Read's own header loop stops at that boundary, which returns control
                    // to this case before the next player field is read.
                    global::ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Single nested messages are merged into the object already held, not
                    // replaced. A second occurrence of this field updates the same PD_ArtifactMgr
                    // instead of discarding the earlier data. A null property lets the nested Read
                    // create the object.
                    global::ProtoDataModel.PD_ArtifactMgr tmp46 = ProtoSerializer.Read(tmp45, source);
                    ProtoBuf.ProtoReader.EndSubItem(token0, source);
                    // The nested Read is expected to return an object even for an empty
                    // sub-message. The null check only keeps an existing value from being cleared.
                    if ((object)tmp46 != null) {
                        instance.ArtifactList = tmp46;
                    }
                    continue;
                case 14:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val13 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val13, source);
                        instance = val13;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_Mail> tmp47 = instance.MailList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Mail> tmp48 = tmp47;
                    if (tmp47 == null) {
                        tmp47 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Mail>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Mail> tmp51 = tmp47;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Mail tmp50 = ProtoSerializer.Read((ProtoDataModel.PD_Mail)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp51.Add(tmp50);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp48 = (object)tmp48 == (object)tmp47 ? null : tmp47;
                    if (tmp48 != null) {
                        instance.MailList = tmp48;
                    }
                    continue;
                case 15:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val14 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val14, source);
                        instance = val14;
                    }
                    // ChallengeList holds one PD_ChallengeMgr, so this case takes the
                    // single-message path instead of the repeated loop. A second field 15 is read
                    // into the object the first one produced.
                    ProtoDataModel.PD_ChallengeMgr tmp52 = instance.ChallengeList;
                    global::ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoDataModel.PD_ChallengeMgr tmp53 = ProtoSerializer.Read(tmp52, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    if ((object)tmp53 != null) {
                        instance.ChallengeList = tmp53;
                    }
                    continue;
                case 16:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val15 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val15, source);
                        instance = val15;
                    }
                    // DailyBoxList uses the same append-and-swap steps as CharacterList, with only
                    // the element type and field number 16 different. Keeping these cases alike
                    // keeps the same null and merge rules for every list.
                    System.Collections.Generic.List<ProtoDataModel.PD_DailyBox> tmp54 = instance.DailyBoxList;
                    System.Collections.Generic.List<ProtoDataModel.PD_DailyBox> tmp55 = tmp54;
                    if (tmp54 == null) {
                        tmp54 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_DailyBox>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_DailyBox> tmp58 = tmp54;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_DailyBox tmp57 = ProtoSerializer.Read((ProtoDataModel.PD_DailyBox)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp58.Add(tmp57);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp55 = (object)tmp55 == (object)tmp54 ? null : tmp54;
                    if (tmp55 != null) {
                        instance.DailyBoxList = tmp55;
                    }
                    continue;
                case 17:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val16 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val16, source);
                        instance = val16;
                    }
                    // TimeSpan is stored in protobuf-net's own BCL encoding, not as a plain
                    // integer. Any other writer of this message must use the same helper.
                    System.TimeSpan tmp59 = ProtoBuf.BclHelpers.ReadTimeSpan(source);
                    // A repeated field 17 replaces ComebackPeriod; the two values are not added
                    // together.
                    instance.ComebackPeriod = tmp59;
                    continue;
                case 18:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val17 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val17, source);
                        instance = val17;
                    }
                    int tmp60 = source.ReadInt32();
                    instance.TutorialStep = tmp60;
                    continue;
                case 19:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val18 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val18, source);
                        instance = val18;
                    }
                    // No list case ever empties its list. A message without field 19 leaves
                    // FriendList exactly as the passed-in instance had it, null included.
                    System.Collections.Generic.List<ProtoDataModel.PD_Friend> tmp61 = instance.FriendList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Friend> tmp62 = tmp61;
                    if (tmp61 == null) {
                        tmp61 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Friend>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Friend> tmp65 = tmp61;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Friend tmp64 = ProtoSerializer.Read((ProtoDataModel.PD_Friend)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp65.Add(tmp64);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp62 = (object)tmp62 == (object)tmp61 ? null : tmp61;
                    if (tmp62 != null) {
                        instance.FriendList = tmp62;
                    }
                    continue;
                case 20:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val19 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val19, source);
                        instance = val19;
                    }
                    ProtoDataModel.PD_Gateway tmp66 = instance.Gateway;
                    global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoDataModel.PD_Gateway tmp67 = ProtoSerializer.Read(tmp66, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if ((object)tmp67 != null) {
                        instance.Gateway = tmp67;
                    }
                    continue;
                case 21:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val20 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val20, source);
                        instance = val20;
                    }
                    int tmp68 = source.ReadInt32();
                    instance.OvertakingCount = tmp68;
                    continue;
                case 22:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val21 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val21, source);
                        instance = val21;
                    }
                    // When field 22 is absent, EventInfo is not touched. A new player keeps
                    // whatever the PD_Player constructor set, and a passed-in player keeps its
                    // earlier event data.
                    ProtoDataModel.PD_Event tmp69 = instance.EventInfo;
                    global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoDataModel.PD_Event tmp70 = ProtoSerializer.Read(tmp69, source);
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    if ((object)tmp70 != null) {
                        instance.EventInfo = tmp70;
                    }
                    continue;
                case 23:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val22 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val22, source);
                        instance = val22;
                    }
                    // ReadInt32 decodes according to the wire type of the header just read,
                    // whether varint or fixed width. In plain varint form a negative number takes
                    // ten bytes on the wire and still decodes to the same negative value.
                    int tmp71 = source.ReadInt32();
                    instance.StatResetDiamond = tmp71;
                    continue;
                case 24:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val23 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val23, source);
                        instance = val23;
                    }
                    ProtoDataModel.PD_DailyDiamond tmp72 = instance.DailyDiamond;
                    global::ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoDataModel.PD_DailyDiamond tmp73 = ProtoSerializer.Read(tmp72, source);
                    ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    if ((object)tmp73 != null) {
                        instance.DailyDiamond = tmp73;
                    }
                    continue;
                case 25:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val24 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val24, source);
                        instance = val24;
                    }
                    // The value is read as a signed byte. A wire value outside -128..127 does not
                    // fit, and the reader rejects it rather than truncating.
                    sbyte tmp74 = source.ReadSByte();
                    instance.ReviewReward = tmp74;
                    continue;
                case 26:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val25 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val25, source);
                        instance = val25;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_Treasure> tmp75 = instance.TreasureList;
                    System.Collections.Generic.List<ProtoDataModel.PD_Treasure> tmp76 = tmp75;
                    if (tmp75 == null) {
                        tmp75 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure>();
                    }
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_Treasure> tmp79 = tmp75;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_Treasure tmp78 = ProtoSerializer.Read((ProtoDataModel.PD_Treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp79.Add(tmp78);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp76 = (object)tmp76 == (object)tmp75 ? null : tmp75;
                    if (tmp76 != null) {
                        instance.TreasureList = tmp76;
                    }
                    continue;
                case 27:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val26 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val26, source);
                        instance = val26;
                    }
                    // SelectedHelper uses the same signed-byte read as ReviewReward, so it is
                    // bound to the same range.
                    sbyte tmp80 = source.ReadSByte();
                    instance.SelectedHelper = tmp80;
                    continue;
                case 28:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val27 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val27, source);
                        instance = val27;
                    }
                    int tmp81 = source.ReadInt32();
                    instance.FriendRemainDeleteCount = tmp81;
                    continue;
                case 29:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val28 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val28, source);
                        instance = val28;
                    }
                    // GameID is 64-bit. Reading it as Int32 would lose the high bits.
                    long tmp82 = source.ReadInt64();
                    instance.GameID = tmp82;
                    continue;
                case 30:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val29 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val29, source);
                        instance = val29;
                    }
                    string tmp83 = source.ReadString();
                    // A null from ReadString leaves any PlatformID already on a passed-in player.
                    // Other values are stored as read, with no trimming or validation.
                    if (tmp83 != null) {
                        instance.PlatformID = tmp83;
                    }
                    continue;
                case 31:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val30 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val30, source);
                        instance = val30;
                    }
                    System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> tmp84 = instance.DailyMission;
                    System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> tmp85 = tmp84;
                    if (tmp84 == null) {
                        tmp84 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_DailyMission>();
                    }
                    // DailyMission holds a list and is filled like the other lists. A header for
                    // field 31 inside a run keeps the loop going, and any other header ends the
                    // run.
                    fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> tmp88 = tmp84;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoDataModel.PD_DailyMission tmp87 = ProtoSerializer.Read((ProtoDataModel.PD_DailyMission)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp88.Add(tmp87);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    tmp85 = (object)tmp85 == (object)tmp84 ? null : tmp84;
                    if (tmp85 != null) {
                        instance.DailyMission = tmp85;
                    }
                    continue;
                case 32:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val31 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val31, source);
                        instance = val31;
                    }
                    ProtoDataModel.PD_Attendance tmp89 = instance.Attendance;
                    global::ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoDataModel.PD_Attendance tmp90 = ProtoSerializer.Read(tmp89, source);
                    ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    if ((object)tmp90 != null) {
                        instance.Attendance = tmp90;
                    }
                    continue;
                case 33:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val32 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val32, source);
                        instance = val32;
                    }
                    ProtoDataModel.PD_RCMD tmp91 = instance.RCMDInfo;
                    global::ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoDataModel.PD_RCMD tmp92 = ProtoSerializer.Read(tmp91, source);
                    ProtoBuf.ProtoReader.EndSubItem(token6, source);
                    if ((object)tmp92 != null) {
                        instance.RCMDInfo = tmp92;
                    }
                    continue;
                case 34:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val33 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val33, source);
                        instance = val33;
                    }
                    // RCMDTotalCount and RCMDRewardCount are read on their own. Nothing here ties
                    // one to the other, so a reward count above the total is kept as read.
                    int tmp93 = source.ReadInt32();
                    instance.RCMDTotalCount = tmp93;
                    continue;
                case 35:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val34 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val34, source);
                        instance = val34;
                    }
                    int tmp94 = source.ReadInt32();
                    instance.RCMDRewardCount = tmp94;
                    continue;
                case 36:
                    if ((object)instance == null) {
                        ProtoDataModel.PD_Player val35 = new global::ProtoDataModel.PD_Player();
                        ProtoBuf.ProtoReader.NoteObject(val35, source);
                        instance = val35;
                    }
                    // The elements here are plain ints, so neither branch below calls a nested
                    // Read. The unpacked branch opens no sub-item per element.
                    System.Collections.Generic.List<int> tmp95 = instance.BuyLimitItemList;
                    // tmp96 keeps the original reference for the same swap test the message lists
                    // use, and that test covers both encodings below.
                    System.Collections.Generic.List<int> tmp96 = tmp95;
                    if (tmp95 == null) {
                        tmp95 = new global::System.Collections.Generic.List<int>();
                    }
                    // Repeated ints can arrive either one per field header or packed into one
                    // length-delimited block. The wire type tells the two apart. Both layouts
                    // append to the same list, so a message that mixes them still collects every
                    // value in order.
                    if (source.WireType != (WireType.String)) {
                        fieldNumber = source.FieldNumber;
                        do {
                            // Each unpacked value is decoded with the wire type of its own header,
                            // so the loop reads exactly one int for each matching header.
                            tmp95.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        // In packed form this call consumes the block's length prefix, and that
                        // length bounds the loop below.
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Inside a packed block the values carry no headers. Reading stops only
                        // when the block's length is used up, so an empty block adds nothing. It
                        // still leaves a new list stored when the property was null.
                        while (ProtoBuf.ProtoReader.HasSubValue((WireType.Variant), source)) {
                            // Worked case: a packed block holding the varints 5, 7 and 9 appends
                            // 5, 7, 9. If a 4 then arrives under its own field-36 header, the
                            // other branch appends it, giving 5, 7, 9, 4.
                            tmp95.Add(source.ReadInt32());
                        }
                        // EndSubItem closes the packed block and restores the player's outer
                        // bound. It must run even when the block held no values, or later header
                        // reads would use the wrong limit.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    // The swap test runs after either branch, so a packed block and an unpacked
                    // run reach the property the same way.
                    tmp96 = (object)tmp96 == (object)tmp95 ? null : tmp95;
                    if (tmp96 != null) {
                        instance.BuyLimitItemList = tmp96;
                    }
                    continue;
            }
            // An unknown field number is skipped, not treated as an error, so data written with
            // added fields still loads. The player object is still created first, so the method
            // returns an object even when the message holds only unknown fields.
            if ((object)instance == null) {
                ProtoDataModel.PD_Player val36 = new global::ProtoDataModel.PD_Player();
                ProtoBuf.ProtoReader.NoteObject(val36, source);
                instance = val36;
            }
            // SkipField uses the wire type of the header just read to decide how many bytes to
            // discard, including a whole length-delimited block or group. The next header
            // therefore starts on a correct boundary.
            source.SkipField();
        }
        // An empty message, one where no header is read at all, still produces a fresh, registered
        // PD_Player and never null.
        if ((object)instance == null) {
            ProtoDataModel.PD_Player val37 = new global::ProtoDataModel.PD_Player();
            ProtoBuf.ProtoReader.NoteObject(val37, source);
            instance = val37;
        }
        // When the caller passed an instance, the same object is returned, updated in place. When
        // the caller passed null, the returned object is the only way to reach the result, so that
        // caller must use it.
        return instance;
    }
    /// <summary>
    /// Writes the logout reason as field 1, a varint. The header goes out before the value is
    /// checked, so an undefined enum value throws only after the header is already in the stream.
    /// </summary>
    private static void Write(ProtoDataModel.eLOGOUT_TYPE value, ProtoBuf.ProtoWriter dest) {
        // The field number is fixed at 1, so this writer emits a complete field on its own. The
        // matching Read reads no header, so whoever reads must consume the field-1 header before
        // calling it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value){
            case ProtoDataModel.eLOGOUT_TYPE.NORMAL:
                // Only the two named members are accepted. Any other numeric value cast to the
                // enum is refused, never written as a raw number.
                ProtoBuf.ProtoWriter.WriteInt32((int)ProtoDataModel.eLOGOUT_TYPE.NORMAL, dest);
                break;
            case ProtoDataModel.eLOGOUT_TYPE.SESSION_DUPLICATED_OR_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32((int)ProtoDataModel.eLOGOUT_TYPE.SESSION_DUPLICATED_OR_TIMEOUT, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Maps the wire integer back to one of the two named members. Any other number raises an enum
    /// exception instead of yielding an undefined enum value. The value parameter is not used in
    /// the read.
    /// </summary>
    private static ProtoDataModel.eLOGOUT_TYPE Read(ProtoDataModel.eLOGOUT_TYPE value, ProtoBuf.ProtoReader source) {
        // ReadInt32 decodes by the wire type of the header the caller has already read. This
        // method must therefore run right after that header and before any other read on the same
        // reader.
        int tmp0 = source.ReadInt32();
        // Worked case: the integer that NORMAL converts to maps back to NORMAL, and likewise for
        // SESSION_DUPLICATED_OR_TIMEOUT. Any integer that matches neither member lands in default.
        switch (tmp0){
            case ((int)ProtoDataModel.eLOGOUT_TYPE.NORMAL):
                return ProtoDataModel.eLOGOUT_TYPE.NORMAL;
            case ((int)ProtoDataModel.eLOGOUT_TYPE.SESSION_DUPLICATED_OR_TIMEOUT):
                return ProtoDataModel.eLOGOUT_TYPE.SESSION_DUPLICATED_OR_TIMEOUT;
            default:
                source.ThrowEnumException(typeof(ProtoDataModel.eLOGOUT_TYPE), tmp0);
                break;
        }
        // This is reached only when ThrowEnumException returns without throwing. The default value
        // of the enum is then returned.
        return default(ProtoDataModel.eLOGOUT_TYPE);
    }
}
