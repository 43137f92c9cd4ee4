/*
 * Wraps each client-to-server player request in a SEND method and each server reply in a matching
 * RECV method, and keeps the results in public static fields for the rest of the game to read. A
 * SEND method sets State to Wait, fills a typed request from its arguments and passes it to the
 * network manager's SendQueue. A RECV method checks the message with IsSuccess; on failure it sets
 * State to Fail, and on success it copies fields from the response body into the static fields and
 * sets State to Success. Every RECV method then calls ReceiveEnd on the same manager, whichever
 * branch ran. All handlers share one State and many result fields, such as money and rewardResult,
 * so a caller has to read a result before another reply overwrites it.
 */
using UnityEngine;
using System.Collections.Generic;
using HDWebClient;
using ProtoDataModel;
using System;
using HDWebClientTest.Net;
using Helper;

namespace HDWebClientTest.GameContants
{
    /// <summary>
    /// Holds only static members and no instance state, so every caller sees the same State,
    /// networkResult and cached results. Every RECV method has the same (PT_SC_MESSAGE, object[])
    /// signature, and none of them reads paramObjs.
    /// </summary>
    public class Player_ProtocolHandler
    {
        #region SEND RECV Method
		/// <summary>
		/// Sends a logout request with no payload; State stays Wait until RECV_PLAYER_LOGOUT or
		/// RECV_ERROR runs.
		/// </summary>
		public static void SEND_PLAYER_LOGOUT()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_LOGOUT reqMsg = new PT_CS_REQ_LOGOUT();
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}

		/// <summary>
		/// Logout reply. On failure it keeps the server's result code in networkResult so a caller
		/// can tell why it failed; on success networkResult keeps whatever an earlier handler left
		/// there.
		/// </summary>
		public static void RECV_PLAYER_LOGOUT (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_LOGOUT sc = (PT_SC_RES_LOGOUT)recvMsg.Body;
			
			if(false == recvMsg.IsSuccess())
			{
				networkResult = recvMsg.Result;
				
				State = NetworkState.Fail;
			}
			else
			{
				State = NetworkState.Success;
			}
			// ReceiveEnd runs after both branches, so the network manager is told the reply is
			// handled whether or not the server accepted the logout.
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		
		/// <summary>
		/// Copies the old platform ID, new platform ID and nickname into the request exactly as
		/// given, with no checks for null or empty strings.
		/// </summary>
		public static void SEND_CHANGE_PLATFORM(string _OldPlatformID, string _NewPlatformID, string _NickName)
		{
				State = NetworkState.Wait;
				PT_CS_REQ_CHANGE_PLATFORM reqMsg = new PT_CS_REQ_CHANGE_PLATFORM();
			
				reqMsg.OldPlatformID	= _OldPlatformID;
				reqMsg.NewPlatformID	= _NewPlatformID;
				reqMsg.NickName			= _NickName;
				
				Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Reads no body fields; the outcome is only State plus networkResult on failure.
		/// </summary>
		public static void RECV_CHANGE_PLATFORM (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				
				networkResult = recvMsg.Result;
				
			}
			else
			{
				State = NetworkState.Success;
			}

            Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
        #endregion

			/// <summary>
			/// Character ID reported by the server after an equip. No handler in this class writes
			/// it before RECV_CHAR_EQUIP succeeds, so -1 means no equip reply has arrived yet.
			/// </summary>
			public static int selectedCharTID = -1;
		/// <summary>
		/// Last item info, written by the level-up, option-reset and socket-reset replies and by
		/// the item cheat reply.
		/// </summary>
		public static ProtoDataModel.PD_Item item = null;
		/// <summary>
		/// Most shared money slot. Item upgrades, money info, character purchase, artifact slot and
		/// level-up, stat level-up, item purchase, gateway clear, sword charge, the recommender
		/// replies and the money cheat all overwrite it, so it holds only the newest reply's value.
		/// </summary>
		public static ProtoDataModel.PD_Money money = null;
		/// <summary>
		/// Second money slot, used where a reply carries two money values: sword charge, stage
		/// revival and the fixed recommender reward.
		/// </summary>
		public static ProtoDataModel.PD_Money changeMoney = null;
		/// <summary>
		/// Reward outcome written by the largest number of handlers, from stage enter and clear to
		/// purchases, mail receipt and daily rewards; read it right after the matching RECV method
		/// sets Success.
		/// </summary>
		public static ProtoDataModel.PD_Reward_Result rewardResult = null;
		/// <summary>
		/// Written only by RECV_STAGE_CLEAR. SEND_STAGE_CLEAR has a parameter with the same name
		/// that hides this field inside that method, so the request carries the argument and not
		/// this field.
		/// </summary>
		public static ProtoDataModel.PD_Stage stageInfo = null;
		public static ProtoDataModel.PD_Stat statInfo = null;
		/// <summary>
		/// List form of stat data, filled only by RECV_STAT_RESET; single-stat replies use statInfo
		/// instead.
		/// </summary>
		public static List<ProtoDataModel.PD_Stat> statList = null;
		/// <summary>
		/// Money lists from stat reset and cash charging; the single-value replies write money
		/// instead.
		/// </summary>
		public static List<ProtoDataModel.PD_Money> moneyList = null;
		public static ProtoDataModel.PD_UseItem useItem = null;
		public static ProtoDataModel.PD_Character character = null;
		public static ProtoDataModel.PD_Pet pet = null;
		public static ProtoDataModel.PD_ChallengeMgr challenge = null;
		public static List<ProtoDataModel.PD_DailyMission> dailyMission = null;
		/// <summary>
		/// Equipped artifact slots as the server returned them after an equip request, which may
		/// differ from the list that was sent.
		/// </summary>
		public static List<int> artifactEquipSlots = null;
		/// <summary>
		/// Open artifact slots returned by RECV_ARTIFACT_SLOT_OPEN.
		/// </summary>
		public static List<int> articactOpenSlot = null;
		public static ProtoDataModel.PD_Artifact artifact = null;
		public static ProtoDataModel.PD_Treasure treausre = null;
		public static ProtoDataModel.PD_DailyBox dailyBox = null;
		public static ProtoDataModel.PD_Reward reward = null;
		public static ProtoDataModel.PD_Gateway gateWay = null;
		/// <summary>
		/// Mail list replaced as a whole by the postbox info, postbox confirm, mail send and mail
		/// receive replies.
		/// </summary>
		public static List<ProtoDataModel.PD_Mail> mailList = null;
		/// <summary>
		/// Friend list replaced by five handlers: info, add, delete, recommended friends and help
		/// request. A caller reading it cannot tell which of these produced it.
		/// </summary>
		public static List<ProtoDataModel.PD_Friend> friendList = null;
		/// <summary>
		/// A single friend, set only by the add-by-game-ID reply, apart from the friendList above.
		/// </summary>
		public static ProtoDataModel.PD_Friend friend = null;
		/// <summary>
		/// Set from the free-stage cheat reply's On flag.
		/// </summary>
		public static bool stageOpen = false;
		/// <summary>
		/// Remaining deletion count from the delete-friend reply; -1 until that reply succeeds.
		/// </summary>
		public static int friendRemainDeleteCount = -1;
		/// <summary>
		/// Tutorial step confirmed by the server. Starts at -5, a value distinct from the -1 used
		/// by the other counters, and changes only on a successful RECV_TUTORIAL_STEP.
		/// </summary>
		public static int tutorialStep = -5;
		/// <summary>
		/// Overtaking count from the overtaking reward reply; -1 until then.
		/// </summary>
		public static int overtakingcount = -1;
		/// <summary>
		/// Push option as confirmed by the server in RECV_CHANGE_PUSHOPTION, not the value the
		/// client asked for.
		/// </summary>
		public static bool notification = false;
		public static ProtoDataModel.PD_MoneyCharging charginginfo = null;
		public static int selectedPetTID = -1;
		
		/// <summary>
		/// Diamond cost of the next stat reset, as reported in the stat reset reply; -1 until the
		/// first reset succeeds.
		/// </summary>
		public static int StatResetDiamond = -1;
		
		/// <summary>
		/// Helper value returned by the server after SEND_NPC_CHOICE; -1 until RECV_NPC_CHOICE
		/// succeeds.
		/// </summary>
		public static sbyte Helper = -1;
		
		public static string errorMsg = string.Empty;
		public static ProtoDataModel.PD_DailyDiamond DailyDiamond = null;
		public static ProtoDataModel.PD_Friend_Detail FriendDetail = null;
		
		public static ProtoDataModel.PD_Attendance Attendance = null;
		
		/// <summary>
		/// Recommender info, replaced by the info, send and reward replies; RCMD_TotalCount below
		/// comes only from the info reply.
		/// </summary>
		public static PD_RCMD RCMD_Info = null;
		public static int RCMD_TotalCount = -1;
		
		/// <summary>
		/// Shared request state. Each SEND method sets Wait, and each RECV method or RECV_ERROR
		/// sets Fail or Success, so only one outstanding request can be followed through this field
		/// at a time.
		/// </summary>
		public static NetworkState State;
		
		/// <summary>
		/// Server result code. Only some handlers write it, and mostly on failure, so it can still
		/// hold the code from an earlier request; read it only after a handler known to set it.
		/// </summary>
		public static ProtoDataModel.ePROTO_RESULT networkResult;
		/// <summary>
		/// Text form of the result code, written only when RECV_BUY_DIAMOND fails.
		/// </summary>
		public static string ServerErrorMessage = string.Empty;

		#region 아이템 강화 사오팩 장착 만들어봐 
		
		/// <summary>
		/// Asks to level up the item in the given part type; the int goes into PartsType unchanged.
		/// </summary>
		public static void SEND_PLAYER_ITEMUP(int partType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_ITEM_LEVEL_UP reqMsg = new PT_CS_REQ_ITEM_LEVEL_UP();
			
			reqMsg.PartsType = partType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Item level-up reply. On success both the item and the money are replaced, because the
		/// server returns the new item state together with the player's money after paying for it.
		/// </summary>
		public static void RECV_PLAYER_ITEMUP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				ClientNetwork mgr = Singleton<HD_NetworkManager>.Inst.ClientNet;
			
				// Uses an as-cast, so a body of another type yields null instead of throwing at
				// this line.
				var body = recvMsg.Body as PT_SC_RES_ITEM_LEVEL_UP;

				item = body.ItemInfo;
				money = body.MoneyInfo;
				
				State = NetworkState.Success;
			}

			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// The part type is sent as ItemType; this request resets the item's special option.
		/// </summary>
		public static void SEND_PLAYER_ITEM_OPTION(int partType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET reqMsg = new PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET();
			
			reqMsg.ItemType = partType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On success it writes the same two fields as the level-up reply, item and money,
		/// overwriting any level-up result not yet read.
		/// </summary>
		public static void RECV_PLAYER_ITEM_OPTION (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				var body = recvMsg.Body as PT_SC_RES_ITEM_SPECIAL_OPTION_RESET;

				item = body.ItemInfo;
				money = body.MoneyInfo;
				
				State = NetworkState.Success;
			}

			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}

		/// <summary>
		/// Socket reset request; it uses the same ItemType field as the option reset.
		/// </summary>
		public static void SEND_PLAYER_ITEM_SOCKET(int partType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_ITEM_SOCKET_RESET reqMsg = new PT_CS_REQ_ITEM_SOCKET_RESET();
			
			reqMsg.ItemType = partType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Socket reset reply; same pattern as the option reset, using the socket-reset body type.
		/// </summary>
		public static void RECV_PLAYER_ITEM_SOCKET (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				var body = recvMsg.Body as PT_SC_RES_ITEM_SOCKET_RESET;

				item = body.ItemInfo;
				money = body.MoneyInfo;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}

		#endregion
		
		#region 돈 정보 GET
		
		/// <summary>
		/// Requests the balance for one money type, given as an int.
		/// </summary>
		public static void SEND_PLAYER_MONEY_INFO(int moneyType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_MONEY_INFO reqMsg = new PT_CS_REQ_MONEY_INFO();
			
			reqMsg.MoneyType = moneyType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Replaces money with the server's MoneyInfo on success; on failure money keeps its
		/// previous value.
		/// </summary>
		public static void RECV_PLAYER_MONEY_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				var body = recvMsg.Body as PT_SC_RES_MONEY_INFO;

				money = body.MoneyInfo;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 캐릭터 구매
		
		/// <summary>
		/// Buys a character by ID, paying with the given money type.
		/// </summary>
		public static void SEND_CHAR_BUY(int charTID, int moneyType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_BUY_CHARACTER reqMsg = new PT_CS_REQ_BUY_CHARACTER();
			
			reqMsg.CharTID = charTID;
			reqMsg.MoneyType = moneyType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On success stores the new character and the money left over after paying.
		/// </summary>
		public static void RECV_CHAR_BUY (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_BUY_CHARACTER sc = (PT_SC_RES_BUY_CHARACTER)recvMsg.Body;
				
				character = sc.CharInfo;
				money = sc.MoneyInfo;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 캐릭터 레벨업
		
		/// <summary>
		/// Levels up the character with the given ID.
		/// </summary>
		public static void SEND_CHAR_LEVELUP(int charTID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_CHARACTER_LEVEL_UP reqMsg = new PT_CS_REQ_CHARACTER_LEVEL_UP();
			
			reqMsg.CharTID = charTID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Level-up reply: it stores the updated character and a reward result instead of money.
		/// </summary>
		public static void RECV_CHAR_LEVELUP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				
				PT_SC_RES_CHARACTER_LEVEL_UP sc = (PT_SC_RES_CHARACTER_LEVEL_UP)recvMsg.Body;
				
				character = sc.CharInfo;
				rewardResult = sc.RewardResult;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 캐릭터 장착
		
		/// <summary>
		/// Requests that the given character be equipped.
		/// </summary>
		public static void SEND_CHAR_EQUIP(int charTID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_CHARACTER_EQUIP reqMsg = new PT_CS_REQ_CHARACTER_EQUIP();
			
			reqMsg.CharTID = charTID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Sets selectedCharTID from the reply's CharTID, so the equipped ID is the server's answer
		/// even if it differs from the requested one.
		/// </summary>
		public static void RECV_CHAR_EQUIP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				
				PT_SC_RES_CHARACTER_EQUIP sc = (PT_SC_RES_CHARACTER_EQUIP)recvMsg.Body;
				
				selectedCharTID = sc.CharTID;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 펫 구매
		
		/// <summary>
		/// Pet gacha request with no arguments; the server picks the pet.
		/// </summary>
		public static void SEND_PET_BUY()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_PET_GACHA reqMsg = new PT_CS_REQ_PET_GACHA();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the pet that was drawn and its reward result.
		/// </summary>
		public static void RECV_PET_BUY (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_PET_GACHA sc = (PT_SC_RES_PET_GACHA)recvMsg.Body;
				
				pet = sc.PetInfo;
				rewardResult = sc.RewardResult;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		#region 펫 레벨업
		
		/// <summary>
		/// Levels up the pet with the given ID.
		/// </summary>
		public static void SEND_PET_LEVELUP(int petTID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_PET_LEVEL_UP reqMsg = new PT_CS_REQ_PET_LEVEL_UP();
			
			reqMsg.PetTID = petTID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Writes the same pet and rewardResult fields as the gacha reply.
		/// </summary>
		public static void RECV_PET_LEVELUP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				
				PT_SC_RES_PET_LEVEL_UP sc = (PT_SC_RES_PET_LEVEL_UP)recvMsg.Body;
				
				pet = sc.PetInfo;
				rewardResult = sc.RewardResult;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 펫 장착
		
		/// <summary>
		/// Requests that the given pet be equipped.
		/// </summary>
		public static void SEND_PET_EQUIP(int petTID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_PET_EQUIP reqMsg = new PT_CS_REQ_PET_EQUIP();
			
			reqMsg.PetTID = petTID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// selectedPetTID takes the server's PetTID; it stays -1 until the first successful reply.
		/// </summary>
		public static void RECV_PET_EQUIP(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				
				PT_SC_RES_PET_EQUIP sc = (PT_SC_RES_PET_EQUIP)recvMsg.Body;
				
				selectedPetTID = sc.PetTID;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 스테이지 입장
		
		/// <summary>
		/// Sends the stage ID as StageTID together with the items chosen to use at the start; the
		/// list is assigned to UseItemList.
		/// </summary>
		public static void SEND_STAGE_ENTER(int stageID, List<int> startItemList)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_STAGE_ENTER reqMsg = new PT_CS_REQ_STAGE_ENTER();
			
			reqMsg.StageTID = stageID;
			reqMsg.UseItemList = startItemList;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stage enter reply: on success the body's ResultInfo goes into rewardResult.
		/// </summary>
		public static void RECV_STAGE_ENTER(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				
				PT_SC_RES_STAGE_ENTER sc = (PT_SC_RES_STAGE_ENTER)recvMsg.Body;
				
				rewardResult = sc.ResultInfo;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		#region 스테이지 클리어
		
		/// <summary>
		/// Logs before sending, then sends the run's log entries, the given stage info and the
		/// challenge list.
		/// </summary>
		public static void SEND_STAGE_CLEAR(PD_Stage stageInfo,List<PD_Challenge> list,List<PD_Stage_Log_Unit> logList)
		{
			NGUIDebug.Log("network Send Stage Clear");
			State = NetworkState.Wait;
			PT_CS_REQ_STAGE_CLEAR reqMsg = new PT_CS_REQ_STAGE_CLEAR();
			
			reqMsg.LogList = logList;
			reqMsg.StageInfo = stageInfo;
			reqMsg.challengeList = list;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stage clear reply. It stores the reward outcome, the reward itself and the server's
		/// updated stage info, in that order.
		/// </summary>
		public static void RECV_STAGE_CLEAR(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				
				PT_SC_RES_STAGE_CLEAR sc = (PT_SC_RES_STAGE_CLEAR)recvMsg.Body;
				
				rewardResult = sc.RewardResult;
				reward = sc.Reward;
				stageInfo = sc.StageInfo;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 챌린지
		
		#region 챌린지 정보 획득
		/// <summary>
		/// Requests challenge data with no arguments.
		/// </summary>
		public static void SEND_CHALLENGE_INFO()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_CHALLENGE_INFO reqMsg = new PT_CS_REQ_CHALLENGE_INFO();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Replaces challenge with the server's ChallengeMgr on success.
		/// </summary>
		public static void RECV_CHALLENGE_INFO (PT_SC_MESSAGE recvMsg,System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_CHALLENGE_INFO sc = (PT_SC_RES_CHALLENGE_INFO)recvMsg.Body;
				
				challenge = sc.ChallengeMgr;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 챌린지 보상 획득 진행중
		/// <summary>
		/// Claims a challenge reward. The mission ID goes in TID and the type in Type.
		/// </summary>
		public static void SEND_CHALLENGE_REWARD(int missionID, int missionType)
		{
			State = NetworkState.Wait;
			// For missionID 3 and missionType 1 this logs "SEND_CHALLENGE_REWARD = Index : 3",
			// then a tab, then "Type : 1".
			NGUIDebug.Log("SEND_CHALLENGE_REWARD = Index : " + missionID + "\tType : " + missionType);
			PT_CS_REQ_CHALLENGE_REWARD reqMsg = new PT_CS_REQ_CHALLENGE_REWARD();
			
			reqMsg.TID = missionID;
			reqMsg.Type = missionType;
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Challenge reward reply: on success it refreshes challenge, rewardResult and reward from
		/// a single body.
		/// </summary>
		public static void RECV_CHALLENGE_REWARD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_CHALLENGE_REWARD sc = (PT_SC_RES_CHALLENGE_REWARD)recvMsg.Body;
				
				challenge = sc.ChallengeMgr;
				
				rewardResult = sc.RewardResult;
				
				reward = sc.Reward;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		
		#region 데일리 미션
		/// <summary>
		/// Requests the daily mission list with no arguments.
		/// </summary>
		public static void SEND_DAILYMISSION_INFO()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_DAILY_MISSION_INFO reqMsg = new PT_CS_REQ_DAILY_MISSION_INFO();
						
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Replaces dailyMission with the server's list on success.
		/// </summary>
		public static void RECV_DAILYMISSION_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_DAILY_MISSION_INFO sc = (PT_SC_RES_DAILY_MISSION_INFO)recvMsg.Body;
				
				dailyMission = sc.DailyMissionList;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Claims the reward for one daily mission by its ID.
		/// </summary>
		public static void SEND_DAILYMISSION_REWARD(int missionTID)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_DAILY_MISSION_REWARD reqMsg = new PT_CS_REQ_DAILY_MISSION_REWARD();
			
			reqMsg.DailyMissionTID = missionTID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On success the reply refreshes the mission list as well as rewardResult and reward, so
		/// the claimed mission's state comes from the server.
		/// </summary>
		public static void RECV_DAILYMISSION_REWARD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_DAILY_MISSION_REWARD sc = (PT_SC_RES_DAILY_MISSION_REWARD)recvMsg.Body;
				
				dailyMission = sc.DailyMissionList;
				rewardResult = sc.RewardResult;
				reward = sc.Reward;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#endregion
		
		#region 유물
		
		#region 유물 세팅 장착
		
		/// <summary>
		/// Sends the wanted artifact slot layout as EquipSlots.
		/// </summary>
		public static void SEND_ARTIFACT_EQUIP(List<int> equipList)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_ARTIFACT_EQUIP reqMsg = new PT_CS_REQ_ARTIFACT_EQUIP();
			
			reqMsg.EquipSlots = equipList;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the slot layout the server accepted in artifactEquipSlots.
		/// </summary>
		public static void RECV_ARTIFACT_EQUIP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_ARTIFACT_EQUIP sc = (PT_SC_RES_ARTIFACT_EQUIP)recvMsg.Body;
				
				artifactEquipSlots = sc.EquipSlots;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 슬롯 오픈
		
		/// <summary>
		/// Buys an artifact slot by number.
		/// </summary>
		public static void SEND_ARTIFACT_SLOT_OPEN(int _BuySlotNumber)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_ARTIFACT_SLOT_OPEN reqMsg = new PT_CS_REQ_ARTIFACT_SLOT_OPEN();
			
			reqMsg.SlotNum = _BuySlotNumber;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On success money takes the body's ChangedMoney and articactOpenSlot takes the full list
		/// of open slots.
		/// </summary>
		public static void RECV_ARTIFACT_SLOT_OPEN (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_ARTIFACT_SLOT_OPEN sc = (PT_SC_RES_ARTIFACT_SLOT_OPEN)recvMsg.Body;
				
				money = sc.ChangedMoney;
				articactOpenSlot = sc.OpenSlots;
				State = NetworkState.Success;	
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 유물 레벨업
		
		/// <summary>
		/// Levels up an artifact; the index argument is sent as ArtifactTID.
		/// </summary>
		public static void SEND_ARTIFACT_LEVEL_UP(int _ArtifactIndex)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_ARTIFACT_LEVEL_UP reqMsg = new PT_CS_REQ_ARTIFACT_LEVEL_UP();
			
			reqMsg.ArtifactTID = _ArtifactIndex;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the upgraded artifact and the remaining money.
		/// </summary>
		public static void RECV_ARTIFACT_LEVEL_UP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{
				PT_SC_RES_ARTIFACT_LEVEL_UP sc = (PT_SC_RES_ARTIFACT_LEVEL_UP)recvMsg.Body;
				
				artifact = sc.ArtifactInfo;
				money = sc.MoneyInfo;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#endregion
		
		#region 스텟
		
		#region 주인공 스텟 레벨업
		
		/// <summary>
		/// Levels up one hero stat, chosen by the int stat type.
		/// </summary>
		public static void SEND_STAT_LVUP(int statType)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_STAT_LEVEL_UP reqMsg = new PT_CS_REQ_STAT_LEVEL_UP();
			
			reqMsg.StatType = statType;

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}

		/// <summary>
		/// Stat level-up reply: it writes money and statInfo, the single-stat slot.
		/// </summary>
		public static void RECV_STAT_LVUP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_STAT_LEVEL_UP sc = (PT_SC_RES_STAT_LEVEL_UP)recvMsg.Body;
				
				money = sc.MoneyInfo;
				statInfo = sc.StatInfo;
				
				State = NetworkState.Success;
			}

			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 주인공 스텟 초기화
		
		/// <summary>
		/// Requests a full stat reset with no arguments.
		/// </summary>
		public static void SEND_STAT_RESET()
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_STAT_RESET reqMsg = new PT_CS_REQ_STAT_RESET();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Reset reply. It fills the list fields moneyList and statList and updates
		/// StatResetDiamond from NextResetDaimond for the next reset's price.
		/// </summary>
		public static void RECV_STAT_RESET (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_STAT_RESET sc = (PT_SC_RES_STAT_RESET)recvMsg.Body;
				
				moneyList = sc.MoneyInfo;
				statList = sc.StatInfoList;
				StatResetDiamond = sc.NextResetDaimond;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#endregion
		#region 아이템 구매
		
		/// <summary>
		/// Buys a use item of the given type. Count is always 1 here, so buying three takes three
		/// round trips.
		/// </summary>
		public static void SEND_BUY_USE_ITEM(int type)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_BUY_USE_ITEM reqMsg = new PT_CS_REQ_BUY_USE_ITEM();
			
			reqMsg.Count = 1;
			reqMsg.ItemType = type;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		//아이템 구매
		public static void RECV_BUY_USE_ITEM (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			// Item purchase reply: on success it stores money and the bought item in useItem.
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_BUY_USE_ITEM sc = (PT_SC_RES_BUY_USE_ITEM)recvMsg.Body;
				
				money = sc.MoneyInfo;
				useItem = sc.ItemInfo;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 우편함
		
		#region 일일 고대 상자
		
		/// <summary>
		/// Requests the state of the daily box of the given type.
		/// </summary>
		public static void SEND_DAILYBOX_INFO(int _BoxType)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_DAILYBOX_INFO reqMsg = new PT_CS_REQ_DAILYBOX_INFO();

			reqMsg.BoxType = _BoxType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		//일일 고대 상자
		public static void RECV_DAILYBOX_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			// Logs on success only, then replaces dailyBox.
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				NGUIDebug.Log("RECV_DAILYBOX_INFO success");
				PT_SC_RES_DAILYBOX_INFO sc = (PT_SC_RES_DAILYBOX_INFO)recvMsg.Body;
				
				dailyBox = sc.DailyBox;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Opens the daily box of the given type.
		/// </summary>
		public static void SEND_OPEN_DAILYBOX_OPEN(int _BoxType)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_DAILYBOX_OPEN reqMsg = new PT_CS_REQ_DAILYBOX_OPEN();
			
			reqMsg.BoxType = _BoxType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Box open reply: it records networkResult even on success, then stores the box,
		/// rewardResult and reward.
		/// </summary>
		public static void RECV_OPEN_DAILYBOX_OPEN (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				NGUIDebug.Log("RECV_OPEN_DAILYBOX_OPEN success");
				PT_SC_RES_DAILYBOX_OPEN sc = (PT_SC_RES_DAILYBOX_OPEN)recvMsg.Body;
				
				networkResult = recvMsg.Result;
				dailyBox = sc.DailyBox;
				rewardResult = sc.RewardResult;
				reward = sc.Reward;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 튜토리얼 단계 진행
		
		/// <summary>
		/// Sends the step the client wants to advance the tutorial to.
		/// </summary>
		public static void SEND_TUTORIAL_STEP(int nextStep)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_TUTORIAL_NEXT_STEP reqMsg = new PT_CS_REQ_TUTORIAL_NEXT_STEP();

			reqMsg.NextStep = nextStep;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// tutorialStep is set from the server's NextStep, so it moves off -5 only after a
		/// successful reply.
		/// </summary>
		public static void RECV_TUTORIAL_STEP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_TUTORIAL_NEXT_STEP sc = (PT_SC_RES_TUTORIAL_NEXT_STEP)recvMsg.Body;
				
				tutorialStep = sc.NextStep;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 관문 보상 정보 획득
		
		/// <summary>
		/// Requests gateway reward info for a stage; the index is sent as StageTID.
		/// </summary>
		public static void SEND_GATEWAY_INFO(int _StageIndex)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_GATEWAY_INFO reqMsg = new PT_CS_REQ_GATEWAY_INFO();
			
			reqMsg.StageTID = _StageIndex;

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Replaces gateWay on success.
		/// </summary>
		public static void RECV_GATEWAY_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_GATEWAY_INFO sc = (PT_SC_RES_GATEWAY_INFO)recvMsg.Body;
				
				gateWay = sc.Gateway;				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}		
		#endregion
		
		#region 관문 보상 획득
		
		/// <summary>
		/// Claims the gateway reward for a stage.
		/// </summary>
		public static void SEND_GATEWAY_CLEAR(int _StageIndex)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_GATEWAY_CLEAR reqMsg = new PT_CS_REQ_GATEWAY_CLEAR();
			
			reqMsg.StageTID = _StageIndex;

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the updated gateway and money; here money comes from the body's Money field and
		/// not from a MoneyInfo field.
		/// </summary>
		public static void RECV_GATEWAY_CLEAR (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_GATEWAY_CLEAR sc = (PT_SC_RES_GATEWAY_CLEAR)recvMsg.Body;
				
				gateWay = sc.Gateway;
				money = sc.Money;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		
		#endregion
		
		#region 우편함 정보 획득
		
		/// <summary>
		/// Requests the mailbox contents with no arguments.
		/// </summary>
		public static void SEND_POSTBOX_INFO()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_POST_BOX_INFO reqMsg = new PT_CS_REQ_POST_BOX_INFO();
			

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Replaces mailList with the server's list.
		/// </summary>
		public static void RECV_POSTBOX_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_POST_BOX_INFO sc = (PT_SC_RES_POST_BOX_INFO)recvMsg.Body;
				mailList = sc.MailList;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		
		#endregion
		
		#region 우편함 확인
		
		/// <summary>
		/// Sends a mailbox confirm with no arguments.
		/// </summary>
		public static void SEND_POSTBOX_CONFIRM()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_POST_BOX_CONFIRM reqMsg = new PT_CS_REQ_POST_BOX_CONFIRM();
			

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// The confirm reply also returns a full mail list, which replaces mailList.
		/// </summary>
		public static void RECV_POSTBOX_CONFIRM (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_POST_BOX_CONFIRM sc = (PT_SC_RES_POST_BOX_CONFIRM)recvMsg.Body;
				mailList = sc.MailList;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		
		#endregion
		
		#region 우편 보내기
		
		/// <summary>
		/// Sends the given mail UUIDs. The request gets a new list filled by AddRange, so a null
		/// argument throws here, before State changes to anything but Wait.
		/// </summary>
		public static void SEND_MAIL_SEND(List<long> _List)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_MAIL_SEND reqMsg = new PT_CS_REQ_MAIL_SEND();
			reqMsg.MailUUIDs = new List<long>();
			
			reqMsg.MailUUIDs.AddRange(_List);
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Mail send reply; mailList is replaced by the server's current list.
		/// </summary>
		public static void RECV_MAIL_SEND (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_MAIL_SEND sc = (PT_SC_RES_MAIL_SEND)recvMsg.Body;
				mailList = sc.MailList;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		#endregion
		
		#region 우편 수령
		
		/// <summary>
		/// Same construction as SEND_MAIL_SEND: a fresh UUID list filled from the argument.
		/// </summary>
		public static void SEND_MAIL_RECEIVE(List<long> _List)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_MAIL_RECEIVE reqMsg = new PT_CS_REQ_MAIL_RECEIVE();
			reqMsg.MailUUIDs = new List<long>();
			
			reqMsg.MailUUIDs.AddRange(_List);
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Receive reply. ChangePlayerInfo goes into rewardResult, and the mail list and gateway
		/// are also refreshed because received mail can change both.
		/// </summary>
		public static void RECV_MAIL_RECEIVE (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_MAIL_RECEIVE sc = (PT_SC_RES_MAIL_RECEIVE)recvMsg.Body;
				rewardResult = sc.ChangePlayerInfo;
				mailList = sc.MailList;
				gateWay = sc.Gateway;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		
		#endregion
		
		#endregion
		
		#region 상점
		
		#region 검조각 충전
		
		/// <summary>
		/// Requests a sword charge with no arguments.
		/// </summary>
		public static void SEND_CHARGE_SWORD()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_CHARGE_SWORD reqMsg = new PT_CS_REQ_CHARGE_SWORD();
							
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Charge reply: the body's SwordInfo goes into money and ChangedMoney into changeMoney, so
		/// a caller needs both fields for the full result.
		/// </summary>
		public static void RECV_CHARGE_SWORD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_CHARGE_SWORD sc = (PT_SC_RES_CHARGE_SWORD)recvMsg.Body;
				
				money = sc.SwordInfo;
				changeMoney = sc.ChangedMoney;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 상점 물품 구매
		
		/// <summary>
		/// Buys shop goods; the index is sent as GoodsTID.
		/// </summary>
		public static void SEND_BUY_SHOP_GOODS(int _Index)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_BUY_SHOP_GOODS reqMsg = new PT_CS_REQ_BUY_SHOP_GOODS();
			
			reqMsg.GoodsTID = _Index;
							
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores rewardResult and reward; money is not touched here.
		/// </summary>
		public static void RECV_BUY_SHOP_GOODS (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_BUY_SHOP_GOODS sc = (PT_SC_RES_BUY_SHOP_GOODS)recvMsg.Body;

				rewardResult = sc.RewardResult;
				reward = sc.Reward;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#endregion
		
		#region 친구
		
		#region 친구 정보 획득
		
		/// <summary>
		/// Requests the friend list with no arguments.
		/// </summary>
		public static void SEND_FRIEND_INFO()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_FRIEND_INFO reqMsg = new PT_CS_REQ_FRIEND_INFO();

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Replaces friendList with the server's list.
		/// </summary>
		public static void RECV_FRIEND_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_FRIEND_INFO sc = (PT_SC_RES_FRIEND_INFO)recvMsg.Body;
				friendList = sc.FriendList;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 친구 추가
		
		/// <summary>
		/// Sends the friends to add as AddFriendList.
		/// </summary>
		public static void SEND_ADD_FRIEND(List<PD_Friend_Base> _AddFriendList)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_FRIEND_ADD reqMsg = new PT_CS_REQ_FRIEND_ADD();

			reqMsg.AddFriendList = _AddFriendList;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// The add reply returns the full updated list, not just the added entries.
		/// </summary>
		public static void RECV_ADD_FRIEND (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_FRIEND_ADD sc = (PT_SC_RES_FRIEND_ADD)recvMsg.Body;
				
				friendList = sc.FriendList;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 친구 제명
		
		/// <summary>
		/// Sends the friends to remove.
		/// </summary>
		public static void SEND_DELETE_FRIEND(List<PD_Friend_Base> _DeleteFriendList)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_FRIEND_DELETE reqMsg = new PT_CS_REQ_FRIEND_DELETE();

			reqMsg.DeleteFriendList = _DeleteFriendList;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Delete reply: it replaces friendList and sets friendRemainDeleteCount from
		/// RemainDeleteCount.
		/// </summary>
		public static void RECV_DELETE_FRIEND (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_FRIEND_DELETE sc = (PT_SC_RES_FRIEND_DELETE)recvMsg.Body;
				
				friendList = sc.FriendList;
				friendRemainDeleteCount = sc.RemainDeleteCount;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 추천 친구
		
		/// <summary>
		/// Requests recommended friends with no arguments.
		/// </summary>
		public static void SEND_RANDOM_FRIEND()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_RECOMMAND_FRIEND reqMsg = new PT_CS_REQ_RECOMMAND_FRIEND();

			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Writes the recommendations into friendList itself, replacing any real friend list stored
		/// there.
		/// </summary>
		public static void RECV_RANDOM_FRIEND (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_RECOMMAND_FRIEND sc = (PT_SC_RES_RECOMMAND_FRIEND)recvMsg.Body;
				
				friendList = sc.FriendList;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 친구 도움 요청
		
		/// <summary>
		/// Sends the help request to the given friends, with the sbyte type as HelpType.
		/// </summary>
		public static void SEND_FRIEND_REQUEST_HELP(List<PD_Friend_Base> _FriendList, sbyte _Type)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_FRIEND_REQUEST_HELP reqMsg = new PT_CS_REQ_FRIEND_REQUEST_HELP();

			reqMsg.FriendList = _FriendList;
			reqMsg.HelpType = _Type;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// The help reply also replaces friendList.
		/// </summary>
		public static void RECV_FRIEND_REQUEST_HELP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				PT_SC_RES_FRIEND_REQUEST_HELP sc = (PT_SC_RES_FRIEND_REQUEST_HELP)recvMsg.Body;
				
				friendList = sc.FriendList;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#endregion
		
		#region 자랑하기 보상
		
		#region 자랑하기 보상 받기
		
		/// <summary>
		/// Claims a boast reward for a challenge; TID and Type are sent as given.
		/// </summary>
		public static void SEND_CHALLENGE_BOAST(int _TID , int _Type)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_CHALLENGE_BOAST reqMsg = new PT_CS_REQ_CHALLENGE_BOAST();
			reqMsg.TID = _TID;
			reqMsg.Type = _Type;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores rewardResult, reward and the refreshed challenge data.
		/// </summary>
		public static void RECV_CHALLENGE_BOAST (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_CHALLENGE_BOAST sc = (PT_SC_RES_CHALLENGE_BOAST)recvMsg.Body;
				
				rewardResult = sc.RewardResult;
				reward = sc.Reward;
				challenge = sc.ChallengeMgr;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region 추월 자랑하기 보상 받기
		
		/// <summary>
		/// Overtaking reward request with no arguments.
		/// </summary>
		public static void SEND_OUTSTRIP_BOAST()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_OVERTAKING_REWARD reqMsg = new PT_CS_REQ_OVERTAKING_REWARD();
						
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the server's overtaking count and the reward result.
		/// </summary>
		public static void RECV_OUTSTRIP_BOAST (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				PT_SC_RES_OVERTAKING_REWARD sc = (PT_SC_RES_OVERTAKING_REWARD)recvMsg.Body;
				
				overtakingcount = sc.OvertakingCount;
				rewardResult = sc.RewardResult;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}	
		#endregion
		#endregion
		
		#region 캐쉬 충전 정보

		
		/// <summary>
		/// Requests charging info for one money type.
		/// </summary>
		public static void SEND_MONEY_CHARGING(int _MoneyType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_MONEY_CHARGING reqMsg = new PT_CS_REQ_MONEY_CHARGING();

			reqMsg.MoneyType = _MoneyType;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}

		/// <summary>
		/// On success stores the changed money list and the charging info.
		/// </summary>
		public static void RECV_MONEY_CHARGING(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if (false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;

			}
			else
			{
				PT_SC_RES_MONEY_CHARGING sc = (PT_SC_RES_MONEY_CHARGING)recvMsg.Body;

				moneyList = sc.ChangedMoneys;
				charginginfo = sc.ChargingInfo;

				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion

		#region 다이아 충전
		
		
		/// <summary>
		/// Builds a purchase record from the market type, signature and signed data and sends it
		/// unchanged; bSendBox defaults to false when the caller omits it.
		/// </summary>
		public static void SEND_BUY_DIAMOND(int _MarketType, string _Signature, string _SignedData, bool bSendBox =false)
		{
			State = NetworkState.Wait;
			
			PT_CS_REQ_IN_APP_BILLING reqMsg = new PT_CS_REQ_IN_APP_BILLING();
			
			reqMsg.Purchase = new PD_Purchase();
			reqMsg.Purchase.MarketType = _MarketType;
			reqMsg.Purchase.Signature = _Signature;
			reqMsg.Purchase.SignedData = _SignedData;
			reqMsg.Purchase.bSendBox = bSendBox;
						
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Billing reply: on success it stores rewardResult and DailyDiamond.
		/// </summary>
		public static void RECV_BUY_DIAMOND(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				// Keeps the failure code as text in ServerErrorMessage; networkResult is not
				// written by this handler.
				ServerErrorMessage = recvMsg.Result.ToString();
				
			}
			else
			{	
				
				PT_SC_RES_IN_APP_BILLING sc = (PT_SC_RES_IN_APP_BILLING)recvMsg.Body;
				
				rewardResult = sc.RewardResult;
				DailyDiamond = sc.DailyDiamond;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region 데일리 무료 다이아


		/// <summary>
		/// Requests the daily free diamond reward with no arguments.
		/// </summary>
		public static void SEND_REQUEST_DAILY_DIA()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_DAILY_DAIMOND_REWARD reqMsg = new PT_CS_REQ_DAILY_DAIMOND_REWARD();
									
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// The body is cast before the success check, and its fields are read only on the success
		/// path.
		/// </summary>
		public static void RECV_REQUEST_DAILY_DIA(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_DAILY_DAIMOND_REWARD sc = (PT_SC_RES_DAILY_DAIMOND_REWARD)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				DailyDiamond = sc.DailyDiamond;
				rewardResult = sc.RewardResult;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region 평점주기 보상
		
		
		/// <summary>
		/// Requests the review reward with no arguments.
		/// </summary>
		public static void SEND_REVIEW_REWARD()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_REVIEW_REWARD reqMsg = new PT_CS_REQ_REVIEW_REWARD();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Only rewardResult is updated on success.
		/// </summary>
		public static void RECV_REVIEW_REWARD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_REVIEW_REWARD sc = (PT_SC_RES_REVIEW_REWARD)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				
				rewardResult = sc.RewardResult;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region 친구 정보
		
		/// <summary>
		/// Wraps the auth key and friend type in a new PD_Friend_Base, because the request names
		/// the friend by that record.
		/// </summary>
		public static void SEND_FRIEND_DETAIL(string _AuthKey , int _FriendType)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_FRIEND_DETAIL reqMsg = new PT_CS_REQ_FRIEND_DETAIL();
			reqMsg.Friend = new PD_Friend_Base();
			reqMsg.Friend.AuthKey = _AuthKey;
			reqMsg.Friend.FriendType = _FriendType;
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the detail record in FriendDetail on success.
		/// </summary>
		public static void RECV_FRIEND_DETAIL (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_FRIEND_DETAIL sc = (PT_SC_RES_FRIEND_DETAIL)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				FriendDetail = sc.FriendDetail;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		#region 유저 이탈 복귀
		/// <summary>
		/// Requests the comeback reward with no arguments.
		/// </summary>
		public static void SEND_RETURN_REWARD()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_COMEBACK_REWARD reqMsg = new PT_CS_REQ_COMEBACK_REWARD();
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores reward and rewardResult on success.
		/// </summary>
		public static void RECV_RETURN_REWARD(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_COMEBACK_REWARD sc = (PT_SC_RES_COMEBACK_REWARD)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				reward = sc.Reward;
				rewardResult = sc.RewardResult;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();		
		}
		#endregion
		#region 유물상자
		
		/// <summary>
		/// Requests a treasure draw; the index is sent as TreasureTID.
		/// </summary>
		public static void SEND_TREASURE_GACHA(int _TreasureIndex)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_TREASURE_GACHA reqMsg = new PT_CS_REQ_TREASURE_GACHA();
			reqMsg.TreasureTID = _TreasureIndex;
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Same result fields as the comeback reward: reward and rewardResult.
		/// </summary>
		public static void RECV_TREASURE_GACHA (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_TREASURE_GACHA sc = (PT_SC_RES_TREASURE_GACHA)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				reward = sc.Reward;
				rewardResult = sc.RewardResult;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region NPC (#REQMINE 7136 ) 
		
		/// <summary>
		/// Sends the chosen helper as an sbyte.
		/// </summary>
		public static void SEND_NPC_CHOICE(sbyte _NPCIndex)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_SELECT_HELPER reqMsg = new PT_CS_REQ_SELECT_HELPER();
			reqMsg.Helper = _NPCIndex;
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the server's Helper value in the class field.
		/// </summary>
		public static void RECV_NPC_CHOICE (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_SELECT_HELPER sc = (PT_SC_RES_SELECT_HELPER)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				// The class-qualified name targets the static field Helper.
				Player_ProtocolHandler.Helper = sc.Helper;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region 치트키

		/// <summary>
		/// Sends a raw cheat command string and logs it after queuing. No single handler is paired
		/// with this send; the six RECV_CHEAT methods below each expect a different body type.
		/// </summary>
		public static void SEND_CHEAT_COMMAND(string command)
		{
				State = NetworkState.Wait;
				PT_CS_REQ_CHEAT_COMMAND reqMsg = new PT_CS_REQ_CHEAT_COMMAND();
				reqMsg.CheatCommand = command;
				
				Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
				NGUIDebug.Log(command);
		}
		
		
		
		/// <summary>
		/// Money cheat reply; money comes from the body's Money field.
		/// </summary>
		public static void RECV_CHEAT_COMMAND_MONEY(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_CHEAT_COMMAND_MONEY sc = (PT_SC_RES_CHEAT_COMMAND_MONEY)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				money = sc.Money;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Free-stage cheat reply; stageOpen takes the body's On flag.
		/// </summary>
		public static void RECV_CHEAT_COMMEND_FREE_STAGE(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_CHEAT_COMMEND_FREE_STAGE sc = (PT_SC_RES_CHEAT_COMMEND_FREE_STAGE)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				stageOpen = sc.On;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Artifact cheat reply; writes the same artifact field as RECV_ARTIFACT_LEVEL_UP.
		/// </summary>
		public static void RECV_CHEAT_COMMEND_ARTIFACT(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_CHEAT_COMMAND_ARTIFACT sc = (PT_SC_RES_CHEAT_COMMAND_ARTIFACT)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				artifact = sc.Artifact;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Treasure cheat reply; the only writer of treausre in this class.
		/// </summary>
		public static void RECV_CHEAT_COMMEND_TREASURE(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_CHEAT_COMMAND_TREASURE sc = (PT_SC_RES_CHEAT_COMMAND_TREASURE)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{
				treausre = sc.Treasure;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Item cheat reply; replaces item, as the item upgrade replies do.
		/// </summary>
		public static void RECV_CHEAT_COMMAND_ITEM(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_CHEAT_COMMAND_ITEM sc = (PT_SC_RES_CHEAT_COMMAND_ITEM)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{
				item = sc.Item;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Stat cheat reply; writes statInfo and leaves statList untouched.
		/// </summary>
		public static void RECV_CHEAT_COMMAND_STAT(PT_SC_MESSAGE recvMsg, System.Object[] paramOjbs)
		{
			PT_SC_RES_CHEAT_COMMAND_STAT sc = (PT_SC_RES_CHEAT_COMMAND_STAT)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{
				statInfo = sc.Stat;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		#region 스테이지 포기
		
		/// <summary>
		/// Gives up the given stage.
		/// </summary>
		public static void SEND_STAGE_GIVE_UP(int stageTID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_STAGE_GIVE_UP reqMsg = new PT_CS_REQ_STAGE_GIVE_UP();
			reqMsg.StageTID = stageTID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Sets only State; nothing from the body is stored.
		/// </summary>
		public static void RECV_STAGE_GIVE_UP (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_STAGE_GIVE_UP sc = (PT_SC_RES_STAGE_GIVE_UP)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{	
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion 
		#region 출석부
		
		/// <summary>
		/// Requests attendance data with no arguments.
		/// </summary>
		public static void SEND_ATTENDANCE()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_ATTENDANCE reqMsg = new PT_CS_REQ_ATTENDANCE();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Attendance reply: it records networkResult on failure and Attendance on success.
		/// </summary>
		public static void RECV_ATTENDANCE (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_ATTENDANCE sc = (PT_SC_RES_ATTENDANCE)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				networkResult = recvMsg.Result;
				State = NetworkState.Fail;
			}
			else
			{	
				Attendance = sc.Attendance;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion 
		
		#region 출석부
		
		/// <summary>
		/// Claims an attendance reward; the step argument is sent as AttendanceDay.
		/// </summary>
		public static void SEND_ATTENDANCE_REWARD(int step)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_ATTENDANCE_REWARD reqMsg = new PT_CS_REQ_ATTENDANCE_REWARD();
			reqMsg.AttendanceDay = step;
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores no body data; networkResult is written on both branches, so it always reflects
		/// this reply.
		/// </summary>
		public static void RECV_ATTENDANCE_REWARD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			PT_SC_RES_ATTENDANCE_REWARD sc = (PT_SC_RES_ATTENDANCE_REWARD)recvMsg.Body;
			if(false == recvMsg.IsSuccess())
			{
				networkResult = recvMsg.Result;
				State = NetworkState.Fail;
			}
			else
			{	
				State = NetworkState.Success;
				networkResult = recvMsg.Result;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion 
		#region 스테이지 부활
		
		/// <summary>
		/// Requests a revival in the current stage with no arguments.
		/// </summary>
		public static void SEND_STAGE_REVIVAL()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_STAGE_REVIVAL reqMsg = new PT_CS_REQ_STAGE_REVIVAL();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On failure it records networkResult; on success changeMoney takes the revival cost
		/// result.
		/// </summary>
		public static void RECV_STAGE_REVIVAL (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				networkResult = recvMsg.Result;
			}
			else
			{
				PT_SC_RES_STAGE_REVIVAL sc = (PT_SC_RES_STAGE_REVIVAL)recvMsg.Body;
				changeMoney = sc.ChangedMoney;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion 
		
		#region 푸쉬 on off
		
		
		/// <summary>
		/// Sends the wanted push setting as Notice.
		/// </summary>
		public static void SEND_CHANGE_PUSHOPTION(bool push)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_CHANGE_PUSHOPTION reqMsg = new PT_CS_REQ_CHANGE_PUSHOPTION();
			reqMsg.Notice = push;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On success notification is set from the server's Notice.
		/// </summary>
		public static void RECV_CHANGE_PUSHOPTION(PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
			}
			else
			{
				PT_SC_RES_CHANGE_PUSHOPTION sc = (PT_SC_RES_CHANGE_PUSHOPTION)recvMsg.Body;
				notification = sc.Notice;
				State = NetworkState.Success;
				
			}
			// Runs after both branches, so networkResult always matches this reply.
			networkResult = recvMsg.Result;
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		#endregion
		
		#region 게임아이디로 친구추가
		
		/// <summary>
		/// Finds a player by game ID and adds them as a friend.
		/// </summary>
		public static void SEND_ADDFRIEND_TO_GAMEID(long _GameID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_FRIEND_FIND_AND_ADD reqMsg = new PT_CS_REQ_FRIEND_FIND_AND_ADD();
			
			reqMsg.GameID = _GameID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the added player in friend, leaving friendList as it was.
		/// </summary>
		public static void RECV_ADDFRIEND_TO_GAMEID (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				
				networkResult = recvMsg.Result;
			}
			else
			{	
				
				PT_SC_RES_FRIEND_FIND_AND_ADD sc = (PT_SC_RES_FRIEND_FIND_AND_ADD)recvMsg.Body;
				
				friend = sc.AddedFriend;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		#region 추천인
		
		/// <summary>
		/// Requests recommender info with no arguments.
		/// </summary>
		public static void SEND_RCMD_INFO()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_RCMD_INFO reqMsg = new PT_CS_REQ_RCMD_INFO();
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// On success stores RCMD_Info and RCMD_TotalCount from the body's Count.
		/// </summary>
		public static void RECV_RCMD_INFO (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				
				networkResult = recvMsg.Result;
			}
			else
			{	
				
				PT_SC_RES_RCMD_INFO sc = (PT_SC_RES_RCMD_INFO)recvMsg.Body;
				
				RCMD_Info = sc.RCMDInfo;
				RCMD_TotalCount = sc.Count;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		
		/// <summary>
		/// Names a recommender by game ID.
		/// </summary>
		public static void SEND_RCMD(long _GameID)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_RCMD_SEND reqMsg = new PT_CS_REQ_RCMD_SEND();
			
			reqMsg.FriendGameID = _GameID;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores the changed money and the updated recommender info.
		/// </summary>
		public static void RECV_RCMD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				
				networkResult = recvMsg.Result;
				
			}
			else
			{	
				
				PT_SC_RES_RCMD_SEND sc = (PT_SC_RES_RCMD_SEND)recvMsg.Body;
				
				money = sc.ChangedMoney;
				RCMD_Info = sc.RCMDInfo;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		
		/// <summary>
		/// Claims a recommender reward; the index is sent as TID.
		/// </summary>
		public static void SEND_RCMD_REWARD(int _Index)
		{
			State = NetworkState.Wait;
			PT_CS_REQ_RCMD_REWARD reqMsg = new PT_CS_REQ_RCMD_REWARD();
			
			reqMsg.TID = _Index;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores rewardResult and refreshes RCMD_Info.
		/// </summary>
		public static void RECV_RCMD_REWARD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				
				networkResult = recvMsg.Result;
				
			}
			else
			{	
				
				PT_SC_RES_RCMD_REWARD sc = (PT_SC_RES_RCMD_REWARD)recvMsg.Body;
				
				
				rewardResult = sc.RewardResult;
				RCMD_Info = sc.RCMDInfo;
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		/// <summary>
		/// Claims the fixed recommender reward with no arguments.
		/// </summary>
		public static void SEND_RCMD_FIXED_REWARD()
		{
			State = NetworkState.Wait;
			PT_CS_REQ_RCMD_FIXED_REWARD  reqMsg = new PT_CS_REQ_RCMD_FIXED_REWARD();;
			
			Singleton<HD_NetworkManager>.Inst.SendQueue(reqMsg);
		}
		
		/// <summary>
		/// Stores ChangedMoney in changeMoney and RewardMoney in money, so both slots change
		/// together.
		/// </summary>
		public static void RECV_RCMD_FIXED_REWARD (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			if(false == recvMsg.IsSuccess())
			{
				State = NetworkState.Fail;
				
				networkResult = recvMsg.Result;
				
			}
			else
			{	
				
				PT_SC_RES_RCMD_FIXED_REWARD sc = (PT_SC_RES_RCMD_FIXED_REWARD)recvMsg.Body;
				
				changeMoney = sc.ChangedMoney;
				money = sc.RewardMoney;
				
				State = NetworkState.Success;
			}
			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}
		
		#endregion
		
		/// <summary>
		/// Generic error reply. It sets Fail without reading the body or networkResult, then calls
		/// ReceiveEnd, so a request waiting on State leaves Wait.
		/// </summary>
		public static void RECV_ERROR (PT_SC_MESSAGE recvMsg, System.Object[] paramObjs)
		{
			State = NetworkState.Fail;

			Singleton<HD_NetworkManager>.Inst.ReceiveEnd();
		}

	}
}
