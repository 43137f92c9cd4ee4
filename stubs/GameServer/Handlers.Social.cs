// Stands in for the game server: friends (the other accounts on this server), mail between them and the
// recommendation rewards.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using ProtoDataModel;
using static ProtoDataModel.ePROTO_RESULT;

namespace Stubs
{
	public partial class GameServer
	{
		// IGTypePOSTTYPE
		const int GIVESWORD = 1, GIVETICKET = 2, REQUESTSWORD = 3, REQUESTTICKET = 4;

		void SocialHandlers()
		{
			// A friend is named by its AuthKey, the account's AccountID.
			On<PT_CS_REQ_FRIEND_INFO>((a, r) => new PT_SC_RES_FRIEND_INFO { FriendList = Friends(a) });
			On<PT_CS_REQ_RECOMMAND_FRIEND>((a, r) => new PT_SC_RES_RECOMMAND_FRIEND
			{
				FriendList = accounts.Where(x => x != a && FriendOf(a, x.Player.AccountID) == null)
					.Take(tables.Weight(10038)).Select(x => Describe(new PD_Friend(), x)).ToList() // MaxRecommendFriend
			});
			On<PT_CS_REQ_FRIEND_ADD>((a, r) =>
			{
				List<PD_Friend_Base> adds = Each(r.AddFriendList);
				Need(adds.TrueForAll(f => Other(a, f.AuthKey) != null), INVALID_FRIEND_INFO_LIST);
				Need(a.Player.FriendList.Count + adds.Count <= tables.Weight(10036), FAIL); // MaxFriend
				foreach (PD_Friend_Base f in adds.Where(f => FriendOf(a, f.AuthKey) == null))
					a.Player.FriendList.Add(new PD_Friend { FriendType = f.FriendType, AuthKey = f.AuthKey });
				return new PT_SC_RES_FRIEND_ADD { FriendList = Friends(a) };
			});
			On<PT_CS_REQ_FRIEND_FIND_AND_ADD>((a, r) =>
			{
				Account other = accounts.Find(x => x != a && x.Player.GameID == r.GameID);
				Need(other != null, INVALID_GAME_ID);
				Need(FriendOf(a, other.Player.AccountID) == null, ALREADY_ADDED_FRIEND);
				PD_Friend friend = Describe(new PD_Friend { AuthKey = other.Player.AccountID }, other);
				a.Player.FriendList.Add(friend);
				return new PT_SC_RES_FRIEND_FIND_AND_ADD { AddedFriend = friend };
			});
			On<PT_CS_REQ_FRIEND_DELETE>((a, r) =>
			{
				List<PD_Friend_Base> deletes = Each(r.DeleteFriendList);
				Need(deletes.TrueForAll(f => FriendOf(a, f.AuthKey) != null), INVALID_FRIEND_INFO);
				Need(deletes.Count <= a.Player.FriendRemainDeleteCount, CANNOT_DELETE_FRIEND_LIMIT_COUNT);
				foreach (PD_Friend_Base f in deletes) a.Player.FriendList.Remove(FriendOf(a, f.AuthKey));
				a.Player.FriendRemainDeleteCount -= deletes.Count;
				return new PT_SC_RES_FRIEND_DELETE { FriendList = Friends(a), RemainDeleteCount = a.Player.FriendRemainDeleteCount };
			});
			On<PT_CS_REQ_FRIEND_DETAIL>((a, r) =>
			{
				Account other = r.Friend == null ? null : Other(a, r.Friend.AuthKey);
				Need(other != null, INVALID_FRIEND_INFO);
				PD_Player p = other.Player;
				return new PT_SC_RES_FRIEND_DETAIL
				{
					FriendDetail = new PD_Friend_Detail
					{
						AuthKey = p.AccountID, NickName = p.NickName, SelectCharacterTID = p.SelectCharacterTID, SelectPetTID = p.SelectPetTID,
						CharacterList = p.CharacterList, ItemList = p.ItemList, StatList = p.StatList, PetList = p.PetList,
						ArtifactList = p.ArtifactList, ChallengeList = p.ChallengeList,
					}
				};
			});
			// Asking friends for a sword (HelpType 0) or a gateway ticket (1) mails each of them the request; a friend
			// asked for a sword is marked for the day (bSendSword).
			On<PT_CS_REQ_FRIEND_REQUEST_HELP>((a, r) =>
			{
				List<PD_Friend_Base> friends = Each(r.FriendList);
				Need(friends.TrueForAll(f => FriendOf(a, f.AuthKey) != null && Other(a, f.AuthKey) != null), INVALID_FRIEND_INFO);
				foreach (PD_Friend_Base f in friends)
				{
					Mail(Other(a, f.AuthKey), r.HelpType == 0 ? REQUESTSWORD : REQUESTTICKET, a, null);
					if (r.HelpType == 0) FriendOf(a, f.AuthKey).bSendSword = 1;
				}
				if (r.HelpType != 0) a.Player.Gateway.IsRequested = 1;
				return new PT_SC_RES_FRIEND_REQUEST_HELP { FriendList = Friends(a) };
			});

			// Mail: sending answers request mails (a sword or a ticket goes back to the one who asked); receiving
			// takes what the mails bring (a ticket counts toward the gateway being opened).
			On<PT_CS_REQ_POST_BOX_INFO>((a, r) => new PT_SC_RES_POST_BOX_INFO { MailList = a.Player.MailList });
			On<PT_CS_REQ_POST_BOX_CONFIRM>((a, r) =>
			{
				foreach (PD_Mail mail in a.Player.MailList) mail.IsNewMail = false;
				return new PT_SC_RES_POST_BOX_CONFIRM { MailList = a.Player.MailList };
			});
			On<PT_CS_REQ_MAIL_SEND>((a, r) =>
			{
				List<PD_Mail> mails = Each(r.MailUUIDs).Select(id => a.Player.MailList.Find(x => x.MailUUID == id)).ToList();
				Need(mails.TrueForAll(m => m != null && (m.MailType == REQUESTSWORD || m.MailType == REQUESTTICKET)), INVALID_MAIL_ID);
				Need(mails.TrueForAll(m => Other(a, m.Sender) != null), CANNOT_SEND_MAIL);
				foreach (PD_Mail m in mails)
				{
					bool sword = m.MailType == REQUESTSWORD;
					Mail(Other(a, m.Sender), sword ? GIVESWORD : GIVETICKET, a, sword ? Attach(11, 1) : null); // REWARDTYPE SWORD
					a.Player.MailList.Remove(m);
				}
				return new PT_SC_RES_MAIL_SEND { MailList = a.Player.MailList };
			});
			On<PT_CS_REQ_MAIL_RECEIVE>((a, r) =>
			{
				List<PD_Mail> mails = Each(r.MailUUIDs).Select(id => a.Player.MailList.Find(x => x.MailUUID == id)).ToList();
				Need(mails.TrueForAll(m => m != null && m.MailType != REQUESTSWORD && m.MailType != REQUESTTICKET), INVALID_MAIL_ID);
				Gain g = new Gain();
				PD_Gateway gate = Gateway(a);
				foreach (PD_Mail m in mails)
				{
					foreach (PD_Money money in m.Attach.MoneyList)
					{
						Money(a, money.Type).Count += money.Count;
						g.Keep(Money(a, money.Type));
					}
					if (m.MailType == GIVETICKET && gate.StageTID != 0)
					{
						gate.TicketCount++;
						gate.TicketSenderList.Add(new PD_TicketSender { AuthKey = m.Sender, NickName = m.SenderNickName, PlatformID = m.SenderPlatformID });
					}
					a.Player.MailList.Remove(m);
				}
				return new PT_SC_RES_MAIL_RECEIVE { MailList = a.Player.MailList, ChangePlayerInfo = g.Result, Gateway = gate };
			});

			// Recommendation: naming the player (by GameID) who recommended you, once, gives you RecommendGiveRewardDia
			// diamonds and counts for them: each count gives them RecommendGetRewardDia (the fixed reward) and the
			// RecommendTable rewards as the count reaches RecommendCount.
			On<PT_CS_REQ_RCMD_INFO>((a, r) => new PT_SC_RES_RCMD_INFO { Count = a.Player.RCMDTotalCount, RCMDInfo = a.Player.RCMDInfo });
			On<PT_CS_REQ_RCMD_SEND>((a, r) =>
			{
				Account other = accounts.Find(x => x != a && x.Player.GameID == r.FriendGameID);
				Need(other != null, INVALID_FRIEND_RCMD_GAME_ID);
				Need(a.Player.RCMDInfo.SendCount == 0, ALREADY_SEND_FRIEND_RCMD);
				a.Player.RCMDInfo.SendCount = 1;
				other.Player.RCMDTotalCount++;
				PD_Money diamond = Money(a, DIAMOND);
				diamond.Count += tables.Weight(10090);
				return new PT_SC_RES_RCMD_SEND { RCMDInfo = a.Player.RCMDInfo, ChangedMoney = diamond };
			});
			On<PT_CS_REQ_RCMD_REWARD>((a, r) =>
			{
				JsonElement? row = tables.Row("RecommendTable", r.TID);
				Need(row != null, INVALID_FRIEND_RCMD_TID);
				Need(!a.Player.RCMDInfo.ComplateTID.Contains(r.TID), ALREADY_APPLY_FRIEND_RCMD_REWARD);
				Need(a.Player.RCMDTotalCount >= row.Value.I("RecommendCount"), NOT_YET_FRIEND_RCMD_STAGE_CLEAR_LIMIT);
				a.Player.RCMDInfo.ComplateTID.Add(r.TID);
				Gain g = new Gain();
				Give(a, g, row.Value.I("RewardType"), row.Value.I("RewardTypeValue"));
				return new PT_SC_RES_RCMD_REWARD { RCMDInfo = a.Player.RCMDInfo, RewardResult = g.Result };
			});
			On<PT_CS_REQ_RCMD_FIXED_REWARD>((a, r) =>
			{
				int count = a.Player.RCMDTotalCount - a.Player.RCMDRewardCount;
				Need(count > 0, ALREADY_APPLY_FRIEND_RCMD_FIXED_REWARD);
				a.Player.RCMDRewardCount = a.Player.RCMDTotalCount;
				int reward = count * tables.Weight(10089);
				PD_Money diamond = Money(a, DIAMOND);
				diamond.Count += reward;
				return new PT_SC_RES_RCMD_FIXED_REWARD { RewardMoney = new PD_Money { Type = DIAMOND, Count = reward }, ChangedMoney = diamond };
			});
		}

		Account Other(Account a, string authKey)
		{
			return accounts.Find(x => x != a && x.Player.AccountID == authKey);
		}

		PD_Friend FriendOf(Account a, string authKey)
		{
			return a.Player.FriendList.Find(x => x.AuthKey == authKey);
		}

		/// <summary>The account's friend list, each friend as it stands now.</summary>
		List<PD_Friend> Friends(Account a)
		{
			foreach (PD_Friend f in a.Player.FriendList)
			{
				Account other = Other(a, f.AuthKey);
				if (other != null) Describe(f, other);
			}
			return a.Player.FriendList;
		}

		PD_Friend Describe(PD_Friend f, Account of)
		{
			PD_Player p = of.Player;
			f.AuthKey = p.AccountID;
			f.AccountID = p.AccountID;
			f.NickName = p.NickName;
			f.PhotoURL = of.PhotoURL;
			f.PlatformID = p.PlatformID;
			f.GameID = p.GameID;
			f.LastClearStage = p.StageList.Where(x => x.IsClear != 0).Select(x => x.TID).DefaultIfEmpty(0).Max();
			f.MissionStarCount = p.StageList.Sum(x => x.StageMission.Count(star => star > 0));
			return f;
		}

		void Mail(Account to, int type, Account from, PD_Reward attach)
		{
			PD_Mail mail = new PD_Mail { MailUUID = ++mailCount, MailType = type, SendTime = Now, IsNewMail = true };
			if (from != null)
			{
				mail.Sender = from.Player.AccountID;
				mail.SenderNickName = from.Player.NickName;
				mail.SenderPlatformID = from.Player.PlatformID;
			}
			if (attach != null) mail.Attach = attach;
			to.Player.MailList.Add(mail);
		}

		/// <summary>A mail's attachment of a money reward (IGTypeREWARDTYPE and amount).</summary>
		static PD_Reward Attach(int rewardType, int value)
		{
			PD_Reward reward = new PD_Reward();
			reward.MoneyList.Add(new PD_Money { Type = rewardMoney[rewardType], Count = value });
			return reward;
		}
	}
}
