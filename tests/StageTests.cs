/*
 * Drives the whole start through a Host made by Launch.NewHost, with its output sent to a
 * StringWriter. The tests give it commands such as "call Type.Method args" and "touch path" and
 * use Launch.Until to wait for the scene to reach a state. Each test begins at Title or, through
 * Launch.ToLobby, at the lobby, then checks Infomation.shared and the scene objects once the flow
 * is over. host.Stop sits in finally, so a failed assertion still stops the host before the next
 * test builds its own.
 */
using System;
using System.IO;
using ProtoDataModel;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Stages as the start runs them: entered from the world map, played with touches and time, won or lost,
	/// and back to where they were entered from; the guest's stage from Title.
	/// </summary>
	[Collection("Engine")]
	public class StageTests
	{
		[Fact]
		public void AStageIsEnteredPlayedWithTouchesAndClearedBackToTheLobby()
		{
			Host host = Launch.NewHost(new StringWriter());
			try
			{
				Launch.ToLobby(host);
				// Taken before the stage so the expected total can add what the result screen
				// shows and the stage's clear reward.
				int gold = Infomation.shared.Gold;

				host.Run("call World.StartStage 10001");
				Launch.ClearStage(host);
				Assert.True(Player.shared.GetGold() > 0);
				// The gold the result screen counts up: collected (with the booster event's share), for the keys and potions
				// left, and for each new star.
				foreach (UILabel shown in UIManager.shared.result.rewardTexts)
					gold += shown.text == "" ? 0 : int.Parse(shown.text.Replace(",", ""));
				host.Run("call UIManager.GoMain");
				Launch.Until(host, () => MainUIManager.Instance != null);

				PD_Stage stage = Infomation.shared.stageList.Find(s => s.TID == 10001);
				Assert.Equal(1, stage.IsClear);
				Assert.NotEmpty(stage.StageMission);
				Assert.Equal(4, Infomation.shared.sword);
				Assert.Equal(gold + DataManager.Inst.IGStage.Get(10001).ClearRewardValue, Infomation.shared.Gold);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void AnAngelStaysOnTheFieldToBeTouchedForTheStagesMission()
		{
			Host host = Launch.NewHost(new StringWriter());
			try
			{
				Launch.ToLobby(host);
				host.Run("call World.StartStage 10001");
				host.Run("call StageReady.GameStart");
				Launch.Until(host, () => Player.shared != null);
				Launch.Until(host, () => GameObject.Find("UI Root/MonsterControl/Angel") != null);
				// Two touches must count 2: mission values sit at the same index as their keys, so
				// the ANGELTOUCHUP key's index finds the count.
				host.Run("touch UI Root/MonsterControl/Angel");
				host.Run("touch UI Root/MonsterControl/Angel");

				int touches = Player.shared.GetMissionValue()[Player.shared.GetMissionKey().IndexOf(CalsaRo.IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHUP.Key)];
				Assert.Equal(2, touches);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void AStageIsGivenUpThroughTheOptionButtonOnceTheStartIsOver()
		{
			Host host = Launch.NewHost(new StringWriter());
			try
			{
				Launch.ToLobby(host);
				host.Run("call World.StartStage 10001");
				host.Run("call StageReady.GameStart");
				// Waits until the option button is enabled, which marks the start as over, before
				// opening the options.
				Launch.Until(host, () => Player.shared != null && UIManager.shared.optionBtnCol.isEnabled);
				host.Run("call UIManager.Option");
				host.Run("call Option.OutGame");
				// OK on the confirm popup gives the stage up.
				host.Run("call PopupManager.OnClickOK");
				Launch.Until(host, () => MainUIManager.Instance != null);

				Assert.Null(Infomation.shared.stageList.Find(s => s.TID == 10001 && s.IsClear == 1));
				Assert.Equal(4, Infomation.shared.sword);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheGuestPlaysAStageFromTitleAndIsBackAtTitle()
		{
			Host host = Launch.NewHost(new StringWriter());
			try
			{
				Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
				Launch.Until(host, () => title.SimpleLogin.activeSelf);
				host.Run("call Title.OnClick_GuestLogin");
				host.Run("call PopupManager.OnClickOK");
				Launch.Until(host, () => Player.shared != null);
				// Touches once per check so that whatever the guest's stage waits on moves along,
				// until Title is loaded and Game.shared is gone.
				Launch.Until(host, () => { host.Run("touch"); return Application.loadedLevelName == "Title" && Game.shared == null; });

				Assert.False(Infomation.shared.guestLogin);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void ASecondStartItemIsChosenAndBought()
		{
			Host host = Launch.NewHost(new StringWriter());
			try
			{
				Launch.ToLobby(host);
				host.Run("call World.StartStage 10001");
				host.Run("call StageReady.ItemSelect selectObjArr 1");
				// The second choice replaces the first: only the potion's use type 2 ends up
				// bought, and type 1 stays unbought.
				host.Run("call StageReady.ItemSelect selectObjArr 2"); // the potion
				host.Run("call StageReady.StartItemBuy");
				Launch.Until(host, () => Infomation.shared.useItemList.Exists(u => u.UseType == 2 && u.Value > 0));

				Assert.False(Infomation.shared.useItemList.Exists(u => u.UseType == 1 && u.Value > 0));
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}
	}
}
