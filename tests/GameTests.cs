/*
 * Checks the hero's timed stat effects, the drop manager's gold and score, and Util's number
 * formatting against the game's own classes. Each game test starts from NewHero. NewHero resets
 * the engine and sets the shared tables, Infomation.shared and Game.shared before it adds a
 * Player, so it must run before anything that reads them. Time moves only through Run, which ticks
 * the engine in 0.1-second steps. Each timed effect is checked once inside its duration and once
 * past it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CalsaRo;
using ProtoDataModel;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The stage's hero, its drops and the lobby's number formatting, through the game's own classes.
	/// </summary>
	[Collection("Engine")]
	public class GameTests
	{
		const int TestStage = 99999;

		/// <summary>
		/// The tables the hero reads, a stage without critical drops, a hero of character 1 and a Game
		/// that stays in play (its scene setup is not run); the hero's own Start and Update are off.
		/// </summary>
		static Player NewHero()
		{
			Engine.Reset();
			Shipped.LoadTables("GlobalWeightTable", "CharacterTable", "CharacterLevelTable", "SkillTable", "StageTable");
			// Added only when absent, as DataManager.Inst may still hold this stage from an
			// earlier test.
			if (DataManager.Inst.IGStage.Get(TestStage) == null)
				DataManager.Inst.IGStage.Add(TestStage, new IGStage { Index = TestStage });

			Infomation info = Infomation.shared;
			info.stageID = TestStage;
			info.chaInfo = DataManager.Inst.IGCharacter.Get(1);
			info.petInfo = null;
			info.characterList = new List<PD_Character> { new PD_Character { TID = 1, Level = 1 } };

			GameObject game = new GameObject("Game");
			game.SetActive(false);
			Game.shared = game.AddComponent<Game>();

			Player hero = new GameObject("Hero").AddComponent<Player>();
			hero.enabled = false;
			return hero;
		}

		static void Run(float seconds)
		{
			// Summing 0.1f builds up float error, so the tick count may be one off from seconds ×
			// 10; the tests check well clear of each duration's end.
			for (float t = 0f; t < seconds; t += 0.1f)
				Engine.Tick(0.1f);
		}

		[Fact]
		public void AnEffectControlRaisesItsStatForItsDurationOnly()
		{
			Player hero = NewHero();
			int patk = hero.GetPlayerInfo().patk;

			hero.PAtkControl(EffectType.patkcontrol, 5, 0.5f, 2f, BuffType.buff, 0, 0);
			// With patk 100 the raise is (int)(100 × 0.5 + 5) = 55, giving 155; the 2-second
			// effect is still on after 1.5 s and gone by about 2.5 s.
			Assert.Equal(patk + (int)(patk * 0.5f + 5), hero.GetPlayerInfo().patk);

			Run(1.5f);
			Assert.Equal(patk + (int)(patk * 0.5f + 5), hero.GetPlayerInfo().patk);

			Run(1f);
			Assert.Equal(patk, hero.GetPlayerInfo().patk);
			Assert.Empty(Engine.Exceptions);
		}

		[Fact]
		public void RemoveDebuffEndsADebuffBeforeItsTime()
		{
			Player hero = NewHero();
			int pdef = hero.GetPlayerInfo().pdef;

			hero.PDefcontrol(EffectType.targetpdefcontrol, -3, 0f, 10f, BuffType.debuff, 0, 0);
			Assert.Equal(pdef - 3, hero.GetPlayerInfo().pdef);

			hero.RemoveDebuff();
			Assert.Equal(pdef, hero.GetPlayerInfo().pdef);
			// Running past the 10-second duration shows that the removed debuff's timer neither
			// subtracts the 3 again nor restores it twice.
			Run(11f);
			Assert.Equal(pdef, hero.GetPlayerInfo().pdef);
		}

		[Fact]
		public void ADropGivesTheRowsGoldAndPointsAndADropRateEffectAddsToThem()
		{
			Player hero = NewHero();
			UIManager hud = new GameObject("UI").AddComponent<UIManager>();
			hud.enabled = false;
			DropManager drop = new GameObject("Drop").AddComponent<DropManager>();
			IGMonster monster = new IGMonster { Type = IGTypeMONSTERTYPE.MONSTER.Key, DropGold = 10, DropPoint = 7 };

			drop.ItemDrop(monster, Vector3.zero);
			Assert.Equal(10, hero.GetGold());
			Assert.Equal(7, hud.GetScore());

			// Monster gold +50% and +5 for one second.
			drop.MonstergoldControl(new float[] { 5f, 0.5f, 1f });
			// With the control on, this drop gives 10 + (int)(10 × 0.5 + 5) = 20 gold and, as the
			// score staying at 7 shows, no points.
			drop.ItemDrop(monster, Vector3.zero, false, false, true);
			Assert.Equal(10 + 20, hero.GetGold());
			Assert.Equal(7, hud.GetScore());

			Run(1.2f);
			drop.ItemDrop(monster, Vector3.zero, false, false, true);
			Assert.Equal(10 + 20 + 10, hero.GetGold());
			Assert.Empty(Engine.Exceptions);
		}

		[Fact]
		public void UtilFormatsNumbersAsTheScreensShowThem()
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			// Invariant culture fixes ',' as the group separator and '.' as the decimal one; the
			// finally puts the caller's culture back for later tests.
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			try
			{
				Assert.Equal("1,234,567", Util.GetCommaStr(1234567));
				Assert.Equal("0", Util.GetCommaStr(0));
				Assert.Equal("+12.5%", Util.GetPersentStr(125 / 10f));
				Assert.Equal("-3%", Util.GetPersentStr(-3f));
				Assert.Equal("12.5%", Util.GetPersentStr_Unsign(125 / 10f));
				Assert.Equal("Character and Pet_SS", Util.GetClassIconName(IGTypeCHARGRADE.SSS.Key));
				Assert.Equal("Character and Pet_A", Util.GetClassIconName(IGTypeCHARGRADE.A.Key));
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}
	}
}
