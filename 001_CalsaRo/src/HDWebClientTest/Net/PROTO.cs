/*
 * Gives each reply kind a named int constant by casting one ePROTO_NO member per class, so reply
 * handling can refer to a number through a class name. None of these classes holds data or is
 * meant to be built; each exists only for its _NO. Because _NO is const, the compiler copies its
 * value into every place that reads it, so a change in ePROTO_NO reaches only code rebuilt against
 * it. Class names and enum member names often differ in wording, so read the cast, not the name,
 * to learn which reply a number stands for.
 */
using ProtoDataModel;

namespace PROTO
{
	// Reply numbers for _ProtoMapBuilder: each is the ePROTO_NO of the reply type its handler casts the body to
	// (RECV_CHANGE_PLATFORM casts none: the change-platform reply). The three pairings its comments call meant
	// (SC_CHAR_INFO, SC_BUY_SHOP_ITEM_RTN, SC_CHEAT_COMMAND_ITEM_RTN) follow their handlers too.
	public class SC_AUTH_NEWTYPE_LOGIN { public const int _NO = (int)ePROTO_NO.SC_RES_LOGIN_NEW; }
	public class SC_USER_SET_NICKNAME_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHANGE_NICKNAME; }
	public class SC_CHANGE_PLATFORM_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHANGE_PLATFORM; }
	public class SC_EQUIP_SET_OPTION_ENCHANT_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ITEM_LEVEL_UP; }
	public class SC_EQUIP_SET_OPTION_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ITEM_SPECIAL_OPTION_RESET; }
	public class SC_EQUIP_SET_SOCKET_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ITEM_SOCKET_RESET; }
	/// <summary>
	/// The reply carrying this number is PT_SC_RES_MONEY_INFO. Its constructor sets the same enum
	/// member, and its only body member is MoneyInfo, a PD_Money with Type, Count and Chargetime.
	/// </summary>
	public class SC_CHAR_INFO { public const int _NO = (int)ePROTO_NO.SC_RES_MONEY_INFO; }
	public class SC_CHAR_BUY_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_BUY_CHARACTER; }
	/// <summary>
	/// This _NO equals the protoNo that a new PT_SC_RES_CHARACTER_LEVEL_UP sets in its constructor,
	/// so a received body of that class matches this constant. The purchase and equip numbers
	/// beside it pair the same way with their reply classes.
	/// </summary>
	public class SC_CHAR_LEVEL_UP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHARACTER_LEVEL_UP; }
	public class SC_CHAR_1MIN_EQUIP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHARACTER_EQUIP; }
	/// <summary>
	/// Pet buying uses the gacha reply number. PT_SC_RES_PET_GACHA carries PetInfo and
	/// RewardResult, the same two members as the pet level-up reply on the next line.
	/// </summary>
	public class SC_PET_BUY_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_PET_GACHA; }
	public class SC_PET_LEVEL_UP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_PET_LEVEL_UP; }
	public class SC_PET_EQUIP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_PET_EQUIP; }
	public class SC_STAGE_ENTER_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_STAGE_ENTER; }
	public class SC_STAGE_CLEAR_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_STAGE_CLEAR; }
	public class SC_CHALLENGE_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHALLENGE_INFO; }
	public class SC_CHALLENGE_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHALLENGE_REWARD; }
	public class SC_DAILY_MISSION_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_DAILY_MISSION_INFO; }
	public class SC_DAILY_MISSION_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_DAILY_MISSION_REWARD; }
	public class SC_ARTIFACT_EQUIP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ARTIFACT_EQUIP; }
	public class SC_ARTIFACT_SLOT_OPEN_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ARTIFACT_SLOT_OPEN; }
	public class SC_ARTIFACT_LEVEL_UP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ARTIFACT_LEVEL_UP; }
	public class SC_STAR_STAT_LEVELUP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_STAT_LEVEL_UP; }
	public class SC_STAR_STAT_RESET_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_STAT_RESET; }
	public class SC_BUY_ITEM_ITEM_USE_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_BUY_USE_ITEM; }
	public class SC_DAILYBOX_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_DAILYBOX_INFO; }
	public class SC_DAILYBOX_OPEN_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_DAILYBOX_OPEN; }
	public class SC_GATEWAY_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_GATEWAY_INFO; }
	public class SC_GATEWAY_CLEAR_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_GATEWAY_CLEAR; }
	public class SC_POSTBOX_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_POST_BOX_INFO; }
	public class SC_POSTBOX_CONFIRM_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_POST_BOX_CONFIRM; }
	public class SC_MAIL_SEND_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_MAIL_SEND; }
	public class SC_MAIL_RECEIVE_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_MAIL_RECEIVE; }
	/// <summary>
	/// The shop-item name maps to the charge-sword reply, PT_SC_RES_CHARGE_SWORD, whose body is two
	/// PD_Money records, SwordInfo and ChangedMoney. Buying shop goods has its own number on the
	/// next line.
	/// </summary>
	public class SC_BUY_SHOP_ITEM_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHARGE_SWORD; }
	public class SC_SHOP_BUY_GOODS_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_BUY_SHOP_GOODS; }
	public class SC_FRIEND_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_FRIEND_INFO; }
	public class SC_ADD_FRIEND_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_FRIEND_ADD; }
	public class SC_DELETE_FRIEND_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_FRIEND_DELETE; }
	public class SC_RANDOM_FRIENDS_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_RECOMMAND_FRIEND; }
	public class SC_REQUEST_HELP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_FRIEND_REQUEST_HELP; }
	public class SC_CHALLENGE_BOAST_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHALLENGE_BOAST; }
	/// <summary>
	/// The outstrip-boast name maps to the overtaking-reward reply. SC_RES_CHALLENGE_BOAST belongs
	/// to SC_CHALLENGE_BOAST_RTN above.
	/// </summary>
	public class SC_OUTSTRIP_BOAST_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_OVERTAKING_REWARD; }
	public class SC_SET_MONEY_CHARGING_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_MONEY_CHARGING; }
	/// <summary>
	/// The diamond-purchase name maps to the in-app billing reply, whose body is a PD_Reward_Result
	/// together with PD_DailyDiamond state.
	/// </summary>
	public class SC_BUY_DIAMOND_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_IN_APP_BILLING; }
	public class SC_REQUEST_DAILY_DIA_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_DAILY_DAIMOND_REWARD; }
	public class SC_REVIEW_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_REVIEW_REWARD; }
	public class SC_FRIEND_DETAIL_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_FRIEND_DETAIL; }
	public class SC_RETURN_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_COMEBACK_REWARD; }
	public class SC_TREASURE_GACHA_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_TREASURE_GACHA; }
	public class SC_NPC_CHOICE_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_SELECT_HELPER; }
	public class SC_TUTORIAL_STEP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_TUTORIAL_NEXT_STEP; }
	public class SC_CHEAT_COMMAND_MONEY_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHEAT_COMMAND_MONEY; }
	public class SC_CHEAT_COMMAND_FREE_STAGE_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHEAT_COMMEND_FREE_STAGE; }
	public class SC_CHEAT_COMMAND_ARTIFACT_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHEAT_COMMAND_ARTIFACT; }
	/// <summary>
	/// This name gets the treasure reply, whose body is a PD_Treasure.
	/// SC_CHEAT_COMMAND_GET_ITEM_RTN gets SC_RES_CHEAT_COMMAND_ITEM, whose body is a PD_Item, so
	/// swapping the two would cast a body to the wrong class.
	/// </summary>
	public class SC_CHEAT_COMMAND_ITEM_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHEAT_COMMAND_TREASURE; }
	public class SC_CHEAT_COMMAND_STAT_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHEAT_COMMAND_STAT; }
	public class SC_CHEAT_COMMAND_GET_ITEM_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHEAT_COMMAND_ITEM; }
	public class SC_STAGE_GIVE_UP_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_STAGE_GIVE_UP; }
	/// <summary>
	/// The attendance reply carries a PD_Attendance with RewardStep and LastGetTime. The reward
	/// reply on the next line declares no members, so its number is all a handler learns from it.
	/// </summary>
	public class SC_ATTENDANCE_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ATTENDANCE; }
	public class SC_ATTENDANCE_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_ATTENDANCE_REWARD; }
	public class SC_STAGE_REVIVAL_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_STAGE_REVIVAL; }
	public class SC_CHANGE_PUSHOPTION_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_CHANGE_PUSHOPTION; }
	public class SC_ADDFRIEND_TO_GAMEID_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_FRIEND_FIND_AND_ADD; }
	public class SC_RCMD_INFO_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_RCMD_INFO; }
	public class SC_RCMD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_RCMD_SEND; }
	public class SC_RCMD_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_RCMD_REWARD; }
	public class SC_RCMD_FIXED_REWARD_RTN { public const int _NO = (int)ePROTO_NO.SC_RES_RCMD_FIXED_REWARD; }
	// RECV_ERROR reads no body and no reply type is a friend error: it takes a body whose type sets no number.
	public class SC_FRIEND_ERROR_RTN { public const int _NO = (int)ePROTO_NO.None; }
}
