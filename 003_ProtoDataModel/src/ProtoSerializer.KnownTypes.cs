/*
 * Gives each protocol message type, data type and enum type an integer key for this protobuf-net
 * TypeModel subclass, and adds boxed read entry points for four of the enum types. The static
 * constructor fills knownTypes once. The runtime runs it before any static member of
 * ProtoSerializer is first used, so no lookup can see a half-built table. Every PT_ request and
 * response type shares key 181 with PT_BASE. PT_CS_MESSAGE, PT_SC_MESSAGE and each PD_ and
 * e-prefixed type then get their own key, counting up from 182 to 239. The methods _185, _186,
 * _188 and _232 carry the keys of the enum types they read.
 */
using System;
using System.Collections.Generic;
using ProtoDataModel;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Maps a runtime Type to its integer key. The capacity of 240 equals exactly the number of
	/// entries the static constructor adds (182 at key 181 plus 58 keys from 182 to 239), so
	/// filling it never grows the table. Values are not unique, so 181 cannot be mapped back to a
	/// single type.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(240);
	/// <summary>
	/// Dictionary.Add throws ArgumentException when a key is already present. If any type were
	/// listed twice, this initializer would throw and every later use of ProtoSerializer would fail
	/// with TypeInitializationException. A new type must appear exactly once.
	/// </summary>
	static ProtoSerializer()
	{
		// Request (CS_REQ) and response (SC_RES) types mostly come in adjacent pairs, but not
		// always. This response's request partner, PT_CS_REQ_FRIEND_FIND_AND_ADD, is added much
		// further down. Search the whole list before adding a type, not just the nearby pair.
		knownTypes.Add(typeof(PT_SC_RES_FRIEND_FIND_AND_ADD), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHARACTER_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_BUY_CHARACTER), 181);
		knownTypes.Add(typeof(PT_SC_RES_BUY_CHARACTER), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHARACTER_EQUIP), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHARACTER_EQUIP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ITEM_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_SC_RES_ITEM_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET), 181);
		knownTypes.Add(typeof(PT_SC_RES_ITEM_SPECIAL_OPTION_RESET), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ITEM_SOCKET_RESET), 181);
		knownTypes.Add(typeof(PT_SC_RES_ITEM_SOCKET_RESET), 181);
		knownTypes.Add(typeof(PT_CS_REQ_BUY_USE_ITEM), 181);
		knownTypes.Add(typeof(PT_SC_RES_BUY_USE_ITEM), 181);
		knownTypes.Add(typeof(PT_CS_REQ_STAT_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_SC_RES_STAT_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_STAT_RESET), 181);
		knownTypes.Add(typeof(PT_SC_RES_STAT_RESET), 181);
		knownTypes.Add(typeof(PT_CS_REQ_STAGE_ENTER), 181);
		knownTypes.Add(typeof(PT_SC_RES_STAGE_ENTER), 181);
		knownTypes.Add(typeof(PT_CS_REQ_STAGE_CLEAR), 181);
		knownTypes.Add(typeof(PT_SC_RES_STAGE_CLEAR), 181);
		knownTypes.Add(typeof(PT_CS_REQ_STAGE_GIVE_UP), 181);
		knownTypes.Add(typeof(PT_SC_RES_STAGE_GIVE_UP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_OVERTAKING_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_OVERTAKING_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_STAGE_REVIVAL), 181);
		knownTypes.Add(typeof(PT_SC_RES_STAGE_REVIVAL), 181);
		knownTypes.Add(typeof(PT_CS_REQ_GATEWAY_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_GATEWAY_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_GATEWAY_CLEAR), 181);
		knownTypes.Add(typeof(PT_SC_RES_GATEWAY_CLEAR), 181);
		knownTypes.Add(typeof(PT_CS_REQ_PET_GACHA), 181);
		knownTypes.Add(typeof(PT_SC_RES_PET_GACHA), 181);
		knownTypes.Add(typeof(PT_CS_REQ_PET_EQUIP), 181);
		knownTypes.Add(typeof(PT_SC_RES_PET_EQUIP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_PET_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_SC_RES_PET_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ARTIFACT_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_SC_RES_ARTIFACT_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ARTIFACT_EQUIP), 181);
		knownTypes.Add(typeof(PT_SC_RES_ARTIFACT_EQUIP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ARTIFACT_SLOT_OPEN), 181);
		knownTypes.Add(typeof(PT_SC_RES_ARTIFACT_SLOT_OPEN), 181);
		knownTypes.Add(typeof(PT_CS_REQ_MONEY_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_MONEY_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHARGE_SWORD), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHARGE_SWORD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_MONEY_CHARGING), 181);
		knownTypes.Add(typeof(PT_SC_RES_MONEY_CHARGING), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHALLENGE_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHALLENGE_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHALLENGE_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHALLENGE_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHALLENGE_BOAST), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHALLENGE_BOAST), 181);
		knownTypes.Add(typeof(PT_CS_REQ_DAILYBOX_OPEN), 181);
		knownTypes.Add(typeof(PT_SC_RES_DAILYBOX_OPEN), 181);
		knownTypes.Add(typeof(PT_CS_REQ_DAILYBOX_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_DAILYBOX_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_DAILY_DAIMOND_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_DAILY_DAIMOND_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_TUTORIAL_NEXT_STEP), 181);
		knownTypes.Add(typeof(PT_SC_RES_TUTORIAL_NEXT_STEP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_POST_BOX_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_POST_BOX_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_POST_BOX_CONFIRM), 181);
		knownTypes.Add(typeof(PT_SC_RES_POST_BOX_CONFIRM), 181);
		knownTypes.Add(typeof(PT_CS_REQ_MAIL_SEND), 181);
		knownTypes.Add(typeof(PT_SC_RES_MAIL_SEND), 181);
		knownTypes.Add(typeof(PT_CS_REQ_MAIL_RECEIVE), 181);
		knownTypes.Add(typeof(PT_SC_RES_MAIL_RECEIVE), 181);
		knownTypes.Add(typeof(PT_CS_REQ_FRIEND_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_FRIEND_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_FRIEND_ADD), 181);
		knownTypes.Add(typeof(PT_SC_RES_FRIEND_ADD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_FRIEND_DELETE), 181);
		knownTypes.Add(typeof(PT_SC_RES_FRIEND_DELETE), 181);
		knownTypes.Add(typeof(PT_CS_REQ_RECOMMAND_FRIEND), 181);
		knownTypes.Add(typeof(PT_SC_RES_RECOMMAND_FRIEND), 181);
		knownTypes.Add(typeof(PT_CS_REQ_FRIEND_REQUEST_HELP), 181);
		knownTypes.Add(typeof(PT_SC_RES_FRIEND_REQUEST_HELP), 181);
		knownTypes.Add(typeof(PT_CS_REQ_FRIEND_DETAIL), 181);
		knownTypes.Add(typeof(PT_SC_RES_FRIEND_DETAIL), 181);
		knownTypes.Add(typeof(PT_CS_REQ_FRIEND_FIND_AND_ADD), 181);
		// PT_CS_REQ_LOGIN's response, PT_SC_RES_LOGIN, is added near the end of the 181 block. The
		// position of an entry has no effect on the key it gets.
		knownTypes.Add(typeof(PT_CS_REQ_LOGIN), 181);
		knownTypes.Add(typeof(PT_CS_REQ_BUY_SHOP_GOODS), 181);
		knownTypes.Add(typeof(PT_SC_RES_BUY_SHOP_GOODS), 181);
		knownTypes.Add(typeof(PT_CS_REQ_IN_APP_BILLING), 181);
		knownTypes.Add(typeof(PT_SC_RES_IN_APP_BILLING), 181);
		knownTypes.Add(typeof(PT_CS_REQ_EVENT_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_EVENT_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_REVIEW_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_REVIEW_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_TREASURE_GACHA), 181);
		knownTypes.Add(typeof(PT_SC_RES_TREASURE_GACHA), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ATTENDANCE), 181);
		knownTypes.Add(typeof(PT_SC_RES_ATTENDANCE), 181);
		knownTypes.Add(typeof(PT_CS_REQ_ATTENDANCE_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_ATTENDANCE_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_DAILY_MISSION_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_DAILY_MISSION_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_DAILY_MISSION_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_DAILY_MISSION_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_RCMD_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_RCMD_INFO), 181);
		knownTypes.Add(typeof(PT_CS_REQ_RCMD_SEND), 181);
		knownTypes.Add(typeof(PT_SC_RES_RCMD_SEND), 181);
		knownTypes.Add(typeof(PT_CS_REQ_RCMD_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_RCMD_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_RCMD_FIXED_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_RCMD_FIXED_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHANGE_PUSHOPTION), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHANGE_PUSHOPTION), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHEAT_COMMAND), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMAND_ERROR), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMAND_MONEY), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMEND_FREE_STAGE), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMAND_ARTIFACT), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMAND_ITEM), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMAND_STAT), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHEAT_COMMAND_TREASURE), 181);
		// The TS_REQ and ST_RES types also get 181, the same as the client CS and SC messages. A
		// lookup in knownTypes therefore cannot tell these groups apart.
		knownTypes.Add(typeof(PT_TS_REQ_LOGIN), 181);
		knownTypes.Add(typeof(PT_ST_RES_LOGIN), 181);
		knownTypes.Add(typeof(PT_TS_REQ_FIND_USER_BY_NICKNAME), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_USER_BY_NICKNAME), 181);
		knownTypes.Add(typeof(PT_TS_REQ_EVENT_INFO), 181);
		knownTypes.Add(typeof(PT_ST_RES_EVENT_INFO), 181);
		knownTypes.Add(typeof(PT_TS_REQ_EVENT_ADD), 181);
		knownTypes.Add(typeof(PT_ST_RES_EVENT_ADD), 181);
		knownTypes.Add(typeof(PT_TS_REQ_EVENT_DELETE), 181);
		knownTypes.Add(typeof(PT_ST_RES_EVENT_DELETE), 181);
		knownTypes.Add(typeof(PT_TS_REQ_SEND_MAIL), 181);
		knownTypes.Add(typeof(PT_ST_RES_SEND_MAIL), 181);
		knownTypes.Add(typeof(PT_TS_REQ_CONNECT_INFO), 181);
		knownTypes.Add(typeof(PT_ST_RES_CONNECT_INFO), 181);
		knownTypes.Add(typeof(PT_TS_REQ_BILLING_INFO), 181);
		knownTypes.Add(typeof(PT_ST_RES_BILLING_INFO), 181);
		knownTypes.Add(typeof(PT_TS_REQ_USER_BILLING_INFO), 181);
		knownTypes.Add(typeof(PT_ST_RES_USER_BILLING_INFO), 181);
		knownTypes.Add(typeof(PT_TS_REQ_SHOP_BILLING_INFO), 181);
		knownTypes.Add(typeof(PT_ST_RES_SHOP_BILLING_INFO), 181);
		knownTypes.Add(typeof(PT_TS_REQ_USER_INFO), 181);
		// This is the request half of the character level-up pair, whose response is added at the
		// top of the block. The two entries are different keys, so Add accepts both.
		knownTypes.Add(typeof(PT_CS_REQ_CHARACTER_LEVEL_UP), 181);
		knownTypes.Add(typeof(PT_TS_REQ_USER_DELETE), 181);
		knownTypes.Add(typeof(PT_ST_RES_USER_DELETE), 181);
		knownTypes.Add(typeof(PT_TS_REQ_PUSH_INFO), 181);
		knownTypes.Add(typeof(PT_ST_RES_PUSH_INFO), 181);
		knownTypes.Add(typeof(PT_TS_REQ_PUSH_DELETE), 181);
		knownTypes.Add(typeof(PT_ST_RES_PUSH_DELETE), 181);
		knownTypes.Add(typeof(PT_TS_REQ_PUSH_ADD), 181);
		knownTypes.Add(typeof(PT_ST_RES_PUSH_ADD), 181);
		knownTypes.Add(typeof(PT_TS_REQ_PUSH_SEND), 181);
		knownTypes.Add(typeof(PT_ST_RES_PUSH_SEND), 181);
		knownTypes.Add(typeof(PT_TS_REQ_FIND_OP_LOG), 181);
		// The nickname response comes here, before its request, among the FIND_OP_LOG entries.
		// Such scattered pairs are easy to add a second time by mistake.
		knownTypes.Add(typeof(PT_SC_RES_CHANGE_NICKNAME), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_LOGIN), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_STAT), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_MONEY), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_CHARACTER), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHANGE_NICKNAME), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_PET), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_STAGE), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_CHALLENGE), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_TREASURE), 181);
		knownTypes.Add(typeof(PT_ST_RES_USER_INFO), 181);
		knownTypes.Add(typeof(PT_SC_RES_LOGIN), 181);
		knownTypes.Add(typeof(PT_CS_REQ_LOGOUT), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_ERROR), 181);
		knownTypes.Add(typeof(PT_SC_RES_LOGOUT), 181);
		knownTypes.Add(typeof(PT_ST_RES_FIND_OP_LOG_ITEM), 181);
		knownTypes.Add(typeof(PT_CS_REQ_LOGIN_NEW), 181);
		knownTypes.Add(typeof(PT_SC_RES_LOGIN_NEW), 181);
		knownTypes.Add(typeof(PT_CS_REQ_CHANGE_PLATFORM), 181);
		knownTypes.Add(typeof(PT_SC_RES_CHANGE_PLATFORM), 181);
		knownTypes.Add(typeof(PT_CS_REQ_COMEBACK_REWARD), 181);
		knownTypes.Add(typeof(PT_SC_RES_COMEBACK_REWARD), 181);
		knownTypes.Add(typeof(PT_CS_REQ_SELECT_HELPER), 181);
		knownTypes.Add(typeof(PT_SC_RES_SELECT_HELPER), 181);
		// PT_BASE holds 181 as well. Looking up the base type and looking up any message type
		// above therefore return the same number.
		knownTypes.Add(typeof(PT_BASE), 181);
		// From here on, each type gets the next integer, and none repeats: PT_CS_MESSAGE is 182,
		// PT_SC_MESSAGE is 183, and so on up to PD_ItemStatUnit at 239. Keys in this range are one
		// per type, unlike the shared 181.
		knownTypes.Add(typeof(PT_CS_MESSAGE), 182);
		knownTypes.Add(typeof(PT_SC_MESSAGE), 183);
		knownTypes.Add(typeof(PD_Version), 184);
		// Enum types are numbered in the same sequence as the PD_ data types. eOS_TYPE's key, 185,
		// is the number in the name of the _185 method below. The same holds for eAUTH_LOGIN
		// (186), eLOGOUT_TYPE (188) and ePROTO_RESULT (232).
		knownTypes.Add(typeof(eOS_TYPE), 185);
		knownTypes.Add(typeof(eAUTH_LOGIN), 186);
		// PD_Player sits at 187, between two enums. The keys follow the order of the Add calls,
		// not grouping by kind.
		knownTypes.Add(typeof(PD_Player), 187);
		knownTypes.Add(typeof(eLOGOUT_TYPE), 188);
		knownTypes.Add(typeof(PD_Reward), 189);
		knownTypes.Add(typeof(PD_Reward_Result), 190);
		knownTypes.Add(typeof(PD_Character), 191);
		knownTypes.Add(typeof(PD_Money), 192);
		knownTypes.Add(typeof(PD_Item), 193);
		knownTypes.Add(typeof(PD_UseItem), 194);
		knownTypes.Add(typeof(PD_Stat), 195);
		knownTypes.Add(typeof(PD_Stage), 196);
		knownTypes.Add(typeof(PD_Challenge), 197);
		knownTypes.Add(typeof(PD_Stage_Log_Unit), 198);
		knownTypes.Add(typeof(PD_Gateway), 199);
		knownTypes.Add(typeof(PD_Pet), 200);
		knownTypes.Add(typeof(PD_Artifact), 201);
		knownTypes.Add(typeof(PD_MoneyCharging), 202);
		knownTypes.Add(typeof(PD_ChallengeMgr), 203);
		knownTypes.Add(typeof(PD_DailyBox), 204);
		knownTypes.Add(typeof(PD_DailyDiamond), 205);
		knownTypes.Add(typeof(PD_Mail), 206);
		knownTypes.Add(typeof(PD_Friend), 207);
		knownTypes.Add(typeof(PD_Friend_Base), 208);
		knownTypes.Add(typeof(PD_Friend_Detail), 209);
		knownTypes.Add(typeof(PD_Purchase), 210);
		knownTypes.Add(typeof(PD_Event), 211);
		knownTypes.Add(typeof(PD_Attendance), 212);
		knownTypes.Add(typeof(PD_DailyMission), 213);
		knownTypes.Add(typeof(PD_RCMD), 214);
		knownTypes.Add(typeof(PD_Treasure), 215);
		knownTypes.Add(typeof(PD_Account), 216);
		knownTypes.Add(typeof(PD_Connect), 217);
		knownTypes.Add(typeof(PD_Billing), 218);
		knownTypes.Add(typeof(PD_User), 219);
		knownTypes.Add(typeof(PD_Push), 220);
		knownTypes.Add(typeof(PD_PushUnit), 221);
		knownTypes.Add(typeof(PD_ReqLog), 222);
		knownTypes.Add(typeof(PD_Log_Login), 223);
		knownTypes.Add(typeof(PD_Log_Stat), 224);
		knownTypes.Add(typeof(PD_Log_Money), 225);
		knownTypes.Add(typeof(PD_Log_Character), 226);
		knownTypes.Add(typeof(PD_Log_Item), 227);
		knownTypes.Add(typeof(PD_Log_Pet), 228);
		knownTypes.Add(typeof(PD_Log_Stage), 229);
		knownTypes.Add(typeof(PD_Log_Challenge), 230);
		knownTypes.Add(typeof(PD_Log_Treasure), 231);
		// ePROTO_RESULT takes 232 in the middle of the PD_ run. The _232 reader below is tied to
		// this number. Changing the key here without renaming that method would separate the two.
		knownTypes.Add(typeof(ePROTO_RESULT), 232);
		knownTypes.Add(typeof(PD_ArtifactMgr), 233);
		knownTypes.Add(typeof(PD_Skill), 234);
		knownTypes.Add(typeof(PD_ItemStat), 235);
		knownTypes.Add(typeof(PD_TicketSender), 236);
		knownTypes.Add(typeof(PD_EventUnit), 237);
		knownTypes.Add(typeof(PD_Log), 238);
		// This is the 240th and last entry, so its key of 239 is the highest in the table.
		knownTypes.Add(typeof(PD_ItemStatUnit), 239);
	}
	/// <summary>
	/// Takes an untyped value and reader and calls the typed Read overload for eOS_TYPE. A null
	/// value is replaced by default(eOS_TYPE), the enum's zero value. Any other value is unboxed to
	/// eOS_TYPE first, so the value passed in must be a boxed value of that enum or its underlying
	/// type. Whatever Read returns is boxed back to object.
	/// </summary>
	internal static object _185(object value, ProtoBuf.ProtoReader reader) { return (value == null ? Read(default(eOS_TYPE), reader) : Read((eOS_TYPE)value, reader)); }
	/// <summary>
	/// This has the same shape as _185, but for eAUTH_LOGIN: a null value becomes the enum's zero
	/// value before the call.
	/// </summary>
	internal static object _186(object value, ProtoBuf.ProtoReader reader) { return (value == null ? Read(default(eAUTH_LOGIN), reader) : Read((eAUTH_LOGIN)value, reader)); }
	/// <summary>
	/// The same pattern for eLOGOUT_TYPE. The 188 in the name matches that enum's entry in
	/// knownTypes, and the entry points exist only for the enum keys 185, 186, 188 and 232.
	/// </summary>
	internal static object _188(object value, ProtoBuf.ProtoReader reader) { return (value == null ? Read(default(eLOGOUT_TYPE), reader) : Read((eLOGOUT_TYPE)value, reader)); }
	/// <summary>
	/// The same pattern for ePROTO_RESULT at key 232. With no current value, the read starts from
	/// the enum's zero value.
	/// </summary>
	internal static object _232(object value, ProtoBuf.ProtoReader reader) { return (value == null ? Read(default(ePROTO_RESULT), reader) : Read((ePROTO_RESULT)value, reader)); }
}
