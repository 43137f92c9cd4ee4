// Stands in for the game server: login and nickname, characters, pets, equipment, stats, artifacts, money, shops and
// billing (which never takes a receipt as paid), tutorial step, NPC helper and push option.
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
		// StatLevelTable's NeedRuby_<column> by IGTypeSTAT
		static readonly string[] statColumn = { null, "HP", "MP", "PAtk", "MAtk", "PDef", "MDef", "Crit", "Dodge" };

		void PlayerHandlers()
		{
			On<PT_CS_REQ_LOGIN_NEW>((none, r) =>
			{
				Need(!string.IsNullOrEmpty(r.PlatformID), INVALID_PLATFORM_ID);
				Account a = accounts.Find(x => x.Player.PlatformID == r.PlatformID);
				if (a == null)
				{
					Need(string.IsNullOrEmpty(r.NickName) || NickNameFree(r.NickName, null), INVALID_PLAYER_NICKNAME);
					a = NewAccount(r.PlatformID, r.NickName, r.PhotoURL);
				}
				DateTime now = Now;
				if (a.LastLogin != default(DateTime)) a.Player.ComebackPeriod = now - a.LastLogin;
				a.LastLogin = now;
				a.SessionKey = random.NextInt64(1, long.MaxValue);
				Money(a, SWORD);
				Friends(a);
				// The shipped EventTable's events, running from a day ago to a week on.
				a.Player.EventInfo.EventList = tables.Rows("EventTable").Select(x => new PD_EventUnit { UUID = x.I("Index"), TID = x.I("Index"), StartTime = now.AddDays(-1), EndTime = now.AddDays(7) }).ToList();
				return new PT_SC_RES_LOGIN_NEW { sessionKey = a.SessionKey, playerInfo = a.Player };
			});
			On<PT_CS_REQ_LOGOUT>((a, r) =>
			{
				a.SessionKey = 0;
				return new PT_SC_RES_LOGOUT { logoutType = eLOGOUT_TYPE.NORMAL };
			});
			On<PT_CS_REQ_CHANGE_NICKNAME>((a, r) =>
			{
				Need(!string.IsNullOrWhiteSpace(r.NickName), INVALID_NICK_NAME);
				Need(NickNameFree(r.NickName, a), CANNOT_CHANGE_NICKNAME);
				a.Player.NickName = r.NickName;
				return new PT_SC_RES_CHANGE_NICKNAME { NickName = r.NickName };
			});
			On<PT_CS_REQ_CHANGE_PLATFORM>((a, r) =>
			{
				Need(r.OldPlatformID == a.Player.PlatformID, INVALID_PLATFORM_ID);
				Need(!string.IsNullOrEmpty(r.NewPlatformID), INVALID_NEW_PLATFORM_ID);
				Need(!accounts.Exists(x => x != a && x.Player.PlatformID == r.NewPlatformID), ALREADY_NEW_PLATFORM_ID);
				a.Player.PlatformID = r.NewPlatformID;
				return new PT_SC_RES_CHANGE_PLATFORM();
			});

			// Characters and pets: a level costs the LevelUp_Amount gold of the level left; reaching the top level gives
			// the MaxLevelReward of the character or pet.
			On<PT_CS_REQ_CHARACTER_LEVEL_UP>((a, r) =>
			{
				PD_Character c = a.Player.CharacterList.Find(x => x.TID == r.CharTID);
				Need(c != null, INVALID_CHARACTER_TID);
				Need(CharacterLevel(c.TID, c.Level + 1) != null, ALREADY_CHARACTER_MAX_LEVEL);
				Gain g = new Gain();
				g.Keep(Spend(a, GOLD, CharacterLevel(c.TID, c.Level).Value.I("LevelUp_Amount")));
				c.Level++;
				if (CharacterLevel(c.TID, c.Level + 1) == null) MaxLevelReward(a, g, tables.Row("CharacterTable", c.TID).Value);
				return new PT_SC_RES_CHARACTER_LEVEL_UP { CharInfo = c, RewardResult = g.Result };
			});
			On<PT_CS_REQ_BUY_CHARACTER>((a, r) =>
			{
				JsonElement? row = tables.Row("CharacterTable", r.CharTID);
				Need(row != null, INVALID_CHARACTER_TID);
				Need(!a.Player.CharacterList.Exists(x => x.TID == r.CharTID), ALREADY_BUY_CHARACTER);
				Need(r.MoneyType == GOLD || r.MoneyType == DIAMOND, INVALID_MONEY_TYPE);
				string by = r.MoneyType == GOLD ? "Gold" : "Diamond";
				int challenge = row.Value.I(by + "PurchaseChallengeID");
				Need(challenge == 0 || a.Player.ChallengeList.ComplateList.Exists(x => x.TID == challenge), CANNOT_BUY_CHARACTER_NOT_COMPLATE_CHALLENGE);
				PD_Money money = Spend(a, r.MoneyType, row.Value.I("Need" + by));
				PD_Character c = new PD_Character { TID = r.CharTID, Level = 1 };
				a.Player.CharacterList.Add(c);
				return new PT_SC_RES_BUY_CHARACTER { CharInfo = c, MoneyInfo = money };
			});
			On<PT_CS_REQ_CHARACTER_EQUIP>((a, r) =>
			{
				Need(a.Player.CharacterList.Exists(x => x.TID == r.CharTID), INVALID_CHARACTER_TID);
				a.Player.SelectCharacterTID = r.CharTID;
				return new PT_SC_RES_CHARACTER_EQUIP { CharTID = r.CharTID };
			});
			// The hatch draws among the pets below their top level: a new one comes at level 1, one held goes up a level.
			On<PT_CS_REQ_PET_GACHA>((a, r) =>
			{
				List<int> left = tables.Rows("PetTable").Select(x => x.I("Index")).Where(tid =>
				{
					PD_Pet held = a.Player.PetList.Find(x => x.TID == tid);
					return held == null || PetLevel(tid, held.Level + 1) != null;
				}).ToList();
				Need(left.Count > 0, CANNOT_PET_GACHA_MAX_ALL);
				Gain g = new Gain();
				// A pet ticket pays first, else PetHatchingDiamond diamonds.
				g.Keep(Money(a, PETTICKET).Count > 0 ? Spend(a, PETTICKET, 1) : Spend(a, DIAMOND, tables.Weight(10013)));
				int drawn = left[random.Next(left.Count)];
				PD_Pet pet = a.Player.PetList.Find(x => x.TID == drawn);
				if (pet == null)
					a.Player.PetList.Add(pet = new PD_Pet { TID = drawn, Level = 1 });
				else
				{
					pet.Level++;
					if (PetLevel(drawn, pet.Level + 1) == null) MaxLevelReward(a, g, tables.Row("PetTable", drawn).Value);
				}
				return new PT_SC_RES_PET_GACHA { PetInfo = pet, RewardResult = g.Result };
			});
			On<PT_CS_REQ_PET_LEVEL_UP>((a, r) =>
			{
				PD_Pet pet = a.Player.PetList.Find(x => x.TID == r.PetTID);
				Need(pet != null, INVALID_PET_TID);
				Need(PetLevel(pet.TID, pet.Level + 1) != null, ALREADY_PET_MAX_LEVEL);
				Gain g = new Gain();
				g.Keep(Spend(a, GOLD, PetLevel(pet.TID, pet.Level).Value.I("LevelUp_Amount")));
				pet.Level++;
				if (PetLevel(pet.TID, pet.Level + 1) == null) MaxLevelReward(a, g, tables.Row("PetTable", pet.TID).Value);
				return new PT_SC_RES_PET_LEVEL_UP { PetInfo = pet, RewardResult = g.Result };
			});
			On<PT_CS_REQ_PET_EQUIP>((a, r) =>
			{
				Need(a.Player.PetList.Exists(x => x.TID == r.PetTID), INVALID_PET_TID);
				a.Player.SelectPetTID = r.PetTID;
				return new PT_SC_RES_PET_EQUIP { PetTID = r.PetTID };
			});

			// Equipment: a level costs NeedGold of the level left; a new special option or socket roll costs the
			// item's EnchantNeedGold / SocketNeedGold (an option reset marked free costs nothing).
			On<PT_CS_REQ_ITEM_LEVEL_UP>((a, r) =>
			{
				PD_Item item = Item(a, r.PartsType);
				Need(ItemRow(item.PartsType, item.Level + 1) != null, ALREADY_ITEM_MAX_LEVEL);
				PD_Money gold = Spend(a, GOLD, ItemRow(item.PartsType, item.Level).Value.I("NeedGold"));
				item.Level++;
				return new PT_SC_RES_ITEM_LEVEL_UP { ItemInfo = item, MoneyInfo = gold };
			});
			On<PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET>((a, r) =>
			{
				PD_Item item = Item(a, r.ItemType);
				PD_Money gold = item.IsResetFree != 0 ? Money(a, GOLD) : Spend(a, GOLD, ItemRow(item.PartsType, item.Level).Value.I("EnchantNeedGold"));
				item.IsResetFree = 0;
				item.SpecialOption = RollOption();
				return new PT_SC_RES_ITEM_SPECIAL_OPTION_RESET { ItemInfo = item, MoneyInfo = gold };
			});
			On<PT_CS_REQ_ITEM_SOCKET_RESET>((a, r) =>
			{
				PD_Item item = Item(a, r.ItemType);
				PD_Money gold = Spend(a, GOLD, ItemRow(item.PartsType, item.Level).Value.I("SocketNeedGold"));
				item.SocketOption = RollOption();
				return new PT_SC_RES_ITEM_SOCKET_RESET { ItemInfo = item, MoneyInfo = gold };
			});
			On<PT_CS_REQ_BUY_USE_ITEM>((a, r) =>
			{
				JsonElement? row = tables.Row("StartItemTable", r.ItemType);
				Need(row != null && r.Count > 0, INVALID_USE_ITEM_TYPE);
				PD_Money diamond = Spend(a, DIAMOND, (long)row.Value.I("NeedDiamond") * r.Count);
				PD_UseItem u = UseItem(a, r.ItemType);
				u.Value += r.Count;
				return new PT_SC_RES_BUY_USE_ITEM { ItemInfo = u, MoneyInfo = diamond };
			});

			// Stats: a level costs the NeedRuby_<stat> ruby of the level left; a reset costs StatResetDiamond
			// diamonds, gives back the ruby the levels cost and raises the next reset's price.
			On<PT_CS_REQ_STAT_LEVEL_UP>((a, r) =>
			{
				PD_Stat stat = a.Player.StatList.Find(x => x.StatType == r.StatType);
				Need(stat != null, INVALID_STAT_TYPE);
				Need(StatLevel(stat.Level + 1) != null, ALREADY_STAT_MAX_LEVEL);
				PD_Money ruby = Spend(a, RUBY, StatLevel(stat.Level).Value.I("NeedRuby_" + statColumn[stat.StatType]));
				stat.Level++;
				return new PT_SC_RES_STAT_LEVEL_UP { StatInfo = stat, MoneyInfo = ruby };
			});
			On<PT_CS_REQ_STAT_RESET>((a, r) =>
			{
				PD_Money diamond = Spend(a, DIAMOND, a.Player.StatResetDiamond);
				PD_Money ruby = Money(a, RUBY);
				foreach (PD_Stat stat in a.Player.StatList)
				{
					for (int level = 1; level < stat.Level; level++) ruby.Count += StatLevel(level).Value.I("NeedRuby_" + statColumn[stat.StatType]);
					stat.Level = 1;
				}
				a.Player.StatResetDiamond = Math.Min(a.Player.StatResetDiamond + tables.Weight(10056), tables.Weight(10057)); // PlusStatResetDia, MaxStatResetDia
				return new PT_SC_RES_STAT_RESET { StatInfoList = a.Player.StatList, MoneyInfo = new List<PD_Money> { diamond, ruby }, NextResetDaimond = a.Player.StatResetDiamond };
			});

			// Artifacts: a level costs the ArtifactLevelUpDia of the level left; slots 1-4 open for Slot2OpenDia..Slot5OpenDia.
			On<PT_CS_REQ_ARTIFACT_LEVEL_UP>((a, r) =>
			{
				PD_Artifact art = a.Player.ArtifactList.ArtifactList.Find(x => x.TID == r.ArtifactTID);
				Need(art != null, INVALID_ARTIFACT_TID);
				Need(ArtifactLevel(art.TID, art.Level + 1) != null, ALREADY_ARTIFACT_MAX_LEVEL);
				PD_Money diamond = Spend(a, DIAMOND, ArtifactLevel(art.TID, art.Level).Value.I("ArtifactLevelUpDia"));
				art.Level++;
				return new PT_SC_RES_ARTIFACT_LEVEL_UP { ArtifactInfo = art, MoneyInfo = diamond };
			});
			On<PT_CS_REQ_ARTIFACT_EQUIP>((a, r) =>
			{
				List<int> slots = Each(r.EquipSlots);
				Need(slots.TrueForAll(tid => tid == 0 || a.Player.ArtifactList.ArtifactList.Exists(x => x.TID == tid)), INVALD_ARTIFACT_EQUIP_INFO);
				a.Player.ArtifactList.EquipSlots = slots;
				return new PT_SC_RES_ARTIFACT_EQUIP { EquipSlots = slots };
			});
			On<PT_CS_REQ_ARTIFACT_SLOT_OPEN>((a, r) =>
			{
				List<int> open = a.Player.ArtifactList.OpenSlots;
				Need(r.SlotNum >= 1 && r.SlotNum < open.Count, INVALID_ARTIFACT_SLOT_NUM);
				Need(open[r.SlotNum] == 0, ALREADY_ARTIFACT_OPEN_SLOT);
				PD_Money diamond = Spend(a, DIAMOND, tables.Weight(10066 + r.SlotNum));
				open[r.SlotNum] = 1;
				return new PT_SC_RES_ARTIFACT_SLOT_OPEN { OpenSlots = open, ChangedMoney = diamond };
			});

			// Money and shops.
			On<PT_CS_REQ_MONEY_INFO>((a, r) =>
			{
				Need(r.MoneyType >= GOLD && r.MoneyType <= PETTICKET, INVALID_MONEY_TYPE);
				return new PT_SC_RES_MONEY_INFO { MoneyInfo = Money(a, r.MoneyType) };
			});
			On<PT_CS_REQ_CHARGE_SWORD>((a, r) =>
			{
				PD_Money diamond = Spend(a, DIAMOND, tables.Weight(10031)); // SwordChargingDiaCount
				Money(a, SWORD).Count += tables.Weight(10007);            // a full charge
				return new PT_SC_RES_CHARGE_SWORD { SwordInfo = Money(a, SWORD), ChangedMoney = diamond };
			});
			On<PT_CS_REQ_MONEY_CHARGING>((a, r) =>
			{
				JsonElement? row = tables.Find("MoneyChargingTable", x => x.I("MoneyType") == r.MoneyType);
				PD_MoneyCharging charging = a.Player.MoneyChargingList.Find(x => x.MoneyType == r.MoneyType);
				Need(row != null && charging != null, INVALID_MONEY_CHARGING_TID);
				Need(charging.RemainCount > 0, NOT_ENOUGH_MONEY_CHARGING_COUNT);
				PD_Money diamond = Spend(a, DIAMOND, row.Value.I("ChargingPrice"));
				PD_Money money = Money(a, r.MoneyType);
				money.Count += row.Value.I("MoneyValue");
				charging.RemainCount--;
				return new PT_SC_RES_MONEY_CHARGING { ChargingInfo = charging, ChangedMoneys = new List<PD_Money> { diamond, money } };
			});
			On<PT_CS_REQ_BUY_SHOP_GOODS>((a, r) =>
			{
				JsonElement? row = tables.Row("LuLushopTable", r.GoodsTID);
				Need(row != null, INVALID_SHOP_GOODS_TID);
				bool limited = row.Value.I("SaleType") == 2; // IGTypeSALETYPE.LIMITEDSALE: sold once
				Need(!limited || !a.Player.BuyLimitItemList.Contains(r.GoodsTID), ALREADY_BUY_LIMITED_ITEM);
				// The client buys each row for its Price in diamonds, less the EventValue (in 1000) of a running store sale on it.
				int price = row.Value.I("Price");
				JsonElement? sale = RunningEvent(a, 4, r.GoodsTID); // IGTypeEVENTTYPE.STORESALE
				if (sale != null) price -= price * sale.Value.I("EventValue") / 1000;
				Gain g = new Gain();
				g.Keep(Spend(a, DIAMOND, price));
				for (int i = 1; i <= 6; i++)
				{
					if (row.Value.I("DetailGoodsType" + i) != 0) Give(a, g, row.Value.I("DetailGoodsType" + i), row.Value.I("DetailGoodsCount" + i));
				}
				if (limited) a.Player.BuyLimitItemList.Add(r.GoodsTID);
				return new PT_SC_RES_BUY_SHOP_GOODS { Reward = g.Reward, RewardResult = g.Result };
			});
			// No receipt is checked here, so none is taken as paid.
			On<PT_CS_REQ_IN_APP_BILLING>((a, r) =>
			{
				Need(false, INVALID_RECEIPT_DATA);
				return null;
			});
			On<PT_CS_REQ_DAILY_DAIMOND_REWARD>((a, r) =>
			{
				PD_DailyDiamond daily = a.Player.DailyDiamond;
				Need(daily.RemainPeriod > 0, CANNOT_DAILYDIAMOND_REWARD_NOT_BUY);
				Need(daily.IsRewardComplate == 0, CANNOT_DAILYDIAMOND_REWARD_ALREADY_COMPLATE);
				Gain g = new Gain();
				Give(a, g, REWARD_DIAMOND, tables.Row("CashshopTable", daily.ShopTID).Value.I("DetailGoodsCount1")); // the day's share the client shows
				daily.IsRewardComplate = 1;
				return new PT_SC_RES_DAILY_DAIMOND_REWARD { DailyDiamond = daily, RewardResult = g.Result };
			});
			// Cheat commands are not served.
			On<PT_CS_REQ_CHEAT_COMMAND>((a, r) =>
			{
				Need(false, INVALID_CHEAT_COMMAND);
				return null;
			});

			On<PT_CS_REQ_TUTORIAL_NEXT_STEP>((a, r) =>
			{
				a.Player.TutorialStep = r.NextStep;
				return new PT_SC_RES_TUTORIAL_NEXT_STEP { NextStep = r.NextStep };
			});
			On<PT_CS_REQ_SELECT_HELPER>((a, r) =>
			{
				a.Player.SelectedHelper = r.Helper;
				return new PT_SC_RES_SELECT_HELPER { Helper = r.Helper };
			});
			On<PT_CS_REQ_CHANGE_PUSHOPTION>((a, r) =>
			{
				a.Notice = r.Notice;
				return new PT_SC_RES_CHANGE_PUSHOPTION { Notice = r.Notice };
			});
		}

		/// <summary>The first of the account's events running now of that IGTypeEVENTTYPE and target, as the client finds it.</summary>
		JsonElement? RunningEvent(Account a, int type, int target)
		{
			foreach (PD_EventUnit e in a.Player.EventInfo.EventList.Where(x => x.StartTime <= Now && x.EndTime > Now))
			{
				JsonElement? row = tables.Row("EventTable", e.TID);
				if (row != null && row.Value.I("EventType") == type && row.Value.I("EventTarget") == target) return row;
			}
			return null;
		}

		bool NickNameFree(string nickName, Account except)
		{
			return !accounts.Exists(x => x != except && x.Player.NickName == nickName);
		}

		JsonElement? CharacterLevel(int tid, int level)
		{
			return tables.Find("CharacterLevelTable", x => x.I("CharacterID") == tid && x.I("Level") == level);
		}

		JsonElement? PetLevel(int tid, int level)
		{
			return tables.Find("PetLevelTable", x => x.I("PetID") == tid && x.I("Level") == level);
		}

		JsonElement? StatLevel(int level)
		{
			return tables.Find("StatLevelTable", x => x.I("Level") == level);
		}

		JsonElement? ItemRow(int part, int level)
		{
			return tables.Find("ItemTable", x => x.I("Part") == part && x.I("Level") == level);
		}

		PD_Item Item(Account a, int part)
		{
			PD_Item item = a.Player.ItemList.Find(x => x.PartsType == part);
			Need(item != null, INVALID_ITEM_TYPE);
			return item;
		}

		void MaxLevelReward(Account a, Gain g, JsonElement row)
		{
			Give(a, g, row.I("MaxLevelReward_Type1"), row.I("MaxLevelReward_Value1"));
			Give(a, g, row.I("MaxLevelReward_Type2"), row.I("MaxLevelReward_Value2"));
		}

		/// <summary>One to three options, each a stat (IGTypeITEMSTATE 1-7) and a value in tenths of a percent, up to 10%.</summary>
		PD_ItemStat RollOption()
		{
			PD_ItemStat option = new PD_ItemStat();
			for (int i = random.Next(1, 4); i > 0; i--)
				option.StatUnits.Add(new PD_ItemStatUnit { StatType = random.Next(1, 8), Value = random.Next(1, 101) });
			return option;
		}
	}
}
