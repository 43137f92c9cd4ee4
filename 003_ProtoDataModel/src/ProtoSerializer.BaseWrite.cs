/*
 * Turns any PT_BASE message into one protobuf field. It tests the object against each known
 * message class in turn and writes the first match. The matching branch writes a length-delimited
 * header whose number names the class, opens a sub-item, passes the body to that class's own Write
 * overload, and closes the sub-item so the length prefix covers exactly the body. The numbers are
 * literals in this method and form the contract with whatever reads the stream. A plain PT_BASE
 * writes nothing, any other unlisted subclass throws, and no state carries over from one call to
 * the next.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;
using System;
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes one message as a single length-delimited field whose number identifies the
        /// message kind, so a reader can pick the concrete type from the field number alone. Field
        /// numbers are part of the wire format: changing one breaks every peer that was built with
        /// the old number.
        /// </summary>
        private static void Write(PT_BASE obj, ProtoWriter writer)
		{
			// Set only in the fallback path, after every known subtype has been tried.
			Type type;
			// The loop runs at most once. Each "break" leaves it after exactly one branch has
			// written, so no message is ever written under two field numbers.
			while (true)
			{
				// Each branch tests with "as", and the first match wins. If one message class ever
				// derives from another, the derived check must come before its base, or it will be
				// written under the base's number.
				PT_CS_REQ_LOGIN recipient = obj as PT_CS_REQ_LOGIN;
				// One token is shared by all branches, because only one sub-item is ever open at a
				// time.
				SubItemToken token;
				// The first test is for the login request at 101, the lowest number used. Every
				// header in this method uses wire type 2, so its tag is (number << 3) | 2. For 101
				// that is 810, sent as the varint bytes AA 06. Every number from 16 to 2047 takes
				// a two-byte tag like this one.
				if (recipient != null)
				{
					// WireType.String is the length-prefixed wire type, which lets the nested
					// message body follow as a sized block.
					ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
					// StartSubItem and EndSubItem must always be paired. The nested Write has to
					// run between them so its bytes are counted in the length prefix.
					token = ProtoWriter.StartSubItem((object) null, writer);
					// Overload resolution picks the Write for the concrete message type, which
					// writes only that type's own fields.
					Write(recipient, writer);
					// Closes the length-prefixed block. Skipping this would leave the sub-item
					// open and corrupt everything written after it.
					ProtoWriter.EndSubItem(token, writer);
					// Leaving here skips the fallback at the end of the loop. Without the break,
					// the later as-tests would not match a login request, and control would reach
					// the GetType check and throw after this message had already been written to
					// the stream.
					break;
				}
				// Replies generally take the even number right after their request's odd number,
				// for example 101 for the request and 102 for the reply. The same pattern holds
				// through 502.
				PT_SC_RES_LOGIN pt_sc_res_login = obj as PT_SC_RES_LOGIN;
				// The login reply goes under 102, whose tag (102 << 3) | 2 = 818 is sent as B2 06.
				// Its sessionKey and playerInfo sit inside this one field, so a reader that skips
				// unknown fields can skip the whole reply by its length prefix.
				if (pt_sc_res_login != null)
				{
					// The header holds only the field number and the wire type. The body's length
					// follows as a separate varint, so a reader takes the tag first, then the
					// length, then exactly that many body bytes.
					ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
					// The token ties this EndSubItem to this StartSubItem. Reusing one variable
					// across all branches works only because each branch opens and closes its
					// sub-item before any other branch could open one.
					token = ProtoWriter.StartSubItem((object) null, writer);
					// The variable's static type is the concrete class, so overload resolution
					// picks that class's Write rather than this Write(PT_BASE, ...). Passing obj
					// here instead would call this method again with the same object, take the
					// same branch and recurse until the stack overflows.
					Write(pt_sc_res_login, writer);
					// The body's size is known only after its Write returns, which is why the
					// block is closed here and not before the nested call. The length prefix
					// counts every byte written since StartSubItem.
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The logout request declares no ProtoMember of its own, yet it still gets the
				// header 103 and a length prefix. The reader therefore sees the field number and
				// knows a logout arrived.
				PT_CS_REQ_LOGOUT pt_cs_req_logout = obj as PT_CS_REQ_LOGOUT;
				if (pt_cs_req_logout != null)
				{
					// For 103 the tag is (103 << 3) | 2 = 826, sent as BA 06. Consecutive numbers
					// differ by 8 in the tag value, so from 101 through 111 only the first tag
					// byte changes and the second stays 06.
					ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_logout, writer);
					// The length prefix is itself a varint. A body under 128 bytes needs one byte
					// for it, and a 200-byte body needs two, C8 01. The prefix grows with the
					// body, not with the field number.
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The logout reply's only declared member is logoutType, an eLOGOUT_TYPE. It
				// travels inside the 104 block and never at the top level of the stream.
				PT_SC_RES_LOGOUT pt_sc_res_logout = obj as PT_SC_RES_LOGOUT;
				if (pt_sc_res_logout != null)
				{
					ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_logout, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// PT_CS_REQ_LOGIN_NEW and PT_CS_REQ_LOGIN are sibling classes, each declared
				// directly on PT_BASE. Neither as-test can match the other, so their order
				// relative to each other does not change the output. The new-style request goes
				// under 105, with PlatformID and Language in its body.
				PT_CS_REQ_LOGIN_NEW pt_cs_req_login_new = obj as PT_CS_REQ_LOGIN_NEW;
				if (pt_cs_req_login_new != null)
				{
					// Inside this 105 block the body's Version member has the number 1000, whose
					// tag also takes two bytes, just as this outer tag does.
					ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_login_new, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The new-style login reply at 106 declares the same members under the same
				// numbers as the reply at 102. Only this header number reliably separates the two
				// replies on the wire.
				PT_SC_RES_LOGIN_NEW pt_sc_res_login_new = obj as PT_SC_RES_LOGIN_NEW;
				if (pt_sc_res_login_new != null)
				{
					ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_login_new, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The change-platform request at 107 carries the old and new platform ids and a
				// nickname. Its reply at 108 declares no members, so for that reply the header and
				// the length prefix are the only bytes this branch adds around its Write.
				PT_CS_REQ_CHANGE_PLATFORM pt_cs_req_change_platform = obj as PT_CS_REQ_CHANGE_PLATFORM;
				if (pt_cs_req_change_platform != null)
				{
					ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_change_platform, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHANGE_PLATFORM pt_sc_res_change_platform = obj as PT_SC_RES_CHANGE_PLATFORM;
				if (pt_sc_res_change_platform != null)
				{
					ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_change_platform, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// From 110 to 125 the parity flips. Requests take the even numbers 110, 112, 114,
				// 120, 122 and 124, and each reply takes the odd number right after. A reader
				// therefore cannot use parity to tell requests from replies in this range; only
				// the exact number decides.
				PT_CS_REQ_COMEBACK_REWARD pt_cs_req_comeback_reward = obj as PT_CS_REQ_COMEBACK_REWARD;
				if (pt_cs_req_comeback_reward != null)
				{
					// The numbering jumps from 108 to 110. Gaps are left unused, and a new message
					// kind needs a number that no other branch uses.
					ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_comeback_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The comeback reply at 111 carries a PD_Reward and a PD_Reward_Result. The
				// request before it at 110 declares no members.
				PT_SC_RES_COMEBACK_REWARD pt_sc_res_comeback_reward = obj as PT_SC_RES_COMEBACK_REWARD;
				if (pt_sc_res_comeback_reward != null)
				{
					ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_comeback_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The helper-selection request and reply take 112 and 113, with the request again
				// on the even number.
				PT_CS_REQ_SELECT_HELPER pt_cs_req_select_helper = obj as PT_CS_REQ_SELECT_HELPER;
				if (pt_cs_req_select_helper != null)
				{
					ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_select_helper, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_SELECT_HELPER pt_sc_res_select_helper = obj as PT_SC_RES_SELECT_HELPER;
				if (pt_sc_res_select_helper != null)
				{
					ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_select_helper, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Nickname change takes 114 and 115. No branch in this method uses 116 to 119, so
				// the next number after 115 is 120.
				PT_CS_REQ_CHANGE_NICKNAME pt_cs_req_change_nickname = obj as PT_CS_REQ_CHANGE_NICKNAME;
				if (pt_cs_req_change_nickname != null)
				{
					ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_change_nickname, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHANGE_NICKNAME pt_sc_res_change_nickname = obj as PT_SC_RES_CHANGE_NICKNAME;
				if (pt_sc_res_change_nickname != null)
				{
					ProtoWriter.WriteFieldHeader(115, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_change_nickname, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Character level up opens the 120 block at 120, and its request carries only
				// CharTID. The block runs to 125 and stops there, leaving 126 to 130 without a
				// branch.
				PT_CS_REQ_CHARACTER_LEVEL_UP pt_cs_req_character_level_up = obj as PT_CS_REQ_CHARACTER_LEVEL_UP;
				if (pt_cs_req_character_level_up != null)
				{
					// The numbering starts a new block here. Numbers are grouped by feature in
					// blocks of ten or so, and each block is not always filled.
					ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_character_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The level-up reply at 121 carries CharInfo and RewardResult, while the purchase
				// reply at 123 carries CharInfo with MoneyInfo. The two share CharInfo but are
				// distinct classes under distinct numbers.
				PT_SC_RES_CHARACTER_LEVEL_UP pt_sc_res_character_level_up = obj as PT_SC_RES_CHARACTER_LEVEL_UP;
				if (pt_sc_res_character_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(121, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_character_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The purchase request at 122 sends CharTID and the MoneyType to pay with.
				PT_CS_REQ_BUY_CHARACTER pt_cs_req_buy_character = obj as PT_CS_REQ_BUY_CHARACTER;
				if (pt_cs_req_buy_character != null)
				{
					ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_buy_character, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_BUY_CHARACTER pt_sc_res_buy_character = obj as PT_SC_RES_BUY_CHARACTER;
				if (pt_sc_res_buy_character != null)
				{
					ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_buy_character, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_CHARACTER_EQUIP pt_cs_req_character_equip = obj as PT_CS_REQ_CHARACTER_EQUIP;
				if (pt_cs_req_character_equip != null)
				{
					ProtoWriter.WriteFieldHeader(124, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_character_equip, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The equip reply at 125 carries only CharTID, the same single member as its
				// request at 124. A reader relies on the header number to know whether an equip
				// was asked for or confirmed.
				PT_SC_RES_CHARACTER_EQUIP pt_sc_res_character_equip = obj as PT_SC_RES_CHARACTER_EQUIP;
				if (pt_sc_res_character_equip != null)
				{
					ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_character_equip, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// At 131 the usual pattern returns: an odd request followed by its even reply.
				// Item level up, special-option reset, socket reset and the buy-use item pair fill
				// 131 through 138.
				PT_CS_REQ_ITEM_LEVEL_UP pt_cs_req_item_level_up = obj as PT_CS_REQ_ITEM_LEVEL_UP;
				if (pt_cs_req_item_level_up != null)
				{
					// The tag for 131 is (131 << 3) | 2 = 1050, sent as 9A 08. Numbers from 128 up
					// move the second byte past 07, but the tag still takes two bytes.
					ProtoWriter.WriteFieldHeader(131, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_item_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ITEM_LEVEL_UP pt_sc_res_item_level_up = obj as PT_SC_RES_ITEM_LEVEL_UP;
				if (pt_sc_res_item_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(132, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_item_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET pt_cs_req_item_special_option_reset = obj as PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET;
				if (pt_cs_req_item_special_option_reset != null)
				{
					ProtoWriter.WriteFieldHeader(133, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_item_special_option_reset, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ITEM_SPECIAL_OPTION_RESET pt_sc_res_item_special_option_reset = obj as PT_SC_RES_ITEM_SPECIAL_OPTION_RESET;
				if (pt_sc_res_item_special_option_reset != null)
				{
					ProtoWriter.WriteFieldHeader(134, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_item_special_option_reset, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The socket reset pair takes 135 and 136, between option reset and buy-use. The
				// branches follow the numbers, but swapping two branches for classes that do not
				// derive from one another would not change what is written.
				PT_CS_REQ_ITEM_SOCKET_RESET pt_cs_req_item_socket_reset = obj as PT_CS_REQ_ITEM_SOCKET_RESET;
				if (pt_cs_req_item_socket_reset != null)
				{
					ProtoWriter.WriteFieldHeader(135, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_item_socket_reset, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ITEM_SOCKET_RESET pt_sc_res_item_socket_reset = obj as PT_SC_RES_ITEM_SOCKET_RESET;
				if (pt_sc_res_item_socket_reset != null)
				{
					ProtoWriter.WriteFieldHeader(136, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_item_socket_reset, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_BUY_USE_ITEM pt_cs_req_buy_use_item = obj as PT_CS_REQ_BUY_USE_ITEM;
				if (pt_cs_req_buy_use_item != null)
				{
					ProtoWriter.WriteFieldHeader(137, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_buy_use_item, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_BUY_USE_ITEM pt_sc_res_buy_use_item = obj as PT_SC_RES_BUY_USE_ITEM;
				if (pt_sc_res_buy_use_item != null)
				{
					ProtoWriter.WriteFieldHeader(138, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_buy_use_item, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Stat level up and stat reset take 141 through 144. No branch uses 139, 140 or
				// 145 to 150.
				PT_CS_REQ_STAT_LEVEL_UP pt_cs_req_stat_level_up = obj as PT_CS_REQ_STAT_LEVEL_UP;
				if (pt_cs_req_stat_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(141, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_stat_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_STAT_LEVEL_UP pt_sc_res_stat_level_up = obj as PT_SC_RES_STAT_LEVEL_UP;
				if (pt_sc_res_stat_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(142, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_stat_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_STAT_RESET pt_cs_req_stat_reset = obj as PT_CS_REQ_STAT_RESET;
				if (pt_cs_req_stat_reset != null)
				{
					ProtoWriter.WriteFieldHeader(143, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_stat_reset, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_STAT_RESET pt_sc_res_stat_reset = obj as PT_SC_RES_STAT_RESET;
				if (pt_sc_res_stat_reset != null)
				{
					ProtoWriter.WriteFieldHeader(144, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_stat_reset, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The stage block runs from 151 through 160 with no gap. Enter, clear, give up,
				// overtaking reward and revival each take an odd request and the even reply after
				// it.
				PT_CS_REQ_STAGE_ENTER pt_cs_req_stage_enter = obj as PT_CS_REQ_STAGE_ENTER;
				if (pt_cs_req_stage_enter != null)
				{
					ProtoWriter.WriteFieldHeader(151, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_stage_enter, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_STAGE_ENTER pt_sc_res_stage_enter = obj as PT_SC_RES_STAGE_ENTER;
				if (pt_sc_res_stage_enter != null)
				{
					ProtoWriter.WriteFieldHeader(152, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_stage_enter, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_STAGE_CLEAR pt_cs_req_stage_clear = obj as PT_CS_REQ_STAGE_CLEAR;
				if (pt_cs_req_stage_clear != null)
				{
					ProtoWriter.WriteFieldHeader(153, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_stage_clear, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_STAGE_CLEAR pt_sc_res_stage_clear = obj as PT_SC_RES_STAGE_CLEAR;
				if (pt_sc_res_stage_clear != null)
				{
					ProtoWriter.WriteFieldHeader(154, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_stage_clear, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_STAGE_GIVE_UP pt_cs_req_stage_give_up = obj as PT_CS_REQ_STAGE_GIVE_UP;
				if (pt_cs_req_stage_give_up != null)
				{
					ProtoWriter.WriteFieldHeader(155, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_stage_give_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_STAGE_GIVE_UP pt_sc_res_stage_give_up = obj as PT_SC_RES_STAGE_GIVE_UP;
				if (pt_sc_res_stage_give_up != null)
				{
					ProtoWriter.WriteFieldHeader(156, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_stage_give_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The overtaking reward pair sits inside the stage block at 157 and 158, between
				// give up and revival, rather than in a block of its own.
				PT_CS_REQ_OVERTAKING_REWARD pt_cs_req_overtaking_reward = obj as PT_CS_REQ_OVERTAKING_REWARD;
				if (pt_cs_req_overtaking_reward != null)
				{
					ProtoWriter.WriteFieldHeader(157, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_overtaking_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_OVERTAKING_REWARD pt_sc_res_overtaking_reward = obj as PT_SC_RES_OVERTAKING_REWARD;
				if (pt_sc_res_overtaking_reward != null)
				{
					ProtoWriter.WriteFieldHeader(158, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_overtaking_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_STAGE_REVIVAL pt_cs_req_stage_revival = obj as PT_CS_REQ_STAGE_REVIVAL;
				if (pt_cs_req_stage_revival != null)
				{
					ProtoWriter.WriteFieldHeader(159, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_stage_revival, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_STAGE_REVIVAL pt_sc_res_stage_revival = obj as PT_SC_RES_STAGE_REVIVAL;
				if (pt_sc_res_stage_revival != null)
				{
					ProtoWriter.WriteFieldHeader(160, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_stage_revival, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Gateway info and clear follow straight after the stage block, at 161 to 164.
				// Number 160 belongs to stage revival, and the 160s after it go to the gateway
				// pairs.
				PT_CS_REQ_GATEWAY_INFO pt_cs_req_gateway_info = obj as PT_CS_REQ_GATEWAY_INFO;
				if (pt_cs_req_gateway_info != null)
				{
					ProtoWriter.WriteFieldHeader(161, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_gateway_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_GATEWAY_INFO pt_sc_res_gateway_info = obj as PT_SC_RES_GATEWAY_INFO;
				if (pt_sc_res_gateway_info != null)
				{
					ProtoWriter.WriteFieldHeader(162, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_gateway_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_GATEWAY_CLEAR pt_cs_req_gateway_clear = obj as PT_CS_REQ_GATEWAY_CLEAR;
				if (pt_cs_req_gateway_clear != null)
				{
					ProtoWriter.WriteFieldHeader(163, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_gateway_clear, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_GATEWAY_CLEAR pt_sc_res_gateway_clear = obj as PT_SC_RES_GATEWAY_CLEAR;
				if (pt_sc_res_gateway_clear != null)
				{
					ProtoWriter.WriteFieldHeader(164, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_gateway_clear, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The pet block starts at 171 with the gacha request, which declares no members.
				// Its reply at 172 carries PetInfo and RewardResult, the same members as the
				// level-up reply at 176.
				PT_CS_REQ_PET_GACHA pt_cs_req_pet_gacha = obj as PT_CS_REQ_PET_GACHA;
				if (pt_cs_req_pet_gacha != null)
				{
					ProtoWriter.WriteFieldHeader(171, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_pet_gacha, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_PET_GACHA pt_sc_res_pet_gacha = obj as PT_SC_RES_PET_GACHA;
				if (pt_sc_res_pet_gacha != null)
				{
					ProtoWriter.WriteFieldHeader(172, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_pet_gacha, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Pet equip at 173 and 174 sends and returns only PetTID.
				PT_CS_REQ_PET_EQUIP pt_cs_req_pet_equip = obj as PT_CS_REQ_PET_EQUIP;
				if (pt_cs_req_pet_equip != null)
				{
					ProtoWriter.WriteFieldHeader(173, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_pet_equip, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_PET_EQUIP pt_sc_res_pet_equip = obj as PT_SC_RES_PET_EQUIP;
				if (pt_sc_res_pet_equip != null)
				{
					ProtoWriter.WriteFieldHeader(174, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_pet_equip, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_PET_LEVEL_UP pt_cs_req_pet_level_up = obj as PT_CS_REQ_PET_LEVEL_UP;
				if (pt_cs_req_pet_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(175, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_pet_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_PET_LEVEL_UP pt_sc_res_pet_level_up = obj as PT_SC_RES_PET_LEVEL_UP;
				if (pt_sc_res_pet_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(176, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_pet_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Artifact level up takes 181 and 182. No branch uses 183 or 184, so equip starts
				// at 185. The level-up reply carries ArtifactInfo and MoneyInfo.
				PT_CS_REQ_ARTIFACT_LEVEL_UP pt_cs_req_artifact_level_up = obj as PT_CS_REQ_ARTIFACT_LEVEL_UP;
				if (pt_cs_req_artifact_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(181, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_artifact_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ARTIFACT_LEVEL_UP pt_sc_res_artifact_level_up = obj as PT_SC_RES_ARTIFACT_LEVEL_UP;
				if (pt_sc_res_artifact_level_up != null)
				{
					ProtoWriter.WriteFieldHeader(182, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_artifact_level_up, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Both artifact equip classes carry only an EquipSlots list of ints, so request
				// and reply bodies have the same shape, and the numbers 185 and 186 are what tell
				// them apart. In standard protobuf encoding a repeated field with no elements adds
				// no bytes, so an empty list leaves only the header and length.
				PT_CS_REQ_ARTIFACT_EQUIP pt_cs_req_artifact_equip = obj as PT_CS_REQ_ARTIFACT_EQUIP;
				if (pt_cs_req_artifact_equip != null)
				{
					ProtoWriter.WriteFieldHeader(185, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_artifact_equip, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ARTIFACT_EQUIP pt_sc_res_artifact_equip = obj as PT_SC_RES_ARTIFACT_EQUIP;
				if (pt_sc_res_artifact_equip != null)
				{
					ProtoWriter.WriteFieldHeader(186, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_artifact_equip, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Slot open sends one SlotNum at 187 and returns the OpenSlots list with
				// ChangedMoney at 188.
				PT_CS_REQ_ARTIFACT_SLOT_OPEN pt_cs_req_artifact_slot_open = obj as PT_CS_REQ_ARTIFACT_SLOT_OPEN;
				if (pt_cs_req_artifact_slot_open != null)
				{
					ProtoWriter.WriteFieldHeader(187, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_artifact_slot_open, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ARTIFACT_SLOT_OPEN pt_sc_res_artifact_slot_open = obj as PT_SC_RES_ARTIFACT_SLOT_OPEN;
				if (pt_sc_res_artifact_slot_open != null)
				{
					ProtoWriter.WriteFieldHeader(188, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_artifact_slot_open, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The money block runs from 191 to 196. The info request names one MoneyType, and
				// its reply at 192 returns a single PD_Money whose Count is a long.
				PT_CS_REQ_MONEY_INFO pt_cs_req_money_info = obj as PT_CS_REQ_MONEY_INFO;
				if (pt_cs_req_money_info != null)
				{
					ProtoWriter.WriteFieldHeader(191, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_money_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The client-side constant SC_CHAR_INFO._NO is SC_RES_MONEY_INFO, the enum member
				// this class sets in its constructor. The 192 written here is a literal and is not
				// computed from that enum member.
				PT_SC_RES_MONEY_INFO pt_sc_res_money_info = obj as PT_SC_RES_MONEY_INFO;
				if (pt_sc_res_money_info != null)
				{
					ProtoWriter.WriteFieldHeader(192, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_money_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The charge-sword request at 193 declares no members. Its reply at 194 carries
				// two PD_Money records, SwordInfo and ChangedMoney.
				PT_CS_REQ_CHARGE_SWORD pt_cs_req_charge_sword = obj as PT_CS_REQ_CHARGE_SWORD;
				if (pt_cs_req_charge_sword != null)
				{
					ProtoWriter.WriteFieldHeader(193, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_charge_sword, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHARGE_SWORD pt_sc_res_charge_sword = obj as PT_SC_RES_CHARGE_SWORD;
				if (pt_sc_res_charge_sword != null)
				{
					ProtoWriter.WriteFieldHeader(194, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_charge_sword, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The money-charging request at 195 sends only the MoneyType. Its reply at 196
				// holds a PD_MoneyCharging and a ChangedMoneys list.
				PT_CS_REQ_MONEY_CHARGING pt_cs_req_money_charging = obj as PT_CS_REQ_MONEY_CHARGING;
				if (pt_cs_req_money_charging != null)
				{
					ProtoWriter.WriteFieldHeader(195, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_money_charging, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_MONEY_CHARGING pt_sc_res_money_charging = obj as PT_SC_RES_MONEY_CHARGING;
				if (pt_sc_res_money_charging != null)
				{
					ProtoWriter.WriteFieldHeader(196, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_money_charging, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The challenge block runs from 201 to 208: info, accept confirm, reward and
				// boast. The info and accept-confirm requests declare no members, while the reward
				// and boast requests send Type and TID.
				PT_CS_REQ_CHALLENGE_INFO pt_cs_req_challenge_info = obj as PT_CS_REQ_CHALLENGE_INFO;
				if (pt_cs_req_challenge_info != null)
				{
					ProtoWriter.WriteFieldHeader(201, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_challenge_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHALLENGE_INFO pt_sc_res_challenge_info = obj as PT_SC_RES_CHALLENGE_INFO;
				if (pt_sc_res_challenge_info != null)
				{
					ProtoWriter.WriteFieldHeader(202, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_challenge_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM pt_cs_req_challenge_accept_confirm = obj as PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM;
				if (pt_cs_req_challenge_accept_confirm != null)
				{
					ProtoWriter.WriteFieldHeader(203, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_challenge_accept_confirm, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The accept-confirm reply at 204 returns only the AcceptList, whereas the info
				// reply at 202 returns the whole PD_ChallengeMgr.
				PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM pt_sc_res_challenge_accept_confirm = obj as PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM;
				if (pt_sc_res_challenge_accept_confirm != null)
				{
					ProtoWriter.WriteFieldHeader(204, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_challenge_accept_confirm, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_CHALLENGE_REWARD pt_cs_req_challenge_reward = obj as PT_CS_REQ_CHALLENGE_REWARD;
				if (pt_cs_req_challenge_reward != null)
				{
					ProtoWriter.WriteFieldHeader(205, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_challenge_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The reward reply at 206 and the boast reply at 208 declare the same three
				// members: Reward, RewardResult and ChallengeMgr. Only these header numbers keep
				// the two apart on the wire.
				PT_SC_RES_CHALLENGE_REWARD pt_sc_res_challenge_reward = obj as PT_SC_RES_CHALLENGE_REWARD;
				if (pt_sc_res_challenge_reward != null)
				{
					ProtoWriter.WriteFieldHeader(206, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_challenge_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_CHALLENGE_BOAST pt_cs_req_challenge_boast = obj as PT_CS_REQ_CHALLENGE_BOAST;
				if (pt_cs_req_challenge_boast != null)
				{
					ProtoWriter.WriteFieldHeader(207, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_challenge_boast, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHALLENGE_BOAST pt_sc_res_challenge_boast = obj as PT_SC_RES_CHALLENGE_BOAST;
				if (pt_sc_res_challenge_boast != null)
				{
					ProtoWriter.WriteFieldHeader(208, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_challenge_boast, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// In the daily-box pairs the open request comes first at 211 and the info request
				// at 213. Here the numbers do not follow the info-then-action order that the
				// challenge block uses.
				PT_CS_REQ_DAILYBOX_OPEN pt_cs_req_dailybox_open = obj as PT_CS_REQ_DAILYBOX_OPEN;
				if (pt_cs_req_dailybox_open != null)
				{
					ProtoWriter.WriteFieldHeader(211, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_dailybox_open, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_DAILYBOX_OPEN pt_sc_res_dailybox_open = obj as PT_SC_RES_DAILYBOX_OPEN;
				if (pt_sc_res_dailybox_open != null)
				{
					ProtoWriter.WriteFieldHeader(212, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_dailybox_open, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_DAILYBOX_INFO pt_cs_req_dailybox_info = obj as PT_CS_REQ_DAILYBOX_INFO;
				if (pt_cs_req_dailybox_info != null)
				{
					ProtoWriter.WriteFieldHeader(213, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_dailybox_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_DAILYBOX_INFO pt_sc_res_dailybox_info = obj as PT_SC_RES_DAILYBOX_INFO;
				if (pt_sc_res_dailybox_info != null)
				{
					ProtoWriter.WriteFieldHeader(214, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_dailybox_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The daily diamond pair at 215 and 216 uses the DAIMOND spelling of its class
				// names, which the as-tests must match exactly.
				PT_CS_REQ_DAILY_DAIMOND_REWARD pt_cs_req_daily_daimond_reward = obj as PT_CS_REQ_DAILY_DAIMOND_REWARD;
				if (pt_cs_req_daily_daimond_reward != null)
				{
					ProtoWriter.WriteFieldHeader(215, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_daily_daimond_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_DAILY_DAIMOND_REWARD pt_sc_res_daily_daimond_reward = obj as PT_SC_RES_DAILY_DAIMOND_REWARD;
				if (pt_sc_res_daily_daimond_reward != null)
				{
					ProtoWriter.WriteFieldHeader(216, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_daily_daimond_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Tutorial next step takes 221 and 222. No branch uses 217 to 220 or 223 to 230.
				PT_CS_REQ_TUTORIAL_NEXT_STEP pt_cs_req_tutorial_next_step = obj as PT_CS_REQ_TUTORIAL_NEXT_STEP;
				if (pt_cs_req_tutorial_next_step != null)
				{
					ProtoWriter.WriteFieldHeader(221, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_tutorial_next_step, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_TUTORIAL_NEXT_STEP pt_sc_res_tutorial_next_step = obj as PT_SC_RES_TUTORIAL_NEXT_STEP;
				if (pt_sc_res_tutorial_next_step != null)
				{
					ProtoWriter.WriteFieldHeader(222, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_tutorial_next_step, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The 230s hold post box info and confirm at 231 to 234, and mail send and receive
				// at 235 to 238.
				PT_CS_REQ_POST_BOX_INFO pt_cs_req_post_box_info = obj as PT_CS_REQ_POST_BOX_INFO;
				if (pt_cs_req_post_box_info != null)
				{
					ProtoWriter.WriteFieldHeader(231, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_post_box_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_POST_BOX_INFO pt_sc_res_post_box_info = obj as PT_SC_RES_POST_BOX_INFO;
				if (pt_sc_res_post_box_info != null)
				{
					ProtoWriter.WriteFieldHeader(232, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_post_box_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_POST_BOX_CONFIRM pt_cs_req_post_box_confirm = obj as PT_CS_REQ_POST_BOX_CONFIRM;
				if (pt_cs_req_post_box_confirm != null)
				{
					ProtoWriter.WriteFieldHeader(233, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_post_box_confirm, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_POST_BOX_CONFIRM pt_sc_res_post_box_confirm = obj as PT_SC_RES_POST_BOX_CONFIRM;
				if (pt_sc_res_post_box_confirm != null)
				{
					ProtoWriter.WriteFieldHeader(234, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_post_box_confirm, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_MAIL_SEND pt_cs_req_mail_send = obj as PT_CS_REQ_MAIL_SEND;
				if (pt_cs_req_mail_send != null)
				{
					ProtoWriter.WriteFieldHeader(235, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_mail_send, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_MAIL_SEND pt_sc_res_mail_send = obj as PT_SC_RES_MAIL_SEND;
				if (pt_sc_res_mail_send != null)
				{
					ProtoWriter.WriteFieldHeader(236, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_mail_send, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_MAIL_RECEIVE pt_cs_req_mail_receive = obj as PT_CS_REQ_MAIL_RECEIVE;
				if (pt_cs_req_mail_receive != null)
				{
					ProtoWriter.WriteFieldHeader(237, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_mail_receive, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_MAIL_RECEIVE pt_sc_res_mail_receive = obj as PT_SC_RES_MAIL_RECEIVE;
				if (pt_sc_res_mail_receive != null)
				{
					ProtoWriter.WriteFieldHeader(238, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_mail_receive, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The friend block is the longest paired run, 251 through 264. Info, add, delete,
				// recommend, help request, detail and find-and-add each take an odd request and
				// its even reply.
				PT_CS_REQ_FRIEND_INFO pt_cs_req_friend_info = obj as PT_CS_REQ_FRIEND_INFO;
				if (pt_cs_req_friend_info != null)
				{
					ProtoWriter.WriteFieldHeader(251, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_friend_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_FRIEND_INFO pt_sc_res_friend_info = obj as PT_SC_RES_FRIEND_INFO;
				if (pt_sc_res_friend_info != null)
				{
					ProtoWriter.WriteFieldHeader(252, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_friend_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_FRIEND_ADD pt_cs_req_friend_add = obj as PT_CS_REQ_FRIEND_ADD;
				if (pt_cs_req_friend_add != null)
				{
					ProtoWriter.WriteFieldHeader(253, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_friend_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_FRIEND_ADD pt_sc_res_friend_add = obj as PT_SC_RES_FRIEND_ADD;
				if (pt_sc_res_friend_add != null)
				{
					ProtoWriter.WriteFieldHeader(254, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_friend_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_FRIEND_DELETE pt_cs_req_friend_delete = obj as PT_CS_REQ_FRIEND_DELETE;
				if (pt_cs_req_friend_delete != null)
				{
					// For 255 the tag is (255 << 3) | 2 = 2042, sent as FA 0F. The next number,
					// 256, gives 2050, sent as 82 10, so both take two bytes.
					ProtoWriter.WriteFieldHeader(255, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_friend_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_FRIEND_DELETE pt_sc_res_friend_delete = obj as PT_SC_RES_FRIEND_DELETE;
				if (pt_sc_res_friend_delete != null)
				{
					// 256 and above need a two-byte field header (a varint with three low bits of
					// wire type), so these headers are one byte larger than those for fields below
					// 16.
					ProtoWriter.WriteFieldHeader(256, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_friend_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Friend recommendation at 257 and 258 uses the RECOMMAND spelling of its class
				// names.
				PT_CS_REQ_RECOMMAND_FRIEND pt_cs_req_recommand_friend = obj as PT_CS_REQ_RECOMMAND_FRIEND;
				if (pt_cs_req_recommand_friend != null)
				{
					ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_recommand_friend, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_RECOMMAND_FRIEND pt_sc_res_recommand_friend = obj as PT_SC_RES_RECOMMAND_FRIEND;
				if (pt_sc_res_recommand_friend != null)
				{
					ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_recommand_friend, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_FRIEND_REQUEST_HELP pt_cs_req_friend_request_help = obj as PT_CS_REQ_FRIEND_REQUEST_HELP;
				if (pt_cs_req_friend_request_help != null)
				{
					ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_friend_request_help, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_FRIEND_REQUEST_HELP pt_sc_res_friend_request_help = obj as PT_SC_RES_FRIEND_REQUEST_HELP;
				if (pt_sc_res_friend_request_help != null)
				{
					ProtoWriter.WriteFieldHeader(260, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_friend_request_help, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Friend detail and find-and-add, at 261 to 264, run past 260 into the next ten. A
				// new feature cannot take its numbers from the low 260s.
				PT_CS_REQ_FRIEND_DETAIL pt_cs_req_friend_detail = obj as PT_CS_REQ_FRIEND_DETAIL;
				if (pt_cs_req_friend_detail != null)
				{
					ProtoWriter.WriteFieldHeader(261, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_friend_detail, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_FRIEND_DETAIL pt_sc_res_friend_detail = obj as PT_SC_RES_FRIEND_DETAIL;
				if (pt_sc_res_friend_detail != null)
				{
					ProtoWriter.WriteFieldHeader(262, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_friend_detail, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_FRIEND_FIND_AND_ADD pt_cs_req_friend_find_and_add = obj as PT_CS_REQ_FRIEND_FIND_AND_ADD;
				if (pt_cs_req_friend_find_and_add != null)
				{
					ProtoWriter.WriteFieldHeader(263, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_friend_find_and_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_FRIEND_FIND_AND_ADD pt_sc_res_friend_find_and_add = obj as PT_SC_RES_FRIEND_FIND_AND_ADD;
				if (pt_sc_res_friend_find_and_add != null)
				{
					ProtoWriter.WriteFieldHeader(264, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_friend_find_and_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Shop goods purchase takes 271 and 272. No branch uses 265 to 270 or 273 to 280.
				PT_CS_REQ_BUY_SHOP_GOODS pt_cs_req_buy_shop_goods = obj as PT_CS_REQ_BUY_SHOP_GOODS;
				if (pt_cs_req_buy_shop_goods != null)
				{
					ProtoWriter.WriteFieldHeader(271, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_buy_shop_goods, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_BUY_SHOP_GOODS pt_sc_res_buy_shop_goods = obj as PT_SC_RES_BUY_SHOP_GOODS;
				if (pt_sc_res_buy_shop_goods != null)
				{
					ProtoWriter.WriteFieldHeader(272, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_buy_shop_goods, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The in-app billing request at 281 holds a PD_Purchase as a member. In standard
				// protobuf encoding a message member is itself length-delimited, so the signed
				// data and signature sit two levels deep: inside the 281 block, then inside the
				// Purchase member.
				PT_CS_REQ_IN_APP_BILLING pt_cs_req_in_app_billing = obj as PT_CS_REQ_IN_APP_BILLING;
				if (pt_cs_req_in_app_billing != null)
				{
					ProtoWriter.WriteFieldHeader(281, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_in_app_billing, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_IN_APP_BILLING pt_sc_res_in_app_billing = obj as PT_SC_RES_IN_APP_BILLING;
				if (pt_sc_res_in_app_billing != null)
				{
					ProtoWriter.WriteFieldHeader(282, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_in_app_billing, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The event-info pair at 291 and 292 is separate from PT_TS_REQ_EVENT_INFO and
				// PT_ST_RES_EVENT_INFO at 4011 and 4012. The similar names belong to different
				// classes with different numbers.
				PT_CS_REQ_EVENT_INFO pt_cs_req_event_info = obj as PT_CS_REQ_EVENT_INFO;
				if (pt_cs_req_event_info != null)
				{
					ProtoWriter.WriteFieldHeader(291, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_event_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_EVENT_INFO pt_sc_res_event_info = obj as PT_SC_RES_EVENT_INFO;
				if (pt_sc_res_event_info != null)
				{
					ProtoWriter.WriteFieldHeader(292, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_event_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Review reward takes 301 and 302, and treasure gacha takes 311 and 312. After 312
				// no branch uses a number until 401.
				PT_CS_REQ_REVIEW_REWARD pt_cs_req_review_reward = obj as PT_CS_REQ_REVIEW_REWARD;
                if (pt_cs_req_review_reward != null)
                {
					ProtoWriter.WriteFieldHeader(301, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_review_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_REVIEW_REWARD pt_sc_res_review_reward = obj as PT_SC_RES_REVIEW_REWARD;
				if (pt_sc_res_review_reward != null)
				{
					ProtoWriter.WriteFieldHeader(302, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_review_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_TREASURE_GACHA pt_cs_req_treasure_gacha = obj as PT_CS_REQ_TREASURE_GACHA;
				if (pt_cs_req_treasure_gacha != null)
				{
					ProtoWriter.WriteFieldHeader(311, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_treasure_gacha, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_TREASURE_GACHA pt_sc_res_treasure_gacha = obj as PT_SC_RES_TREASURE_GACHA;
				if (pt_sc_res_treasure_gacha != null)
				{
					ProtoWriter.WriteFieldHeader(312, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_treasure_gacha, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Attendance takes 401 to 404. The check-in request at 401 and the reward reply at
				// 404 declare no members, so for them the header number carries the whole meaning.
				PT_CS_REQ_ATTENDANCE pt_cs_req_attendance = obj as PT_CS_REQ_ATTENDANCE;
				if (pt_cs_req_attendance != null)
				{
					ProtoWriter.WriteFieldHeader(401, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_attendance, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ATTENDANCE pt_sc_res_attendance = obj as PT_SC_RES_ATTENDANCE;
				if (pt_sc_res_attendance != null)
				{
					ProtoWriter.WriteFieldHeader(402, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_attendance, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_ATTENDANCE_REWARD pt_cs_req_attendance_reward = obj as PT_CS_REQ_ATTENDANCE_REWARD;
				if (pt_cs_req_attendance_reward != null)
				{
					ProtoWriter.WriteFieldHeader(403, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_attendance_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_ATTENDANCE_REWARD pt_sc_res_attendance_reward = obj as PT_SC_RES_ATTENDANCE_REWARD;
				if (pt_sc_res_attendance_reward != null)
				{
					ProtoWriter.WriteFieldHeader(404, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_attendance_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Daily missions take 411 to 414. No branch uses 415 to 430.
				PT_CS_REQ_DAILY_MISSION_INFO pt_cs_req_daily_mission_info = obj as PT_CS_REQ_DAILY_MISSION_INFO;
				if (pt_cs_req_daily_mission_info != null)
				{
					ProtoWriter.WriteFieldHeader(411, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_daily_mission_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_DAILY_MISSION_INFO pt_sc_res_daily_mission_info = obj as PT_SC_RES_DAILY_MISSION_INFO;
				if (pt_sc_res_daily_mission_info != null)
				{
					ProtoWriter.WriteFieldHeader(412, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_daily_mission_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_DAILY_MISSION_REWARD pt_cs_req_daily_mission_reward = obj as PT_CS_REQ_DAILY_MISSION_REWARD;
				if (pt_cs_req_daily_mission_reward != null)
				{
					ProtoWriter.WriteFieldHeader(413, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_daily_mission_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_DAILY_MISSION_REWARD pt_sc_res_daily_mission_reward = obj as PT_SC_RES_DAILY_MISSION_REWARD;
				if (pt_sc_res_daily_mission_reward != null)
				{
					ProtoWriter.WriteFieldHeader(414, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_daily_mission_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The rcmd group fills 431 to 438 with four odd-even pairs: info, send, reward and
				// fixed reward.
				PT_CS_REQ_RCMD_INFO pt_cs_req_rcmd_info = obj as PT_CS_REQ_RCMD_INFO;
				if (pt_cs_req_rcmd_info != null)
				{
					ProtoWriter.WriteFieldHeader(431, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_rcmd_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_RCMD_INFO pt_sc_res_rcmd_info = obj as PT_SC_RES_RCMD_INFO;
				if (pt_sc_res_rcmd_info != null)
				{
					ProtoWriter.WriteFieldHeader(432, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_rcmd_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_RCMD_SEND pt_cs_req_rcmd_send = obj as PT_CS_REQ_RCMD_SEND;
				if (pt_cs_req_rcmd_send != null)
				{
					ProtoWriter.WriteFieldHeader(433, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_rcmd_send, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_RCMD_SEND pt_sc_res_rcmd_send = obj as PT_SC_RES_RCMD_SEND;
				if (pt_sc_res_rcmd_send != null)
				{
					ProtoWriter.WriteFieldHeader(434, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_rcmd_send, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_RCMD_REWARD pt_cs_req_rcmd_reward = obj as PT_CS_REQ_RCMD_REWARD;
				if (pt_cs_req_rcmd_reward != null)
				{
					ProtoWriter.WriteFieldHeader(435, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_rcmd_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_RCMD_REWARD pt_sc_res_rcmd_reward = obj as PT_SC_RES_RCMD_REWARD;
				if (pt_sc_res_rcmd_reward != null)
				{
					ProtoWriter.WriteFieldHeader(436, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_rcmd_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_RCMD_FIXED_REWARD pt_cs_req_rcmd_fixed_reward = obj as PT_CS_REQ_RCMD_FIXED_REWARD;
				if (pt_cs_req_rcmd_fixed_reward != null)
				{
					ProtoWriter.WriteFieldHeader(437, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_rcmd_fixed_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_RCMD_FIXED_REWARD pt_sc_res_rcmd_fixed_reward = obj as PT_SC_RES_RCMD_FIXED_REWARD;
				if (pt_sc_res_rcmd_fixed_reward != null)
				{
					ProtoWriter.WriteFieldHeader(438, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_rcmd_fixed_reward, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Push option at 501 and 502 is the last odd-even pair below the cheat range.
				// Nothing in this method uses 503 to 3000.
				PT_CS_REQ_CHANGE_PUSHOPTION pt_cs_req_change_pushoption = obj as PT_CS_REQ_CHANGE_PUSHOPTION;
				if (pt_cs_req_change_pushoption != null)
				{
					ProtoWriter.WriteFieldHeader(501, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_change_pushoption, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHANGE_PUSHOPTION pt_sc_res_change_pushoption = obj as PT_SC_RES_CHANGE_PUSHOPTION;
				if (pt_sc_res_change_pushoption != null)
				{
					// The tag for 502 is (502 << 3) | 2 = 4018, sent as B2 1F. This is the largest
					// two-byte tag the method writes, since the next number used is 3001.
					ProtoWriter.WriteFieldHeader(502, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_change_pushoption, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_CS_REQ_CHEAT_COMMAND pt_cs_req_cheat_command = obj as PT_CS_REQ_CHEAT_COMMAND;
				if (pt_cs_req_cheat_command != null)
				{
					// Numbers from 3001 up belong to PT_CS_REQ_CHEAT_COMMAND and its replies. This
					// request has several distinct reply types at 3002 through 3008 instead of a
					// single even partner.
					ProtoWriter.WriteFieldHeader(3001, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_cs_req_cheat_command, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The cheat error reply at 3002 declares no members. Numbers of 2048 and above
				// need a three-byte tag: (3002 << 3) | 2 = 24018 is above the two-byte limit of
				// 16383 and goes out as D2 BB 01.
				PT_SC_RES_CHEAT_COMMAND_ERROR pt_sc_res_cheat_command_error = obj as PT_SC_RES_CHEAT_COMMAND_ERROR;
				if (pt_sc_res_cheat_command_error != null)
				{
					ProtoWriter.WriteFieldHeader(3002, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_command_error, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The money cheat reply at 3003 carries a PD_Money, the same record type that the
				// regular money-info reply at 192 carries.
				PT_SC_RES_CHEAT_COMMAND_MONEY pt_sc_res_cheat_command_money = obj as PT_SC_RES_CHEAT_COMMAND_MONEY;
				if (pt_sc_res_cheat_command_money != null)
				{
					ProtoWriter.WriteFieldHeader(3003, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_command_money, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The free-stage cheat reply at 3004 carries only the bool On.
				PT_SC_RES_CHEAT_COMMEND_FREE_STAGE pt_sc_res_cheat_commend_free_stage = obj as PT_SC_RES_CHEAT_COMMEND_FREE_STAGE;
				if (pt_sc_res_cheat_commend_free_stage != null)
				{
					// The type name here reads "COMMEND" where its neighbours read "COMMAND". It
					// must be used exactly as written, because it is the real class name.
					ProtoWriter.WriteFieldHeader(3004, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_commend_free_stage, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The artifact cheat reply at 3005 carries one PD_Artifact, with its TID and
				// Level.
				PT_SC_RES_CHEAT_COMMAND_ARTIFACT pt_sc_res_cheat_command_artifact = obj as PT_SC_RES_CHEAT_COMMAND_ARTIFACT;
				if (pt_sc_res_cheat_command_artifact != null)
				{
					ProtoWriter.WriteFieldHeader(3005, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_command_artifact, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The item cheat reply at 3006 carries a PD_Item, and the treasure reply at 3008
				// carries a PD_Treasure. Between them, the stat reply at 3007 carries a PD_Stat.
				PT_SC_RES_CHEAT_COMMAND_ITEM pt_sc_res_cheat_command_item = obj as PT_SC_RES_CHEAT_COMMAND_ITEM;
				if (pt_sc_res_cheat_command_item != null)
				{
					ProtoWriter.WriteFieldHeader(3006, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_command_item, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHEAT_COMMAND_STAT pt_sc_res_cheat_command_stat = obj as PT_SC_RES_CHEAT_COMMAND_STAT;
				if (pt_sc_res_cheat_command_stat != null)
				{
					ProtoWriter.WriteFieldHeader(3007, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_command_stat, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_SC_RES_CHEAT_COMMAND_TREASURE pt_sc_res_cheat_command_treasure = obj as PT_SC_RES_CHEAT_COMMAND_TREASURE;
				if (pt_sc_res_cheat_command_treasure != null)
				{
					ProtoWriter.WriteFieldHeader(3008, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_sc_res_cheat_command_treasure, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// PT_TS_REQ_LOGIN opens this range at 4001. Its tag, (4001 << 3) | 2 = 32010, is
				// sent as 8A FA 01, so every header from here on costs three bytes.
				PT_TS_REQ_LOGIN pt_ts_req_login = obj as PT_TS_REQ_LOGIN;
				if (pt_ts_req_login != null)
				{
					// Numbers from 4001 up hold the PT_TS_ and PT_ST_ message kinds. These follow
					// the same odd-request, even-reply pairing as the lower range.
					ProtoWriter.WriteFieldHeader(4001, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_login, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_LOGIN pt_st_res_login = obj as PT_ST_RES_LOGIN;
				if (pt_st_res_login != null)
				{
					ProtoWriter.WriteFieldHeader(4002, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_login, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Finding a user by nickname takes 4003 and 4004. No branch uses 4005 to 4010.
				PT_TS_REQ_FIND_USER_BY_NICKNAME pt_ts_req_find_user_by_nickname = obj as PT_TS_REQ_FIND_USER_BY_NICKNAME;
				if (pt_ts_req_find_user_by_nickname != null)
				{
					ProtoWriter.WriteFieldHeader(4003, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_find_user_by_nickname, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_USER_BY_NICKNAME pt_st_res_find_user_by_nickname = obj as PT_ST_RES_FIND_USER_BY_NICKNAME;
				if (pt_st_res_find_user_by_nickname != null)
				{
					ProtoWriter.WriteFieldHeader(4004, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_user_by_nickname, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Event info, add and delete fill 4011 to 4016 in odd-even pairs.
				PT_TS_REQ_EVENT_INFO pt_ts_req_event_info = obj as PT_TS_REQ_EVENT_INFO;
				if (pt_ts_req_event_info != null)
				{
					ProtoWriter.WriteFieldHeader(4011, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_event_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_EVENT_INFO pt_st_res_event_info = obj as PT_ST_RES_EVENT_INFO;
				if (pt_st_res_event_info != null)
				{
					ProtoWriter.WriteFieldHeader(4012, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_event_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_EVENT_ADD pt_ts_req_event_add = obj as PT_TS_REQ_EVENT_ADD;
				if (pt_ts_req_event_add != null)
				{
					ProtoWriter.WriteFieldHeader(4013, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_event_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_EVENT_ADD pt_st_res_event_add = obj as PT_ST_RES_EVENT_ADD;
				if (pt_st_res_event_add != null)
				{
					ProtoWriter.WriteFieldHeader(4014, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_event_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_EVENT_DELETE pt_ts_req_event_delete = obj as PT_TS_REQ_EVENT_DELETE;
				if (pt_ts_req_event_delete != null)
				{
					ProtoWriter.WriteFieldHeader(4015, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_event_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_EVENT_DELETE pt_st_res_event_delete = obj as PT_ST_RES_EVENT_DELETE;
				if (pt_st_res_event_delete != null)
				{
					ProtoWriter.WriteFieldHeader(4016, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_event_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Sending mail takes 4021 and 4022, and connect info takes 4031 and 4032, one pair
				// per ten.
				PT_TS_REQ_SEND_MAIL pt_ts_req_send_mail = obj as PT_TS_REQ_SEND_MAIL;
				if (pt_ts_req_send_mail != null)
				{
					ProtoWriter.WriteFieldHeader(4021, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_send_mail, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_SEND_MAIL pt_st_res_send_mail = obj as PT_ST_RES_SEND_MAIL;
				if (pt_st_res_send_mail != null)
				{
					ProtoWriter.WriteFieldHeader(4022, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_send_mail, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_CONNECT_INFO pt_ts_req_connect_info = obj as PT_TS_REQ_CONNECT_INFO;
				if (pt_ts_req_connect_info != null)
				{
					ProtoWriter.WriteFieldHeader(4031, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_connect_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_CONNECT_INFO pt_st_res_connect_info = obj as PT_ST_RES_CONNECT_INFO;
				if (pt_st_res_connect_info != null)
				{
					ProtoWriter.WriteFieldHeader(4032, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_connect_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The billing group holds three pairs, 4041 to 4046: billing, user billing and
				// shop billing info. No branch uses 4047 to 4110.
				PT_TS_REQ_BILLING_INFO pt_ts_req_billing_info = obj as PT_TS_REQ_BILLING_INFO;
				if (pt_ts_req_billing_info != null)
				{
					ProtoWriter.WriteFieldHeader(4041, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_billing_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_BILLING_INFO pt_st_res_billing_info = obj as PT_ST_RES_BILLING_INFO;
				if (pt_st_res_billing_info != null)
				{
					ProtoWriter.WriteFieldHeader(4042, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_billing_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_USER_BILLING_INFO pt_ts_req_user_billing_info = obj as PT_TS_REQ_USER_BILLING_INFO;
				if (pt_ts_req_user_billing_info != null)
				{
					ProtoWriter.WriteFieldHeader(4043, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_user_billing_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_USER_BILLING_INFO pt_st_res_user_billing_info = obj as PT_ST_RES_USER_BILLING_INFO;
				if (pt_st_res_user_billing_info != null)
				{
					ProtoWriter.WriteFieldHeader(4044, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_user_billing_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_SHOP_BILLING_INFO pt_ts_req_shop_billing_info = obj as PT_TS_REQ_SHOP_BILLING_INFO;
				if (pt_ts_req_shop_billing_info != null)
				{
					ProtoWriter.WriteFieldHeader(4045, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_shop_billing_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_SHOP_BILLING_INFO pt_st_res_shop_billing_info = obj as PT_ST_RES_SHOP_BILLING_INFO;
				if (pt_st_res_shop_billing_info != null)
				{
					ProtoWriter.WriteFieldHeader(4046, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_shop_billing_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// User info and user delete take 4111 to 4114.
				PT_TS_REQ_USER_INFO pt_ts_req_user_info = obj as PT_TS_REQ_USER_INFO;
				if (pt_ts_req_user_info != null)
				{
					ProtoWriter.WriteFieldHeader(4111, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_user_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_USER_INFO pt_st_res_user_info = obj as PT_ST_RES_USER_INFO;
				if (pt_st_res_user_info != null)
				{
					ProtoWriter.WriteFieldHeader(4112, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_user_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_USER_DELETE pt_ts_req_user_delete = obj as PT_TS_REQ_USER_DELETE;
				if (pt_ts_req_user_delete != null)
				{
					ProtoWriter.WriteFieldHeader(4113, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_user_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_USER_DELETE pt_st_res_user_delete = obj as PT_ST_RES_USER_DELETE;
				if (pt_st_res_user_delete != null)
				{
					ProtoWriter.WriteFieldHeader(4114, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_user_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The push group holds four pairs, 4131 to 4138, in the order info, delete, add,
				// send, so delete comes before add in the numbering.
				PT_TS_REQ_PUSH_INFO pt_ts_req_push_info = obj as PT_TS_REQ_PUSH_INFO;
				if (pt_ts_req_push_info != null)
				{
					ProtoWriter.WriteFieldHeader(4131, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_push_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_PUSH_INFO pt_st_res_push_info = obj as PT_ST_RES_PUSH_INFO;
				if (pt_st_res_push_info != null)
				{
					ProtoWriter.WriteFieldHeader(4132, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_push_info, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_PUSH_DELETE pt_ts_req_push_delete = obj as PT_TS_REQ_PUSH_DELETE;
				if (pt_ts_req_push_delete != null)
				{
					ProtoWriter.WriteFieldHeader(4133, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_push_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_PUSH_DELETE pt_st_res_push_delete = obj as PT_ST_RES_PUSH_DELETE;
				if (pt_st_res_push_delete != null)
				{
					ProtoWriter.WriteFieldHeader(4134, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_push_delete, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_PUSH_ADD pt_ts_req_push_add = obj as PT_TS_REQ_PUSH_ADD;
				if (pt_ts_req_push_add != null)
				{
					ProtoWriter.WriteFieldHeader(4135, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_push_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_PUSH_ADD pt_st_res_push_add = obj as PT_ST_RES_PUSH_ADD;
				if (pt_st_res_push_add != null)
				{
					ProtoWriter.WriteFieldHeader(4136, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_push_add, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_TS_REQ_PUSH_SEND pt_ts_req_push_send = obj as PT_TS_REQ_PUSH_SEND;
				if (pt_ts_req_push_send != null)
				{
					ProtoWriter.WriteFieldHeader(4137, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_push_send, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_PUSH_SEND pt_st_res_push_send = obj as PT_ST_RES_PUSH_SEND;
				if (pt_st_res_push_send != null)
				{
					ProtoWriter.WriteFieldHeader(4138, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_push_send, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The op-log request at 4201 is the last request tested. Every branch after it is
				// one of its reply classes.
				PT_TS_REQ_FIND_OP_LOG pt_ts_req_find_op_log = obj as PT_TS_REQ_FIND_OP_LOG;
				if (pt_ts_req_find_op_log != null)
				{
					ProtoWriter.WriteFieldHeader(4201, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_ts_req_find_op_log, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_ERROR pt_st_res_find_op_log_error = obj as PT_ST_RES_FIND_OP_LOG_ERROR;
				if (pt_st_res_find_op_log_error != null)
				{
					// PT_TS_REQ_FIND_OP_LOG at 4201 has several reply types, 4202 through 4211,
					// one for each result shape. None of these replies is paired by parity.
					ProtoWriter.WriteFieldHeader(4202, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_error, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_LOGIN pt_st_res_find_op_log_login = obj as PT_ST_RES_FIND_OP_LOG_LOGIN;
				if (pt_st_res_find_op_log_login != null)
				{
					ProtoWriter.WriteFieldHeader(4203, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_login, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The stat, money, character and item log replies take 4204 to 4207, one class per
				// kind of log.
				PT_ST_RES_FIND_OP_LOG_STAT pt_st_res_find_op_log_stat = obj as PT_ST_RES_FIND_OP_LOG_STAT;
				if (pt_st_res_find_op_log_stat != null)
				{
					ProtoWriter.WriteFieldHeader(4204, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_stat, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_MONEY pt_st_res_find_op_log_money = obj as PT_ST_RES_FIND_OP_LOG_MONEY;
				if (pt_st_res_find_op_log_money != null)
				{
					ProtoWriter.WriteFieldHeader(4205, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_money, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_CHARACTER pt_st_res_find_op_log_character = obj as PT_ST_RES_FIND_OP_LOG_CHARACTER;
				if (pt_st_res_find_op_log_character != null)
				{
					ProtoWriter.WriteFieldHeader(4206, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_character, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_ITEM pt_st_res_find_op_log_item = obj as PT_ST_RES_FIND_OP_LOG_ITEM;
				if (pt_st_res_find_op_log_item != null)
				{
					ProtoWriter.WriteFieldHeader(4207, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_item, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The pet, stage and challenge log replies take 4208 to 4210.
				PT_ST_RES_FIND_OP_LOG_PET pt_st_res_find_op_log_pet = obj as PT_ST_RES_FIND_OP_LOG_PET;
				if (pt_st_res_find_op_log_pet != null)
				{
					ProtoWriter.WriteFieldHeader(4208, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_pet, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_STAGE pt_st_res_find_op_log_stage = obj as PT_ST_RES_FIND_OP_LOG_STAGE;
				if (pt_st_res_find_op_log_stage != null)
				{
					ProtoWriter.WriteFieldHeader(4209, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_stage, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				PT_ST_RES_FIND_OP_LOG_CHALLENGE pt_st_res_find_op_log_challenge = obj as PT_ST_RES_FIND_OP_LOG_CHALLENGE;
				if (pt_st_res_find_op_log_challenge != null)
				{
					ProtoWriter.WriteFieldHeader(4210, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_challenge, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// The treasure log reply at 4211 is the last branch, so an object of this class is
				// tested against every class above before it matches. A branch added after it
				// would be reached only after this test fails.
				PT_ST_RES_FIND_OP_LOG_TREASURE pt_st_res_find_op_log_treasure = obj as PT_ST_RES_FIND_OP_LOG_TREASURE;
				if (pt_st_res_find_op_log_treasure != null)
				{
					// The tag for 4211 is (4211 << 3) | 2 = 33690, sent as 9A 87 02. It is the
					// largest tag value the method writes and still takes three bytes, since it is
					// below 2,097,152.
					ProtoWriter.WriteFieldHeader(4211, WireType.String, writer);
					token = ProtoWriter.StartSubItem((object) null, writer);
					Write(pt_st_res_find_op_log_treasure, writer);
					ProtoWriter.EndSubItem(token, writer);
					break;
				}
				// Reached only when no branch matched. A null obj also ends up here, and GetType
				// then throws NullReferenceException.
				type = obj.GetType();
				// A plain PT_BASE instance passes through and writes nothing at all. Any other
				// unlisted subtype throws, so a new message class must get a branch above before
				// it can be serialized.
				if (type != typeof(PT_BASE))
				{
					// Reports the base type and the actual runtime type, so the error names
					// exactly which class has no field number.
					TypeModel.ThrowUnexpectedSubtype(typeof(PT_BASE), type);
				}
				// Leaves the loop when the object is a plain PT_BASE. In that case the stream gets
				// no bytes for this message.
				break;
			}
		}
    }
