public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Serializes one PD_Character into dest as protobuf fields 1 (TID), 2 (Level) and 3 (each skill)
  /// in ascending field order. The caller must pass a non-null object, because GetType is called on
  /// it first. Other Write overloads call this one for every entry of a CharacterList.
  /// </summary>
  private static void Write(global::ProtoDataModel.PD_Character obj, global::ProtoBuf.ProtoWriter dest) {
    // Only the exact PD_Character type is accepted. An instance of a derived class goes to
    // ThrowUnexpectedSubtype instead of being written with only its base fields.
    if (obj.GetType() != typeof(global::ProtoDataModel.PD_Character))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PD_Character), obj.GetType());
    // Scalar fields are written only when they differ from zero. A TID of 0 therefore produces no
    // bytes at all, and the reader leaves the property at its default. Both sides end up with the
    // same value.
    int num = obj.TID;
    if (num != default(int)) {
      // Field 1 uses varint encoding. Under standard protobuf int32 rules, a negative TID such as
      // -1 is sign-extended to a 10-byte varint, while 300 takes 2 bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    }
    int num2 = obj.Level;
    if (num2 != default(int)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    // A null SkillList and an empty one both write nothing for field 3. A reader cannot tell the
    // two apart, and after reading the property is left as it was.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> list = obj.SkillList;
    if (list != null) {
      // The list is walked through its struct enumerator, and the finally block disposes it even
      // when writing an element throws.
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill>.Enumerator enumerator = list.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          global::ProtoDataModel.PD_Skill current = enumerator.Current;
          // Each skill is written as its own length-delimited entry under field 3, not as one
          // packed block. Three skills give three separate field-3 headers, and the reader gathers
          // them back in the same order.
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens a length-prefixed nested message for this element. The overload for
          // PD_Skill writes its fields inside it, and EndSubItem closes it so the length covers
          // exactly those bytes. The three calls must stay paired in this order.
          global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
          Write(current, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
  }
  /// <summary>
  /// Reads a PD_Character from source and returns it, filling obj when one is passed or creating a
  /// new instance otherwise. The loop ends when ReadFieldHeader returns 0, which is the end of the
  /// input or of the enclosing sub-item. The result is never null, even for an empty message.
  /// </summary>
  private static global::ProtoDataModel.PD_Character Read(global::ProtoDataModel.PD_Character obj, global::ProtoBuf.ProtoReader source) {
    int num;
    // Fields may arrive in any order and may repeat. For a scalar, a later occurrence simply
    // overwrites the earlier value.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The instance is created on the first field seen rather than up front. Every case,
          // including unknown fields, repeats this step, so obj is always set before a property is
          // assigned.
          if (obj == null) {
            global::ProtoDataModel.PD_Character obj2 = new global::ProtoDataModel.PD_Character();
            // NoteObject registers the new instance with the reader before any of its fields are
            // applied.
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
          }
          obj.TID = source.ReadInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            global::ProtoDataModel.PD_Character obj3 = new global::ProtoDataModel.PD_Character();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            obj = obj3;
          }
          obj.Level = source.ReadInt32();
          continue;
        }
        // Each field-3 entry is one nested PD_Skill message. Consecutive entries are read in one
        // pass below, and later non-adjacent entries come back through this case.
        case 3: {
          if (obj == null) {
            global::ProtoDataModel.PD_Character obj4 = new global::ProtoDataModel.PD_Character();
            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
            obj = obj4;
          }
          // The existing list is kept in val2 so the code can tell afterwards whether a new list
          // had to be created. Entries are appended to a list that is already there rather than
          // replacing it. For example, if obj already holds 2 skills and the stream carries 3,
          // SkillList ends up with 5.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> val = obj.SkillList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> val2 = val;
          if (val == null)
            val = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill>();
          // The field number is captured so that the loop keeps consuming only adjacent headers
          // with this same number.
          int fieldNumber = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> obj5 = val;
            // StartSubItem limits the reader to this element's length prefix. The nested Read
            // therefore sees ReadFieldHeader return 0 at the element's end and stops there.
            // EndSubItem then restores the outer limit.
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // The cast picks the PD_Skill overload of Read, and passing null makes it create a
            // fresh skill for each entry.
            global::ProtoDataModel.PD_Skill item = Read((global::ProtoDataModel.PD_Skill)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // The appended item is whatever the nested Read returned, which is never null, so the
            // list holds one object per wire entry.
            obj5.Add(item);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          // The property is assigned only when a new list was created here, that is when SkillList
          // was null. If the existing list was reused, it has already been filled in place and
          // val2 becomes null, so the setter is not called.
          val2 = (val == val2 ? null : val);
          if (val2 != null)
            obj.SkillList = val2;
          continue;
        }
        // An unknown field number, or one not handled above, is skipped according to its wire
        // type. Data from other field layouts therefore does not stop the read.
        default: {
          if (obj == null) {
            global::ProtoDataModel.PD_Character obj6 = new global::ProtoDataModel.PD_Character();
            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
          }
          source.SkipField();
          continue;
        }
      }
    }
    // This branch is reached only when the message had no fields at all, so an empty payload still
    // yields a registered default PD_Character.
    if (obj == null) {
      global::ProtoDataModel.PD_Character obj7 = new global::ProtoDataModel.PD_Character();
      global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
      obj = obj7;
    }
    return obj;
  }
  /// <summary>
  /// Serializes PD_Money as field 1 (Type, int32), field 2 (Count, int64) and field 3 (Chargetime).
  /// Each field is skipped when it holds its zero default. The writer rejects subclasses in the
  /// same way as the character writer.
  /// </summary>
  private static void Write(global::ProtoDataModel.PD_Money obj, global::ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoDataModel.PD_Money))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PD_Money), obj.GetType());
    int num = obj.Type;
    if (num != default(int)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    }
    // Count is written as a 64-bit varint. A value such as 1,000,000 takes 3 bytes, and a count of
    // 0 is not written.
    long num2 = obj.Count;
    if (num2 != default(long)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
    }
    global::System.TimeSpan timeSpan = obj.Chargetime;
    // TimeSpan.Zero is the default, so a zero Chargetime is omitted and reads back as zero.
    if (!(timeSpan == default(global::System.TimeSpan))) {
      // Field 3 is declared length-delimited because BclHelpers.WriteTimeSpan encodes the TimeSpan
      // as a small nested message, not as a bare number. ReadTimeSpan on the read side expects the
      // same layout.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.BclHelpers.WriteTimeSpan(timeSpan, dest);
    }
  }
  /// <summary>
  /// Reads a PD_Money in the same field loop as the character reader. It creates the instance
  /// lazily, overwrites scalars on repeats, skips unknown fields and never returns null.
  /// </summary>
  private static global::ProtoDataModel.PD_Money Read(global::ProtoDataModel.PD_Money obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            global::ProtoDataModel.PD_Money obj2 = new global::ProtoDataModel.PD_Money();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
          }
          // ReadInt32 must match the varint that WriteInt32 wrote for field 1. If the wire type or
          // width changes on one side, the other side has to change with it.
          obj.Type = source.ReadInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            global::ProtoDataModel.PD_Money obj3 = new global::ProtoDataModel.PD_Money();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            obj = obj3;
          }
          // Count is read with ReadInt64 to match the 64-bit value written for field 2.
          obj.Count = source.ReadInt64();
          continue;
        }
        case 3: {
          if (obj == null) {
            global::ProtoDataModel.PD_Money obj4 = new global::ProtoDataModel.PD_Money();
            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
            obj = obj4;
          }
          // The nested TimeSpan message is decoded by BclHelpers.ReadTimeSpan, the counterpart of
          // WriteTimeSpan.
          obj.Chargetime = global::ProtoBuf.BclHelpers.ReadTimeSpan(source);
          continue;
        }
        default: {
          if (obj == null) {
            global::ProtoDataModel.PD_Money obj5 = new global::ProtoDataModel.PD_Money();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            obj = obj5;
          }
          source.SkipField();
          continue;
        }
      }
    }
    // An empty PD_Money message still produces an instance, with Type 0, Count 0 and a zero
    // Chargetime.
    if (obj == null) {
      global::ProtoDataModel.PD_Money obj6 = new global::ProtoDataModel.PD_Money();
      global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
      obj = obj6;
    }
    return obj;
  }
  /// <summary>
  /// Writes a PD_Reward as up to seven repeated message fields, numbered 1 to 7 in declaration
  /// order. Each list is written only when it is non-null, and each element becomes its own
  /// length-delimited entry. The element's type decides which Write overload is called.
  /// </summary>
  private static void Write(global::ProtoDataModel.PD_Reward obj, global::ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoDataModel.PD_Reward))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PD_Reward), obj.GetType());
    // Field 1 holds PD_Money entries, which the PD_Money writer in this class serializes inside
    // each sub-item.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> list = obj.MoneyList;
    if (list != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money>.Enumerator enumerator = list.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          global::ProtoDataModel.PD_Money current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
          Write(current, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    // Field 2 holds artifacts. Elements go through the PD_Artifact overload of Write.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> list2 = obj.ArtifactList;
    if (list2 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact>.Enumerator enumerator2 = list2.GetEnumerator();
      try {
        while (enumerator2.MoveNext()) {
          global::ProtoDataModel.PD_Artifact current2 = enumerator2.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
          Write(current2, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
      }
      finally {
        enumerator2.Dispose();
      }
    }
    // Field 3 holds PD_UseItem entries, written the same way as the other lists.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> list3 = obj.UseItemList;
    if (list3 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem>.Enumerator enumerator3 = list3.GetEnumerator();
      try {
        while (enumerator3.MoveNext()) {
          global::ProtoDataModel.PD_UseItem current3 = enumerator3.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
          Write(current3, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
      }
      finally {
        enumerator3.Dispose();
      }
    }
    // Field 4 holds CharSkillList and field 5 holds PetSkillList. Both are PD_Skill lists, and
    // only the field number tells them apart on the wire.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> list4 = obj.CharSkillList;
    if (list4 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill>.Enumerator enumerator4 = list4.GetEnumerator();
      try {
        while (enumerator4.MoveNext()) {
          global::ProtoDataModel.PD_Skill current4 = enumerator4.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(current4, dest);
          Write(current4, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
      }
      finally {
        enumerator4.Dispose();
      }
    }
    // PetSkillList uses field 5. Moving it to field 4 would merge its entries into CharSkillList
    // on read.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> list5 = obj.PetSkillList;
    if (list5 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill>.Enumerator enumerator5 = list5.GetEnumerator();
      try {
        while (enumerator5.MoveNext()) {
          global::ProtoDataModel.PD_Skill current5 = enumerator5.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(current5, dest);
          Write(current5, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
        }
      }
      finally {
        enumerator5.Dispose();
      }
    }
    // The property is named TreasureLIst on this type and is written as field 6. Its entries go
    // through the PD_Treasure writer.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> list6 = obj.TreasureLIst;
    if (list6 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure>.Enumerator enumerator6 = list6.GetEnumerator();
      try {
        while (enumerator6.MoveNext()) {
          global::ProtoDataModel.PD_Treasure current6 = enumerator6.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(current6, dest);
          Write(current6, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
        }
      }
      finally {
        enumerator6.Dispose();
      }
    }
    // Field 7 nests full PD_Character messages, each written by the character writer at the top of
    // this class, including its own skills.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> list7 = obj.CharacterList;
    if (list7 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character>.Enumerator enumerator7 = list7.GetEnumerator();
      try {
        while (enumerator7.MoveNext()) {
          global::ProtoDataModel.PD_Character current7 = enumerator7.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoWriter.StartSubItem(current7, dest);
          Write(current7, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
        }
      }
      finally {
        enumerator7.Dispose();
      }
    }
  }
  /// <summary>
  /// Reads a PD_Reward by dispatching each field header to one of seven list cases. Every case
  /// appends consecutive entries of its field to the matching list. Unknown fields are skipped, and
  /// an empty message still returns a new instance.
  /// </summary>
  private static global::ProtoDataModel.PD_Reward Read(global::ProtoDataModel.PD_Reward obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // Each case creates the PD_Reward on demand, so the first field of any kind fixes the
          // instance that all later fields fill.
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj2 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
          }
          // Money entries are appended to an existing MoneyList. A new list is created only when
          // the property was null, and it is written back after the loop.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> val = obj.MoneyList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> val2 = val;
          if (val == null)
            val = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money>();
          // Only adjacent field-1 headers are consumed here. A field-1 entry that appears after
          // another field re-enters this case and is appended to the same list.
          int fieldNumber = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> obj3 = val;
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Money item = Read((global::ProtoDataModel.PD_Money)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            obj3.Add(item);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          // The comparison with the original reference tells a newly created list from a reused
          // one, so the setter runs only for a list built here.
          val2 = (val == val2 ? null : val);
          if (val2 != null)
            obj.MoneyList = val2;
          continue;
        }
        // Field 2 is decoded into PD_Artifact items through the artifact reader, with the same
        // reuse-or-create rule as field 1.
        case 2: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj4 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
            obj = obj4;
          }
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> val3 = obj.ArtifactList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> val4 = val3;
          if (val3 == null)
            val3 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact>();
          int fieldNumber2 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> obj5 = val3;
            global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Artifact item2 = Read((global::ProtoDataModel.PD_Artifact)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            obj5.Add(item2);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          val4 = (val3 == val4 ? null : val3);
          if (val4 != null)
            obj.ArtifactList = val4;
          continue;
        }
        case 3: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj6 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
          }
          // Field 3 collects PD_UseItem entries. As in every list case, a null entry is never
          // added, because the nested Read always returns an instance.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> val5 = obj.UseItemList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> val6 = val5;
          if (val5 == null)
            val5 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem>();
          int fieldNumber3 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> obj7 = val5;
            global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_UseItem item3 = Read((global::ProtoDataModel.PD_UseItem)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token3, source);
            obj7.Add(item3);
          }
          while (source.TryReadFieldHeader(fieldNumber3));
          val6 = (val5 == val6 ? null : val5);
          if (val6 != null)
            obj.UseItemList = val6;
          continue;
        }
        case 4: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj8 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
            obj = obj8;
          }
          // Field 4 fills CharSkillList with PD_Skill items. The same reader handles field 5, and
          // only the case label decides which list receives the skill.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> val7 = obj.CharSkillList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> val8 = val7;
          if (val7 == null)
            val7 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill>();
          int fieldNumber4 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> obj9 = val7;
            global::ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Skill item4 = Read((global::ProtoDataModel.PD_Skill)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token4, source);
            obj9.Add(item4);
          }
          while (source.TryReadFieldHeader(fieldNumber4));
          val8 = (val7 == val8 ? null : val7);
          if (val8 != null)
            obj.CharSkillList = val8;
          continue;
        }
        case 5: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj10 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
            obj = obj10;
          }
          // Field 5 fills PetSkillList. Existing pet skills are kept and new ones are appended
          // after them.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> val9 = obj.PetSkillList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> val10 = val9;
          if (val9 == null)
            val9 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill>();
          int fieldNumber5 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Skill> obj11 = val9;
            global::ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Skill item5 = Read((global::ProtoDataModel.PD_Skill)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token5, source);
            obj11.Add(item5);
          }
          while (source.TryReadFieldHeader(fieldNumber5));
          val10 = (val9 == val10 ? null : val9);
          if (val10 != null)
            obj.PetSkillList = val10;
          continue;
        }
        case 6: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj12 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
            obj = obj12;
          }
          // Field 6 is read into TreasureLIst, matching the number used by the writer above.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> val11 = obj.TreasureLIst;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> val12 = val11;
          if (val11 == null)
            val11 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure>();
          int fieldNumber6 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> obj13 = val11;
            global::ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Treasure item6 = Read((global::ProtoDataModel.PD_Treasure)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token6, source);
            obj13.Add(item6);
          }
          while (source.TryReadFieldHeader(fieldNumber6));
          val12 = (val11 == val12 ? null : val11);
          if (val12 != null)
            obj.TreasureLIst = val12;
          continue;
        }
        case 7: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj14 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj14, source);
            obj = obj14;
          }
          // Field 7 reads nested characters through the PD_Character reader, which in turn
          // collects each character's skills.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> val13 = obj.CharacterList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> val14 = val13;
          if (val13 == null)
            val13 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character>();
          int fieldNumber7 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> obj15 = val13;
            global::ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Character item7 = Read((global::ProtoDataModel.PD_Character)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token7, source);
            obj15.Add(item7);
          }
          while (source.TryReadFieldHeader(fieldNumber7));
          val14 = (val13 == val14 ? null : val13);
          if (val14 != null)
            obj.CharacterList = val14;
          continue;
        }
        // Any other field number is skipped, so a message with extra fields still reads the seven
        // known lists.
        default: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward obj16 = new global::ProtoDataModel.PD_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(obj16, source);
            obj = obj16;
          }
          source.SkipField();
          continue;
        }
      }
    }
    // Reached only when no field was present, so the caller always receives a PD_Reward whose
    // lists are left as its constructor set them.
    if (obj == null) {
      global::ProtoDataModel.PD_Reward obj17 = new global::ProtoDataModel.PD_Reward();
      global::ProtoBuf.ProtoReader.NoteObject(obj17, source);
      obj = obj17;
    }
    return obj;
  }
  /// <summary>
  /// Writes a PD_Reward_Result with five repeated fields: 1 money, 2 artifacts, 3 use items, 4
  /// treasures and 7 characters. There is no field 5 or 6. Field 4 here carries treasures, while in
  /// PD_Reward field 4 carries character skills, so the two types' field numbers do not line up
  /// past field 3.
  /// </summary>
  private static void Write(global::ProtoDataModel.PD_Reward_Result obj, global::ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoDataModel.PD_Reward_Result))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PD_Reward_Result), obj.GetType());
    // Null lists are skipped, and each element is written as a separate length-delimited entry, as
    // in the PD_Reward writer.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> list = obj.MoneyList;
    if (list != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money>.Enumerator enumerator = list.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          global::ProtoDataModel.PD_Money current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
          Write(current, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> list2 = obj.ArtifactList;
    if (list2 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact>.Enumerator enumerator2 = list2.GetEnumerator();
      try {
        while (enumerator2.MoveNext()) {
          global::ProtoDataModel.PD_Artifact current2 = enumerator2.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
          Write(current2, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
      }
      finally {
        enumerator2.Dispose();
      }
    }
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> list3 = obj.UseItemList;
    if (list3 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem>.Enumerator enumerator3 = list3.GetEnumerator();
      try {
        while (enumerator3.MoveNext()) {
          global::ProtoDataModel.PD_UseItem current3 = enumerator3.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
          Write(current3, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
      }
      finally {
        enumerator3.Dispose();
      }
    }
    // TreasureList is written as field 4 here, not as field 6 as in PD_Reward.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> list4 = obj.TreasureList;
    if (list4 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure>.Enumerator enumerator4 = list4.GetEnumerator();
      try {
        while (enumerator4.MoveNext()) {
          global::ProtoDataModel.PD_Treasure current4 = enumerator4.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(current4, dest);
          Write(current4, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
      }
      finally {
        enumerator4.Dispose();
      }
    }
    // CharacterList keeps field 7 even though fields 5 and 6 are unused in this type, which keeps
    // the character number the same as in PD_Reward.
    global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> list5 = obj.CharacterList;
    if (list5 != null) {
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character>.Enumerator enumerator5 = list5.GetEnumerator();
      try {
        while (enumerator5.MoveNext()) {
          global::ProtoDataModel.PD_Character current5 = enumerator5.Current;
          // The header number 7 must match case 7 in the reader below, or characters would fall
          // through to SkipField and be lost.
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(current5, dest);
          Write(current5, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
        }
      }
      finally {
        enumerator5.Dispose();
      }
    }
  }
  /// <summary>
  /// Reads a PD_Reward_Result with cases for fields 1, 2, 3, 4 and 7, using the same
  /// append-to-existing-list logic as the PD_Reward reader. Fields 5 and 6 fall into the default
  /// branch and are skipped.
  /// </summary>
  private static global::ProtoDataModel.PD_Reward_Result Read(global::ProtoDataModel.PD_Reward_Result obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        // As in the other readers, the result object is created on the first field of any kind and
        // registered with NoteObject.
        case 1: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward_Result obj2 = new global::ProtoDataModel.PD_Reward_Result();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
          }
          // Money entries are appended to any MoneyList already present, and a newly created list
          // is assigned back only after all adjacent field-1 entries have been read.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> val = obj.MoneyList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> val2 = val;
          if (val == null)
            val = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money>();
          int fieldNumber = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Money> obj3 = val;
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Money item = Read((global::ProtoDataModel.PD_Money)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            obj3.Add(item);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          val2 = (val == val2 ? null : val);
          if (val2 != null)
            obj.MoneyList = val2;
          continue;
        }
        case 2: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward_Result obj4 = new global::ProtoDataModel.PD_Reward_Result();
            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
            obj = obj4;
          }
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> val3 = obj.ArtifactList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> val4 = val3;
          if (val3 == null)
            val3 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact>();
          int fieldNumber2 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Artifact> obj5 = val3;
            global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Artifact item2 = Read((global::ProtoDataModel.PD_Artifact)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            obj5.Add(item2);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          val4 = (val3 == val4 ? null : val3);
          if (val4 != null)
            obj.ArtifactList = val4;
          continue;
        }
        case 3: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward_Result obj6 = new global::ProtoDataModel.PD_Reward_Result();
            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
          }
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> val5 = obj.UseItemList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> val6 = val5;
          if (val5 == null)
            val5 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem>();
          int fieldNumber3 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_UseItem> obj7 = val5;
            global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_UseItem item3 = Read((global::ProtoDataModel.PD_UseItem)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token3, source);
            obj7.Add(item3);
          }
          while (source.TryReadFieldHeader(fieldNumber3));
          val6 = (val5 == val6 ? null : val5);
          if (val6 != null)
            obj.UseItemList = val6;
          continue;
        }
        case 4: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward_Result obj8 = new global::ProtoDataModel.PD_Reward_Result();
            global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
            obj = obj8;
          }
          // Field 4 is decoded as PD_Treasure here. Reading a PD_Reward payload with this method
          // would interpret its character-skill entries as treasures.
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> val7 = obj.TreasureList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> val8 = val7;
          if (val7 == null)
            val7 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure>();
          int fieldNumber4 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Treasure> obj9 = val7;
            global::ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Treasure item4 = Read((global::ProtoDataModel.PD_Treasure)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token4, source);
            obj9.Add(item4);
          }
          while (source.TryReadFieldHeader(fieldNumber4));
          val8 = (val7 == val8 ? null : val7);
          if (val8 != null)
            obj.TreasureList = val8;
          continue;
        }
        // Case 7 follows case 4 directly. Nothing handles 5 or 6, so the default branch skips
        // them.
        case 7: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward_Result obj10 = new global::ProtoDataModel.PD_Reward_Result();
            global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
            obj = obj10;
          }
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> val9 = obj.CharacterList;
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> val10 = val9;
          if (val9 == null)
            val9 = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character>();
          int fieldNumber5 = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ProtoDataModel.PD_Character> obj11 = val9;
            global::ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoDataModel.PD_Character item5 = Read((global::ProtoDataModel.PD_Character)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token5, source);
            obj11.Add(item5);
          }
          while (source.TryReadFieldHeader(fieldNumber5));
          val10 = (val9 == val10 ? null : val9);
          if (val10 != null)
            obj.CharacterList = val10;
          continue;
        }
        // Unhandled numbers, including 5 and 6, are skipped by wire type without touching any
        // list.
        default: {
          if (obj == null) {
            global::ProtoDataModel.PD_Reward_Result obj12 = new global::ProtoDataModel.PD_Reward_Result();
            global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
            obj = obj12;
          }
          source.SkipField();
          continue;
        }
      }
    }
    // An empty message yields a new PD_Reward_Result, so callers never get null from this reader.
    if (obj == null) {
      global::ProtoDataModel.PD_Reward_Result obj13 = new global::ProtoDataModel.PD_Reward_Result();
      global::ProtoBuf.ProtoReader.NoteObject(obj13, source);
      obj = obj13;
    }
    // The returned object is the same instance the caller passed when obj was non-null, now with
    // any lists extended in place.
    return obj;
  }
}
