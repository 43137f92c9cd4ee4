using System;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The lobby's screens as the start runs them, from a new player's first login.
	/// </summary>
	[Collection("Engine")]
	public class LobbyTests
	{
		// A new player in the lobby, past the first-login queue: notice, welcome diamonds, friends, the helper's
		// choice, attendance and the tutorial's greeting.
		static Host Lobby(StringWriter output)
		{
			Host host = Launch.NewHost(output);
			Launch.ToLobby(host);
			MainUIManager main = MainUIManager.Instance;
			// Each touch waits for its window, and for the indicator (which takes the touches while a reply is awaited).
			Launch.Until(host, () => main.notice.gameObject.activeSelf && !main.indicator.activeSelf);
			host.Run("call Notice.Close");
			Launch.Until(host, () => main.rewardPopup.gameObject.activeSelf && !main.indicator.activeSelf);
			host.Run("call RewardPopup.OnClick_OK");
			Launch.Until(host, () => main.social_Friend.gameObject.activeSelf && !main.indicator.activeSelf);
			host.Run("wait 1"); // its recommended tab asks for the players to show
			Launch.Until(host, () => !main.indicator.activeSelf);
			host.Run("call Social_Friend.OnClick_Close");
			Launch.Until(host, () => main.npcChoice.gameObject.activeSelf && !main.indicator.activeSelf);
			host.Run("call NPCChoice.OnClick_NPC2");
			Launch.Until(host, () => main.attendance.gameObject.activeSelf && !main.indicator.activeSelf);
			host.Run("wait 2"); // the day's stamp plays first
			host.Run("call Attendance.Close");
			Launch.Until(host, () => Tutorial.shared.GetTutorialStart());
			Launch.Until(host, () => { host.Run("call Tutorial.NextTutorial"); return Infomation.shared.tutorialStep != TutorialStep.Hi; });
			host.Run("wait 2");
			return host;
		}

		[Fact]
		public void ANewPlayerChoosesTheHelperAndTheTutorialGreets()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				Assert.Equal(2, Infomation.shared.SelectedNPC);
				Assert.Equal(TutorialStep.StageStart1, Infomation.shared.tutorialStep);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheTutorialLeadsFromTheLobbyIntoTheFirstStage()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				host.Run("call Tutorial.FocusTouch"); // the ring on stage 10001: its ready screen and the mascot
				Launch.Until(host, () => { host.Run("call Tutorial.NextTutorial"); return Tutorial.shared.focusObj.activeSelf; });
				host.Run("call Tutorial.FocusTouch"); // the ring on the start button: the step goes to the server
				Launch.Until(host, () => Player.shared != null && Tutorial.shared.objMascot.activeSelf);
				Launch.Until(host, () => { host.Run("call Tutorial.NextTutorial"); return Infomation.shared.tutorialStep != TutorialStep.NormalBattle; });

				Assert.Equal(TutorialStep.Skill1_Open, Infomation.shared.tutorialStep);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheFriendsScreenOpensOnTheRecommendedTabAndATouchChangesTab()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				Social_Friend friends = MainUIManager.Instance.social_Friend;
				host.Run("call MainUIManager.OnClickFriend");
				Assert.True(friends.Tab_Recommend_Friend.value); // the tab the first-login screen opened on
				host.Run("touch Main/social_Friend/Main/Ani/Tab/Select02/NoSelect");
				host.Run("wait 1");

				Assert.True(friends.Tab_Add_Friend.value);
				Assert.False(friends.Tab_Recommend_Friend.value);
				Assert.True(friends.FaceBookButtonObject.activeSelf); // nobody is signed in to Facebook
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheLuLuShopSellsForDiamonds()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				host.Run("call MainUIManager.OnClickLuLuShop");
				host.Run("call Shop_LuLu.OnClick_BuyItem 2");
				Launch.Until(host, () => MainUIManager.Instance.buy_Decide.gameObject.activeSelf);

				Assert.Equal(50, Infomation.shared.Dia);
				Assert.Equal(100, Infomation.shared.Ruby);
				Assert.Equal(8000, Infomation.shared.Gold);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void ThePetStoreListsThePetsAndHatchesOne()
		{
			StringWriter output = new StringWriter();
			Host host = Lobby(output);
			try
			{
				host.Run("call MainUIManager.OnClickPetStore");
				host.Run("wait 1");
				host.Run("call Store_Pet.OnClickPetBuy");
				Launch.Until(host, () => MainUIManager.Instance.petStore.GetComponent<Store_Pet>().buyLoop.activeSelf);
				host.Run("call Store_Pet.PetbuyEnd"); // the touch that ends the hatching
				Launch.Until(host, () => Infomation.shared.petList.Count == 2);
				output.GetStringBuilder().Clear();
				host.Run("labels");

				Assert.Contains("petStore/WrapContent/List_2/m_txtName: ", output.ToString());
				Assert.Equal(70, Infomation.shared.Dia);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheCharacterListShowsACardForEachCharacter()
		{
			StringWriter output = new StringWriter();
			Host host = Lobby(output);
			try
			{
				host.Run("call MainUIManager.OnClickCharacterList");
				host.Run("wait 1");
				output.GetStringBuilder().Clear();
				host.Run("labels");

				foreach (string name in new[] { "2000006", "2000017", "2000028" })
					Assert.Contains("/Scale/Ani/Ani_Card/Front/Name: " + name, output.ToString());
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheTreasureWindowShowsEachTreasureWithItsPieces()
		{
			StringWriter output = new StringWriter();
			Host host = Lobby(output);
			try
			{
				host.Run("call MainUIManager.OnClickTreasure");
				host.Run("wait 1");
				output.GetStringBuilder().Clear();
				host.Run("labels");

				Assert.Contains("/1/Subject/LandName: 2000076", output.ToString());
				Assert.Contains("/2/Subject/LandName: 2000079", output.ToString());
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheFreeDailyBoxOpensAfterTheAd()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				host.Run("call MainUIManager.OnClickDailyGacha");
				host.Run("call DailyGacha.OnClick_OpenFreeGacha");
				Launch.Until(host, () => MainUIManager.Instance.rewardPopup.gameObject.activeSelf);

				Assert.Equal(0, Infomation.shared.GetFreeDailyBox().Count);
				Assert.True(Infomation.shared.Gold > 5000);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void AnUnpaidDiamondPurchaseEndsInTheErrorPopupAndTitle()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				AndroidDevice.SetPaid("diamond_01"); // the store reports it paid; the server takes no receipt
				host.Run("call MainUIManager.OnClickDiamondShop");
				host.Run("call Shop_Diamond.OnClick_BuyItem 101");
				Launch.Until(host, () => PopupManager.instance.popup.activeSelf);
				host.Run("call PopupManager.OnClickOK");
				Launch.Until(host, () => Application.loadedLevelName == "Title");

				Assert.Equal(100, Infomation.shared.Dia);
			}
			finally
			{
				host.Stop();
			}
		}
	}
}
