  public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills `obj` from the reader, or builds one if `obj` is null, and returns it. The loop reads
    /// field headers until `ReadFieldHeader` returns 0, which marks the end of the current message
    /// or sub-item. Field 1 holds a nested `PD_Artifact`. Any other field number is skipped, so
    /// data carrying newer fields still loads.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT Read(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      // The switch runs once per field header. A field that appears twice on the wire is handled
      // twice, so the later occurrence merges into or overwrites what the earlier one set.
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        // The instance is created only when a field actually arrives. `NoteObject` registers it
        // with the reader before any child is read, so reference tracking sees the parent ahead of
        // its nested objects.
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        // The current `Artifact` is handed to the nested read, so an existing artifact is merged
        // into in place rather than replaced by a fresh object.
        global::ProtoDataModel.PD_Artifact current = (obj.Artifact);
        // `StartSubItem` reads the length prefix and limits the reader to that many bytes. The
        // nested read then stops exactly at the artifact's end, and `EndSubItem` checks that the
        // boundary was reached.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var read = Read(current, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        global::ProtoDataModel.PD_Artifact value = read;
        // The property is only assigned when the nested read produced an object, so an existing
        // `Artifact` is never cleared by this path.
        if (value != null) (obj).Artifact = value;
        break;
      default:
        // The instance is still created here, so a payload made only of unknown fields returns an
        // empty object instead of null.
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      // An empty payload never enters the loop. This line guarantees a non-null return: zero bytes
      // in, one default-constructed instance out.
      if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes the one optional nested `PD_Item` as field 1. It writes nothing when `Item` is null.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM obj, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact declared type is accepted. A subclass instance throws here instead of being
      // written with fields the reader would not know about.
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM), (obj).GetType());
      global::ProtoDataModel.PD_Item item = obj.Item;
      // A null `Item` leaves field 1 off the wire. On reading, the receiver's `Item` then keeps
      // whatever value it already had, typically the constructor default.
      if (item != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // `StartSubItem` and `EndSubItem` must bracket the nested write so the writer can produce
        // the length prefix that `StartSubItem` expects on the reading side. Leaving out either
        // call corrupts the stream.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    /// <summary>
    /// Mirrors the artifact reader for `PD_Item`: lazy creation, a merge into the existing `Item`
    /// via the nested `Read` overload, and skipping of unknown fields.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM Read(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        global::ProtoDataModel.PD_Item current = (obj.Item);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // Overload resolution on `current`'s static type `PD_Item` selects the item reader, which
        // keeps reading only until its sub-item boundary.
        var read = Read(current, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        global::ProtoDataModel.PD_Item value = read;
        if (value != null) (obj).Item = value;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      // Guarantees a non-null result when the message body is empty.
      if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes the optional nested `PD_Stat` as length-delimited field 1, and nothing at all if
    /// `Stat` is null.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT), (obj).GetType());
      global::ProtoDataModel.PD_Stat stat = obj.Stat;
      if (stat != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(stat, writer);
        Write(stat, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    /// <summary>
    /// Reads field 1 into `Stat`, merging into the existing value when there is one. Other fields
    /// are skipped.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT Read(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        global::ProtoDataModel.PD_Stat current = (obj.Stat);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var read = Read(current, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        global::ProtoDataModel.PD_Stat value = read;
        // The null guard keeps a previously held `Stat` if the nested read yields nothing.
        if (value != null) (obj).Stat = value;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes the optional `PD_Treasure` as field 1 in the same sub-item framing used by the other
    /// cheat-command responses here.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE), (obj).GetType());
      global::ProtoDataModel.PD_Treasure treasure = obj.Treasure;
      if (treasure != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(treasure, writer);
        Write(treasure, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    /// <summary>
    /// Reads field 1 into `Treasure`. The surrounding loop and the final null guard follow the same
    /// pattern as the other readers in this class.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE Read(global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        global::ProtoDataModel.PD_Treasure current = (obj.Treasure);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var read = Read(current, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        global::ProtoDataModel.PD_Treasure value = read;
        if (value != null) (obj).Treasure = value;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE created = new global::ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes two optional strings as fields 1 and 2. A null string is omitted entirely. An empty
    /// string is still written, as a header followed by a zero length.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_LOGIN obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_TS_REQ_LOGIN)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_TS_REQ_LOGIN), (obj).GetType());
      string id = obj.ID;
      if (id != null)
      {
        // `WireType.String` marks the field as length-delimited, which is the standard protobuf
        // encoding for text.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(id, writer);
      }
      // Field 2 is written after field 1. Readers here accept fields in any order, so the order
      // only affects byte layout.
      string password = obj.Password;
      if (password != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(password, writer);
      }
    }
    /// <summary>
    /// Reads fields 1 and 2 as strings into `ID` and `Password` and skips any other field. A field
    /// absent from the wire leaves the property untouched.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_LOGIN Read(global::ProtoDataModel.PT_TS_REQ_LOGIN obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_LOGIN created = new global::ProtoDataModel.PT_TS_REQ_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        string id = reader.ReadString();
        // The null guard keeps the property's prior value if the reader returns null. A received
        // empty string is assigned as-is.
        if (id != null) (obj).ID = id;
        break;
      case 2:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_LOGIN created = new global::ProtoDataModel.PT_TS_REQ_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        string password = reader.ReadString();
        if (password != null) (obj).Password = password;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_LOGIN created = new global::ProtoDataModel.PT_TS_REQ_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_TS_REQ_LOGIN created = new global::ProtoDataModel.PT_TS_REQ_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes two numeric fields and omits any that equal zero, so a default instance serializes to
    /// zero bytes.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_LOGIN obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_ST_RES_LOGIN)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_LOGIN), (obj).GetType());
      long sessionKey = obj.SessionKey;
      if (sessionKey != (long)0)
      {
        // `Variant` is the varint wire type. Small positive numbers take few bytes, and under the
        // standard protobuf rules a negative value takes ten.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(sessionKey, writer);
      }
      // Example: with `Grade` 0 no field 2 is emitted. The reader then never sets `Grade`, and it
      // stays at its default of 0, so the round trip still holds.
      int grade = obj.Grade;
      if (grade != (int)0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(grade, writer);
      }
    }
    /// <summary>
    /// Reads field 1 as an int64 and field 2 as an int32. Unknown fields are skipped, and fields
    /// missing from the wire keep their defaults.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_LOGIN Read(global::ProtoDataModel.PT_ST_RES_LOGIN obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_LOGIN created = new global::ProtoDataModel.PT_ST_RES_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        // Value types cannot be null, so the decoded number is assigned without a guard, including
        // an explicit zero sent on the wire.
        long sessionKey = reader.ReadInt64();
        (obj).SessionKey = sessionKey;
        break;
      case 2:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_LOGIN created = new global::ProtoDataModel.PT_ST_RES_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        // `ReadInt32` requires the value to fit in 32 bits. A sender that wrote field 2 as a wider
        // number may fail here.
        int grade = reader.ReadInt32();
        (obj).Grade = grade;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_LOGIN created = new global::ProtoDataModel.PT_ST_RES_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_ST_RES_LOGIN created = new global::ProtoDataModel.PT_ST_RES_LOGIN(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes the optional search string as field 1.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME), (obj).GetType());
      string nickName = obj.NickName;
      if (nickName != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(nickName, writer);
      }
    }
    /// <summary>
    /// Reads field 1 into `NickName`. Every other field number is skipped.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME Read(global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME created = new global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        string nickName = reader.ReadString();
        if (nickName != null) (obj).NickName = nickName;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME created = new global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME created = new global::ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes each list entry as its own field-1 record, a header followed by a length-prefixed
    /// `PD_Account`. A null list writes nothing, and so does an empty list.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME), (obj).GetType());
      global::System.Collections.Generic.List<global::ProtoDataModel.PD_Account> users = obj.userList;
      if (users != null)
      {
        global::System.Collections.Generic.List<global::ProtoDataModel.PD_Account> list = users;
        // The enumerator is disposed through `using`. Changing `userList` during the write would
        // make `List<T>`'s enumerator throw.
        using (var enumerator = list.GetEnumerator()) while (enumerator.MoveNext())
        {
          global::ProtoDataModel.PD_Account account = enumerator.Current;
          // The header is repeated for every element. Nested messages cannot be packed, so each
          // account needs its own field-1 header.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(account, writer);
          Write(account, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    /// <summary>
    /// Collects consecutive field-1 records into `userList`. New accounts are appended to an
    /// existing list instead of replacing it.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME Read(global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME created = new global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        // `original` remembers the list instance that was present, so the code can tell later
        // whether a new list had to be made.
        global::System.Collections.Generic.List<global::ProtoDataModel.PD_Account> list = (obj.userList);
        global::System.Collections.Generic.List<global::ProtoDataModel.PD_Account> original = list;
        // When no list exists yet, a fresh one is used. It is assigned to the object only after
        // the loop.
        if (list == null) {list = new global::System.Collections.Generic.List<global::ProtoDataModel.PD_Account>();}
        // `FieldNumber` is the number of the header already consumed by `ReadFieldHeader`. The
        // do-while needs it to recognize further records with the same number.
        int fieldNumber = reader.FieldNumber;
        // The first element's header has already been read, so the body runs at least once before
        // `TryReadFieldHeader` is consulted.
        do 
        {
          global::System.Collections.Generic.List<global::ProtoDataModel.PD_Account> target = list;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Null is passed so each account is decoded into a brand-new `PD_Account`. It is
          // appended to the list and does not merge into an earlier entry.
          var account = Read((global::ProtoDataModel.PD_Account)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // The read value is added even if it is null. The list keeps one slot per record on the
          // wire.
          target.Add(account);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        // If the list was already present, it was filled in place and needs no reassignment, so
        // `original` becomes null. Otherwise it holds the new list. Example: `userList` is null
        // and two accounts arrive. A new list gets both, and this line keeps it for assignment.
        original = (object)original == (object)list ? null : list;
        // The assignment happens only when a new list was created. The two-account example
        // therefore ends with `userList` holding exactly two entries.
        if (original != null) (obj).userList = original;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME created = new global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        // A record with another field number ends the run of field-1 records, and that field is
        // skipped here. A later field-1 record would start a new run appended to the same list.
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME created = new global::ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// This message has no fields, so its write only checks the runtime type and emits zero bytes.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_EVENT_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_TS_REQ_EVENT_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_TS_REQ_EVENT_INFO), (obj).GetType());
    }
    /// <summary>
    /// Every field header is unknown to this empty message and is skipped. The result is always a
    /// default instance.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_EVENT_INFO Read(global::ProtoDataModel.PT_TS_REQ_EVENT_INFO obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      default:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_INFO created = new global::ProtoDataModel.PT_TS_REQ_EVENT_INFO(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_INFO created = new global::ProtoDataModel.PT_TS_REQ_EVENT_INFO(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes the optional `PD_Event` as length-delimited field 1.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_EVENT_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_ST_RES_EVENT_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_EVENT_INFO), (obj).GetType());
      global::ProtoDataModel.PD_Event eventInfo = obj.EventInfo;
      if (eventInfo != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(eventInfo, writer);
        Write(eventInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    /// <summary>
    /// Reads field 1 into `EventInfo`, merging into an existing `PD_Event` when one is present.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_EVENT_INFO Read(global::ProtoDataModel.PT_ST_RES_EVENT_INFO obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_EVENT_INFO created = new global::ProtoDataModel.PT_ST_RES_EVENT_INFO(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        global::ProtoDataModel.PD_Event current = (obj.EventInfo);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var read = Read(current, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        global::ProtoDataModel.PD_Event value = read;
        if (value != null) (obj).EventInfo = value;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_EVENT_INFO created = new global::ProtoDataModel.PT_ST_RES_EVENT_INFO(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_ST_RES_EVENT_INFO created = new global::ProtoDataModel.PT_ST_RES_EVENT_INFO(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// `TID` is omitted when zero, but the two `DateTime` fields are written every time, even when
    /// they hold `DateTime`'s default value.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_EVENT_ADD obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_TS_REQ_EVENT_ADD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_TS_REQ_EVENT_ADD), (obj).GetType());
      int tid = obj.TID;
      if (tid != (int)0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tid, writer);
      }
      global::System.DateTime startTime = obj.StartTime;
      // The length-delimited wire type is used because `BclHelpers.WriteDateTime` encodes the time
      // as a small nested message rather than as a single scalar.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.BclHelpers.WriteDateTime(startTime, writer);
      // `EndTime` goes out as field 3 after `StartTime`. No check here ensures that the end comes
      // after the start.
      global::System.DateTime endTime = obj.EndTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.BclHelpers.WriteDateTime(endTime, writer);
    }
    /// <summary>
    /// Reads `TID` and both times. Any other field is skipped, and a field that never arrives
    /// leaves its property at the constructor default.
    /// </summary>
    private static global::ProtoDataModel.PT_TS_REQ_EVENT_ADD Read(global::ProtoDataModel.PT_TS_REQ_EVENT_ADD obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_ADD created = new global::ProtoDataModel.PT_TS_REQ_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        int tid = reader.ReadInt32();
        (obj).TID = tid;
        break;
      case 2:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_ADD created = new global::ProtoDataModel.PT_TS_REQ_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        // `ReadDateTime` consumes the nested time message that `WriteDateTime` produced. The two
        // calls must stay paired for the time to round-trip.
        System.DateTime startTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
        (obj).StartTime = startTime;
        break;
      case 3:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_ADD created = new global::ProtoDataModel.PT_TS_REQ_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        System.DateTime endTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
        (obj).EndTime = endTime;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_ADD created = new global::ProtoDataModel.PT_TS_REQ_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_TS_REQ_EVENT_ADD created = new global::ProtoDataModel.PT_TS_REQ_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes the optional event returned for an add request as field 1.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_ST_RES_EVENT_ADD obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_ST_RES_EVENT_ADD)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_ST_RES_EVENT_ADD), (obj).GetType());
      global::ProtoDataModel.PD_Event eventInfo = obj.EventInfo;
      if (eventInfo != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(eventInfo, writer);
        Write(eventInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    /// <summary>
    /// Reads field 1 into `EventInfo`, with the same lazy creation and skipping as the event-info
    /// response reader.
    /// </summary>
    private static global::ProtoDataModel.PT_ST_RES_EVENT_ADD Read(global::ProtoDataModel.PT_ST_RES_EVENT_ADD obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) switch (field)
      {
      case 1:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_EVENT_ADD created = new global::ProtoDataModel.PT_ST_RES_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        global::ProtoDataModel.PD_Event current = (obj.EventInfo);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var read = Read(current, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        global::ProtoDataModel.PD_Event value = read;
        // An existing `EventInfo` is kept when the nested read returns null.
        if (value != null) (obj).EventInfo = value;
        break;
      default:
        if (obj == null) {global::ProtoDataModel.PT_ST_RES_EVENT_ADD created = new global::ProtoDataModel.PT_ST_RES_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
        reader.SkipField();
        break;
      }
      if (obj == null) {global::ProtoDataModel.PT_ST_RES_EVENT_ADD created = new global::ProtoDataModel.PT_ST_RES_EVENT_ADD(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created;}
      return obj;
    }
    /// <summary>
    /// Writes each id as its own field-1 varint with a header before every value, which is the
    /// non-packed form. A null list emits nothing.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_TS_REQ_EVENT_DELETE obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object)(obj).GetType() != typeof(global::ProtoDataModel.PT_TS_REQ_EVENT_DELETE)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_TS_REQ_EVENT_DELETE), (obj).GetType());
      global::System.Collections.Generic.List<long> uuids = obj.EventUUIDs;
      if (uuids != null)
      {
        global::System.Collections.Generic.List<long> list = uuids;
        using (var enumerator = list.GetEnumerator()) while (enumerator.MoveNext())
        {
          // Example: ids 5 and 7 become the bytes 08 05 08 07. Here 08 is the header for field 1
          // with the varint wire type, and each id follows its header.
          long uuid = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          // `WriteInt64` uses plain varint encoding without zigzag, so a negative id takes ten
          // bytes on the wire.
          global::ProtoBuf.ProtoWriter.WriteInt64(uuid, writer);
        }
      }
    }
  }
