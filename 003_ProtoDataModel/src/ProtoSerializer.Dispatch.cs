/*
 * Routes protobuf-net's serialization calls to strongly typed Write and Read overloads, chosen by
 * an integer key. The TypeModel base turns a value's type into a key and calls Serialize or
 * Deserialize. Each switch case casts or unboxes the object to the one type bound to that key,
 * then passes it with the writer or reader to that type's overload. Both switches must name the
 * same type for every key from 0 to 239, because the key is the only link between a type and its
 * code. Message types (PT_) use keys 0 to 183, and the records and enums inside them (PD_, e) use
 * 184 to 239.
 */
using ProtoDataModel;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Entry point that protobuf-net's TypeModel calls with the key it resolved for the value's
    /// runtime type. Each key picks one Write overload, so whatever maps a type to its key must
    /// yield exactly the numbers below. If a number shifts by one, the cast in that case fails at
    /// run time or the value goes to the wrong writer. New types need a fresh number, not a
    /// renumbering of existing ones.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Keys run without gaps from 0 to 239 and every case returns at once, so no case falls
        // through into the next. Requests and their responses usually sit on neighbouring keys
        // (request even, response odd), but several pairs break that pattern. Look up both sides
        // before assuming where a partner lives.
        switch (key)
        {
            // Key 0 is a response; the matching request PT_CS_REQ_FRIEND_FIND_AND_ADD is at 86,
            // not at 1.
            case 0:
                // The cast is a reference conversion. A null value passes through it unchanged
                // into the overload, while a non-null object of any other type throws
                // InvalidCastException before the overload runs. The Write overload is picked at
                // compile time from the cast's static type, so the cast alone decides which writer
                // handles the key.
                Write((PT_SC_RES_FRIEND_FIND_AND_ADD)value, dest);
                // C# does not let one switch section run into the next, and no code follows the
                // switch, so this return ends both the case and the call. A case added without a
                // return or break will not compile, so a missing exit cannot silently fall
                // through.
                return;
            case 1:
                // Key 1 writes the response; the matching request PT_CS_REQ_CHARACTER_LEVEL_UP is
                // written under key 145.
                Write((PT_SC_RES_CHARACTER_LEVEL_UP)value, dest);
                return;
            // From key 2 through 85, each request sits on an even key and its response on the next
            // odd key with the same suffix. So key 2 is PT_CS_REQ_BUY_CHARACTER and key 3 is
            // PT_SC_RES_BUY_CHARACTER. This is the longest run where a partner can be found by
            // adding or subtracting one.
            case 2:
                Write((PT_CS_REQ_BUY_CHARACTER)value, dest);
                return;
            case 3:
                Write((PT_SC_RES_BUY_CHARACTER)value, dest);
                return;
            case 4:
                // Traced example: a PT_CS_REQ_CHARACTER_EQUIP instance reaches this method with
                // key 4, the cast succeeds, and this overload writes it. Its reply,
                // PT_SC_RES_CHARACTER_EQUIP, arrives with key 5. Neither key is near the other
                // character messages at 1, 2, 3 and 145, so grouping by name does not predict the
                // number.
                Write((PT_CS_REQ_CHARACTER_EQUIP)value, dest);
                return;
            case 5:
                Write((PT_SC_RES_CHARACTER_EQUIP)value, dest);
                return;
            case 6:
                Write((PT_CS_REQ_ITEM_LEVEL_UP)value, dest);
                return;
            case 7:
                Write((PT_SC_RES_ITEM_LEVEL_UP)value, dest);
                return;
            case 8:
                Write((PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET)value, dest);
                return;
            case 9:
                Write((PT_SC_RES_ITEM_SPECIAL_OPTION_RESET)value, dest);
                return;
            case 10:
                Write((PT_CS_REQ_ITEM_SOCKET_RESET)value, dest);
                return;
            case 11:
                Write((PT_SC_RES_ITEM_SOCKET_RESET)value, dest);
                return;
            case 12:
                Write((PT_CS_REQ_BUY_USE_ITEM)value, dest);
                return;
            case 13:
                Write((PT_SC_RES_BUY_USE_ITEM)value, dest);
                return;
            case 14:
                // A message's key has no link to the keys of the records it carries.
                // PT_CS_REQ_STAT_LEVEL_UP is written under 14, but any PD_Stat inside it has its
                // own key, 195, and is reached through a separate call with that key.
                Write((PT_CS_REQ_STAT_LEVEL_UP)value, dest);
                return;
            case 15:
                Write((PT_SC_RES_STAT_LEVEL_UP)value, dest);
                return;
            case 16:
                Write((PT_CS_REQ_STAT_RESET)value, dest);
                return;
            case 17:
                Write((PT_SC_RES_STAT_RESET)value, dest);
                return;
            case 18:
                Write((PT_CS_REQ_STAGE_ENTER)value, dest);
                return;
            case 19:
                Write((PT_SC_RES_STAGE_ENTER)value, dest);
                return;
            case 20:
                Write((PT_CS_REQ_STAGE_CLEAR)value, dest);
                return;
            case 21:
                Write((PT_SC_RES_STAGE_CLEAR)value, dest);
                return;
            case 22:
                Write((PT_CS_REQ_STAGE_GIVE_UP)value, dest);
                return;
            case 23:
                Write((PT_SC_RES_STAGE_GIVE_UP)value, dest);
                return;
            case 24:
                // PT_CS_REQ_OVERTAKING_REWARD and its response on 25 follow the even/odd rule like
                // the stage messages around them. Inserting a new type here would shift every
                // later key and break the match between type and overload, which is why the
                // summary asks for fresh numbers.
                Write((PT_CS_REQ_OVERTAKING_REWARD)value, dest);
                return;
            case 25:
                Write((PT_SC_RES_OVERTAKING_REWARD)value, dest);
                return;
            case 26:
                Write((PT_CS_REQ_STAGE_REVIVAL)value, dest);
                return;
            case 27:
                Write((PT_SC_RES_STAGE_REVIVAL)value, dest);
                return;
            case 28:
                Write((PT_CS_REQ_GATEWAY_INFO)value, dest);
                return;
            case 29:
                Write((PT_SC_RES_GATEWAY_INFO)value, dest);
                return;
            case 30:
                Write((PT_CS_REQ_GATEWAY_CLEAR)value, dest);
                return;
            case 31:
                Write((PT_SC_RES_GATEWAY_CLEAR)value, dest);
                return;
            case 32:
                Write((PT_CS_REQ_PET_GACHA)value, dest);
                return;
            case 33:
                Write((PT_SC_RES_PET_GACHA)value, dest);
                return;
            case 34:
                Write((PT_CS_REQ_PET_EQUIP)value, dest);
                return;
            case 35:
                Write((PT_SC_RES_PET_EQUIP)value, dest);
                return;
            case 36:
                Write((PT_CS_REQ_PET_LEVEL_UP)value, dest);
                return;
            case 37:
                Write((PT_SC_RES_PET_LEVEL_UP)value, dest);
                return;
            case 38:
                Write((PT_CS_REQ_ARTIFACT_LEVEL_UP)value, dest);
                return;
            case 39:
                Write((PT_SC_RES_ARTIFACT_LEVEL_UP)value, dest);
                return;
            case 40:
                Write((PT_CS_REQ_ARTIFACT_EQUIP)value, dest);
                return;
            case 41:
                Write((PT_SC_RES_ARTIFACT_EQUIP)value, dest);
                return;
            case 42:
                Write((PT_CS_REQ_ARTIFACT_SLOT_OPEN)value, dest);
                return;
            case 43:
                Write((PT_SC_RES_ARTIFACT_SLOT_OPEN)value, dest);
                return;
            case 44:
                // PT_CS_REQ_MONEY_INFO and PT_CS_REQ_MONEY_CHARGING are separate types on 44 and
                // 48, each with its own response on the next odd key. Similar names never share a
                // key or an overload.
                Write((PT_CS_REQ_MONEY_INFO)value, dest);
                return;
            case 45:
                Write((PT_SC_RES_MONEY_INFO)value, dest);
                return;
            case 46:
                Write((PT_CS_REQ_CHARGE_SWORD)value, dest);
                return;
            case 47:
                Write((PT_SC_RES_CHARGE_SWORD)value, dest);
                return;
            case 48:
                Write((PT_CS_REQ_MONEY_CHARGING)value, dest);
                return;
            case 49:
                Write((PT_SC_RES_MONEY_CHARGING)value, dest);
                return;
            case 50:
                // Keys 50 to 57 hold four challenge request/response pairs in order: info, accept
                // confirm, reward, boast. The records they carry, PD_Challenge and
                // PD_ChallengeMgr, are far away at 197 and 203.
                Write((PT_CS_REQ_CHALLENGE_INFO)value, dest);
                return;
            case 51:
                Write((PT_SC_RES_CHALLENGE_INFO)value, dest);
                return;
            case 52:
                Write((PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM)value, dest);
                return;
            case 53:
                Write((PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM)value, dest);
                return;
            case 54:
                Write((PT_CS_REQ_CHALLENGE_REWARD)value, dest);
                return;
            case 55:
                Write((PT_SC_RES_CHALLENGE_REWARD)value, dest);
                return;
            case 56:
                Write((PT_CS_REQ_CHALLENGE_BOAST)value, dest);
                return;
            case 57:
                Write((PT_SC_RES_CHALLENGE_BOAST)value, dest);
                return;
            case 58:
                Write((PT_CS_REQ_DAILYBOX_OPEN)value, dest);
                return;
            case 59:
                Write((PT_SC_RES_DAILYBOX_OPEN)value, dest);
                return;
            case 60:
                Write((PT_CS_REQ_DAILYBOX_INFO)value, dest);
                return;
            case 61:
                Write((PT_SC_RES_DAILYBOX_INFO)value, dest);
                return;
            case 62:
                // The cast names PT_CS_REQ_DAILY_DAIMOND_REWARD exactly as declared, and the
                // record at 205 is PD_DailyDiamond. A text search for one spelling will not find
                // the other, so check both when renaming or tracing this pair.
                Write((PT_CS_REQ_DAILY_DAIMOND_REWARD)value, dest);
                return;
            case 63:
                Write((PT_SC_RES_DAILY_DAIMOND_REWARD)value, dest);
                return;
            case 64:
                Write((PT_CS_REQ_TUTORIAL_NEXT_STEP)value, dest);
                return;
            case 65:
                Write((PT_SC_RES_TUTORIAL_NEXT_STEP)value, dest);
                return;
            case 66:
                Write((PT_CS_REQ_POST_BOX_INFO)value, dest);
                return;
            case 67:
                Write((PT_SC_RES_POST_BOX_INFO)value, dest);
                return;
            case 68:
                Write((PT_CS_REQ_POST_BOX_CONFIRM)value, dest);
                return;
            case 69:
                Write((PT_SC_RES_POST_BOX_CONFIRM)value, dest);
                return;
            case 70:
                // PT_CS_REQ_MAIL_SEND on 70 and PT_TS_REQ_SEND_MAIL on 134 are different types
                // with different keys and overloads. Matching on the words alone can lead to the
                // wrong case.
                Write((PT_CS_REQ_MAIL_SEND)value, dest);
                return;
            case 71:
                Write((PT_SC_RES_MAIL_SEND)value, dest);
                return;
            case 72:
                Write((PT_CS_REQ_MAIL_RECEIVE)value, dest);
                return;
            case 73:
                Write((PT_SC_RES_MAIL_RECEIVE)value, dest);
                return;
            case 74:
                // The friend messages run from 74 to 85 in regular even/odd pairs, then continue
                // with the request at 86 whose response was moved to key 0. A search for friend
                // messages must cover both ends of the switch.
                Write((PT_CS_REQ_FRIEND_INFO)value, dest);
                return;
            case 75:
                Write((PT_SC_RES_FRIEND_INFO)value, dest);
                return;
            case 76:
                Write((PT_CS_REQ_FRIEND_ADD)value, dest);
                return;
            case 77:
                Write((PT_SC_RES_FRIEND_ADD)value, dest);
                return;
            case 78:
                Write((PT_CS_REQ_FRIEND_DELETE)value, dest);
                return;
            case 79:
                Write((PT_SC_RES_FRIEND_DELETE)value, dest);
                return;
            case 80:
                Write((PT_CS_REQ_RECOMMAND_FRIEND)value, dest);
                return;
            case 81:
                Write((PT_SC_RES_RECOMMAND_FRIEND)value, dest);
                return;
            case 82:
                Write((PT_CS_REQ_FRIEND_REQUEST_HELP)value, dest);
                return;
            case 83:
                Write((PT_SC_RES_FRIEND_REQUEST_HELP)value, dest);
                return;
            case 84:
                Write((PT_CS_REQ_FRIEND_DETAIL)value, dest);
                return;
            case 85:
                Write((PT_SC_RES_FRIEND_DETAIL)value, dest);
                return;
            case 86:
                // Request side of the pair whose response is at key 0.
                Write((PT_CS_REQ_FRIEND_FIND_AND_ADD)value, dest);
                return;
            case 87:
                // The login request sits here, while its response PT_SC_RES_LOGIN is at 168.
                // PT_CS_REQ_LOGIN_NEW and its response use 173 and 174.
                Write((PT_CS_REQ_LOGIN)value, dest);
                return;
            // After the two odd entries at 86 and 87, the regular pattern starts again here: even
            // request, odd response, through key 115. So 88 and 89 are PT_CS_REQ_BUY_SHOP_GOODS
            // and PT_SC_RES_BUY_SHOP_GOODS.
            case 88:
                Write((PT_CS_REQ_BUY_SHOP_GOODS)value, dest);
                return;
            case 89:
                Write((PT_SC_RES_BUY_SHOP_GOODS)value, dest);
                return;
            case 90:
                // The in-app billing pair on 90 and 91 is separate from the billing info messages
                // at 138 to 143, which use the PT_TS_ and PT_ST_ prefixes and their own overloads.
                Write((PT_CS_REQ_IN_APP_BILLING)value, dest);
                return;
            case 91:
                Write((PT_SC_RES_IN_APP_BILLING)value, dest);
                return;
            case 92:
                // PT_CS_REQ_EVENT_INFO on 92 and PT_TS_REQ_EVENT_INFO on 128 share a suffix but
                // are distinct types. Each has its own key and writer, and the PD_Event record
                // they may carry is at 211.
                Write((PT_CS_REQ_EVENT_INFO)value, dest);
                return;
            case 93:
                Write((PT_SC_RES_EVENT_INFO)value, dest);
                return;
            case 94:
                Write((PT_CS_REQ_REVIEW_REWARD)value, dest);
                return;
            case 95:
                Write((PT_SC_RES_REVIEW_REWARD)value, dest);
                return;
            case 96:
                Write((PT_CS_REQ_TREASURE_GACHA)value, dest);
                return;
            case 97:
                Write((PT_SC_RES_TREASURE_GACHA)value, dest);
                return;
            case 98:
                Write((PT_CS_REQ_ATTENDANCE)value, dest);
                return;
            case 99:
                Write((PT_SC_RES_ATTENDANCE)value, dest);
                return;
            case 100:
                Write((PT_CS_REQ_ATTENDANCE_REWARD)value, dest);
                return;
            case 101:
                Write((PT_SC_RES_ATTENDANCE_REWARD)value, dest);
                return;
            case 102:
                Write((PT_CS_REQ_DAILY_MISSION_INFO)value, dest);
                return;
            case 103:
                Write((PT_SC_RES_DAILY_MISSION_INFO)value, dest);
                return;
            case 104:
                Write((PT_CS_REQ_DAILY_MISSION_REWARD)value, dest);
                return;
            case 105:
                Write((PT_SC_RES_DAILY_MISSION_REWARD)value, dest);
                return;
            case 106:
                // Keys 106 to 113 hold four RCMD pairs in even/odd order: info, send, reward and
                // fixed reward. Their record PD_RCMD is at 214.
                Write((PT_CS_REQ_RCMD_INFO)value, dest);
                return;
            case 107:
                Write((PT_SC_RES_RCMD_INFO)value, dest);
                return;
            case 108:
                Write((PT_CS_REQ_RCMD_SEND)value, dest);
                return;
            case 109:
                Write((PT_SC_RES_RCMD_SEND)value, dest);
                return;
            case 110:
                Write((PT_CS_REQ_RCMD_REWARD)value, dest);
                return;
            case 111:
                Write((PT_SC_RES_RCMD_REWARD)value, dest);
                return;
            case 112:
                Write((PT_CS_REQ_RCMD_FIXED_REWARD)value, dest);
                return;
            case 113:
                Write((PT_SC_RES_RCMD_FIXED_REWARD)value, dest);
                return;
            case 114:
                // Key 114 with its response on 115 is the last regular pair before the cheat
                // block. The push messages with the PT_TS_/PT_ST_ prefixes are much later, at 148
                // to 155.
                Write((PT_CS_REQ_CHANGE_PUSHOPTION)value, dest);
                return;
            case 115:
                Write((PT_SC_RES_CHANGE_PUSHOPTION)value, dest);
                return;
            case 116:
                // From 116 the cheat command has one request key and several response keys (117 to
                // 123), one for each kind of result. It is not a request/response pair.
                Write((PT_CS_REQ_CHEAT_COMMAND)value, dest);
                return;
            case 117:
                Write((PT_SC_RES_CHEAT_COMMAND_ERROR)value, dest);
                return;
            case 118:
                Write((PT_SC_RES_CHEAT_COMMAND_MONEY)value, dest);
                return;
            case 119:
                // This cast uses the type name PT_SC_RES_CHEAT_COMMEND_FREE_STAGE as declared,
                // spelled differently from the CHEAT_COMMAND types on either side. A search for
                // CHEAT_COMMAND will miss this case and its Read counterpart on key 119.
                Write((PT_SC_RES_CHEAT_COMMEND_FREE_STAGE)value, dest);
                return;
            case 120:
                Write((PT_SC_RES_CHEAT_COMMAND_ARTIFACT)value, dest);
                return;
            case 121:
                Write((PT_SC_RES_CHEAT_COMMAND_ITEM)value, dest);
                return;
            case 122:
                Write((PT_SC_RES_CHEAT_COMMAND_STAT)value, dest);
                return;
            case 123:
                Write((PT_SC_RES_CHEAT_COMMAND_TREASURE)value, dest);
                return;
            case 124:
                // Keys 124 to 172 mix PT_TS_/PT_ST_ pairs with PT_CS_/PT_SC_ messages, so the
                // prefix of a neighbour says nothing about a given key.
                Write((PT_TS_REQ_LOGIN)value, dest);
                return;
            // From 124 to 143, every PT_TS_ request is on an even key and the PT_ST_ response with
            // the same suffix is on the next odd key. So 124 and 125 are the login pair of this
            // prefix, separate from PT_CS_REQ_LOGIN at 87.
            case 125:
                Write((PT_ST_RES_LOGIN)value, dest);
                return;
            case 126:
                Write((PT_TS_REQ_FIND_USER_BY_NICKNAME)value, dest);
                return;
            case 127:
                Write((PT_ST_RES_FIND_USER_BY_NICKNAME)value, dest);
                return;
            case 128:
                Write((PT_TS_REQ_EVENT_INFO)value, dest);
                return;
            case 129:
                Write((PT_ST_RES_EVENT_INFO)value, dest);
                return;
            case 130:
                Write((PT_TS_REQ_EVENT_ADD)value, dest);
                return;
            case 131:
                Write((PT_ST_RES_EVENT_ADD)value, dest);
                return;
            case 132:
                Write((PT_TS_REQ_EVENT_DELETE)value, dest);
                return;
            case 133:
                Write((PT_ST_RES_EVENT_DELETE)value, dest);
                return;
            case 134:
                Write((PT_TS_REQ_SEND_MAIL)value, dest);
                return;
            case 135:
                Write((PT_ST_RES_SEND_MAIL)value, dest);
                return;
            case 136:
                // PT_TS_REQ_CONNECT_INFO on 136 and its response on 137 follow the regular prefix
                // pattern. The PD_Connect record they may carry is at 217.
                Write((PT_TS_REQ_CONNECT_INFO)value, dest);
                return;
            case 137:
                Write((PT_ST_RES_CONNECT_INFO)value, dest);
                return;
            case 138:
                Write((PT_TS_REQ_BILLING_INFO)value, dest);
                return;
            case 139:
                Write((PT_ST_RES_BILLING_INFO)value, dest);
                return;
            case 140:
                Write((PT_TS_REQ_USER_BILLING_INFO)value, dest);
                return;
            case 141:
                Write((PT_ST_RES_USER_BILLING_INFO)value, dest);
                return;
            case 142:
                Write((PT_TS_REQ_SHOP_BILLING_INFO)value, dest);
                return;
            case 143:
                Write((PT_ST_RES_SHOP_BILLING_INFO)value, dest);
                return;
            case 144:
                // The PT_TS_REQ_USER_INFO request is here, while its response PT_ST_RES_USER_INFO
                // is at 167.
                Write((PT_TS_REQ_USER_INFO)value, dest);
                return;
            case 145:
                // Request for character level up; its response is at key 1. This key sits between
                // the user info and user delete keys.
                Write((PT_CS_REQ_CHARACTER_LEVEL_UP)value, dest);
                return;
            // After the single PT_CS_ request at 145, the PT_TS_/PT_ST_ even/odd pairs resume at
            // 146 and run through 155: user delete, then push info, delete, add and send.
            case 146:
                Write((PT_TS_REQ_USER_DELETE)value, dest);
                return;
            case 147:
                Write((PT_ST_RES_USER_DELETE)value, dest);
                return;
            case 148:
                Write((PT_TS_REQ_PUSH_INFO)value, dest);
                return;
            case 149:
                Write((PT_ST_RES_PUSH_INFO)value, dest);
                return;
            case 150:
                Write((PT_TS_REQ_PUSH_DELETE)value, dest);
                return;
            case 151:
                Write((PT_ST_RES_PUSH_DELETE)value, dest);
                return;
            case 152:
                Write((PT_TS_REQ_PUSH_ADD)value, dest);
                return;
            case 153:
                Write((PT_ST_RES_PUSH_ADD)value, dest);
                return;
            case 154:
                Write((PT_TS_REQ_PUSH_SEND)value, dest);
                return;
            case 155:
                Write((PT_ST_RES_PUSH_SEND)value, dest);
                return;
            case 156:
                Write((PT_TS_REQ_FIND_OP_LOG)value, dest);
                // Key 156 is the single op-log query request. The typed results are spread over
                // 158 to 161, 163 to 166, 170 and 172, with unrelated messages in between.
                return;
            case 157:
                // Nickname change response; its request is at 162, after the response key.
                Write((PT_SC_RES_CHANGE_NICKNAME)value, dest);
                return;
            // Traced example: an op-log query goes out under 156. If the answer is the money
            // result, it is written under 160, not 157, since 157 is the nickname change response.
            case 158:
                Write((PT_ST_RES_FIND_OP_LOG_LOGIN)value, dest);
                return;
            case 159:
                Write((PT_ST_RES_FIND_OP_LOG_STAT)value, dest);
                return;
            case 160:
                Write((PT_ST_RES_FIND_OP_LOG_MONEY)value, dest);
                return;
            case 161:
                Write((PT_ST_RES_FIND_OP_LOG_CHARACTER)value, dest);
                return;
            case 162:
                Write((PT_CS_REQ_CHANGE_NICKNAME)value, dest);
                return;
            case 163:
                Write((PT_ST_RES_FIND_OP_LOG_PET)value, dest);
                return;
            case 164:
                Write((PT_ST_RES_FIND_OP_LOG_STAGE)value, dest);
                return;
            case 165:
                Write((PT_ST_RES_FIND_OP_LOG_CHALLENGE)value, dest);
                return;
            case 166:
                Write((PT_ST_RES_FIND_OP_LOG_TREASURE)value, dest);
                return;
            case 167:
                Write((PT_ST_RES_USER_INFO)value, dest);
                return;
            case 168:
                // Response to the login request at key 87.
                Write((PT_SC_RES_LOGIN)value, dest);
                return;
            // PT_CS_REQ_LOGOUT is on 169 and its response PT_SC_RES_LOGOUT is on 171. Key 170
            // between them belongs to an op-log result type.
            case 169:
                Write((PT_CS_REQ_LOGOUT)value, dest);
                return;
            case 170:
                Write((PT_ST_RES_FIND_OP_LOG_ERROR)value, dest);
                return;
            case 171:
                Write((PT_SC_RES_LOGOUT)value, dest);
                return;
            case 172:
                Write((PT_ST_RES_FIND_OP_LOG_ITEM)value, dest);
                return;
            // From 173 to 180 the parity is reversed: each request is on an odd key and its
            // response on the following even key. So 175 is PT_CS_REQ_CHANGE_PLATFORM and 176 its
            // response. An even-means-request rule applied here would pair the wrong types.
            case 173:
                Write((PT_CS_REQ_LOGIN_NEW)value, dest);
                return;
            case 174:
                Write((PT_SC_RES_LOGIN_NEW)value, dest);
                return;
            case 175:
                Write((PT_CS_REQ_CHANGE_PLATFORM)value, dest);
                return;
            case 176:
                Write((PT_SC_RES_CHANGE_PLATFORM)value, dest);
                return;
            case 177:
                Write((PT_CS_REQ_COMEBACK_REWARD)value, dest);
                return;
            case 178:
                // The comeback reward pair on 177 and 178, and the select helper pair on 179 and
                // 180, keep this reversed parity. These are the last request/response messages
                // before the base types at 181.
                Write((PT_SC_RES_COMEBACK_REWARD)value, dest);
                return;
            case 179:
                Write((PT_CS_REQ_SELECT_HELPER)value, dest);
                return;
            case 180:
                Write((PT_SC_RES_SELECT_HELPER)value, dest);
                return;
            case 181:
                // PT_BASE, PT_CS_MESSAGE and PT_SC_MESSAGE have keys of their own, so an object
                // whose runtime type is exactly one of them is written by its own overload here.
                Write((PT_BASE)value, dest);
                return;
            case 182:
                Write((PT_CS_MESSAGE)value, dest);
                return;
            case 183:
                Write((PT_SC_MESSAGE)value, dest);
                return;
            case 184:
                // From 184 on, the keys cover the PD_ data records and enums carried inside the
                // messages above, not top-level messages.
                Write((PD_Version)value, dest);
                return;
            case 185:
                // Enum cases unbox rather than cast a reference. A null value throws
                // NullReferenceException here. A boxed value of an unrelated type throws
                // InvalidCastException before anything is written.
                Write((eOS_TYPE)value, dest);
                return;
            case 186:
                // eAUTH_LOGIN is unboxed like the enum on 185. The object must hold a boxed value
                // of this enum, or the unboxing throws before dest is touched.
                Write((eAUTH_LOGIN)value, dest);
                return;
            case 187:
                // PD_Player is a class record placed between the enums on 186 and 188. Its case
                // uses an ordinary reference cast, unlike its neighbours, so a null here reaches
                // the overload instead of throwing in this method.
                Write((PD_Player)value, dest);
                return;
            case 188:
                // eLOGOUT_TYPE follows the same unboxing rules as the enums on 185 and 186.
                Write((eLOGOUT_TYPE)value, dest);
                return;
            case 189:
                // PD_Reward on 189 and PD_Reward_Result on 190 are separate record types with
                // separate writers. An instance is written only by the overload for the key it
                // arrives with.
                Write((PD_Reward)value, dest);
                return;
            case 190:
                Write((PD_Reward_Result)value, dest);
                return;
            case 191:
                Write((PD_Character)value, dest);
                return;
            case 192:
                Write((PD_Money)value, dest);
                return;
            case 193:
                Write((PD_Item)value, dest);
                return;
            case 194:
                Write((PD_UseItem)value, dest);
                return;
            case 195:
                Write((PD_Stat)value, dest);
                return;
            case 196:
                Write((PD_Stage)value, dest);
                return;
            case 197:
                Write((PD_Challenge)value, dest);
                return;
            case 198:
                // PD_Stage_Log_Unit sits among the game-state records next to PD_Stage on 196. It
                // is not in the log record block at 222 to 231, so a log-related change must check
                // this key too.
                Write((PD_Stage_Log_Unit)value, dest);
                return;
            case 199:
                Write((PD_Gateway)value, dest);
                return;
            case 200:
                Write((PD_Pet)value, dest);
                return;
            case 201:
                Write((PD_Artifact)value, dest);
                return;
            case 202:
                Write((PD_MoneyCharging)value, dest);
                return;
            case 203:
                Write((PD_ChallengeMgr)value, dest);
                return;
            case 204:
                Write((PD_DailyBox)value, dest);
                return;
            case 205:
                Write((PD_DailyDiamond)value, dest);
                return;
            case 206:
                Write((PD_Mail)value, dest);
                return;
            case 207:
                Write((PD_Friend)value, dest);
                return;
            case 208:
                // The three friend records, PD_Friend on 207, PD_Friend_Base on 208 and
                // PD_Friend_Detail on 209, each have their own key. The writer is picked by key
                // alone, never by any shared fields.
                Write((PD_Friend_Base)value, dest);
                return;
            case 209:
                Write((PD_Friend_Detail)value, dest);
                return;
            case 210:
                Write((PD_Purchase)value, dest);
                return;
            case 211:
                Write((PD_Event)value, dest);
                return;
            case 212:
                Write((PD_Attendance)value, dest);
                return;
            case 213:
                Write((PD_DailyMission)value, dest);
                return;
            case 214:
                Write((PD_RCMD)value, dest);
                return;
            case 215:
                Write((PD_Treasure)value, dest);
                return;
            case 216:
                // Keys 216 to 221 cover account, connect, billing, user and push records. They
                // match the PT_TS_/PT_ST_ messages at 124 to 155 in topic, but not in number.
                Write((PD_Account)value, dest);
                return;
            case 217:
                Write((PD_Connect)value, dest);
                return;
            case 218:
                Write((PD_Billing)value, dest);
                return;
            case 219:
                Write((PD_User)value, dest);
                return;
            case 220:
                Write((PD_Push)value, dest);
                return;
            case 221:
                Write((PD_PushUnit)value, dest);
                return;
            case 222:
                // PD_ReqLog on 222 comes right before the PD_Log_ records on 223 to 231, while the
                // op-log request that may carry it is on 156.
                Write((PD_ReqLog)value, dest);
                return;
            case 223:
                Write((PD_Log_Login)value, dest);
                return;
            case 224:
                Write((PD_Log_Stat)value, dest);
                return;
            case 225:
                Write((PD_Log_Money)value, dest);
                return;
            case 226:
                // The PD_Log_ records run in the order login, stat, money, character, item, pet,
                // stage, challenge, treasure. The op-log result messages put item last, at 172,
                // after error at 170, so no fixed offset maps a result key to its record key.
                Write((PD_Log_Character)value, dest);
                return;
            case 227:
                Write((PD_Log_Item)value, dest);
                return;
            case 228:
                Write((PD_Log_Pet)value, dest);
                return;
            case 229:
                Write((PD_Log_Stage)value, dest);
                return;
            case 230:
                Write((PD_Log_Challenge)value, dest);
                return;
            case 231:
                Write((PD_Log_Treasure)value, dest);
                return;
            case 232:
                // ePROTO_RESULT is unboxed the same way as the other enum keys (185, 186, 188).
                // The null and wrong-type rules above apply.
                Write((ePROTO_RESULT)value, dest);
                return;
            case 233:
                // Keys 233 to 239 come after the enum on 232 and sit apart from their related
                // records. PD_ArtifactMgr is here, while PD_Artifact is at 201.
                Write((PD_ArtifactMgr)value, dest);
                return;
            case 234:
                Write((PD_Skill)value, dest);
                return;
            case 235:
                // PD_ItemStat on 235 and PD_ItemStatUnit on 239 are separate types with separate
                // writers, both far from PD_Item at 193.
                Write((PD_ItemStat)value, dest);
                return;
            case 236:
                Write((PD_TicketSender)value, dest);
                return;
            case 237:
                // PD_EventUnit on 237 is far from PD_Event on 211, and PD_TicketSender on 236 sits
                // between unrelated records.
                Write((PD_EventUnit)value, dest);
                return;
            case 238:
                // PD_Log on 238 sits after both the PD_Log_ records at 223 to 231 and PD_ReqLog at
                // 222, not next to them.
                Write((PD_Log)value, dest);
                return;
            case 239:
                // 239 is the highest key. A new type takes 240 and needs a case both here and in
                // Deserialize. Without one, the default branches below write nothing and read
                // null, and neither reports an error.
                Write((PD_ItemStatUnit)value, dest);
                return;
            default:
                // Any key outside 0 to 239, including a negative one, leaves dest untouched and
                // raises no error. A type that gets a key without a case here is therefore
                // silently written as nothing.
                return;
        }
    }

    /// <summary>
    /// Entry point that protobuf-net's TypeModel calls to read a value whose type resolved to key.
    /// The keys are those of Serialize above, each paired with the Read overload of the same type.
    /// value is the instance to merge into, or null for a new one.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // This switch has the same key-to-type table as Serialize, case for case. If a key named
        // different types in the two switches, data written by one overload would be parsed by
        // another overload with a different field layout.
        switch (key)
        {
            case 0:
                // For class types, a null value casts to null and reaches Read as the no-instance
                // case. A non-null instance of another type throws InvalidCastException before
                // anything is read from source. The overload's result is returned as object to the
                // TypeModel caller.
                return Read((PT_SC_RES_FRIEND_FIND_AND_ADD)value, source);
            case 1:
                return Read((PT_SC_RES_CHARACTER_LEVEL_UP)value, source);
            case 2:
                // Traced example: a buffer holding a PT_CS_REQ_BUY_CHARACTER arrives with key 2
                // and is read by that type's overload, the same key Serialize used for writing it.
                // Its response is read under 3.
                return Read((PT_CS_REQ_BUY_CHARACTER)value, source);
            case 3:
                return Read((PT_SC_RES_BUY_CHARACTER)value, source);
            case 4:
                return Read((PT_CS_REQ_CHARACTER_EQUIP)value, source);
            case 5:
                return Read((PT_SC_RES_CHARACTER_EQUIP)value, source);
            case 6:
                return Read((PT_CS_REQ_ITEM_LEVEL_UP)value, source);
            case 7:
                return Read((PT_SC_RES_ITEM_LEVEL_UP)value, source);
            case 8:
                return Read((PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET)value, source);
            case 9:
                return Read((PT_SC_RES_ITEM_SPECIAL_OPTION_RESET)value, source);
            case 10:
                return Read((PT_CS_REQ_ITEM_SOCKET_RESET)value, source);
            case 11:
                return Read((PT_SC_RES_ITEM_SOCKET_RESET)value, source);
            case 12:
                return Read((PT_CS_REQ_BUY_USE_ITEM)value, source);
            case 13:
                return Read((PT_SC_RES_BUY_USE_ITEM)value, source);
            case 14:
                return Read((PT_CS_REQ_STAT_LEVEL_UP)value, source);
            case 15:
                return Read((PT_SC_RES_STAT_LEVEL_UP)value, source);
            case 16:
                return Read((PT_CS_REQ_STAT_RESET)value, source);
            case 17:
                return Read((PT_SC_RES_STAT_RESET)value, source);
            case 18:
                return Read((PT_CS_REQ_STAGE_ENTER)value, source);
            case 19:
                return Read((PT_SC_RES_STAGE_ENTER)value, source);
            case 20:
                return Read((PT_CS_REQ_STAGE_CLEAR)value, source);
            case 21:
                return Read((PT_SC_RES_STAGE_CLEAR)value, source);
            case 22:
                return Read((PT_CS_REQ_STAGE_GIVE_UP)value, source);
            case 23:
                return Read((PT_SC_RES_STAGE_GIVE_UP)value, source);
            case 24:
                return Read((PT_CS_REQ_OVERTAKING_REWARD)value, source);
            case 25:
                return Read((PT_SC_RES_OVERTAKING_REWARD)value, source);
            case 26:
                return Read((PT_CS_REQ_STAGE_REVIVAL)value, source);
            case 27:
                return Read((PT_SC_RES_STAGE_REVIVAL)value, source);
            case 28:
                return Read((PT_CS_REQ_GATEWAY_INFO)value, source);
            case 29:
                return Read((PT_SC_RES_GATEWAY_INFO)value, source);
            case 30:
                return Read((PT_CS_REQ_GATEWAY_CLEAR)value, source);
            case 31:
                return Read((PT_SC_RES_GATEWAY_CLEAR)value, source);
            case 32:
                return Read((PT_CS_REQ_PET_GACHA)value, source);
            case 33:
                return Read((PT_SC_RES_PET_GACHA)value, source);
            case 34:
                return Read((PT_CS_REQ_PET_EQUIP)value, source);
            case 35:
                return Read((PT_SC_RES_PET_EQUIP)value, source);
            case 36:
                return Read((PT_CS_REQ_PET_LEVEL_UP)value, source);
            case 37:
                return Read((PT_SC_RES_PET_LEVEL_UP)value, source);
            case 38:
                return Read((PT_CS_REQ_ARTIFACT_LEVEL_UP)value, source);
            case 39:
                return Read((PT_SC_RES_ARTIFACT_LEVEL_UP)value, source);
            case 40:
                return Read((PT_CS_REQ_ARTIFACT_EQUIP)value, source);
            case 41:
                return Read((PT_SC_RES_ARTIFACT_EQUIP)value, source);
            case 42:
                return Read((PT_CS_REQ_ARTIFACT_SLOT_OPEN)value, source);
            case 43:
                return Read((PT_SC_RES_ARTIFACT_SLOT_OPEN)value, source);
            case 44:
                return Read((PT_CS_REQ_MONEY_INFO)value, source);
            case 45:
                return Read((PT_SC_RES_MONEY_INFO)value, source);
            case 46:
                return Read((PT_CS_REQ_CHARGE_SWORD)value, source);
            case 47:
                return Read((PT_SC_RES_CHARGE_SWORD)value, source);
            case 48:
                return Read((PT_CS_REQ_MONEY_CHARGING)value, source);
            case 49:
                return Read((PT_SC_RES_MONEY_CHARGING)value, source);
            case 50:
                return Read((PT_CS_REQ_CHALLENGE_INFO)value, source);
            case 51:
                return Read((PT_SC_RES_CHALLENGE_INFO)value, source);
            case 52:
                return Read((PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM)value, source);
            case 53:
                return Read((PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM)value, source);
            case 54:
                return Read((PT_CS_REQ_CHALLENGE_REWARD)value, source);
            case 55:
                return Read((PT_SC_RES_CHALLENGE_REWARD)value, source);
            case 56:
                return Read((PT_CS_REQ_CHALLENGE_BOAST)value, source);
            case 57:
                return Read((PT_SC_RES_CHALLENGE_BOAST)value, source);
            case 58:
                return Read((PT_CS_REQ_DAILYBOX_OPEN)value, source);
            case 59:
                return Read((PT_SC_RES_DAILYBOX_OPEN)value, source);
            case 60:
                return Read((PT_CS_REQ_DAILYBOX_INFO)value, source);
            case 61:
                return Read((PT_SC_RES_DAILYBOX_INFO)value, source);
            case 62:
                return Read((PT_CS_REQ_DAILY_DAIMOND_REWARD)value, source);
            case 63:
                return Read((PT_SC_RES_DAILY_DAIMOND_REWARD)value, source);
            case 64:
                return Read((PT_CS_REQ_TUTORIAL_NEXT_STEP)value, source);
            case 65:
                return Read((PT_SC_RES_TUTORIAL_NEXT_STEP)value, source);
            case 66:
                return Read((PT_CS_REQ_POST_BOX_INFO)value, source);
            case 67:
                return Read((PT_SC_RES_POST_BOX_INFO)value, source);
            case 68:
                return Read((PT_CS_REQ_POST_BOX_CONFIRM)value, source);
            case 69:
                return Read((PT_SC_RES_POST_BOX_CONFIRM)value, source);
            case 70:
                return Read((PT_CS_REQ_MAIL_SEND)value, source);
            case 71:
                return Read((PT_SC_RES_MAIL_SEND)value, source);
            case 72:
                return Read((PT_CS_REQ_MAIL_RECEIVE)value, source);
            case 73:
                return Read((PT_SC_RES_MAIL_RECEIVE)value, source);
            case 74:
                return Read((PT_CS_REQ_FRIEND_INFO)value, source);
            case 75:
                return Read((PT_SC_RES_FRIEND_INFO)value, source);
            case 76:
                return Read((PT_CS_REQ_FRIEND_ADD)value, source);
            case 77:
                return Read((PT_SC_RES_FRIEND_ADD)value, source);
            case 78:
                return Read((PT_CS_REQ_FRIEND_DELETE)value, source);
            case 79:
                return Read((PT_SC_RES_FRIEND_DELETE)value, source);
            case 80:
                return Read((PT_CS_REQ_RECOMMAND_FRIEND)value, source);
            case 81:
                return Read((PT_SC_RES_RECOMMAND_FRIEND)value, source);
            case 82:
                return Read((PT_CS_REQ_FRIEND_REQUEST_HELP)value, source);
            case 83:
                return Read((PT_SC_RES_FRIEND_REQUEST_HELP)value, source);
            case 84:
                return Read((PT_CS_REQ_FRIEND_DETAIL)value, source);
            case 85:
                return Read((PT_SC_RES_FRIEND_DETAIL)value, source);
            case 86:
                return Read((PT_CS_REQ_FRIEND_FIND_AND_ADD)value, source);
            case 87:
                // The login request is read under 87 and its response under 168, matching
                // Serialize. PT_CS_REQ_LOGIN_NEW and its response are read under 173 and 174.
                return Read((PT_CS_REQ_LOGIN)value, source);
            case 88:
                return Read((PT_CS_REQ_BUY_SHOP_GOODS)value, source);
            case 89:
                return Read((PT_SC_RES_BUY_SHOP_GOODS)value, source);
            case 90:
                return Read((PT_CS_REQ_IN_APP_BILLING)value, source);
            case 91:
                return Read((PT_SC_RES_IN_APP_BILLING)value, source);
            case 92:
                return Read((PT_CS_REQ_EVENT_INFO)value, source);
            case 93:
                return Read((PT_SC_RES_EVENT_INFO)value, source);
            case 94:
                return Read((PT_CS_REQ_REVIEW_REWARD)value, source);
            case 95:
                return Read((PT_SC_RES_REVIEW_REWARD)value, source);
            case 96:
                return Read((PT_CS_REQ_TREASURE_GACHA)value, source);
            case 97:
                return Read((PT_SC_RES_TREASURE_GACHA)value, source);
            case 98:
                return Read((PT_CS_REQ_ATTENDANCE)value, source);
            case 99:
                return Read((PT_SC_RES_ATTENDANCE)value, source);
            case 100:
                return Read((PT_CS_REQ_ATTENDANCE_REWARD)value, source);
            case 101:
                return Read((PT_SC_RES_ATTENDANCE_REWARD)value, source);
            case 102:
                return Read((PT_CS_REQ_DAILY_MISSION_INFO)value, source);
            case 103:
                return Read((PT_SC_RES_DAILY_MISSION_INFO)value, source);
            case 104:
                return Read((PT_CS_REQ_DAILY_MISSION_REWARD)value, source);
            case 105:
                return Read((PT_SC_RES_DAILY_MISSION_REWARD)value, source);
            case 106:
                return Read((PT_CS_REQ_RCMD_INFO)value, source);
            case 107:
                return Read((PT_SC_RES_RCMD_INFO)value, source);
            case 108:
                return Read((PT_CS_REQ_RCMD_SEND)value, source);
            case 109:
                return Read((PT_SC_RES_RCMD_SEND)value, source);
            case 110:
                return Read((PT_CS_REQ_RCMD_REWARD)value, source);
            case 111:
                return Read((PT_SC_RES_RCMD_REWARD)value, source);
            case 112:
                return Read((PT_CS_REQ_RCMD_FIXED_REWARD)value, source);
            case 113:
                return Read((PT_SC_RES_RCMD_FIXED_REWARD)value, source);
            case 114:
                return Read((PT_CS_REQ_CHANGE_PUSHOPTION)value, source);
            case 115:
                return Read((PT_SC_RES_CHANGE_PUSHOPTION)value, source);
            case 116:
                // Only the cheat command request is read under 116. Each response kind in 117 to
                // 123 has its own Read overload, so the reader needs the exact key of the response
                // type, not the request key.
                return Read((PT_CS_REQ_CHEAT_COMMAND)value, source);
            case 117:
                return Read((PT_SC_RES_CHEAT_COMMAND_ERROR)value, source);
            case 118:
                return Read((PT_SC_RES_CHEAT_COMMAND_MONEY)value, source);
            case 119:
                return Read((PT_SC_RES_CHEAT_COMMEND_FREE_STAGE)value, source);
            case 120:
                return Read((PT_SC_RES_CHEAT_COMMAND_ARTIFACT)value, source);
            case 121:
                return Read((PT_SC_RES_CHEAT_COMMAND_ITEM)value, source);
            case 122:
                return Read((PT_SC_RES_CHEAT_COMMAND_STAT)value, source);
            case 123:
                return Read((PT_SC_RES_CHEAT_COMMAND_TREASURE)value, source);
            case 124:
                return Read((PT_TS_REQ_LOGIN)value, source);
            case 125:
                return Read((PT_ST_RES_LOGIN)value, source);
            case 126:
                return Read((PT_TS_REQ_FIND_USER_BY_NICKNAME)value, source);
            case 127:
                return Read((PT_ST_RES_FIND_USER_BY_NICKNAME)value, source);
            case 128:
                return Read((PT_TS_REQ_EVENT_INFO)value, source);
            case 129:
                return Read((PT_ST_RES_EVENT_INFO)value, source);
            case 130:
                return Read((PT_TS_REQ_EVENT_ADD)value, source);
            case 131:
                return Read((PT_ST_RES_EVENT_ADD)value, source);
            case 132:
                return Read((PT_TS_REQ_EVENT_DELETE)value, source);
            case 133:
                return Read((PT_ST_RES_EVENT_DELETE)value, source);
            case 134:
                return Read((PT_TS_REQ_SEND_MAIL)value, source);
            case 135:
                return Read((PT_ST_RES_SEND_MAIL)value, source);
            case 136:
                return Read((PT_TS_REQ_CONNECT_INFO)value, source);
            case 137:
                return Read((PT_ST_RES_CONNECT_INFO)value, source);
            case 138:
                return Read((PT_TS_REQ_BILLING_INFO)value, source);
            case 139:
                return Read((PT_ST_RES_BILLING_INFO)value, source);
            case 140:
                return Read((PT_TS_REQ_USER_BILLING_INFO)value, source);
            case 141:
                return Read((PT_ST_RES_USER_BILLING_INFO)value, source);
            case 142:
                return Read((PT_TS_REQ_SHOP_BILLING_INFO)value, source);
            case 143:
                return Read((PT_ST_RES_SHOP_BILLING_INFO)value, source);
            case 144:
                return Read((PT_TS_REQ_USER_INFO)value, source);
            case 145:
                // The character level up request is read under 145, among the PT_TS_ and PT_ST_
                // keys, while its response is read under key 1.
                return Read((PT_CS_REQ_CHARACTER_LEVEL_UP)value, source);
            case 146:
                return Read((PT_TS_REQ_USER_DELETE)value, source);
            case 147:
                return Read((PT_ST_RES_USER_DELETE)value, source);
            case 148:
                return Read((PT_TS_REQ_PUSH_INFO)value, source);
            case 149:
                return Read((PT_ST_RES_PUSH_INFO)value, source);
            case 150:
                return Read((PT_TS_REQ_PUSH_DELETE)value, source);
            case 151:
                return Read((PT_ST_RES_PUSH_DELETE)value, source);
            case 152:
                return Read((PT_TS_REQ_PUSH_ADD)value, source);
            case 153:
                return Read((PT_ST_RES_PUSH_ADD)value, source);
            case 154:
                return Read((PT_TS_REQ_PUSH_SEND)value, source);
            case 155:
                return Read((PT_ST_RES_PUSH_SEND)value, source);
            case 156:
                // The op-log query is read under 156, and each typed result under its own key: 158
                // to 161, 163 to 166, 170 and 172.
                return Read((PT_TS_REQ_FIND_OP_LOG)value, source);
            case 157:
                return Read((PT_SC_RES_CHANGE_NICKNAME)value, source);
            case 158:
                return Read((PT_ST_RES_FIND_OP_LOG_LOGIN)value, source);
            case 159:
                return Read((PT_ST_RES_FIND_OP_LOG_STAT)value, source);
            case 160:
                return Read((PT_ST_RES_FIND_OP_LOG_MONEY)value, source);
            case 161:
                return Read((PT_ST_RES_FIND_OP_LOG_CHARACTER)value, source);
            case 162:
                return Read((PT_CS_REQ_CHANGE_NICKNAME)value, source);
            case 163:
                return Read((PT_ST_RES_FIND_OP_LOG_PET)value, source);
            case 164:
                return Read((PT_ST_RES_FIND_OP_LOG_STAGE)value, source);
            case 165:
                return Read((PT_ST_RES_FIND_OP_LOG_CHALLENGE)value, source);
            case 166:
                return Read((PT_ST_RES_FIND_OP_LOG_TREASURE)value, source);
            case 167:
                return Read((PT_ST_RES_USER_INFO)value, source);
            case 168:
                return Read((PT_SC_RES_LOGIN)value, source);
            case 169:
                return Read((PT_CS_REQ_LOGOUT)value, source);
            case 170:
                return Read((PT_ST_RES_FIND_OP_LOG_ERROR)value, source);
            case 171:
                return Read((PT_SC_RES_LOGOUT)value, source);
            case 172:
                return Read((PT_ST_RES_FIND_OP_LOG_ITEM)value, source);
            case 173:
                return Read((PT_CS_REQ_LOGIN_NEW)value, source);
            case 174:
                return Read((PT_SC_RES_LOGIN_NEW)value, source);
            case 175:
                return Read((PT_CS_REQ_CHANGE_PLATFORM)value, source);
            case 176:
                return Read((PT_SC_RES_CHANGE_PLATFORM)value, source);
            case 177:
                return Read((PT_CS_REQ_COMEBACK_REWARD)value, source);
            case 178:
                return Read((PT_SC_RES_COMEBACK_REWARD)value, source);
            case 179:
                return Read((PT_CS_REQ_SELECT_HELPER)value, source);
            case 180:
                return Read((PT_SC_RES_SELECT_HELPER)value, source);
            case 181:
                // PT_BASE, PT_CS_MESSAGE and PT_SC_MESSAGE are read under 181, 182 and 183, the
                // same keys Serialize writes them under.
                return Read((PT_BASE)value, source);
            case 182:
                return Read((PT_CS_MESSAGE)value, source);
            case 183:
                return Read((PT_SC_MESSAGE)value, source);
            case 184:
                // From 184 on, the cases read the PD_ records and enums carried inside messages,
                // in the same order as Serialize.
                return Read((PD_Version)value, source);
            case 185:
                // An enum is a value type, so a null value goes through _185.
                return _185(value, source);
            case 186:
                // Key 186 holds the enum eAUTH_LOGIN, so it is routed through its own helper for
                // the same reason as 185: the value cannot be unboxed while it may be null.
                return _186(value, source);
            case 187:
                // PD_Player is a class, so it uses the plain cast and Read path even though the
                // keys on either side are enums.
                return Read((PD_Player)value, source);
            case 188:
                // Key 188 holds the enum eLOGOUT_TYPE and is routed through its helper, like the
                // other enum keys.
                return _188(value, source);
            case 189:
                return Read((PD_Reward)value, source);
            case 190:
                return Read((PD_Reward_Result)value, source);
            case 191:
                return Read((PD_Character)value, source);
            case 192:
                return Read((PD_Money)value, source);
            case 193:
                return Read((PD_Item)value, source);
            case 194:
                return Read((PD_UseItem)value, source);
            case 195:
                return Read((PD_Stat)value, source);
            case 196:
                return Read((PD_Stage)value, source);
            case 197:
                return Read((PD_Challenge)value, source);
            case 198:
                return Read((PD_Stage_Log_Unit)value, source);
            case 199:
                return Read((PD_Gateway)value, source);
            case 200:
                return Read((PD_Pet)value, source);
            case 201:
                return Read((PD_Artifact)value, source);
            case 202:
                return Read((PD_MoneyCharging)value, source);
            case 203:
                return Read((PD_ChallengeMgr)value, source);
            case 204:
                return Read((PD_DailyBox)value, source);
            case 205:
                return Read((PD_DailyDiamond)value, source);
            case 206:
                return Read((PD_Mail)value, source);
            case 207:
                return Read((PD_Friend)value, source);
            case 208:
                return Read((PD_Friend_Base)value, source);
            case 209:
                return Read((PD_Friend_Detail)value, source);
            case 210:
                return Read((PD_Purchase)value, source);
            case 211:
                return Read((PD_Event)value, source);
            case 212:
                return Read((PD_Attendance)value, source);
            case 213:
                return Read((PD_DailyMission)value, source);
            case 214:
                return Read((PD_RCMD)value, source);
            case 215:
                return Read((PD_Treasure)value, source);
            case 216:
                return Read((PD_Account)value, source);
            case 217:
                return Read((PD_Connect)value, source);
            case 218:
                return Read((PD_Billing)value, source);
            case 219:
                return Read((PD_User)value, source);
            case 220:
                return Read((PD_Push)value, source);
            case 221:
                return Read((PD_PushUnit)value, source);
            case 222:
                return Read((PD_ReqLog)value, source);
            case 223:
                return Read((PD_Log_Login)value, source);
            case 224:
                return Read((PD_Log_Stat)value, source);
            case 225:
                return Read((PD_Log_Money)value, source);
            case 226:
                return Read((PD_Log_Character)value, source);
            case 227:
                return Read((PD_Log_Item)value, source);
            case 228:
                return Read((PD_Log_Pet)value, source);
            case 229:
                return Read((PD_Log_Stage)value, source);
            case 230:
                return Read((PD_Log_Challenge)value, source);
            case 231:
                return Read((PD_Log_Treasure)value, source);
            case 232:
                // Key 232 holds the enum ePROTO_RESULT, the last enum key, and goes through its
                // helper instead of an unboxing cast.
                return _232(value, source);
            case 233:
                // Keys 233 to 239 repeat the order of Serialize: artifact manager, skill, item
                // stat, ticket sender, event unit, log, item stat unit.
                return Read((PD_ArtifactMgr)value, source);
            case 234:
                return Read((PD_Skill)value, source);
            case 235:
                return Read((PD_ItemStat)value, source);
            case 236:
                return Read((PD_TicketSender)value, source);
            case 237:
                return Read((PD_EventUnit)value, source);
            case 238:
                return Read((PD_Log)value, source);
            case 239:
                // 239 is the highest key read here. A new type needs a matching case both here and
                // in Serialize with the same fresh key.
                return Read((PD_ItemStatUnit)value, source);
            // On this path a non-null value passed in is not returned either. The caller gets null
            // rather than the instance it supplied, and source is left unread by this method.
            default:
                // As in Serialize, a key outside 0 to 239 reads nothing.
                return null;
        }
    }
}
