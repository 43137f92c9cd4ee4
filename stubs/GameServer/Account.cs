// Stands in for the game server: the state it keeps of each account (its PD_Player and the few things beside it),
// a new account's start, money and rewards, and the shipped design tables (001_CalsaRo/Resources/Patch/Data/*.json)
// that the rules read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using ProtoDataModel;

namespace Stubs
{
	public class Account
	{
		public PD_Player Player;
		public long SessionKey;          // of the last login; 0 after a logout
		public string PhotoURL;
		public bool Notice = true;       // push notices
		public int EnteredStage;         // entered and not yet cleared or given up
		public DateTime LastLogin;
		public DateTime SwordDue;        // when the next sword comes, while below the most
		public DateTime GateEnd;         // when the gateway being opened opens by itself
		public DateTime FreeBoxDue;      // when the free daily box may be opened again
	}

	public partial class GameServer
	{
		// IGTypeMONEY
		const int GOLD = 1, RUBY = 2, DIAMOND = 3, SWORD = 4, TICKET = 5, PETTICKET = 7;
		// IGTypeREWARDTYPE: DIAMOND 1, RUBY 2, GOLD 3, STARTITEM* 4-9, ARTIFACT 10, SWORD 11, TICKET 12, GOLDBOOST 13,
		// POINTBOOST 14, PETTICKET 15, TREASURE 16, HERO 17
		const int REWARD_DIAMOND = 1, REWARD_RUBY = 2, REWARD_GOLD = 3, REWARD_ARTIFACT = 10, REWARD_TREASURE = 16, REWARD_HERO = 17;
		static readonly Dictionary<int, int> rewardMoney = new Dictionary<int, int> { { 1, DIAMOND }, { 2, RUBY }, { 3, GOLD }, { 11, SWORD }, { 12, TICKET }, { 15, PETTICKET } };
		// The daily mission table names no condition: kill monsters, win stages, play a stage, as its targets read.
		static readonly Dictionary<int, int> dailyMissionType = new Dictionary<int, int> { { 1, 1 }, { 2, 13 }, { 3, 12 } };

		readonly List<Account> accounts = new List<Account>();
		readonly Tables tables;
		readonly Random random = new Random();
		long mailCount;
		DateTime nextReset;              // the next daily reset

		Account NewAccount(string platformId, string nickName, string photoUrl)
		{
			PD_Player p = new PD_Player();
			p.AccountID = platformId;
			p.PlatformID = platformId;
			p.NickName = nickName ?? string.Empty;
			p.GameID = 1000001 + accounts.Count;
			p.SelectCharacterTID = tables.Weight(1000); // InitialChar_Index
			p.CharacterList.Add(new PD_Character { TID = p.SelectCharacterTID, Level = 1 });
			p.SelectPetTID = tables.Rows("PetTable")[0].I("Index");
			p.PetList.Add(new PD_Pet { TID = p.SelectPetTID, Level = 1 });
			foreach (JsonElement item in tables.Rows("ItemTable").Where(x => x.I("Level") == 1))
				p.ItemList.Add(new PD_Item { PartsType = item.I("Part"), Level = 1 });
			for (int stat = 1; stat <= 8; stat++) p.StatList.Add(new PD_Stat { StatType = stat, Level = 1 });
			for (int type = 1; type <= 8; type++) p.UseItemList.Add(new PD_UseItem { UseType = type }); // IGTypeUSEITEM: none owned yet
			p.MoneyList.Add(new PD_Money { Type = GOLD, Count = 5000 });
			p.MoneyList.Add(new PD_Money { Type = RUBY, Count = 100 });
			p.MoneyList.Add(new PD_Money { Type = DIAMOND, Count = 100 });
			p.MoneyList.Add(new PD_Money { Type = SWORD, Count = tables.Weight(10007) }); // MaxSwordChargingCount
			foreach (JsonElement charging in tables.Rows("MoneyChargingTable"))
				p.MoneyChargingList.Add(new PD_MoneyCharging { MoneyType = charging.I("MoneyType") });
			p.ArtifactList.OpenSlots.AddRange(new[] { 1, 0, 0, 0, 0 });
			p.ArtifactList.EquipSlots.AddRange(new[] { 0, 0, 0, 0, 0 });
			foreach (JsonElement c in tables.Rows("ChallengeTable").Where(x => x.I("PrecedingChallengeID") == 0))
				p.ChallengeList.AcceptList.Add(new PD_Challenge { Type = c.I("ChallengeCondition"), TID = c.I("Index") });
			p.DailyBoxList.Add(new PD_DailyBox { Type = 1 }); // FREE
			p.DailyBoxList.Add(new PD_DailyBox { Type = 2 }); // CASH
			p.DailyMission = tables.Rows("DailyMissionTable").Select(x => new PD_DailyMission { TID = x.I("Index"), Type = dailyMissionType[x.I("Index")] }).ToList();
			p.StatResetDiamond = tables.Weight(10055);       // StartStatResetDia
			DailyCounts(p);
			p.RCMDInfo = new PD_RCMD();
			p.BuyLimitItemList = new List<int>();
			Account account = new Account { Player = p, PhotoURL = photoUrl };
			accounts.Add(account);
			return account;
		}

		/// <summary>
		/// The counts a day gives: money charging (GoldChargingLimitCount / RubyChargingLimitCount), the free and paid
		/// daily boxes (FreeBoxCount, CashBoxCount), friend deletes (MaxDeleteFriendCount), the friends asked for a sword, the
		/// daily missions and the daily diamond claim.
		/// </summary>
		void DailyCounts(PD_Player p)
		{
			foreach (PD_MoneyCharging charging in p.MoneyChargingList)
				charging.RemainCount = tables.Weight(charging.MoneyType == GOLD ? 10050 : 10051);
			foreach (PD_DailyBox box in p.DailyBoxList)
				box.Count = tables.Weight(box.Type == 1 ? 10017 : 10019);
			p.FriendRemainDeleteCount = tables.Weight(10071);
			foreach (PD_Friend f in p.FriendList) f.bSendSword = 0;
			foreach (PD_DailyMission m in p.DailyMission)
			{
				m.Value = 0;
				m.State = 0;
			}
			p.DailyDiamond.IsRewardComplate = 0;
		}

		/// <summary>
		/// At the reset hour (DailyMission_ResetTime o'clock, UTC; the client resets a little after it) each account's
		/// daily counts come back. The first request finds no account yet.
		/// </summary>
		void DailyReset()
		{
			DateTime now = Now;
			if (now < nextReset) return;
			foreach (Account a in accounts) DailyCounts(a.Player);
			nextReset = now.Date.AddHours(tables.Weight(10080));
			if (nextReset <= now) nextReset = nextReset.AddDays(1);
		}

		/// <summary>The account's money of that type; swords come back one each SwordChargingTime minutes up to the most.</summary>
		PD_Money Money(Account a, int type)
		{
			PD_Money m = a.Player.MoneyList.Find(x => x.Type == type);
			if (m == null)
			{
				m = new PD_Money { Type = type };
				a.Player.MoneyList.Add(m);
			}
			if (type == SWORD)
			{
				int most = tables.Weight(10007);
				TimeSpan step = TimeSpan.FromMinutes(tables.Weight(10006));
				DateTime now = Now;
				if (m.Count >= most) a.SwordDue = now + step;
				while (m.Count < most && now >= a.SwordDue)
				{
					m.Count++;
					a.SwordDue += step;
				}
				m.Chargetime = m.Count < most ? a.SwordDue - now : TimeSpan.Zero;
			}
			return m;
		}

		PD_Money Spend(Account a, int type, long cost)
		{
			PD_Money m = Money(a, type);
			Need(m.Count >= cost, ePROTO_RESULT.NOT_ENOUGH_MONEY);
			m.Count -= cost;
			return Money(a, type);
		}

		PD_UseItem UseItem(Account a, int type)
		{
			PD_UseItem u = a.Player.UseItemList.Find(x => x.UseType == type);
			if (u == null)
			{
				u = new PD_UseItem { UseType = type };
				a.Player.UseItemList.Add(u);
			}
			return u;
		}

		/// <summary>What a request gave (Reward) and the totals it left (Result), as the replies carry them.</summary>
		class Gain
		{
			public PD_Reward Reward = new PD_Reward();
			public PD_Reward_Result Result = new PD_Reward_Result();

			public void Keep(PD_Money m)
			{
				if (!Result.MoneyList.Contains(m)) Result.MoneyList.Add(m);
			}
		}

		/// <summary>Gives a reward of the tables (an IGTypeREWARDTYPE and its value: an amount, or the id of an artifact, treasure or hero).</summary>
		void Give(Account a, Gain g, int rewardType, int value)
		{
			PD_Player p = a.Player;
			int money;
			if (rewardMoney.TryGetValue(rewardType, out money))
			{
				PD_Money m = Money(a, money);
				m.Count += value;
				g.Reward.MoneyList.Add(new PD_Money { Type = money, Count = value });
				g.Keep(Money(a, money));
			}
			else if (rewardType >= 4 && rewardType <= 9 || rewardType == 13 || rewardType == 14)
			{
				int type = rewardType <= 9 ? rewardType - 3 : rewardType - 6; // IGTypeUSEITEM 1-6, 7-8
				PD_UseItem u = UseItem(a, type);
				u.Value += value;
				g.Reward.UseItemList.Add(new PD_UseItem { UseType = type, Value = value });
				g.Result.UseItemList.Add(u);
			}
			else if (rewardType == REWARD_ARTIFACT)
			{
				PD_Artifact art = p.ArtifactList.ArtifactList.Find(x => x.TID == value);
				if (art == null) p.ArtifactList.ArtifactList.Add(art = new PD_Artifact { TID = value, Level = 1 });
				else if (ArtifactLevel(value, art.Level + 1) != null) art.Level++;
				g.Reward.ArtifactList.Add(art);
				g.Result.ArtifactList.Add(art);
			}
			else if (rewardType == REWARD_TREASURE)
			{
				PD_Treasure t = p.TreasureList.Find(x => x.TID == value);
				if (t == null) p.TreasureList.Add(t = new PD_Treasure { TID = value });
				t.Count++;
				g.Reward.TreasureLIst.Add(new PD_Treasure { TID = value, Count = 1 });
				if (!g.Result.TreasureList.Contains(t)) g.Result.TreasureList.Add(t);
			}
			else if (rewardType == REWARD_HERO)
			{
				PD_Character c = p.CharacterList.Find(x => x.TID == value);
				if (c == null) p.CharacterList.Add(c = new PD_Character { TID = value, Level = 1 });
				g.Reward.CharacterList.Add(c);
				g.Result.CharacterList.Add(c);
			}
		}

		JsonElement? ArtifactLevel(int tid, int level)
		{
			return tables.Find("ArtifactLevelTable", x => x.I("ArtifactID") == tid && x.I("Level") == level);
		}

		static List<T> Each<T>(List<T> sent)
		{
			return sent ?? new List<T>(); // a list sent empty reads back as null
		}
	}

	/// <summary>The shipped design tables: each file is {"IG&lt;Class&gt;":[rows]}.</summary>
	class Tables
	{
		readonly string folder;
		readonly Dictionary<string, List<JsonElement>> loaded = new Dictionary<string, List<JsonElement>>();

		public Tables(string folder)
		{
			this.folder = folder;
		}

		public static string DefaultFolder()
		{
			string setting = Environment.GetEnvironmentVariable("CALSARO_SERVER_DATA");
			if (!string.IsNullOrEmpty(setting)) return setting;
			for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
			{
				foreach (string path in new[] { Path.Combine(d.FullName, "001_CalsaRo", "Resources", "Patch", "Data"), Path.Combine(d.FullName, "Resources", "Patch", "Data") })
					if (Directory.Exists(path)) return path;
			}
			throw new DirectoryNotFoundException("No table folder: set CALSARO_SERVER_DATA");
		}

		public List<JsonElement> Rows(string name)
		{
			List<JsonElement> rows;
			if (!loaded.TryGetValue(name, out rows))
			{
				JsonDocument document = JsonDocument.Parse(File.ReadAllText(Path.Combine(folder, name + ".json")));
				loaded[name] = rows = document.RootElement.EnumerateObject().First().Value.EnumerateArray().ToList();
			}
			return rows;
		}

		public JsonElement? Find(string name, Func<JsonElement, bool> match)
		{
			foreach (JsonElement row in Rows(name))
				if (match(row)) return row;
			return null;
		}

		public JsonElement? Row(string name, int index)
		{
			return Find(name, x => x.I("Index") == index);
		}

		/// <summary>A GlobalWeightTable value; the table keeps them times 1000.</summary>
		public int Weight(int key)
		{
			return Row("GlobalWeightTable", key).Value.I("Value") / 1000;
		}
	}

	static class TableRow
	{
		public static int I(this JsonElement row, string column)
		{
			JsonElement value;
			return row.TryGetProperty(column, out value) ? value.GetInt32() : 0;
		}
	}
}
