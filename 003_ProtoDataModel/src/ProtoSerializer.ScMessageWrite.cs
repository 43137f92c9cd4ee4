/*
 * Serializes a PT_SC_MESSAGE into protobuf wire format through a ProtoWriter, as a result code in
 * field 1 and an optional nested PT_BASE message in field 2. Write first insists on the exact
 * runtime type, then writes the result code unless it is FAIL, turning each enum member into a
 * fixed integer through one large switch. If a body is present, it is wrapped as a
 * length-delimited sub-item and written by the Write overload for PT_BASE. The dest writer is the
 * only shared state, and calls on it must follow a strict order: field header before value, and
 * StartSubItem, nested write, EndSubItem in sequence.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Emits fields in ascending number order, result then body, and returns nothing; all output
    /// goes into dest. The caller must pass a non-null instance, because GetType on a null
    /// reference throws NullReferenceException before any byte is written.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_MESSAGE instance, ProtoWriter dest)
    {
        // The comparison is exact type equality rather than an is-check, so an instance of any
        // class derived from PT_SC_MESSAGE is sent to ThrowUnexpectedSubtype instead of being
        // written with this layout. Because the check runs before any writer call, a rejected
        // instance leaves nothing from this method in dest.
        if (instance.GetType() != typeof(ProtoDataModel.PT_SC_MESSAGE)) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_MESSAGE), instance.GetType());
        // The property is read once into a local, so the FAIL test and the switch below both act
        // on the same value.
        ProtoDataModel.ePROTO_RESULT val = instance.Result;
        // FAIL is treated as the default and is never written, so a message with no field 1
        // reads back as FAIL. The FAIL case inside the switch is therefore unreachable from
        // this path.
        if(val != ProtoDataModel.ePROTO_RESULT.FAIL) {
            // Field 1 uses the Variant wire type, so the integer written next is varint-encoded.
            // The header byte is (1 << 3) | 0 = 0x08. For example, SUCCESS produces the two bytes
            // 08 01. The header has to come before the value, because ProtoWriter expects each
            // value to follow its own field header.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Each member is mapped to an explicit number rather than cast to its underlying
            // value, so the wire numbers stay as listed here even if the enum's own numeric values
            // differ. The numbers fall into bands, for example 10000s, 15000s and 29000s. Inside
            // each band, the members whose names share a word run upward by one from the band's
            // base.
            switch(val) {
                case ProtoDataModel.ePROTO_RESULT.FAIL:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                // SUCCESS maps to 1. Together with FAIL mapping to 0 and the other members 2 to 4,
                // the low codes are the only ones that fit in a single varint byte, since varints
                // hold 0 to 127 in one byte.
                case ProtoDataModel.ePROTO_RESULT.SUCCESS:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.EXCEPTION_FROM_SERVER:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.EXCEPTION_FROM_DB_QUERY:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                // Code 100 is the only one between 5 and 9999, and it takes one varint byte
                // because it is below 128.
                case ProtoDataModel.ePROTO_RESULT.INVALID_VERSION:
                    ProtoWriter.WriteInt32(100, dest);
                    break;
                // Codes from 128 to 16383 take two varint bytes. Worked example: 10000 is 16 + 78
                // * 128, so the low group 16 gets the continuation bit and becomes 0x90, then 78
                // becomes 0x4E. The full field is 08 90 4E.
                case ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER:
                    ProtoWriter.WriteInt32(10000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_ACCOUNT_ID:
                    ProtoWriter.WriteInt32(10001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_SESSION_KEY:
                    ProtoWriter.WriteInt32(10002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_NICKNAME:
                    ProtoWriter.WriteInt32(10003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_PLATFORM_ID:
                    ProtoWriter.WriteInt32(10004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_PLATFORM_ID_RETRY_PLATFOMR_LOGIN:
                    ProtoWriter.WriteInt32(10005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_AUTH_KEY:
                    ProtoWriter.WriteInt32(10006, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_NICK_NAME:
                    ProtoWriter.WriteInt32(10007, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_CHANGE_NICKNAME:
                    ProtoWriter.WriteInt32(10008, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_GAME_ID:
                    ProtoWriter.WriteInt32(10009, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.DB_QUERY_FAILED_CANNOT_CHANGE_PLATFORM:
                    ProtoWriter.WriteInt32(10010, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_NEW_PLATFORM_ID:
                    ProtoWriter.WriteInt32(10011, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_NEW_PLATFORM_ID:
                    ProtoWriter.WriteInt32(10012, dest);
                    break;
                // This band starts at 10500, which leaves room above the 10000 band (10000 to
                // 10012) for more codes without overlapping.
                case ProtoDataModel.ePROTO_RESULT.INVALID_CHARACTER_TID:
                    ProtoWriter.WriteInt32(10500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_CHARACTER_MAX_LEVEL:
                    ProtoWriter.WriteInt32(10501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_BUY_CHARACTER:
                    ProtoWriter.WriteInt32(10502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_BUY_CHARACTER_NOT_COMPLATE_CHALLENGE:
                    ProtoWriter.WriteInt32(10503, dest);
                    break;
                // Two neighboring bands start here: 11000 to 11001, and then 11100 to 11101 below.
                // Every code in this stretch is still under 16384, so each value is two varint
                // bytes.
                case ProtoDataModel.ePROTO_RESULT.INVALID_ITEM_TYPE:
                    ProtoWriter.WriteInt32(11000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_ITEM_MAX_LEVEL:
                    ProtoWriter.WriteInt32(11001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_USE_ITEM_TYPE:
                    ProtoWriter.WriteInt32(11100, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_USE_ITEM:
                    ProtoWriter.WriteInt32(11101, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_MONEY:
                    ProtoWriter.WriteInt32(11500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_MONEY_TYPE:
                    ProtoWriter.WriteInt32(11501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_MONEY_CHARGING_TID:
                    ProtoWriter.WriteInt32(11502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_MONEY_CHARGING:
                    ProtoWriter.WriteInt32(11503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_MONEY_CHARGING_COUNT:
                    ProtoWriter.WriteInt32(11504, dest);
                    break;
                // The 12000 band is followed by the 12500 band. Both stay in two-byte varint
                // range.
                case ProtoDataModel.ePROTO_RESULT.INVALID_STAT_TYPE:
                    ProtoWriter.WriteInt32(12000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_STAT_MAX_LEVEL:
                    ProtoWriter.WriteInt32(12001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_PET_TID:
                    ProtoWriter.WriteInt32(12500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_PET_EQUIP:
                    ProtoWriter.WriteInt32(12501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_PET_GACHA:
                    ProtoWriter.WriteInt32(12502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_PET_GACHA_MAX_ALL:
                    ProtoWriter.WriteInt32(12503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_PET_MAX_LEVEL:
                    ProtoWriter.WriteInt32(12504, dest);
                    break;
                // This band runs from 15000 to 15008. After it, the 15500, 15600, 15700 and 15800
                // bands split the 15000s into hundreds-wide groups, with no gap check between them
                // beyond the literal values.
                case ProtoDataModel.ePROTO_RESULT.INVALID_STAGE_TID:
                    ProtoWriter.WriteInt32(15000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER:
                    ProtoWriter.WriteInt32(15001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_LEVEL:
                    ProtoWriter.WriteInt32(15002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_PRE_STAGE_CLEAR:
                    ProtoWriter.WriteInt32(15003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_ACHIEVEMENT:
                    ProtoWriter.WriteInt32(15004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_ENTER_BONUS_LIMIT:
                    ProtoWriter.WriteInt32(15005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_ENTER_STAGE:
                    ProtoWriter.WriteInt32(15006, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_STAGE_CLEAR:
                    ProtoWriter.WriteInt32(15007, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_GATEWAY_CLEAR:
                    ProtoWriter.WriteInt32(15008, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_ARTIFACT_TID:
                    ProtoWriter.WriteInt32(15500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_MAX_LEVEL:
                    ProtoWriter.WriteInt32(15501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_MAX_DURABLE:
                    ProtoWriter.WriteInt32(15502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALD_ARTIFACT_EQUIP_INFO:
                    ProtoWriter.WriteInt32(15503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_ARTIFACT_OPEN_SLOT:
                    ProtoWriter.WriteInt32(15504, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_ARTIFACT_SLOT_NUM:
                    ProtoWriter.WriteInt32(15505, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_MAIL_ID:
                    ProtoWriter.WriteInt32(15600, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_SEND_MAIL:
                    ProtoWriter.WriteInt32(15601, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.SEND_MAIL_FAILED:
                    ProtoWriter.WriteInt32(15602, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_CHALLENGE_TID:
                    ProtoWriter.WriteInt32(15700, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_CHALLENGE_TYPE:
                    ProtoWriter.WriteInt32(15701, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_YET_CHALLENGE_COMPLATE:
                    ProtoWriter.WriteInt32(15702, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_CHALLENGE_BOAST_REWARD:
                    ProtoWriter.WriteInt32(15703, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_DAILY_MISSION_TID:
                    ProtoWriter.WriteInt32(15704, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_YET_DAILY_MISSION_COMPLATE:
                    ProtoWriter.WriteInt32(15705, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_DAILY_MISSION_REWARD:
                    ProtoWriter.WriteInt32(15706, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_DAILYBOX_TYPE:
                    ProtoWriter.WriteInt32(15800, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_ENOUGTH_DAILYBOX_CHARGE_COUNT:
                    ProtoWriter.WriteInt32(15801, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_YET_DAILYBOX_OPEN_TIME:
                    ProtoWriter.WriteInt32(15802, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_DAILYDIAMOND_REWARD_NOT_BUY:
                    ProtoWriter.WriteInt32(15803, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_DAILYDIAMOND_REWARD_ALREADY_COMPLATE:
                    ProtoWriter.WriteInt32(15804, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_BUY_SHOP_GOODS:
                    ProtoWriter.WriteInt32(15805, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_SHOP_GOODS_TID:
                    ProtoWriter.WriteInt32(15806, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_BUY_LIMITED_ITEM:
                    ProtoWriter.WriteInt32(15807, dest);
                    break;
                // The 16000s are the last codes that still fit in two varint bytes, because 16383
                // is the two-byte limit. The values 16000 to 16009, 16100, 16200, 16300 and 16301
                // all stay below it.
                case ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_INFO_LIST:
                    ProtoWriter.WriteInt32(16000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_INFO:
                    ProtoWriter.WriteInt32(16001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_DELETE_FRIEND_LIMIT_COUNT:
                    ProtoWriter.WriteInt32(16002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_ADDED_FRIEND:
                    ProtoWriter.WriteInt32(16003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_SEND_FRIEND_RCMD:
                    ProtoWriter.WriteInt32(16004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_YET_FRIEND_RCMD_STAGE_CLEAR_LIMIT:
                    ProtoWriter.WriteInt32(16005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_FRIEND_RCMD_REWARD:
                    ProtoWriter.WriteInt32(16006, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_RCMD_TID:
                    ProtoWriter.WriteInt32(16007, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_FRIEND_RCMD_GAME_ID:
                    ProtoWriter.WriteInt32(16008, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_APPLY_FRIEND_RCMD_FIXED_REWARD:
                    ProtoWriter.WriteInt32(16009, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_REVIEW_REWARD_COMPLATE:
                    ProtoWriter.WriteInt32(16100, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_COMEBACK_PLAYER:
                    ProtoWriter.WriteInt32(16200, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_TREASURE_TID:
                    ProtoWriter.WriteInt32(16300, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_ENOUGH_TREASURE:
                    ProtoWriter.WriteInt32(16301, dest);
                    break;
                // From here on, every code is at least 16384, so each value takes three varint
                // bytes. Worked example: 17200 is 48 + 6 * 128 + 1 * 16384, which encodes as B0 86
                // 01 after the 08 header.
                case ProtoDataModel.ePROTO_RESULT.INVALID_ATTENDANCE_DAY:
                    ProtoWriter.WriteInt32(17200, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NOT_YET_ATTENDANCE_REWRAD:
                    ProtoWriter.WriteInt32(17201, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CHANGE_PUSHOPTION_FAIL:
                    ProtoWriter.WriteInt32(17301, dest);
                    break;
                // The 29000 band has six consecutive codes, 29000 to 29005.
                case ProtoDataModel.ePROTO_RESULT.INVALID_RECEIPT_DATA:
                    ProtoWriter.WriteInt32(29000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_CASH_SHOP_TID:
                    ProtoWriter.WriteInt32(29001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_PRODUCT_ID:
                    ProtoWriter.WriteInt32(29002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ALREADY_EXIST_ODER_ID:
                    ProtoWriter.WriteInt32(29003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_VERIFY_IOS:
                    ProtoWriter.WriteInt32(29004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.CANNOT_VERIFY_IOS_RETRY_SENDBOX:
                    ProtoWriter.WriteInt32(29005, dest);
                    break;
                // The 30000 band runs from 30000 to 30002.
                case ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_GRADE:
                    ProtoWriter.WriteInt32(30000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_CHEAT_COMMAND:
                    ProtoWriter.WriteInt32(30001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_CHEAT_TYPE:
                    ProtoWriter.WriteInt32(30002, dest);
                    break;
                // The highest codes start here. Note that 40001 is followed by 40011 rather than
                // 40002, so the numbers in this band are not contiguous. Worked example for the
                // top value 40014: it is 78 + 56 * 128 + 2 * 16384, which gives bytes CE B8 02, or
                // 08 CE B8 02 with the header.
                case ProtoDataModel.ePROTO_RESULT.INVALID_GM:
                    ProtoWriter.WriteInt32(40001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_GM_ID:
                    ProtoWriter.WriteInt32(40011, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_GM_PASSWORD:
                    ProtoWriter.WriteInt32(40012, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_AUTHKEY:
                    ProtoWriter.WriteInt32(40013, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.INVALID_LOG_GROUP_TYPE:
                    ProtoWriter.WriteInt32(40014, dest);
                    break;
                // This branch is reached by any value that matches no case, such as an integer
                // cast to the enum that is not one of its members. By then the field 1 header has
                // already gone into dest, and ThrowEnumException is given both the writer and the
                // offending value.
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // The body is read once into a local, so the null test and the nested write act on the
        // same reference.
        ProtoDataModel.PT_BASE body = instance.Body;
        // A null body writes nothing at all for field 2, so a reader sees the message end after
        // field 1, or sees an empty message when the result was FAIL.
        if(body != null) {
            // Field 2 uses the String wire type, which is protobuf's length-delimited form. The
            // nested message's byte length has to appear before its contents.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem marks where the nested message begins so the writer can fill in that
            // length prefix. The returned token identifies this exact nesting level and must be
            // passed unchanged to the matching EndSubItem.
            SubItemToken token = ProtoWriter.StartSubItem(body, dest);
            // Overload resolution uses the compile-time type PT_BASE, so this calls the Write
            // overload for PT_BASE rather than recursing into this method. That overload must
            // write only into the open sub-item.
            Write(body, dest);
            // EndSubItem closes the nested message and settles its length. Skipping it, or calling
            // it with a different token, would leave field 2 without a completed length prefix.
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
