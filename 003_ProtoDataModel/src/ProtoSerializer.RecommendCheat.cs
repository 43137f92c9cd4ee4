/*
 * Converts a group of message types (recommendation info, send and reward, fixed reward, push
 * option, cheat command and its results) to and from the protobuf wire format through
 * protobuf-net's reader and writer. Each Write overload first rejects any instance whose runtime
 * type is not exactly the declared type, then emits only fields that differ from their default,
 * tagged with a field number and wire type. Each Read overload loops over field headers until the
 * reader reports zero, creates the instance on first need, dispatches on the field number and
 * skips numbers it does not know. Nested messages go through the overload for their own type,
 * always bracketed by a StartSubItem and EndSubItem pair that share one token.
 */
using System;
using PT_SC_RES_RCMD_INFO = ProtoDataModel.PT_SC_RES_RCMD_INFO;
using PD_RCMD = ProtoDataModel.PD_RCMD;
using PT_CS_REQ_RCMD_SEND = ProtoDataModel.PT_CS_REQ_RCMD_SEND;
using PT_SC_RES_RCMD_SEND = ProtoDataModel.PT_SC_RES_RCMD_SEND;
using PD_Money = ProtoDataModel.PD_Money;
using PT_CS_REQ_RCMD_REWARD = ProtoDataModel.PT_CS_REQ_RCMD_REWARD;
using PT_SC_RES_RCMD_REWARD = ProtoDataModel.PT_SC_RES_RCMD_REWARD;
using PD_Reward_Result = ProtoDataModel.PD_Reward_Result;
using PT_CS_REQ_RCMD_FIXED_REWARD = ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD;
using PT_SC_RES_RCMD_FIXED_REWARD = ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD;
using PT_CS_REQ_CHANGE_PUSHOPTION = ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION;
using PT_SC_RES_CHANGE_PUSHOPTION = ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION;
using PT_CS_REQ_CHEAT_COMMAND = ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND;
using PT_SC_RES_CHEAT_COMMAND_ERROR = ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR;
using PT_SC_RES_CHEAT_COMMAND_MONEY = ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY;
using PT_SC_RES_CHEAT_COMMEND_FREE_STAGE = ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE;
using PT_SC_RES_CHEAT_COMMAND_ARTIFACT = ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT;
using PD_Artifact = ProtoDataModel.PD_Artifact;

  public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a PT_SC_RES_RCMD_INFO from the current message: field 1 is Count as a varint int32 and
    /// field 2 is a nested PD_RCMD. A non-null instance passed in is filled in place, so fields
    /// absent from the stream keep the values they already had.
    /// </summary>
    private static PT_SC_RES_RCMD_INFO Read(PT_SC_RES_RCMD_INFO instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop stops
      // there. Fields are handled in whatever order they arrive, and a repeated field number
      // simply overwrites the earlier value.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The instance is created only when it is still null and is registered with the reader
            // through NoteObject; the same guard appears in every case so that whichever field
            // comes first does the creation.
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_INFO(), source); }
            // Count uses the varint wire type. A Count that was written as 0 is never in the
            // stream, so this case does not run for it.
            int t0 = source.ReadInt32();
            instance.Count = t0;
            break;
          }
          case 2: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_INFO(), source); }
            // The token from StartSubItem marks where the nested PD_RCMD ends; it has to be handed
            // back to EndSubItem after the nested read so the reader returns to this message's
            // fields.
            global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The existing RCMDInfo is passed in, so a second field-2 entry merges into the object
            // built by the first instead of replacing it.
            PD_RCMD t1 = Read(instance.RCMDInfo, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t, source);
            // The property is assigned only when the nested reader returns an object, which leaves
            // any earlier value in place otherwise.
            if (t1 != null) instance.RCMDInfo = t1;
            break;
          }
          // Unknown field numbers are skipped using their wire type, so a sender with extra fields
          // can still be read; the instance is still created here so it is never null afterwards.
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_INFO(), source); }
            source.SkipField(); break;
          }
        }
      }
      // Reached with a null instance only when the message had no fields at all (for example a
      // zero-length body); a fresh default object is returned instead of null.
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_INFO(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_CS_REQ_RCMD_SEND, whose only content is FriendGameID as field 1. A null instance
    /// fails at the GetType call, so callers must pass an object.
    /// </summary>
    private static void Write(PT_CS_REQ_RCMD_SEND instance, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted; an instance of a derived type is passed to
      // ThrowUnexpectedSubtype, because this writer knows only the declared fields.
      if (((object)instance).GetType() != typeof(PT_CS_REQ_RCMD_SEND)) ThrowUnexpectedSubtype(typeof(PT_CS_REQ_RCMD_SEND), ((object)instance).GetType());
    
      long val;
      // Zero is left out of the output: FriendGameID 0 writes no bytes at all, while FriendGameID
      // 42 writes header (1, Variant) followed by the varint 42.
      val = instance.FriendGameID;if(val!=default(long)){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);}
    }
    
    /// <summary>
    /// Mirrors the Write above: field 1 becomes FriendGameID, anything else is skipped.
    /// </summary>
    private static PT_CS_REQ_RCMD_SEND Read(PT_CS_REQ_RCMD_SEND instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_SEND(), source); }
            // ReadInt64 matches the WriteInt64 used by the writer for field 1; both sides must
            // keep the same numeric type for the value to round-trip.
            long t0 = source.ReadInt64();
            instance.FriendGameID = t0;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_SEND(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_SEND(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_RCMD_SEND with RCMDInfo as field 1 and ChangedMoney as field 2, each as a
    /// nested length-delimited message; a null property is omitted.
    /// </summary>
    private static void Write(PT_SC_RES_RCMD_SEND instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_RCMD_SEND)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_RCMD_SEND), ((object)instance).GetType());
    
      // One token variable serves both fields, which is possible because each sub-item is opened
      // and closed before the next one starts.
      global::ProtoBuf.SubItemToken t0;
      PD_RCMD val;
      val = instance.RCMDInfo;if(val!=null){
      // Nested messages use WireType.String, the length-delimited wire type, because the reader
      // must know where the inner message ends.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      // StartSubItem has to come before the nested Write and EndSubItem after it; the token ties
      // the two together so the nested bytes get their length.
      t0=global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
      Write(val, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(t0, dest);}
      
      PD_Money val1;
      // ChangedMoney follows the same pattern as field 1, but with number 2 and the PD_Money
      // overload.
      val1 = instance.ChangedMoney;if(val1!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      t0=global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
      Write(val1, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(t0, dest);}
    }
    
    /// <summary>
    /// Reads PT_SC_RES_RCMD_SEND; either field may be missing, and the matching property then keeps
    /// the value the instance already held.
    /// </summary>
    private static PT_SC_RES_RCMD_SEND Read(PT_SC_RES_RCMD_SEND instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_SEND(), source); }
            global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing the current RCMDInfo lets the PD_RCMD overload add into an object that
            // already exists rather than always allocating one.
            PD_RCMD t1 = Read(instance.RCMDInfo, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t, source);
            if (t1 != null) instance.RCMDInfo = t1;
            break;
          }
          case 2: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_SEND(), source); }
            global::ProtoBuf.SubItemToken t2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Same merge behaviour as field 1, using the PD_Money overload and its own token t2.
            PD_Money t3 = Read(instance.ChangedMoney, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t2, source);
            if (t3 != null) instance.ChangedMoney = t3;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_SEND(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_SEND(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_CS_REQ_RCMD_REWARD, which carries only TID as field 1 in varint form.
    /// </summary>
    private static void Write(PT_CS_REQ_RCMD_REWARD instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_CS_REQ_RCMD_REWARD)) ThrowUnexpectedSubtype(typeof(PT_CS_REQ_RCMD_REWARD), ((object)instance).GetType());
    
      int val;
      // A TID of 0 is not written, so on the reading side 0 and an absent field look the same.
      val = instance.TID;if(val!=default(int)){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
    }
    
    /// <summary>
    /// Reads PT_CS_REQ_RCMD_REWARD; field 1 is read as an int32 into TID and every other number is
    /// skipped.
    /// </summary>
    private static PT_CS_REQ_RCMD_REWARD Read(PT_CS_REQ_RCMD_REWARD instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_REWARD(), source); }
            int t0 = source.ReadInt32();
            instance.TID = t0;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_REWARD(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_REWARD(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_RCMD_REWARD: RCMDInfo as field 1 and RewardResult as field 2, each a nested
    /// message written only when non-null.
    /// </summary>
    private static void Write(PT_SC_RES_RCMD_REWARD instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_RCMD_REWARD)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_RCMD_REWARD), ((object)instance).GetType());
    
      global::ProtoBuf.SubItemToken t0;
      PD_RCMD val;
      val = instance.RCMDInfo;if(val!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      t0=global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
      Write(val, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(t0, dest);}
      
      // RewardResult goes through the PD_Reward_Result overload, reusing token t0 after the
      // field-1 sub-item has been closed.
      PD_Reward_Result val1;
      val1 = instance.RewardResult;if(val1!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      t0=global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
      Write(val1, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(t0, dest);}
    }
    
    /// <summary>
    /// Reads PT_SC_RES_RCMD_REWARD; each nested field is read between its own StartSubItem and
    /// EndSubItem pair.
    /// </summary>
    private static PT_SC_RES_RCMD_REWARD Read(PT_SC_RES_RCMD_REWARD instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_REWARD(), source); }
            global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
            PD_RCMD t1 = Read(instance.RCMDInfo, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t, source);
            if (t1 != null) instance.RCMDInfo = t1;
            break;
          }
          case 2: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_REWARD(), source); }
            global::ProtoBuf.SubItemToken t2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The existing RewardResult is handed to the nested reader so that repeated field-2
            // entries merge into one object.
            PD_Reward_Result t3 = Read(instance.RewardResult, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t2, source);
            if (t3 != null) instance.RewardResult = t3;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_REWARD(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_REWARD(), source); }
      return instance;
    }
    
    /// <summary>
    /// PT_CS_REQ_RCMD_FIXED_REWARD has no fields, so after the type check nothing is written and
    /// the message body is empty.
    /// </summary>
    private static void Write(PT_CS_REQ_RCMD_FIXED_REWARD instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_CS_REQ_RCMD_FIXED_REWARD)) ThrowUnexpectedSubtype(typeof(PT_CS_REQ_RCMD_FIXED_REWARD), ((object)instance).GetType());
    
    }
    
    /// <summary>
    /// With no known fields, every header that arrives is skipped, and the result is always a
    /// default instance.
    /// </summary>
    private static PT_CS_REQ_RCMD_FIXED_REWARD Read(PT_CS_REQ_RCMD_FIXED_REWARD instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_FIXED_REWARD(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_RCMD_FIXED_REWARD(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_RCMD_FIXED_REWARD, whose two fields share the PD_Money type and differ only
    /// by field number: RewardMoney is 1 and ChangedMoney is 2.
    /// </summary>
    private static void Write(PT_SC_RES_RCMD_FIXED_REWARD instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_RCMD_FIXED_REWARD)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_RCMD_FIXED_REWARD), ((object)instance).GetType());
    
      global::ProtoBuf.SubItemToken t0;
      PD_Money val;
      val = instance.RewardMoney;if(val!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      t0=global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
      Write(val, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(t0, dest);}
      
      // A separate local holds the second PD_Money; the token t0 from field 1 is reused once that
      // sub-item is closed.
      PD_Money val1;
      val1 = instance.ChangedMoney;if(val1!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      t0=global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
      Write(val1, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(t0, dest);}
    }
    
    /// <summary>
    /// Reads PT_SC_RES_RCMD_FIXED_REWARD; because both fields are PD_Money, only the field number
    /// decides whether a value lands in RewardMoney or ChangedMoney.
    /// </summary>
    private static PT_SC_RES_RCMD_FIXED_REWARD Read(PT_SC_RES_RCMD_FIXED_REWARD instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_FIXED_REWARD(), source); }
            global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
            PD_Money t1 = Read(instance.RewardMoney, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t, source);
            if (t1 != null) instance.RewardMoney = t1;
            break;
          }
          case 2: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_FIXED_REWARD(), source); }
            global::ProtoBuf.SubItemToken t2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The field-2 value is merged into the current ChangedMoney through the PD_Money
            // overload, separately from RewardMoney.
            PD_Money t3 = Read(instance.ChangedMoney, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t2, source);
            if (t3 != null) instance.ChangedMoney = t3;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_FIXED_REWARD(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_RCMD_FIXED_REWARD(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_CS_REQ_CHANGE_PUSHOPTION with Notice as field 1.
    /// </summary>
    private static void Write(PT_CS_REQ_CHANGE_PUSHOPTION instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_CS_REQ_CHANGE_PUSHOPTION)) ThrowUnexpectedSubtype(typeof(PT_CS_REQ_CHANGE_PUSHOPTION), ((object)instance).GetType());
    
      bool val;
      // Only true is written; false produces an empty message, and a reader then leaves Notice as
      // it was.
      val = instance.Notice;if(val!=default(bool)){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
    }
    
    /// <summary>
    /// Reads PT_CS_REQ_CHANGE_PUSHOPTION; field 1 is read as a boolean into Notice.
    /// </summary>
    private static PT_CS_REQ_CHANGE_PUSHOPTION Read(PT_CS_REQ_CHANGE_PUSHOPTION instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHANGE_PUSHOPTION(), source); }
            bool t0 = source.ReadBoolean();
            instance.Notice = t0;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHANGE_PUSHOPTION(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHANGE_PUSHOPTION(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_CHANGE_PUSHOPTION, which has the same shape as the request: Notice as field
    /// 1, written only when true.
    /// </summary>
    private static void Write(PT_SC_RES_CHANGE_PUSHOPTION instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_CHANGE_PUSHOPTION)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_CHANGE_PUSHOPTION), ((object)instance).GetType());
    
      bool val;
      val = instance.Notice;if(val!=default(bool)){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
    }
    
    /// <summary>
    /// Reads PT_SC_RES_CHANGE_PUSHOPTION; any number other than 1 is skipped.
    /// </summary>
    private static PT_SC_RES_CHANGE_PUSHOPTION Read(PT_SC_RES_CHANGE_PUSHOPTION instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHANGE_PUSHOPTION(), source); }
            bool t0 = source.ReadBoolean();
            instance.Notice = t0;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHANGE_PUSHOPTION(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHANGE_PUSHOPTION(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_CS_REQ_CHEAT_COMMAND, whose CheatCommand text is field 1.
    /// </summary>
    private static void Write(PT_CS_REQ_CHEAT_COMMAND instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_CS_REQ_CHEAT_COMMAND)) ThrowUnexpectedSubtype(typeof(PT_CS_REQ_CHEAT_COMMAND), ((object)instance).GetType());
    
      string val;
      // Only null is left out; an empty string is not null, so it is still written as a
      // zero-length field 1.
      val = instance.CheatCommand;if (val != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(val, dest);}
    }
    
    /// <summary>
    /// Reads PT_CS_REQ_CHEAT_COMMAND; field 1 is read as a string into CheatCommand.
    /// </summary>
    private static PT_CS_REQ_CHEAT_COMMAND Read(PT_CS_REQ_CHEAT_COMMAND instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHEAT_COMMAND(), source); }
            string t0 = source.ReadString();
            // CheatCommand is assigned only when the reader returns a non-null string, so an
            // existing value is never cleared with null.
            if(t0 != null) instance.CheatCommand = t0;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHEAT_COMMAND(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_CS_REQ_CHEAT_COMMAND(), source); }
      return instance;
    }
    
    /// <summary>
    /// PT_SC_RES_CHEAT_COMMAND_ERROR has no fields, so its body is always empty and only the type
    /// check runs.
    /// </summary>
    private static void Write(PT_SC_RES_CHEAT_COMMAND_ERROR instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_CHEAT_COMMAND_ERROR)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_CHEAT_COMMAND_ERROR), ((object)instance).GetType());
    
    }
    
    /// <summary>
    /// Every incoming field is skipped, so the result carries no data from the stream.
    /// </summary>
    private static PT_SC_RES_CHEAT_COMMAND_ERROR Read(PT_SC_RES_CHEAT_COMMAND_ERROR instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMAND_ERROR(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMAND_ERROR(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_CHEAT_COMMAND_MONEY with Money as nested field 1, omitted when null.
    /// </summary>
    private static void Write(PT_SC_RES_CHEAT_COMMAND_MONEY instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_CHEAT_COMMAND_MONEY)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_CHEAT_COMMAND_MONEY), ((object)instance).GetType());
    
      PD_Money val;
      val = instance.Money;if(val!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      // The token is local to this block because there is only one sub-item to open and close.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
      Write( val, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
    }
    
    /// <summary>
    /// Reads PT_SC_RES_CHEAT_COMMAND_MONEY; field 1 is merged into the existing Money through the
    /// PD_Money overload.
    /// </summary>
    private static PT_SC_RES_CHEAT_COMMAND_MONEY Read(PT_SC_RES_CHEAT_COMMAND_MONEY instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMAND_MONEY(), source); }
            global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
            PD_Money t1 = Read(instance.Money, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t, source);
            if (t1 != null) instance.Money = t1;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMAND_MONEY(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMAND_MONEY(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_CHEAT_COMMEND_FREE_STAGE with On as a varint boolean in field 1.
    /// </summary>
    private static void Write(PT_SC_RES_CHEAT_COMMEND_FREE_STAGE instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_CHEAT_COMMEND_FREE_STAGE)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_CHEAT_COMMEND_FREE_STAGE), ((object)instance).GetType());
    
      bool val;
      // On == false writes nothing, so it cannot be told apart from a message that never set On.
      val = instance.On;if(val!=default(bool)){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
    }
    
    /// <summary>
    /// Reads PT_SC_RES_CHEAT_COMMEND_FREE_STAGE; field 1 is read into On and other numbers are
    /// skipped.
    /// </summary>
    private static PT_SC_RES_CHEAT_COMMEND_FREE_STAGE Read(PT_SC_RES_CHEAT_COMMEND_FREE_STAGE instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMEND_FREE_STAGE(), source); }
            bool t0 = source.ReadBoolean();
            instance.On = t0;
            break;
          }
          default: {
            if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMEND_FREE_STAGE(), source); }
            source.SkipField(); break;
          }
        }
      }
      if (object.ReferenceEquals(instance, null)) { global::ProtoBuf.ProtoReader.NoteObject(instance = new PT_SC_RES_CHEAT_COMMEND_FREE_STAGE(), source); }
      return instance;
    }
    
    /// <summary>
    /// Writes PT_SC_RES_CHEAT_COMMAND_ARTIFACT with Artifact as nested field 1 through the
    /// PD_Artifact overload.
    /// </summary>
    private static void Write(PT_SC_RES_CHEAT_COMMAND_ARTIFACT instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object)instance).GetType() != typeof(PT_SC_RES_CHEAT_COMMAND_ARTIFACT)) ThrowUnexpectedSubtype(typeof(PT_SC_RES_CHEAT_COMMAND_ARTIFACT), ((object)instance).GetType());
    
      PD_Artifact val;
      // A null Artifact leaves the message body empty; otherwise it is written as a
      // length-delimited sub-item closed by EndSubItem with the same token.
      val = instance.Artifact;if(val!=null){
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
      Write( val, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
    }
  }
