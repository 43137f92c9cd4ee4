/*
 * Converts a set of ProtoDataModel message types to and from the protocol buffer wire format, as
 * part of a partial TypeModel. Each Write first checks that the object's runtime type is exactly
 * the expected class, then emits only the fields that hold a non-default value, each with its
 * field number and wire type. Nested objects are framed between a StartSubItem and EndSubItem
 * token. Each Read loops over field headers until the reader reports 0, creates its target only
 * when it first needs one, and merges into an instance the caller passes in. Nested objects are
 * read by passing the current property value to the matching Read overload, so nested data merges
 * too, and any field number with no case is skipped.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or updates a PT_CS_REQ_LOGIN_NEW from the current message. With a null instance it
    /// returns a new object, and with an existing one it overwrites only the properties whose
    /// fields appear, so absent fields keep their earlier values. Field 1 is an enum mapped case by
    /// case, fields 2 to 7 are strings, field 8 is an int and field 1000 is a nested PD_Version.
    /// </summary>
    private static global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW Read(global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW instance, global::ProtoBuf.ProtoReader reader)
    {
        // Declared once, outside the loop, so the value chosen in the inner switch reaches the
        // assignment below it. If field 1 appears twice, each occurrence overwrites it and the
        // last one ends up in OS.
        global::ProtoDataModel.eOS_TYPE OSTypeVal = default(global::ProtoDataModel.eOS_TYPE);
        int num;
        // ReadFieldHeader gives 0 at the end of the message, or at the end of the enclosing
        // sub-item when this is a nested read, and that ends the loop. Any positive value is a
        // field number that the switch dispatches on.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is made only when a field actually arrives, and it is registered
                    // with the reader through NoteObject right after construction, before any of
                    // its values are read. Every case repeats this guard because any field may
                    // come first.
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Read as a raw integer and mapped case by case rather than cast, so only the
                    // four listed wire values can ever end up in OS.
                    int OSTypeRaw = reader.ReadInt32();
                    switch (OSTypeRaw)
                    {
                        case 0:
                            OSTypeVal = global::ProtoDataModel.eOS_TYPE.NONE;
                            break;
                        case 1:
                            OSTypeVal = global::ProtoDataModel.eOS_TYPE.AOS;
                            break;
                        case 2:
                            OSTypeVal = global::ProtoDataModel.eOS_TYPE.IOS;
                            break;
                        case 4:
                            OSTypeVal = global::ProtoDataModel.eOS_TYPE.ALL;
                            break;
                        default:
                            // Any raw OS value not listed here throws through the reader rather
                            // than being stored. That includes 3, which has no case, and any
                            // negative number. A wire value of 4 maps to ALL.
                            reader.ThrowEnumException(typeof(global::ProtoDataModel.eOS_TYPE), OSTypeRaw);
                            break;
                    }
                    // Reached only after one of the four known values, since the default branch
                    // throws through the reader before this line.
                    instance.OS = OSTypeVal;
                    continue;
                case 2:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // A null result leaves PlatformID untouched, which keeps an earlier value when
                    // merging onto an existing instance. A zero-length string is not null and is
                    // assigned.
                    string PlatformIDVal = reader.ReadString();
                    if (PlatformIDVal != null) {
                        instance.PlatformID = PlatformIDVal;
                    }
                    continue;
                case 3:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Same rule as field 2: a null string from the reader is not assigned, and
                    // anything else replaces the current Password.
                    string PasswordVal = reader.ReadString();
                    if (PasswordVal != null) {
                        instance.Password = PasswordVal;
                    }
                    continue;
                case 4:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    string NickNameVal = reader.ReadString();
                    if (NickNameVal != null) {
                        instance.NickName = NickNameVal;
                    }
                    continue;
                case 5:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Stored exactly as read. No length or format check is made here, and the same
                    // applies to the other string fields.
                    string AccessTokenVal = reader.ReadString();
                    if (AccessTokenVal != null) {
                        instance.AccessToken = AccessTokenVal;
                    }
                    continue;
                case 6:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    string PhotoURLVal = reader.ReadString();
                    if (PhotoURLVal != null) {
                        instance.PhotoURL = PhotoURLVal;
                    }
                    continue;
                case 7:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // If field 7 occurs more than once in a message, each occurrence replaces the
                    // previous one, so the last DeviceKey wins.
                    string DeviceKeyVal = reader.ReadString();
                    if (DeviceKeyVal != null) {
                        instance.DeviceKey = DeviceKeyVal;
                    }
                    continue;
                case 8:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Unlike field 1, this value is stored as a plain 32-bit integer with no
                    // mapping or range check, so any number, negatives included, passes through
                    // unchanged.
                    int LanguageVal = reader.ReadInt32();
                    instance.Language = LanguageVal;
                    continue;
                case 1000:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // The current Version is handed to the nested Read, so a second field 1000 in
                    // the same message, or a merge onto a filled instance, updates the existing
                    // object instead of replacing it.
                    global::ProtoDataModel.PD_Version oldValObjVal = instance.Version;
                    // StartSubItem reads the length prefix and bounds the reader to it. The nested
                    // Read's loop then stops at the end of this sub-message rather than consuming
                    // the outer fields, and EndSubItem must follow with the same token to return
                    // to the outer message.
                    global::ProtoBuf.SubItemToken pTokenValObj = ProtoReader.StartSubItem(reader);
                    global::ProtoDataModel.PD_Version newValObjVal = ProtoSerializer.Read(oldValObjVal, reader);
                    ProtoReader.EndSubItem(pTokenValObj, reader);
                    global::ProtoDataModel.PD_Version VersionVal = (global::ProtoDataModel.PD_Version)newValObjVal;
                    // Only a non-null result is stored, so the property is never cleared by this
                    // path.
                    if (VersionVal != null) {
                        instance.Version = VersionVal;
                    }
                    continue;
            }
            // Reached only for field numbers with no case. The instance is still created here, so
            // a message made only of unknown fields yields an object rather than null.
            if (instance == null) {
                global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            // SkipField discards the value according to its wire type, so fields this code does
            // not know are passed over without breaking the read.
            reader.SkipField();
        }
        // Covers an empty message. When no fields are present the loop body never runs, and this
        // creates a default object, so the method does not return null.
        if (instance == null) {
            global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes sessionKey as field 1 (varint) and playerInfo as field 2 (length-delimited
    /// sub-message), in that order and each only when set.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_LOGIN_NEW instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Checks the exact runtime type. A subclass throws through ThrowUnexpectedSubtype instead
        // of being written with only the base fields this method knows.
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_LOGIN_NEW)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_LOGIN_NEW), ((object)instance).GetType()); }
        long sessionKeyValCopy = instance.sessionKey;
        // A 0 key is treated as the default and not written. Reading it back then leaves
        // sessionKey at whatever the target already holds, so a 0 comes back only if the target
        // held 0.
        if (sessionKeyValCopy != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(sessionKeyValCopy, writer);
        }
        global::ProtoDataModel.PD_Player playerInfoVal = instance.playerInfo;
        if (playerInfoVal != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // The token from StartSubItem frames the nested bytes with a length. The call below
            // resolves to the PD_Player overload of Write by the variable's static type.
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(playerInfoVal, writer);
            Write(playerInfoVal, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reverses the Write above using the same field numbers: field 1 goes into sessionKey through
    /// ReadInt64, and field 2 goes into playerInfo as a nested read. Unknown fields are skipped and
    /// an empty message yields a default object.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_LOGIN_NEW Read(global::ProtoDataModel.PT_SC_RES_LOGIN_NEW instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        global::ProtoDataModel.PT_SC_RES_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_SC_RES_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    long sessionKeyVal = reader.ReadInt64();
                    instance.sessionKey = sessionKeyVal;
                    continue;
                case 2:
                    if (instance == null) {
                        global::ProtoDataModel.PT_SC_RES_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_SC_RES_LOGIN_NEW();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // The existing playerInfo is passed in so repeated or merged field 2 data
                    // updates the same PD_Player object.
                    global::ProtoDataModel.PD_Player oldValObjVal = instance.playerInfo;
                    global::ProtoBuf.SubItemToken pTokenValObj = ProtoReader.StartSubItem(reader);
                    global::ProtoDataModel.PD_Player newValObjVal = ProtoSerializer.Read(oldValObjVal, reader);
                    ProtoReader.EndSubItem(pTokenValObj, reader);
                    global::ProtoDataModel.PD_Player playerInfoVal = (global::ProtoDataModel.PD_Player)newValObjVal;
                    if (playerInfoVal != null)
                    {
                        instance.playerInfo = playerInfoVal;
                    }
                    continue;
            }
            if (instance == null) {
                global::ProtoDataModel.PT_SC_RES_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_SC_RES_LOGIN_NEW();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            reader.SkipField();
        }
        // With no fields at all, this still creates the object, so callers always get an instance
        // back.
        if (instance == null) {
            global::ProtoDataModel.PT_SC_RES_LOGIN_NEW newInstance = new global::ProtoDataModel.PT_SC_RES_LOGIN_NEW();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes the three strings as fields 1, 2 and 3. Each is skipped when null, while an empty
    /// string is not null and is written as a zero-length field.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM), ((object)instance).GetType()); }
        string OldPlatformIDVal = instance.OldPlatformID;
        if (OldPlatformIDVal != null)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(OldPlatformIDVal, writer);
        }
        string NewPlatformIDVal = instance.NewPlatformID;
        if (NewPlatformIDVal != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(NewPlatformIDVal, writer);
        }
        string NickNameVal = instance.NickName;
        if (NickNameVal != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(NickNameVal, writer);
        }
    }
    /// <summary>
    /// Field numbers here must match the Write above: 1 is OldPlatformID, 2 is NewPlatformID and 3
    /// is NickName. Changing one side alone would put values into the wrong properties.
    /// </summary>
    private static global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM Read(global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // A null result keeps the current value. Otherwise the last occurrence of
                    // field 1 in the message is the one kept.
                    string OldPlatformIDVal = reader.ReadString();
                    if (OldPlatformIDVal != null)
                    {
                        instance.OldPlatformID = OldPlatformIDVal;
                    }
                    continue;
                case 2:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    string NewPlatformIDVal = reader.ReadString();
                    if (NewPlatformIDVal != null)
                    {
                        instance.NewPlatformID = NewPlatformIDVal;
                    }
                    continue;
                case 3:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    string NickNameVal = reader.ReadString();
                    if (NickNameVal != null)
                    {
                        instance.NickName = NickNameVal;
                    }
                    continue;
            }
            if (instance == null) {
                global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            // Unknown fields are skipped, so only fields 1 to 3 ever affect the object.
            reader.SkipField();
        }
        if (instance == null) {
            global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// This type has no fields to emit, so after the type check a valid object serializes to zero
    /// bytes.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM), ((object)instance).GetType()); }
    }
    /// <summary>
    /// There is no switch, so every field present is skipped. The result is a default object
    /// whether the data is empty or not, or the passed-in instance unchanged.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM Read(global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null) {
                global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            reader.SkipField();
        }
        if (instance == null) {
            global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM newInstance = new global::ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Like the change-platform response, nothing is written beyond the exact-type check.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD), ((object)instance).GetType()); }
    }
    /// <summary>
    /// Every field is skipped. A null instance becomes a new default object, and an existing one is
    /// returned as passed.
    /// </summary>
    private static global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD Read(global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null) {
                global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD newInstance = new global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            reader.SkipField();
        }
        if (instance == null) {
            global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD newInstance = new global::ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes Reward as field 1 and RewardResult as field 2, each as a length-framed sub-message
    /// and each only when non-null. A null property leaves no trace in the output.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD), ((object)instance).GetType()); }
        global::ProtoDataModel.PD_Reward RewardVal = instance.Reward;
        if (RewardVal != null)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(RewardVal, writer);
            // Resolves to the PD_Reward overload of Write, and the PD_Reward_Result overload below
            // is chosen the same way by static type.
            Write(RewardVal, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoDataModel.PD_Reward_Result RewardResultVal = instance.RewardResult;
        if (RewardResultVal != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(RewardResultVal, writer);
            Write(RewardResultVal, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 into Reward and RewardResult through their own Read overloads, each
    /// passed the current value so that merging keeps existing nested data.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD Read(global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD newInstance = new global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    global::ProtoDataModel.PD_Reward oldValObjVal = instance.Reward;
                    global::ProtoBuf.SubItemToken pTokenValObj = ProtoReader.StartSubItem(reader);
                    global::ProtoDataModel.PD_Reward newValObjVal = ProtoSerializer.Read(oldValObjVal, reader);
                    ProtoReader.EndSubItem(pTokenValObj, reader);
                    global::ProtoDataModel.PD_Reward RewardVal = (global::ProtoDataModel.PD_Reward)newValObjVal;
                    if (RewardVal != null)
                    {
                        instance.Reward = RewardVal;
                    }
                    continue;
                case 2:
                    if (instance == null) {
                        global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD newInstance = new global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // These names differ from case 1 because all sections of a switch share one
                    // declaration scope in C#. Reusing oldValObjVal or pTokenValObj here would not
                    // compile.
                    global::ProtoDataModel.PD_Reward_Result oldResultObjVal = instance.RewardResult;
                    global::ProtoBuf.SubItemToken pTokenResultObj = ProtoReader.StartSubItem(reader);
                    global::ProtoDataModel.PD_Reward_Result newResultObjVal = ProtoSerializer.Read(oldResultObjVal, reader);
                    ProtoReader.EndSubItem(pTokenResultObj, reader);
                    global::ProtoDataModel.PD_Reward_Result RewardResultVal = (global::ProtoDataModel.PD_Reward_Result)newResultObjVal;
                    if (RewardResultVal != null)
                    {
                        // Stored only when the nested Read returned an object, so a null result
                        // never clears RewardResult.
                        instance.RewardResult = RewardResultVal;
                    }
                    continue;
            }
            if (instance == null) {
                global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD newInstance = new global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            reader.SkipField();
        }
        if (instance == null) {
            global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD newInstance = new global::ProtoDataModel.PT_SC_RES_COMEBACK_REWARD();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes the sbyte Helper as a varint in field 1, skipping 0 as the default, so a zero Helper
    /// produces no bytes.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER), ((object)instance).GetType()); }
        sbyte HelperValCopy = instance.Helper;
        if (HelperValCopy != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteSByte(HelperValCopy, writer);
        }
    }
    private static global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER Read(global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER newInstance = new global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // A field-1 value is stored through ReadSByte, and the last occurrence wins
                    // when the field repeats.
                    sbyte HelperVal = reader.ReadSByte();
                    instance.Helper = HelperVal;
                    continue;
            }
            if (instance == null) {
                global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER newInstance = new global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            reader.SkipField();
        }
        if (instance == null) {
            global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER newInstance = new global::ProtoDataModel.PT_CS_REQ_SELECT_HELPER();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// The layout matches the request writer: field 1, a varint sbyte, skipped at 0. Bytes written
    /// for either type therefore decode as the other.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_SC_RES_SELECT_HELPER instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_SC_RES_SELECT_HELPER)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_SC_RES_SELECT_HELPER), ((object)instance).GetType()); }
        sbyte HelperValCopy = instance.Helper;
        if (HelperValCopy != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteSByte(HelperValCopy, writer);
        }
    }
    /// <summary>
    /// Mirrors the request reader: field 1 goes to Helper, other fields are skipped, and an empty
    /// message gives a default object.
    /// </summary>
    private static global::ProtoDataModel.PT_SC_RES_SELECT_HELPER Read(global::ProtoDataModel.PT_SC_RES_SELECT_HELPER instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        global::ProtoDataModel.PT_SC_RES_SELECT_HELPER newInstance = new global::ProtoDataModel.PT_SC_RES_SELECT_HELPER();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    sbyte HelperVal = reader.ReadSByte();
                    instance.Helper = HelperVal;
                    continue;
            }
            if (instance == null) {
                global::ProtoDataModel.PT_SC_RES_SELECT_HELPER newInstance = new global::ProtoDataModel.PT_SC_RES_SELECT_HELPER();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            reader.SkipField();
        }
        if (instance == null) {
            global::ProtoDataModel.PT_SC_RES_SELECT_HELPER newInstance = new global::ProtoDataModel.PT_SC_RES_SELECT_HELPER();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes the envelope: SessionKey as varint field 1 when non-zero, then Body as a
    /// length-framed field 2 when non-null.
    /// </summary>
    private static void Write(global::ProtoDataModel.PT_CS_MESSAGE instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(global::ProtoDataModel.PT_CS_MESSAGE)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PT_CS_MESSAGE), ((object)instance).GetType()); }
        long SessionKeyValCopy = instance.SessionKey;
        if (SessionKeyValCopy != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(SessionKeyValCopy, writer);
        }
        global::ProtoDataModel.PT_BASE BodyVal = instance.Body;
        if (BodyVal != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(BodyVal, writer);
            // Resolves to the PT_BASE overload of Write by static type, so that overload decides
            // how the Body object itself is encoded.
            Write(BodyVal, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads the envelope. Field 1 is read with ReadInt64, and field 2 is read through the PT_BASE
    /// Read overload and stored only when non-null.
    /// </summary>
    private static global::ProtoDataModel.PT_CS_MESSAGE Read(global::ProtoDataModel.PT_CS_MESSAGE instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_MESSAGE newInstance = new global::ProtoDataModel.PT_CS_MESSAGE();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    long SessionKeyVal = reader.ReadInt64();
                    instance.SessionKey = SessionKeyVal;
                    continue;
                case 2:
                    if (instance == null) {
                        global::ProtoDataModel.PT_CS_MESSAGE newInstance = new global::ProtoDataModel.PT_CS_MESSAGE();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    global::ProtoDataModel.PT_BASE oldValObjVal = instance.Body;
                    global::ProtoBuf.SubItemToken pTokenValObj = ProtoReader.StartSubItem(reader);
                    // The existing Body is passed in, so a second field 2 or a merge onto a filled
                    // envelope goes through the PT_BASE reader with that object.
                    global::ProtoDataModel.PT_BASE newValObjVal = ProtoSerializer.Read(oldValObjVal, reader);
                    ProtoReader.EndSubItem(pTokenValObj, reader);
                    global::ProtoDataModel.PT_BASE BodyVal = (global::ProtoDataModel.PT_BASE)newValObjVal;
                    if (BodyVal != null)
                    {
                        instance.Body = BodyVal;
                    }
                    continue;
            }
            if (instance == null) {
                global::ProtoDataModel.PT_CS_MESSAGE newInstance = new global::ProtoDataModel.PT_CS_MESSAGE();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                instance = newInstance;
            }
            // Fields other than 1 and 2 are skipped after the instance is ensured, matching the
            // other readers in this file.
            reader.SkipField();
        }
        // An empty envelope still yields an object with no Body set by this method.
        if (instance == null) {
            global::ProtoDataModel.PT_CS_MESSAGE newInstance = new global::ProtoDataModel.PT_CS_MESSAGE();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }

}
