/*
 * Converts the response-code enum ePROTO_RESULT to and from the integers that travel in protobuf
 * field 1, and writes a PD_ArtifactMgr message as three repeated fields. Write and Read hold the
 * same code table in two hand-kept if/else chains, so a number written by one is mapped back to
 * the same member by the other only while both chains list it. Numbers come from literals in the
 * chains, not from casting the enum, so the wire form follows these tables whatever the enum's own
 * underlying values are. A value missing from either table goes to the library's enum exception
 * helper instead of being passed through. The artifact writer nests each PD_Artifact through the
 * PD_Artifact overload of Write, bracketed by StartSubItem and EndSubItem.
 */
using System;
using ProtoDataModel;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// Emits one enum value as field 1 with varint wire type, choosing the integer by testing the
  /// value against each named member in turn, in ascending wire order. The first match writes its
  /// literal and ends the chain. A value that equals no listed member, such as an integer cast to
  /// the enum, reaches the final else. Adding a member means adding a branch here and a matching
  /// branch in Read with the same number. Otherwise one side throws for a code the other side
  /// accepts.
  /// </summary>
  private static void Write(global::ProtoDataModel.ePROTO_RESULT value, global::ProtoBuf.ProtoWriter writer) {
    // The header byte is (field 1 << 3) | wire type 0, which is 0x08. The header is written before
    // the chain runs, so every branch writes only the payload that follows it.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.FAIL)) {
      // FAIL goes out as 0, the varint default. The two bytes for this field are 08 00.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)0), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.SUCCESS)) {
      // SUCCESS is the smallest non-zero code and is sent as the two bytes 08 01. The codes 0 to 4
      // and 100 each fit in a single varint byte.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)1), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.UNKNOWN_ERROR)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)2), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.EXCEPTION_FROM_SERVER)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)3), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.EXCEPTION_FROM_DB_QUERY)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)4), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_VERSION)) {
      // This starts a gap. Numbers 5 to 99 are not assigned, so a reader rejects them.
      // INVALID_VERSION is sent as 08 64, because 100 is 0x64 and fits in one varint byte.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)100), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER)) {
      // Here the player and account range starts at 10000. Varints carry 7 bits per byte, so 10000
      // (0x2710) splits into low bits 16 and high bits 78. It goes out as 90 4E after the 08
      // header. The reader maps 10005 to 10499 to no member, so it rejects them.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_ACCOUNT_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_SESSION_KEY)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10002), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_NICKNAME)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10003), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PLATFORM_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10004), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PLATFORM_ID_RETRY_PLATFOMR_LOGIN)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10005), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_AUTH_KEY)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10006), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_NICK_NAME)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10007), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_CHANGE_NICKNAME)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10008), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_GAME_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10009), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.DB_QUERY_FAILED_CANNOT_CHANGE_PLATFORM)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10010), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_NEW_PLATFORM_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10011), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_NEW_PLATFORM_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10012), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_CHARACTER_TID)) {
      // The character group opens at 10500, sent as 84 52 because 10500 is 82 × 128 + 4. 10503 is
      // the last code in this group. The numbers 10504 to 10999 match no member on either side.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10500), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_CHARACTER_MAX_LEVEL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10501), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_BUY_CHARACTER)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10502), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_BUY_CHARACTER_NOT_COMPLATE_CHALLENGE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)10503), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_ITEM_TYPE)) {
      // The item codes are split into two small blocks, 11000–11001 and 11100–11101. The ranges
      // between them are unassigned and would be rejected by Read. 11000 is written as F8 55.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_ITEM_MAX_LEVEL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_USE_ITEM_TYPE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11100), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_USE_ITEM)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11101), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_MONEY)) {
      // The money codes run from 11500 to 11504. 11500 becomes EC 59 on the wire, the low 7 bits
      // (108) with the continuation bit set, then 89.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11500), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_MONEY_TYPE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11501), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_MONEY_CHARGING_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11502), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_MONEY_CHARGING)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11503), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_MONEY_CHARGING_COUNT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)11504), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_STAT_TYPE)) {
      // Stat codes start at 12000 (E0 5D) and use only 12000–12001. The pet codes follow from
      // 12500 (D4 61) to 12504.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_STAT_MAX_LEVEL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PET_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12500), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_PET_EQUIP)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12501), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_PET_GACHA)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12502), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_PET_GACHA_MAX_ALL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12503), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_PET_MAX_LEVEL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)12504), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_STAGE_TID)) {
      // The stage block begins at 15000, encoded as 98 75 (117 × 128 + 24). Its nine codes
      // 15000–15008 are contiguous. The artifact block then starts at 15500.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_LEVEL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15002), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_PRE_STAGE_CLEAR)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15003), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_ACHIEVEMENT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15004), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_BONUS_LIMIT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15005), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_ENTER_STAGE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15006), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_CLEAR)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15007), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_GATEWAY_CLEAR)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15008), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_ARTIFACT_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15500), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_MAX_LEVEL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15501), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_MAX_DURABLE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15502), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALD_ARTIFACT_EQUIP_INFO)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15503), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_OPEN_SLOT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15504), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_ARTIFACT_SLOT_NUM)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15505), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_MAIL_ID)) {
      // Mail, challenge, daily mission, daily box and shop codes fill the hundreds from 15600 to
      // 15807. Within each hundred the codes run without holes from xx00 upward, and each block
      // stops where the table stops.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15600), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_SEND_MAIL)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15601), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.SEND_MAIL_FAILED)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15602), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_CHALLENGE_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15700), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_CHALLENGE_TYPE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15701), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_YET_CHALLENGE_COMPLATE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15702), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_CHALLENGE_BOAST_REWARD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15703), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_DAILY_MISSION_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15704), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_YET_DAILY_MISSION_COMPLATE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15705), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_DAILY_MISSION_REWARD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15706), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_DAILYBOX_TYPE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15800), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGTH_DAILYBOX_CHARGE_COUNT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15801), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_YET_DAILYBOX_OPEN_TIME)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15802), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_DAILYDIAMOND_REWARD_NOT_BUY)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15803), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_DAILYDIAMOND_REWARD_ALREADY_COMPLATE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15804), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_BUY_SHOP_GOODS)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15805), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_SHOP_GOODS_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15806), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_BUY_LIMITED_ITEM)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)15807), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_INFO_LIST)) {
      // The friend codes 16000–16009 start at 16000, an exact multiple of 128, so the low varint
      // byte carries no payload bits: 80 7D.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_INFO)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_DELETE_FRIEND_LIMIT_COUNT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16002), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_ADDED_FRIEND)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16003), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_SEND_FRIEND_RCMD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16004), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_YET_FRIEND_RCMD_STAGE_CLEAR_LIMIT)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16005), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_FRIEND_RCMD_REWARD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16006), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_RCMD_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16007), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_RCMD_GAME_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16008), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_FRIEND_RCMD_FIXED_REWARD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16009), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_REVIEW_REWARD_COMPLATE)) {
      // 16100 and 16200 each form a one-code group. The treasure pair at 16300–16301 follows.
      // 16301 (AD 7F) is among the last codes that still fit in two varint bytes, since a two-byte
      // varint holds at most 16383.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16100), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_COMEBACK_PLAYER)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16200), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_TREASURE_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16300), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_TREASURE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)16301), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_ATTENDANCE_DAY)) {
      // From 17200 on, every code needs three varint bytes. 17200 is B0 86 01: 48, then 6, then 1
      // × 16384. A field with one of these codes takes four bytes including the header.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)17200), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.NOT_YET_ATTENDANCE_REWRAD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)17201), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CHANGE_PUSHOPTION_FAIL)) {
      // 17301 sits alone in its hundred. 17300 is not mapped, so the reader throws on it.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)17301), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_RECEIPT_DATA)) {
      // The receipt and cash-shop group runs from 29000 to 29005. 29000 is written as C8 E2 01 (72
      // + 98 × 128 + 16384).
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)29000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_CASH_SHOP_TID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)29001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PRODUCT_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)29002), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.ALREADY_EXIST_ODER_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)29003), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_VERIFY_IOS)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)29004), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.CANNOT_VERIFY_IOS_RETRY_SENDBOX)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)29005), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_GRADE)) {
      // The 30000 block covers 30000–30002. 30000 encodes as B0 EA 01.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)30000), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_CHEAT_COMMAND)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)30001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_CHEAT_TYPE)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)30002), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_GM)) {
      // 40001 is followed directly by 40011 in this table. The numbers 40002–40010 belong to no
      // member, and Read throws on them. 40001 is C1 B8 02 on the wire.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)40001), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_GM_ID)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)40011), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_GM_PASSWORD)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)40012), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_AUTHKEY)) {
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)40013), writer);
    } else if (((global::ProtoDataModel.ePROTO_RESULT)(value)) == (global::ProtoDataModel.ePROTO_RESULT.INVALID_LOG_GROUP_TYPE)) {
      // 40014 is the largest code written here, CE B8 02 (78 + 56 × 128 + 2 × 16384). A wire value
      // above it falls through to the reader's final else.
      global::ProtoBuf.ProtoWriter.WriteInt32(((int)40014), writer);
    } else {
      // Any enum value not matched above ends here and is handed to the library's enum exception
      // helper with the writer and the offending value, instead of being written as its raw
      // integer.
      global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  }
  /// <summary>
  /// This is the inverse of the enum Write: it reads one varint as a 32-bit integer and returns the
  /// member whose literal equals it. The chain is in the same ascending order as Write. Each number
  /// must sit in both chains with the same member, or a round trip stops at the exception helper.
  /// Decoding is a linear scan, so a code near the end, such as 40014, is reached only after every
  /// earlier comparison fails.
  /// </summary>
  private static global::ProtoDataModel.ePROTO_RESULT Read(global::ProtoDataModel.ePROTO_RESULT value, global::ProtoBuf.ProtoReader reader) {
    // result holds the enum's default value until a branch assigns it. For a number matched by no
    // branch, no branch assigns it and the final else runs.
    global::ProtoDataModel.ePROTO_RESULT result = default(global::ProtoDataModel.ePROTO_RESULT);
    // ReadInt32 decodes the varint payload, for example 90 4E back to 10000 or C8 E2 01 back to
    // 29000. The field header has already been consumed by the caller before this point.
    int wireValue = reader.ReadInt32();
    // Zero is a valid code, FAIL. An explicit 0 on the wire therefore decodes without
    // error, the same as an absent field left at its default.
    if (((int)wireValue) == (0)) {
      result = global::ProtoDataModel.ePROTO_RESULT.FAIL;
    } else if (((int)wireValue) == (1)) {
      result = global::ProtoDataModel.ePROTO_RESULT.SUCCESS;
    } else if (((int)wireValue) == (2)) {
      result = global::ProtoDataModel.ePROTO_RESULT.UNKNOWN_ERROR;
    } else if (((int)wireValue) == (3)) {
      result = global::ProtoDataModel.ePROTO_RESULT.EXCEPTION_FROM_SERVER;
    } else if (((int)wireValue) == (4)) {
      result = global::ProtoDataModel.ePROTO_RESULT.EXCEPTION_FROM_DB_QUERY;
    } else if (((int)wireValue) == (100)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_VERSION;
    } else if (((int)wireValue) == (10000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER;
    } else if (((int)wireValue) == (10001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_ACCOUNT_ID;
    } else if (((int)wireValue) == (10002)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_SESSION_KEY;
    } else if (((int)wireValue) == (10003)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_NICKNAME;
    } else if (((int)wireValue) == (10004)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PLATFORM_ID;
    } else if (((int)wireValue) == (10005)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PLATFORM_ID_RETRY_PLATFOMR_LOGIN;
    } else if (((int)wireValue) == (10006)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_AUTH_KEY;
    } else if (((int)wireValue) == (10007)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_NICK_NAME;
    } else if (((int)wireValue) == (10008)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_CHANGE_NICKNAME;
    } else if (((int)wireValue) == (10009)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_GAME_ID;
    } else if (((int)wireValue) == (10010)) {
      result = global::ProtoDataModel.ePROTO_RESULT.DB_QUERY_FAILED_CANNOT_CHANGE_PLATFORM;
    } else if (((int)wireValue) == (10011)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_NEW_PLATFORM_ID;
    } else if (((int)wireValue) == (10012)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_NEW_PLATFORM_ID;
    } else if (((int)wireValue) == (10500)) {
      // 10500 decodes to the first character code. Keep the pairing with Write when inserting a
      // member: give the new number a branch here as well as there.
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_CHARACTER_TID;
    } else if (((int)wireValue) == (10501)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_CHARACTER_MAX_LEVEL;
    } else if (((int)wireValue) == (10502)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_BUY_CHARACTER;
    } else if (((int)wireValue) == (10503)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_BUY_CHARACTER_NOT_COMPLATE_CHALLENGE;
    } else if (((int)wireValue) == (11000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_ITEM_TYPE;
    } else if (((int)wireValue) == (11001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_ITEM_MAX_LEVEL;
    } else if (((int)wireValue) == (11100)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_USE_ITEM_TYPE;
    } else if (((int)wireValue) == (11101)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_USE_ITEM;
    } else if (((int)wireValue) == (11500)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_MONEY;
    } else if (((int)wireValue) == (11501)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_MONEY_TYPE;
    } else if (((int)wireValue) == (11502)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_MONEY_CHARGING_TID;
    } else if (((int)wireValue) == (11503)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_MONEY_CHARGING;
    } else if (((int)wireValue) == (11504)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_MONEY_CHARGING_COUNT;
    } else if (((int)wireValue) == (12000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_STAT_TYPE;
    } else if (((int)wireValue) == (12001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_STAT_MAX_LEVEL;
    } else if (((int)wireValue) == (12500)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PET_TID;
    } else if (((int)wireValue) == (12501)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_PET_EQUIP;
    } else if (((int)wireValue) == (12502)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_PET_GACHA;
    } else if (((int)wireValue) == (12503)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_PET_GACHA_MAX_ALL;
    } else if (((int)wireValue) == (12504)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_PET_MAX_LEVEL;
    } else if (((int)wireValue) == (15000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_STAGE_TID;
    } else if (((int)wireValue) == (15001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER;
    } else if (((int)wireValue) == (15002)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_LEVEL;
    } else if (((int)wireValue) == (15003)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_PRE_STAGE_CLEAR;
    } else if (((int)wireValue) == (15004)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_ACHIEVEMENT;
    } else if (((int)wireValue) == (15005)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_BONUS_LIMIT;
    } else if (((int)wireValue) == (15006)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_ENTER_STAGE;
    } else if (((int)wireValue) == (15007)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_CLEAR;
    } else if (((int)wireValue) == (15008)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_GATEWAY_CLEAR;
    } else if (((int)wireValue) == (15500)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_ARTIFACT_TID;
    } else if (((int)wireValue) == (15501)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_MAX_LEVEL;
    } else if (((int)wireValue) == (15502)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_MAX_DURABLE;
    } else if (((int)wireValue) == (15503)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALD_ARTIFACT_EQUIP_INFO;
    } else if (((int)wireValue) == (15504)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_OPEN_SLOT;
    } else if (((int)wireValue) == (15505)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_ARTIFACT_SLOT_NUM;
    } else if (((int)wireValue) == (15600)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_MAIL_ID;
    } else if (((int)wireValue) == (15601)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_SEND_MAIL;
    } else if (((int)wireValue) == (15602)) {
      result = global::ProtoDataModel.ePROTO_RESULT.SEND_MAIL_FAILED;
    } else if (((int)wireValue) == (15700)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_CHALLENGE_TID;
    } else if (((int)wireValue) == (15701)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_CHALLENGE_TYPE;
    } else if (((int)wireValue) == (15702)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_YET_CHALLENGE_COMPLATE;
    } else if (((int)wireValue) == (15703)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_CHALLENGE_BOAST_REWARD;
    } else if (((int)wireValue) == (15704)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_DAILY_MISSION_TID;
    } else if (((int)wireValue) == (15705)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_YET_DAILY_MISSION_COMPLATE;
    } else if (((int)wireValue) == (15706)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_DAILY_MISSION_REWARD;
    } else if (((int)wireValue) == (15800)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_DAILYBOX_TYPE;
    } else if (((int)wireValue) == (15801)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGTH_DAILYBOX_CHARGE_COUNT;
    } else if (((int)wireValue) == (15802)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_YET_DAILYBOX_OPEN_TIME;
    } else if (((int)wireValue) == (15803)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_DAILYDIAMOND_REWARD_NOT_BUY;
    } else if (((int)wireValue) == (15804)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_DAILYDIAMOND_REWARD_ALREADY_COMPLATE;
    } else if (((int)wireValue) == (15805)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_BUY_SHOP_GOODS;
    } else if (((int)wireValue) == (15806)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_SHOP_GOODS_TID;
    } else if (((int)wireValue) == (15807)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_BUY_LIMITED_ITEM;
    } else if (((int)wireValue) == (16000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_INFO_LIST;
    } else if (((int)wireValue) == (16001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_INFO;
    } else if (((int)wireValue) == (16002)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_DELETE_FRIEND_LIMIT_COUNT;
    } else if (((int)wireValue) == (16003)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_ADDED_FRIEND;
    } else if (((int)wireValue) == (16004)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_SEND_FRIEND_RCMD;
    } else if (((int)wireValue) == (16005)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_YET_FRIEND_RCMD_STAGE_CLEAR_LIMIT;
    } else if (((int)wireValue) == (16006)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_FRIEND_RCMD_REWARD;
    } else if (((int)wireValue) == (16007)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_RCMD_TID;
    } else if (((int)wireValue) == (16008)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_RCMD_GAME_ID;
    } else if (((int)wireValue) == (16009)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_FRIEND_RCMD_FIXED_REWARD;
    } else if (((int)wireValue) == (16100)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_REVIEW_REWARD_COMPLATE;
    } else if (((int)wireValue) == (16200)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_COMEBACK_PLAYER;
    } else if (((int)wireValue) == (16300)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_TREASURE_TID;
    } else if (((int)wireValue) == (16301)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_TREASURE;
    } else if (((int)wireValue) == (17200)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_ATTENDANCE_DAY;
    } else if (((int)wireValue) == (17201)) {
      result = global::ProtoDataModel.ePROTO_RESULT.NOT_YET_ATTENDANCE_REWRAD;
    } else if (((int)wireValue) == (17301)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CHANGE_PUSHOPTION_FAIL;
    } else if (((int)wireValue) == (29000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_RECEIPT_DATA;
    } else if (((int)wireValue) == (29001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_CASH_SHOP_TID;
    } else if (((int)wireValue) == (29002)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PRODUCT_ID;
    } else if (((int)wireValue) == (29003)) {
      result = global::ProtoDataModel.ePROTO_RESULT.ALREADY_EXIST_ODER_ID;
    } else if (((int)wireValue) == (29004)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_VERIFY_IOS;
    } else if (((int)wireValue) == (29005)) {
      result = global::ProtoDataModel.ePROTO_RESULT.CANNOT_VERIFY_IOS_RETRY_SENDBOX;
    } else if (((int)wireValue) == (30000)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_GRADE;
    } else if (((int)wireValue) == (30001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_CHEAT_COMMAND;
    } else if (((int)wireValue) == (30002)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_CHEAT_TYPE;
    } else if (((int)wireValue) == (40001)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_GM;
    } else if (((int)wireValue) == (40011)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_GM_ID;
    } else if (((int)wireValue) == (40012)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_GM_PASSWORD;
    } else if (((int)wireValue) == (40013)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_AUTHKEY;
    } else if (((int)wireValue) == (40014)) {
      result = global::ProtoDataModel.ePROTO_RESULT.INVALID_LOG_GROUP_TYPE;
    } else {
      // The reader's enum exception helper receives the enum type and the raw number, so the
      // failure names both. The unknown number is not stored in result.
      reader.ThrowEnumException(typeof(global::ProtoDataModel.ePROTO_RESULT), wireValue);
    }
    // This line is reached with result set by the matching branch. Every listed number assigns
    // exactly one member before the chain ends.
    return result;
  }
  /// <summary>
  /// Serializes a PD_ArtifactMgr body as protobuf fields 1, 2 and 3 in ascending order. The caller
  /// supplies the enclosing framing, if any. value must not be null, because GetType is called on
  /// it before anything is written.
  /// </summary>
  private static void Write(global::ProtoDataModel.PD_ArtifactMgr value, global::ProtoBuf.ProtoWriter writer) {
    // The exact runtime type must be PD_ArtifactMgr. A derived instance is rejected through
    // ThrowUnexpectedSubtype rather than being written with only the base fields, since this
    // method knows only these three members.
    if (((object)(((global::ProtoDataModel.PD_ArtifactMgr)(value))).GetType()) != (typeof(global::ProtoDataModel.PD_ArtifactMgr))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoDataModel.PD_ArtifactMgr), (((global::ProtoDataModel.PD_ArtifactMgr)(value))).GetType());
    }
    // A null ArtifactList writes nothing for field 1, and so does an empty one. Both leave no
    // trace in the output.
    if (((global::ProtoDataModel.PD_ArtifactMgr)(value)).ArtifactList != null) {
      // Each element becomes its own occurrence of field 1, so a list of three artifacts emits
      // three separate length-delimited entries, in list order.
      foreach (global::ProtoDataModel.PD_Artifact artifact in ((global::ProtoDataModel.PD_ArtifactMgr)(value)).ArtifactList) {
        // Wire type String is the length-delimited type, so the header byte is (1 << 3) | 2 =
        // 0x0A. A length prefix then follows before the nested message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // StartSubItem opens a length-delimited region for the nested message. The returned token
        // identifies that region and must be handed to the matching EndSubItem.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(artifact, writer);
        // The nested bytes come from the PD_Artifact overload of Write in this partial class. They
        // must be produced between StartSubItem and EndSubItem to fall inside the length prefix.
        Write(((global::ProtoDataModel.PD_Artifact)(artifact)), writer);
        // This closes the region opened above using its token, which settles the artifact's
        // length. Calls must pair in this order, once per element, before the next header is
        // written.
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // EquipSlots follows the same null rule as the artifact list: null or empty writes no field-2
    // bytes at all.
    if (((global::ProtoDataModel.PD_ArtifactMgr)(value)).EquipSlots != null) {
      // The slots are written unpacked: every integer gets its own header rather than sharing one
      // length-delimited block. EquipSlots [3, 5] therefore yields 10 03 10 05.
      foreach (int equipSlot in ((global::ProtoDataModel.PD_ArtifactMgr)(value)).EquipSlots) {
        // The header for field 2 with varint type is (2 << 3) | 0 = 0x10, repeated for each
        // element.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // Non-negative slots take one byte up to 127 and two from 128 to 16383. Under the protobuf
        // int32 varint rule, a negative slot is sign-extended and takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(((int)equipSlot), writer);
      }
    }
    // OpenSlots is written last, after all of field 2, with the same unpacked layout and the same
    // null or empty behaviour.
    if (((global::ProtoDataModel.PD_ArtifactMgr)(value)).OpenSlots != null) {
      foreach (int openSlot in ((global::ProtoDataModel.PD_ArtifactMgr)(value)).OpenSlots) {
        // The header for field 3 with varint type is (3 << 3) | 0 = 0x18, so OpenSlots [1] becomes
        // 18 01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(((int)openSlot), writer);
      }
    }
  }
}
