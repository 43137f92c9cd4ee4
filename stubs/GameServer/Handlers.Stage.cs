// Stands in for the game server: stages (enter, clear, give up, revive), gateways, challenges, daily missions,
// daily boxes, treasure, attendance and the one-off rewards (comeback, review, overtaking).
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
		const int CHALLENGE_COMPLETE = 2, DAILY_REACHED = 1, DAILY_TAKEN = 2;

		void StageHandlers()
		{
			// A stage opens when the stage its StageOpenCondition01 (STAGECLEAR) names is cleared; entering costs a
			// sword (two for a raid) and each start item taken along.
			On<PT_CS_REQ_STAGE_ENTER>((a, r) =>
			{
				JsonElement? stage = tables.Row("StageTable", r.StageTID);
				Need(stage != null, INVALID_STAGE_TID);
				int before = stage.Value.I("StageOpenCondition01") == 1 ? stage.Value.I("StageOpenValue01") : 0;
				Need(before == 0 || a.Player.StageList.Exists(x => x.TID == before && x.IsClear != 0) || a.Player.Gateway.ComplateList.Contains(before), CANNOT_STAGE_ENTER_PRE_STAGE_CLEAR);
				List<int> items = Each(r.UseItemList);
				Need(items.TrueForAll(type => UseItem(a, type).Value >= items.Count(x => x == type)), NOT_ENOUGH_USE_ITEM);
				Gain g = new Gain();
				g.Keep(Spend(a, SWORD, stage.Value.I("DisplayType") == 2 ? 2 : 1));
				foreach (int type in items)
				{
					PD_UseItem u = UseItem(a, type);
					u.Value--;
					if (!g.Result.UseItemList.Contains(u)) g.Result.UseItemList.Add(u);
				}
				a.EnteredStage = r.StageTID;
				return new PT_SC_RES_STAGE_ENTER { StageTID = r.StageTID, ResultInfo = g.Result };
			});
			// A clear adds the missions (their numbers, 1-6) done for the first time, each a star that gives the
			// StarReward of its place among the stage's stars (the client's result screen counts them so), and a won
			// stage (the client sends its log only then) gives the stage's clear reward, the stage's gold as the client
			// counts it for its GOLDCOUNT challenge (the gold collected, the booster event's share and the gold for the
			// keys and potions left, as the result screen shows them) and the treasure pieces that drop
			// (TreasureDropCount tries, Treasure<n>PieceDropRatio in 1000). The challenge and daily mission counts the
			// client sends go onto the account's.
			On<PT_CS_REQ_STAGE_CLEAR>((a, r) =>
			{
				PD_Stage sent = r.StageInfo;
				Need(sent != null && a.EnteredStage != 0 && sent.TID == a.EnteredStage, CANNOT_STAGE_CLEAR);
				a.EnteredStage = 0;
				JsonElement stage = tables.Row("StageTable", sent.TID).Value;
				JsonElement? mission = tables.Find("MissionTable", x => x.I("StageIndex") == sent.TID);
				PD_Stage kept = a.Player.StageList.Find(x => x.TID == sent.TID);
				if (kept == null) a.Player.StageList.Add(kept = new PD_Stage(sent.TID));
				Gain g = new Gain();
				foreach (sbyte done in sent.StageMission)
				{
					if (done < 1 || done > 6 || kept.StageMission.Contains(done))
						continue;
					kept.StageMission.Add(done);
					if (mission != null)
						Give(a, g, mission.Value.I("StarRewardType" + kept.StageMission.Count), mission.Value.I("StarRewardCount" + kept.StageMission.Count));
				}
				kept.FailCount = sent.FailCount;
				if (sent.IsClear != 0 && Each(r.LogList).Count > 0)
				{
					kept.IsClear = sent.IsClear;
					Give(a, g, stage.I("ClearRewardType"), stage.I("ClearRewardValue"));
					int gold = Each(r.challengeList).Where(x => x.Type == 2).Sum(x => x.Count); // IGTypeCHALLENGECONDITION.GOLDCOUNT
					if (gold > 0) Give(a, g, REWARD_GOLD, gold);
					List<JsonElement> treasures = tables.Rows("TreasureTable");
					for (int n = stage.I("TreasureDropCount"); n > 0; n--)
					{
						for (int i = 0; i < treasures.Count; i++)
							if (random.Next(1000) < stage.I("Treasure" + (i + 1) + "PieceDropRatio")) Give(a, g, REWARD_TREASURE, treasures[i].I("Index"));
					}
				}
				foreach (PD_Challenge done in Each(r.challengeList)) Progress(a, done.Type, done.Count);
				return new PT_SC_RES_STAGE_CLEAR { StageInfo = kept, Reward = g.Reward, RewardResult = g.Result };
			});
			On<PT_CS_REQ_STAGE_GIVE_UP>((a, r) =>
			{
				Need(a.EnteredStage != 0 && r.StageTID == a.EnteredStage, INVALID_STAGE_TID);
				a.EnteredStage = 0;
				return new PT_SC_RES_STAGE_GIVE_UP { StageTID = r.StageTID };
			});
			On<PT_CS_REQ_STAGE_REVIVAL>((a, r) =>
			{
				Need(a.EnteredStage != 0, CANNOT_STAGE_ENTER);
				return new PT_SC_RES_STAGE_REVIVAL { ChangedMoney = Spend(a, DIAMOND, tables.Weight(10087)) }; // ContinueValue
			});

			// A gateway stage opens with three friends' tickets, TicketPrice diamonds for each one missing, or free
			// once its TicketTime has run out.
			On<PT_CS_REQ_GATEWAY_INFO>((a, r) =>
			{
				JsonElement? stage = tables.Row("StageTable", r.StageTID);
				Need(stage != null && stage.Value.I("DisplayType") == 4, INVALID_STAGE_TID); // IGTypeSTAGEDISPLAYTYPE.GATEWAY
				PD_Gateway gate = a.Player.Gateway;
				if (gate.StageTID != r.StageTID)
				{
					gate.StageTID = r.StageTID;
					gate.TicketCount = 0;
					gate.IsRequested = 0;
					gate.TicketSenderList.Clear();
					a.GateEnd = Now + TimeSpan.FromSeconds(tables.Weight(10002));
				}
				return new PT_SC_RES_GATEWAY_INFO { Gateway = Gateway(a) };
			});
			On<PT_CS_REQ_GATEWAY_CLEAR>((a, r) =>
			{
				PD_Gateway gate = Gateway(a);
				Need(gate.StageTID != 0 && gate.StageTID == r.StageTID, CANNOT_GATEWAY_CLEAR);
				int missing = gate.RemainTime > TimeSpan.Zero ? 3 - Math.Min(3, gate.TicketCount) : 0;
				PD_Money diamond = Spend(a, DIAMOND, missing * tables.Weight(10001));
				gate.ComplateList.Add(gate.StageTID);
				gate.StageTID = 0;
				gate.RemainTime = TimeSpan.Zero;
				return new PT_SC_RES_GATEWAY_CLEAR { Gateway = gate, Money = diamond };
			});

			// Challenges: done when their count reaches ChallengeValue; taking the reward moves one to the done list,
			// takes up the challenges that follow it and, for a boast challenge, allows a boast reward once.
			On<PT_CS_REQ_CHALLENGE_INFO>((a, r) => new PT_SC_RES_CHALLENGE_INFO { ChallengeMgr = a.Player.ChallengeList });
			On<PT_CS_REQ_CHALLENGE_REWARD>((a, r) =>
			{
				PD_ChallengeMgr challenges = a.Player.ChallengeList;
				PD_Challenge c = challenges.AcceptList.Find(x => x.TID == r.TID);
				Need(c != null, INVALID_CHALLENGE_TID);
				JsonElement row = tables.Row("ChallengeTable", c.TID).Value;
				Need(c.Count >= row.I("ChallengeValue"), NOT_YET_CHALLENGE_COMPLATE);
				challenges.AcceptList.Remove(c);
				challenges.ComplateList.Add(c);
				foreach (JsonElement next in tables.Rows("ChallengeTable").Where(x => x.I("PrecedingChallengeID") == c.TID))
				{
					int type = next.I("ChallengeCondition");
					challenges.AcceptList.Add(new PD_Challenge { Type = type, TID = next.I("Index"), Count = type == c.Type ? c.Count : 0 });
					Progress(a, type, 0);
				}
				if (row.I("Boast") == 1) challenges.BoastList.Add(c.TID);
				Gain g = new Gain();
				Give(a, g, row.I("RewardType"), row.I("RewardValue"));
				return new PT_SC_RES_CHALLENGE_REWARD { Reward = g.Reward, RewardResult = g.Result, ChallengeMgr = challenges };
			});
			On<PT_CS_REQ_CHALLENGE_BOAST>((a, r) =>
			{
				PD_ChallengeMgr challenges = a.Player.ChallengeList;
				Need(challenges.BoastList.Remove(r.TID), CANNOT_CHALLENGE_BOAST_REWARD);
				Gain g = new Gain();
				Give(a, g, tables.Weight(10045), tables.Weight(10046)); // ChallengeBoastRewardType, ChallengeBoastRewardCount
				return new PT_SC_RES_CHALLENGE_BOAST { Reward = g.Reward, RewardResult = g.Result, ChallengeMgr = challenges };
			});
			On<PT_CS_REQ_DAILY_MISSION_INFO>((a, r) => new PT_SC_RES_DAILY_MISSION_INFO { DailyMissionList = a.Player.DailyMission });
			On<PT_CS_REQ_DAILY_MISSION_REWARD>((a, r) =>
			{
				PD_DailyMission m = a.Player.DailyMission.Find(x => x.TID == r.DailyMissionTID);
				Need(m != null, INVALID_DAILY_MISSION_TID);
				Need(m.State != DAILY_TAKEN, ALREADY_APPLY_DAILY_MISSION_REWARD);
				Need(m.State == DAILY_REACHED, NOT_YET_DAILY_MISSION_COMPLATE);
				m.State = DAILY_TAKEN;
				JsonElement row = tables.Row("DailyMissionTable", m.TID).Value;
				Gain g = new Gain();
				Give(a, g, row.I("RewardType"), row.I("RewardValue"));
				return new PT_SC_RES_DAILY_MISSION_REWARD { DailyMissionList = a.Player.DailyMission, Reward = g.Reward, RewardResult = g.Result };
			});

			// Daily boxes: the free one opens once each DailyBoxTime hours and gives gold; the paid one costs
			// CashBoxPrice diamonds and gives ruby. The tables name no box contents, so the amount is drawn.
			On<PT_CS_REQ_DAILYBOX_INFO>((a, r) => new PT_SC_RES_DAILYBOX_INFO { DailyBox = DailyBox(a, r.BoxType) });
			On<PT_CS_REQ_DAILYBOX_OPEN>((a, r) =>
			{
				PD_DailyBox box = DailyBox(a, r.BoxType);
				Need(box.Count > 0, NOT_ENOUGTH_DAILYBOX_CHARGE_COUNT);
				Gain g = new Gain();
				if (box.Type == 1)
				{
					Need(box.NextTime <= TimeSpan.Zero, NOT_YET_DAILYBOX_OPEN_TIME);
					a.FreeBoxDue = Now + TimeSpan.FromHours(tables.Weight(10021));
					Give(a, g, REWARD_GOLD, 100 * random.Next(1, 11));
				}
				else
				{
					g.Keep(Spend(a, DIAMOND, tables.Weight(10020)));
					Give(a, g, REWARD_RUBY, 10 * random.Next(1, 11));
				}
				box.Count--;
				return new PT_SC_RES_DAILYBOX_OPEN { DailyBox = DailyBox(a, box.Type), Reward = g.Reward, RewardResult = g.Result };
			});
			// A treasure's MaxpieceCount pieces open it for an artifact (a new one, or a level of one held).
			On<PT_CS_REQ_TREASURE_GACHA>((a, r) =>
			{
				JsonElement? row = tables.Row("TreasureTable", r.TreasureTID);
				Need(row != null, INVALID_TREASURE_TID);
				PD_Treasure t = a.Player.TreasureList.Find(x => x.TID == r.TreasureTID);
				Need(t != null && t.Count >= row.Value.I("MaxpieceCount"), NOT_ENOUGH_TREASURE);
				t.Count -= row.Value.I("MaxpieceCount");
				Gain g = new Gain();
				g.Result.TreasureList.Add(t);
				List<JsonElement> artifacts = tables.Rows("ArtifactTable");
				Give(a, g, REWARD_ARTIFACT, artifacts[random.Next(artifacts.Count)].I("Index"));
				return new PT_SC_RES_TREASURE_GACHA { Reward = g.Reward, RewardResult = g.Result };
			});

			// Attendance: one day a day, in order; the day's reward comes by mail.
			On<PT_CS_REQ_ATTENDANCE>((a, r) => new PT_SC_RES_ATTENDANCE { Attendance = a.Player.Attendance });
			On<PT_CS_REQ_ATTENDANCE_REWARD>((a, r) =>
			{
				PD_Attendance attendance = a.Player.Attendance;
				JsonElement? row = tables.Row("AttendanceTable", r.AttendanceDay);
				Need(row != null && r.AttendanceDay == attendance.RewardStep % tables.Rows("AttendanceTable").Count + 1, INVALID_ATTENDANCE_DAY);
				Need(Now - attendance.LastGetTime >= TimeSpan.FromDays(1), NOT_YET_ATTENDANCE_REWRAD);
				attendance.RewardStep = r.AttendanceDay;
				attendance.LastGetTime = Now;
				Mail(a, 7, null, Attach(row.Value.I("RewardType"), row.Value.I("RewardTypeValue"))); // IGTypePOSTTYPE.ATTENDANCEREWARD
				return new PT_SC_RES_ATTENDANCE_REWARD();
			});
			// Comeback: the reward of the longest ReturnTiming (days) the time since the last login reaches, once.
			On<PT_CS_REQ_COMEBACK_REWARD>((a, r) =>
			{
				JsonElement? row = null;
				foreach (JsonElement x in tables.Rows("ReturnRewardTable").Where(x => a.Player.ComebackPeriod.TotalDays >= x.I("ReturnTiming")))
					if (row == null || x.I("ReturnTiming") > row.Value.I("ReturnTiming")) row = x;
				Need(row != null, INVALID_COMEBACK_PLAYER);
				Gain g = new Gain();
				for (int i = 1; i <= 4; i++)
					if (row.Value.I("ReturnRewardType" + i) != 0) Give(a, g, row.Value.I("ReturnRewardType" + i), row.Value.I("ReturnRewardValue" + i));
				a.Player.ComebackPeriod = TimeSpan.Zero;
				return new PT_SC_RES_COMEBACK_REWARD { Reward = g.Reward, RewardResult = g.Result };
			});
			On<PT_CS_REQ_REVIEW_REWARD>((a, r) =>
			{
				Need(a.Player.ReviewReward == 0, ALREADY_REVIEW_REWARD_COMPLATE);
				a.Player.ReviewReward = 1;
				Gain g = new Gain();
				Give(a, g, REWARD_GOLD, tables.Weight(10054)); // ReviewGold
				return new PT_SC_RES_REVIEW_REWARD { RewardResult = g.Result };
			});
			On<PT_CS_REQ_OVERTAKING_REWARD>((a, r) =>
			{
				Need(a.Player.OvertakingCount < tables.Weight(10048), FAIL); // OvertakingRewardLimitCount
				a.Player.OvertakingCount++;
				Gain g = new Gain();
				Give(a, g, tables.Weight(10043), tables.Weight(10044)); // OvertakingRewardType, OvertakingRewardValue
				return new PT_SC_RES_OVERTAKING_REWARD { OvertakingCount = a.Player.OvertakingCount, RewardResult = g.Result };
			});
		}

		/// <summary>Counts a condition (IGTypeCHALLENGECONDITION, the same numbers for daily missions) up on the challenges and daily missions held.</summary>
		void Progress(Account a, int type, int count)
		{
			foreach (PD_Challenge c in a.Player.ChallengeList.AcceptList.Where(x => x.Type == type))
			{
				c.Count += count;
				if (c.Count >= tables.Row("ChallengeTable", c.TID).Value.I("ChallengeValue")) c.State = CHALLENGE_COMPLETE;
			}
			foreach (PD_DailyMission m in a.Player.DailyMission.Where(x => x.Type == type && x.State == 0))
			{
				m.Value += count;
				if (m.Value >= tables.Row("DailyMissionTable", m.TID).Value.I("DailyMissionValue")) m.State = DAILY_REACHED;
			}
		}

		PD_Gateway Gateway(Account a)
		{
			PD_Gateway gate = a.Player.Gateway;
			if (gate.StageTID != 0)
			{
				TimeSpan left = a.GateEnd - Now;
				gate.RemainTime = left > TimeSpan.Zero ? left : TimeSpan.Zero;
			}
			return gate;
		}

		PD_DailyBox DailyBox(Account a, int type)
		{
			PD_DailyBox box = a.Player.DailyBoxList.Find(x => x.Type == type);
			Need(box != null, INVALID_DAILYBOX_TYPE);
			if (box.Type == 1)
			{
				TimeSpan left = a.FreeBoxDue - Now;
				box.NextTime = left > TimeSpan.Zero ? left : TimeSpan.Zero;
			}
			return box;
		}
	}
}
