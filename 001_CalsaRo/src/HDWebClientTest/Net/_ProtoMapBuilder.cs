/*
 * Fills a protocol mapper with pairs that tie each server-to-client message number, read from the
 * _NO constant of a message type, to a handler value taken from GameContants. All the work is in
 * the static Build method, which takes the mapper from its caller and calls Set once per pair in a
 * fixed list. Nothing is returned or kept in this class, so the filled mapper is the only output.
 * The first two pairs use login handlers and every later pair uses player handlers.
 */
using ProtoDataModel;

using Helper;
using PROTO;

using HDWebClient;

namespace HDWebClientTest.Net
{
	/// <summary>
	/// Holds no state; Build is static, so callers need no instance, and the empty constructor adds
	/// nothing.
	/// </summary>
	public class _ProtoMapBuilder
	{
		public _ProtoMapBuilder ()
		{
		}
		
		/// <summary>
		/// Registers the listed responses in one pass, in source order. A new server response type
		/// gets a handler from this method only if a line pairing its _NO with a handler is added
		/// below.
		/// </summary>
		public static void Build ( HDWebClient.ProtoMapper protoMaper )
		{
			// The local alias only shortens the calls; both names refer to the same mapper object,
			// so every Set call changes the caller's mapper.
			ProtoMapper pm = protoMaper;
			// The login responses, authentication and nickname setting, use Login_ProtocolHandler;
			// from the next pair on, every handler comes from Player_ProtocolHandler.
			pm.Set ( SC_AUTH_NEWTYPE_LOGIN._NO,				GameContants.Login_ProtocolHandler.SC_AUTH_NEWTYPE_LOGIN );
			pm.Set ( SC_USER_SET_NICKNAME_RTN._NO,			GameContants.Login_ProtocolHandler.RECV_SET_NICKNAME);
			pm.Set ( SC_CHANGE_PLATFORM_RTN._NO,			GameContants.Player_ProtocolHandler.RECV_CHANGE_PLATFORM);
			pm.Set ( SC_EQUIP_SET_OPTION_ENCHANT_RTN._NO, 	GameContants.Player_ProtocolHandler.RECV_PLAYER_ITEMUP);
			pm.Set ( SC_EQUIP_SET_OPTION_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_PLAYER_ITEM_OPTION);
			pm.Set ( SC_EQUIP_SET_SOCKET_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_PLAYER_ITEM_SOCKET);
			// Pairing goes by the listed constants, not by matching names: the character info
			// response goes to the money info handler, just as the shop item purchase further down
			// goes to RECV_CHARGE_SWORD.
			pm.Set ( SC_CHAR_INFO._NO, 						GameContants.Player_ProtocolHandler.RECV_PLAYER_MONEY_INFO);
			pm.Set ( SC_CHAR_BUY_RTN._NO, 					GameContants.Player_ProtocolHandler.RECV_CHAR_BUY);
			pm.Set ( SC_CHAR_LEVEL_UP_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_CHAR_LEVELUP);
			pm.Set ( SC_CHAR_1MIN_EQUIP_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_CHAR_EQUIP);
			pm.Set ( SC_PET_BUY_RTN._NO, 					GameContants.Player_ProtocolHandler.RECV_PET_BUY);
			pm.Set ( SC_PET_LEVEL_UP_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_PET_LEVELUP);
			pm.Set ( SC_PET_EQUIP_RTN._NO, 					GameContants.Player_ProtocolHandler.RECV_PET_EQUIP);
			pm.Set ( SC_STAGE_ENTER_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_STAGE_ENTER);
			pm.Set ( SC_STAGE_CLEAR_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_STAGE_CLEAR);
			pm.Set ( SC_CHALLENGE_INFO_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_CHALLENGE_INFO);
			pm.Set ( SC_CHALLENGE_REWARD_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_CHALLENGE_REWARD);
			pm.Set ( SC_DAILY_MISSION_INFO_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_DAILYMISSION_INFO);
			pm.Set ( SC_DAILY_MISSION_REWARD_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_DAILYMISSION_REWARD);
			pm.Set ( SC_ARTIFACT_EQUIP_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_ARTIFACT_EQUIP);
			pm.Set ( SC_ARTIFACT_SLOT_OPEN_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_ARTIFACT_SLOT_OPEN);
			pm.Set ( SC_ARTIFACT_LEVEL_UP_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_ARTIFACT_LEVEL_UP);
			pm.Set ( SC_STAR_STAT_LEVELUP_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_STAT_LVUP);
			pm.Set ( SC_STAR_STAT_RESET_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_STAT_RESET);
			pm.Set ( SC_BUY_ITEM_ITEM_USE_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_BUY_USE_ITEM);
			pm.Set ( SC_DAILYBOX_INFO_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_DAILYBOX_INFO);
			pm.Set ( SC_DAILYBOX_OPEN_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_OPEN_DAILYBOX_OPEN);
			pm.Set ( SC_GATEWAY_INFO_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_GATEWAY_INFO);
			pm.Set ( SC_GATEWAY_CLEAR_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_GATEWAY_CLEAR);
			pm.Set ( SC_POSTBOX_INFO_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_POSTBOX_INFO);
			pm.Set ( SC_POSTBOX_CONFIRM_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_POSTBOX_CONFIRM);
			pm.Set ( SC_MAIL_SEND_RTN._NO, 				 	GameContants.Player_ProtocolHandler.RECV_MAIL_SEND);
			pm.Set ( SC_MAIL_RECEIVE_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_MAIL_RECEIVE);
			pm.Set ( SC_BUY_SHOP_ITEM_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_CHARGE_SWORD);
			pm.Set ( SC_SHOP_BUY_GOODS_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_BUY_SHOP_GOODS);
			// The friend responses here, covering info, add, delete, random picks and help
			// requests, plus the detail view further down, each map to a player handler whose name
			// follows the message name.
			pm.Set ( SC_FRIEND_INFO_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_FRIEND_INFO);
			pm.Set ( SC_ADD_FRIEND_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_ADD_FRIEND);
			pm.Set ( SC_DELETE_FRIEND_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_DELETE_FRIEND);
			pm.Set ( SC_RANDOM_FRIENDS_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_RANDOM_FRIEND);
			pm.Set ( SC_REQUEST_HELP_RTN._NO,				GameContants.Player_ProtocolHandler.RECV_FRIEND_REQUEST_HELP);
			pm.Set ( SC_CHALLENGE_BOAST_RTN._NO,			GameContants.Player_ProtocolHandler.RECV_CHALLENGE_BOAST);
			pm.Set ( SC_OUTSTRIP_BOAST_RTN._NO,				GameContants.Player_ProtocolHandler.RECV_OUTSTRIP_BOAST);
			pm.Set ( SC_SET_MONEY_CHARGING_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_MONEY_CHARGING);
			pm.Set ( SC_BUY_DIAMOND_RTN._NO,				GameContants.Player_ProtocolHandler.RECV_BUY_DIAMOND);
			pm.Set ( SC_REQUEST_DAILY_DIA_RTN._NO,			GameContants.Player_ProtocolHandler.RECV_REQUEST_DAILY_DIA);
			pm.Set ( SC_REVIEW_REWARD_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_REVIEW_REWARD);
			pm.Set ( SC_FRIEND_DETAIL_INFO_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_FRIEND_DETAIL);
			pm.Set ( SC_RETURN_REWARD_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_RETURN_REWARD);
			pm.Set ( SC_TREASURE_GACHA_RTN._NO, 			GameContants.Player_ProtocolHandler.RECV_TREASURE_GACHA);
			pm.Set ( SC_NPC_CHOICE_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_NPC_CHOICE);
			pm.Set ( SC_TUTORIAL_STEP_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_TUTORIAL_STEP);
			// The cheat command responses follow the same rule: SC_CHEAT_COMMAND_ITEM_RTN goes to
			// RECV_CHEAT_COMMEND_TREASURE, while SC_CHEAT_COMMAND_GET_ITEM_RTN goes to
			// RECV_CHEAT_COMMAND_ITEM, so check both sides of a pair when changing any of these.
			pm.Set ( SC_CHEAT_COMMAND_MONEY_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_CHEAT_COMMAND_MONEY);
			pm.Set ( SC_CHEAT_COMMAND_FREE_STAGE_RTN._NO, 	GameContants.Player_ProtocolHandler.RECV_CHEAT_COMMEND_FREE_STAGE);
			pm.Set ( SC_CHEAT_COMMAND_ARTIFACT_RTN._NO, 	GameContants.Player_ProtocolHandler.RECV_CHEAT_COMMEND_ARTIFACT);
			pm.Set ( SC_CHEAT_COMMAND_ITEM_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_CHEAT_COMMEND_TREASURE);
			pm.Set ( SC_CHEAT_COMMAND_STAT_RTN._NO, 		GameContants.Player_ProtocolHandler.RECV_CHEAT_COMMAND_STAT);
			pm.Set ( SC_CHEAT_COMMAND_GET_ITEM_RTN._NO, 	GameContants.Player_ProtocolHandler.RECV_CHEAT_COMMAND_ITEM);
			pm.Set ( SC_STAGE_GIVE_UP_RTN._NO, 				GameContants.Player_ProtocolHandler.RECV_STAGE_GIVE_UP);
			pm.Set ( SC_ATTENDANCE_RTN._NO,					GameContants.Player_ProtocolHandler.RECV_ATTENDANCE);
			pm.Set ( SC_ATTENDANCE_REWARD_RTN._NO,			GameContants.Player_ProtocolHandler.RECV_ATTENDANCE_REWARD);
			pm.Set ( SC_STAGE_REVIVAL_RTN._NO,				GameContants.Player_ProtocolHandler.RECV_STAGE_REVIVAL);
			pm.Set ( SC_CHANGE_PUSHOPTION_RTN._NO,			GameContants.Player_ProtocolHandler.RECV_CHANGE_PUSHOPTION);
			pm.Set ( SC_ADDFRIEND_TO_GAMEID_RTN._NO,		GameContants.Player_ProtocolHandler.RECV_ADDFRIEND_TO_GAMEID);
			// The four recommendation responses, info, the recommendation itself, its reward and
			// the fixed reward, each get their own player handler.
			pm.Set ( SC_RCMD_INFO_RTN._NO,					GameContants.Player_ProtocolHandler.RECV_RCMD_INFO);
			pm.Set ( SC_RCMD_RTN._NO,						GameContants.Player_ProtocolHandler.RECV_RCMD);
			pm.Set ( SC_RCMD_REWARD_RTN._NO,				GameContants.Player_ProtocolHandler.RECV_RCMD_REWARD);
			pm.Set ( SC_RCMD_FIXED_REWARD_RTN._NO,			GameContants.Player_ProtocolHandler.RECV_RCMD_FIXED_REWARD);
			// The friend error response is tied to the general RECV_ERROR handler rather than to a
			// friend-specific one.
			pm.Set ( SC_FRIEND_ERROR_RTN._NO,				GameContants.Player_ProtocolHandler.RECV_ERROR);
		}
	}
}
