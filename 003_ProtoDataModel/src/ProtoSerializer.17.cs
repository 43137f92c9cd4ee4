using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Serializes one PT_SC_MESSAGE as at most two fields, field 1 for the result code and field 2
    /// for the body, always in that order. Each enum member maps to a fixed integer on the wire, so
    /// the numbers in the switch below are the protocol contract: changing one, or reusing it for
    /// another member, makes a reader on the other side decode a different outcome.
    /// </summary>
    private static void Write(ProtoDataModel.PT_SC_MESSAGE instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would carry members this writer
        // knows nothing about, so it is rejected here rather than written as a truncated base
        // message.
        if (instance.GetType() != typeof(ProtoDataModel.PT_SC_MESSAGE)) ThrowUnexpectedSubtype(typeof(ProtoDataModel.PT_SC_MESSAGE), instance.GetType());
        ProtoDataModel.ePROTO_RESULT val = instance.Result;
        // SUCCEED is treated as the default and is never written, so a message with no field 1
        // reads back as success. The SUCCEED case inside the switch is therefore unreachable from
        // this path.
        if(val != ProtoDataModel.ePROTO_RESULT.SUCCEED) {
            // The header goes out before the value is chosen. If the switch throws for an unknown
            // member, the header has already been written to dest, so the output must be discarded
            // on that exception.
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            switch(val) {
                case ProtoDataModel.ePROTO_RESULT.SUCCEED:
                    // Kept so every member has an explicit mapping; writing 0 here would match the
                    // default that an absent field already stands for.
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.DENY:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.ERROR:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.FAIL:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.EXCEPTION:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.NO_SUCH_PROTOCOL:
                    // Numbers are grouped by area with gaps between groups: 0 to 4 general, 100
                    // protocol, 10000 and up lobby, 15000 and up raid, 16000 and up mail, 17200
                    // and up login, 29000 and up chat, 30000 and up guild, 40000 and up master
                    // update. New members should keep to their area's block so existing values
                    // never shift.
                    ProtoWriter.WriteInt32(100, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_ROOM_FULL:
                    // As a varint, 10000 takes two bytes on the wire, while the values 0 to 4 and
                    // 100 take one.
                    ProtoWriter.WriteInt32(10000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_WORLD_IS_FULL:
                    ProtoWriter.WriteInt32(10001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NO_SUCH_ROOM:
                    ProtoWriter.WriteInt32(10002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NOT_EXIST_CONTENT:
                    ProtoWriter.WriteInt32(10003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_ALREADY_CONTENT_RUNNING:
                    ProtoWriter.WriteInt32(10004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_CONTENT_INFO_NOT_FOUND_IN_USER:
                    ProtoWriter.WriteInt32(10005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NOT_ENOUGH_LEVEL_CONTENT:
                    ProtoWriter.WriteInt32(10006, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AD_NOT_ENOUGH_GAME_POINT:
                    ProtoWriter.WriteInt32(10007, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_BUY_FAILED:
                    ProtoWriter.WriteInt32(10008, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_MOVE_TO_ZETA_INFO_NULL:
                    ProtoWriter.WriteInt32(10009, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_CHARACTER_C_LV_NOT_CHANGEABLE:
                    ProtoWriter.WriteInt32(10010, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NOT_ACHIEVE_CONDITION:
                    ProtoWriter.WriteInt32(10011, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NOT_MATCH_CONDITION:
                    ProtoWriter.WriteInt32(10012, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_LOW_LEVEL:
                    ProtoWriter.WriteInt32(10500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NOT_ENOUGH_GAME_POINT:
                    ProtoWriter.WriteInt32(10501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NEED_CASH:
                    ProtoWriter.WriteInt32(10502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_AS_NOT_ENOUGH_CASH:
                    ProtoWriter.WriteInt32(10503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_BUY_CHAPTER:
                    ProtoWriter.WriteInt32(11000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_BUY_GP:
                    ProtoWriter.WriteInt32(11001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_ADD_NEW_UNIT:
                    ProtoWriter.WriteInt32(11100, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_EVOLUTION_UNIT:
                    ProtoWriter.WriteInt32(11101, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_DB_CONNECT_LOGIN_DATA_LOADING_FAILED:
                    ProtoWriter.WriteInt32(11500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_DB_CONNECT_REGAME_DATA_LOADING_FAILED:
                    ProtoWriter.WriteInt32(11501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_DB_CONNECT_SET_CHARACTER_INFO_FAILED:
                    ProtoWriter.WriteInt32(11502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_DB_CONNECT_SET_CHARACTER_TURN_INFO_FAILED:
                    ProtoWriter.WriteInt32(11503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_DB_CONNECT_SET_TUTORIAL_DATA_FAILED:
                    ProtoWriter.WriteInt32(11504, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_IA_FIELD_PARAMETER_RATE_IS_NOT_DEFECATE:
                    ProtoWriter.WriteInt32(12000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_IA_FIELD_PARAMETER_IS_NOT_MATCHING:
                    ProtoWriter.WriteInt32(12001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_MOVE_CHARACTER_DICE_VALUE:
                    ProtoWriter.WriteInt32(12500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_OUTPOST_POS_IDX:
                    ProtoWriter.WriteInt32(12501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_DEPART_CANT_PASS:
                    ProtoWriter.WriteInt32(12502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_MOVE_CHARACTER_UNKNOWN_TILE_NODE:
                    ProtoWriter.WriteInt32(12503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOBBY_NET_CONNECT_MOVE_CHARACTER_UNEXPECTED_ERROR:
                    ProtoWriter.WriteInt32(12504, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_RAID_ROOM_FULL:
                    ProtoWriter.WriteInt32(15000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_NO_SUCH_RAID_ROOM:
                    ProtoWriter.WriteInt32(15001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_USER_NOT_READY:
                    ProtoWriter.WriteInt32(15002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_RAID_NOT_STARTED:
                    ProtoWriter.WriteInt32(15003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_NOT_MY_TURN:
                    ProtoWriter.WriteInt32(15004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_RAID_ALREADY_CLEARD:
                    ProtoWriter.WriteInt32(15005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_NOT_RAID_ROOM_USER:
                    ProtoWriter.WriteInt32(15006, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_INDEX_IS_NOT_MATCHING:
                    ProtoWriter.WriteInt32(15007, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_AS_USER_NOT_ENOUGH_GP:
                    ProtoWriter.WriteInt32(15008, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_NET_CONNECT_ADD_UNIT_EVOLUTION:
                    ProtoWriter.WriteInt32(15500, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_NET_CONNECT_ADD_GET_UNIT_AFTER:
                    ProtoWriter.WriteInt32(15501, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_NET_CONNECT_PLAY_CARD_INFO_UPDATE:
                    ProtoWriter.WriteInt32(15502, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_NET_CONNECT_PLAY_CARD_INFO_INSERT:
                    ProtoWriter.WriteInt32(15503, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_NET_CONNECT_SET_USER_RAID_INFO:
                    ProtoWriter.WriteInt32(15504, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_NET_CONNECT_SET_USER_RAID_TURN_INFO:
                    ProtoWriter.WriteInt32(15505, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_IA_TOT_INVALID_FLOW:
                    ProtoWriter.WriteInt32(15600, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_IA_TOT_TYPE_IS_NOT_RAND:
                    ProtoWriter.WriteInt32(15601, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_IA_TOT_TYPE_IS_NOT_MATCHING:
                    ProtoWriter.WriteInt32(15602, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_INVALID_FLOW:
                    ProtoWriter.WriteInt32(15700, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_UNIT_POS_IS_NOT_MATCHING:
                    ProtoWriter.WriteInt32(15701, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_TYPE_IS_NOT_RAND:
                    ProtoWriter.WriteInt32(15702, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_ALREADY_DONE:
                    ProtoWriter.WriteInt32(15703, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_UNIT_INDEX_IS_NOT_MATCHING:
                    ProtoWriter.WriteInt32(15704, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_UNIT_POSITION_OUT_OF_RANGE:
                    ProtoWriter.WriteInt32(15705, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_SELECT_POS_IA_UNIT_PRESIDENT_FIX:
                    ProtoWriter.WriteInt32(15706, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_CAM:
                    ProtoWriter.WriteInt32(15800, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_USE:
                    ProtoWriter.WriteInt32(15801, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_INVALID_MONSTER:
                    ProtoWriter.WriteInt32(15802, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_INVALID_USER:
                    ProtoWriter.WriteInt32(15803, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_DATA_NOT_MATCHING:
                    ProtoWriter.WriteInt32(15804, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_OUT_OF_RANGE:
                    ProtoWriter.WriteInt32(15805, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_CONFIG_INVALID:
                    ProtoWriter.WriteInt32(15806, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_RAID_STAMINA_MAX_LIMIT:
                    ProtoWriter.WriteInt32(15807, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_INVALID_MAIL_INDEX:
                    ProtoWriter.WriteInt32(16000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_NOT_EXIST_ITEM_MAIL:
                    ProtoWriter.WriteInt32(16001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_ALREADY_GET_MAIL_ITEM:
                    ProtoWriter.WriteInt32(16002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_DECADE_DELETE_TIME:
                    ProtoWriter.WriteInt32(16003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_INSUFFICIENT_BOX_SIZE:
                    ProtoWriter.WriteInt32(16004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_INVALID_BOX_SIZE:
                    ProtoWriter.WriteInt32(16005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_NOT_SENT_MAIL_BY_ADMIN:
                    ProtoWriter.WriteInt32(16006, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_INVALID_IA_DATA:
                    ProtoWriter.WriteInt32(16007, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_NOT_ENOUGH_GP:
                    ProtoWriter.WriteInt32(16008, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AS_CAN_NOT_DEL_UNIT:
                    ProtoWriter.WriteInt32(16009, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_NET_CONNECT_SET_MAIL:
                    ProtoWriter.WriteInt32(16100, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_IA_CALC_EXPIRATION_DATE:
                    ProtoWriter.WriteInt32(16200, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AI_INVALID_COOKIE_DATA:
                    ProtoWriter.WriteInt32(16300, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MAIL_BOX_AI_INVALID_COOKIE:
                    ProtoWriter.WriteInt32(16301, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOGIN_AS_DUPLICATE_LOGIN:
                    ProtoWriter.WriteInt32(17200, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOGIN_AS_DUPLICATE_LOGIN_RESULT_OTHER_SYSTEM:
                    ProtoWriter.WriteInt32(17201, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_LOGIN_DB_CONNECTION_USER_INVENTORY_LIST_NULL:
                    // The login block skips 17300, so 17301 follows 17201 directly; only the
                    // listed values are ever written.
                    ProtoWriter.WriteInt32(17301, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_CHAT_AS_CHAT_REGION_IS_NOT_MATCH:
                    ProtoWriter.WriteInt32(29000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_CHAT_AS_INVALID_TARGET:
                    ProtoWriter.WriteInt32(29001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_CHAT_AS_NOT_BLOCK_WHISPER:
                    ProtoWriter.WriteInt32(29002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_CHAT_AS_INVALID_CHARACTER:
                    ProtoWriter.WriteInt32(29003, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_CHAT_AS_CONNECT_CHAT_SERVER_INVALID_INDEX:
                    ProtoWriter.WriteInt32(29004, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_CHAT_AS_INVALID_OPTION:
                    ProtoWriter.WriteInt32(29005, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_GUILD_AS_SEARCH_CLIENT_TOKEN_GUID_OUT_OF_RANGE:
                    ProtoWriter.WriteInt32(30000, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_GUILD_AS_CLIENT_TOKEN_IS_DIFFERENT_WITH_SERVER:
                    ProtoWriter.WriteInt32(30001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_GUILD_AS_CLIENT_TIMESTAMP_IS_DIFFERENT_WITH_SERVER:
                    ProtoWriter.WriteInt32(30002, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MASTERUPDATE_AS_INVALID_SEQ:
                    // This block starts at 40001 rather than 40000 and jumps to 40011 next; the
                    // gaps are never written by this method.
                    ProtoWriter.WriteInt32(40001, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MASTERUPDATE_AS_NOT_SPLIT_FILE:
                    ProtoWriter.WriteInt32(40011, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MASTERUPDATE_AS_NOT_SPLIT_FILE_LIST:
                    ProtoWriter.WriteInt32(40012, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MASTERUPDATE_AS_NULL_POINTER:
                    ProtoWriter.WriteInt32(40013, dest);
                    break;
                case ProtoDataModel.ePROTO_RESULT.RESULT_MASTERUPDATE_AS_NOT_MASTER_FILE:
                    ProtoWriter.WriteInt32(40014, dest);
                    break;
                default:
                    // Any member without a case, including a value cast into the enum that has no
                    // name, stops serialization with an exception instead of writing a number the
                    // reader may not know.
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // The body is optional. A null body writes nothing for field 2, so an empty success reply
        // becomes zero bytes.
        ProtoDataModel.PT_BASE body = instance.Body;
        if(body != null) {
            // The body is written as a length-delimited nested message. StartSubItem and
            // EndSubItem must stay paired around the nested write, since the length prefix depends
            // on both calls.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(body, dest);
            // Dispatches on the declared PT_BASE type to the overload that writes the base message
            // and whatever subtypes it handles; which concrete message this produces is decided in
            // that overload.
            Write(body, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
