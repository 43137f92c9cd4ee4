using System;
using System.IO;
using System.Linq;
using ProtoDataModel;
using Start;
using Stubs;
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
		internal static Host Lobby(StringWriter output, Host host = null, string nickName = "Tamer", bool facebook = false)
		{
			host = host ?? Launch.NewHost(output);
			Launch.ToLobby(host, nickName, facebook);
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

				// Five swords, on the running store sale (20% off 10 diamonds); the player holds swords, so the game asks first.
				int swords = Infomation.shared.sword;
				host.Run("call Shop_LuLu.OnClick_BuyItem 1");
				host.Run("call PopupManager.OnClickOK");
				Launch.Until(host, () => !MainUIManager.Instance.indicator.activeSelf);

				Assert.Equal(42, Infomation.shared.Dia);
				Assert.Equal(swords + 5, Infomation.shared.sword);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheLobbyShowsTheRunningEvents()
		{
			StringWriter output = new StringWriter();
			Host host = Launch.NewHost(output);
			try
			{
				Launch.ToLobby(host);
				Launch.Until(host, () => MainUIManager.Instance.notice.gameObject.activeSelf);
				host.Run("call RightIconList.OnClick_EventIcon 100");
				host.Run("labels");

				Assert.Equal("2000161", MainUIManager.Instance.notice.eventTitle.text); // the first running event's banner
				foreach (string shown in new[] { "1", "2", "100" })
					Assert.NotNull(GameObject.Find("RightIcon/" + shown));
				Assert.Null(GameObject.Find("RightIcon/3")); // an event that gives items by mail has no icon
				Assert.Contains("RightIcon/ToolTipObject/Label: 2000167", output.ToString()); // the booster event's tooltip
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void TheDailyResetGivesBackTheDaysGoldCharges()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				host.Run("call MainUIManager.OnClickLuLuShop");
				for (int i = 0; i < 3; i++)
				{
					host.Run("call Shop_LuLu.OnClick_MoneyCharging_Gold");
					Launch.Until(host, () => !MainUIManager.Instance.indicator.activeSelf);
				}
				Assert.Equal(0, Infomation.shared.GetMoneyCharging(1).RemainCount);
				// The reset hour comes, on the server's clock and on the game's.
				GameServer.Ahead = Infomation.shared.ResetTime - DateTime.UtcNow;
				Infomation.shared.ResetTime = DateTime.UtcNow;
				host.Run("wait 2");
				host.Run("call Shop_LuLu.OnClick_MoneyCharging_Gold");
				Launch.Until(host, () => !MainUIManager.Instance.indicator.activeSelf);

				Assert.Equal(5000 + 4 * 10000, Infomation.shared.Gold);
				Assert.Equal(2, Infomation.shared.GetMoneyCharging(1).RemainCount);
			}
			finally
			{
				GameServer.Ahead = TimeSpan.Zero;
				host.Stop();
			}
		}

		[Fact]
		public void ThePetStoreListsThePetsAndHatchesWhileOneIsBelowItsTopLevel()
		{
			StringWriter output = new StringWriter();
			Host host = Lobby(output);
			try
			{
				host.Run("call MainUIManager.OnClickPetStore");
				host.Run("wait 1");
				for (int i = 0; i < 3; i++) // the third once all three pets are held
				{
					host.Run("call Store_Pet.OnClickPetBuy");
					Launch.Until(host, () => MainUIManager.Instance.petStore.GetComponent<Store_Pet>().buyLoop.activeSelf);
					host.Run("call Store_Pet.PetbuyEnd"); // the touch that ends the hatching
					host.Run("wait 3");
					host.Run("call Popup_Pet.OnClickClose");
				}
				Assert.Contains("petStore/WrapContent/List_2/m_txtName: ", Launch.Labels(host, output));
				Assert.Equal(1 + 3, Infomation.shared.petList.Sum(pet => pet.Level)); // each hatch a new pet or a level
				Assert.Equal(10, Infomation.shared.Dia);

				// Short of diamonds for a fourth, the prompt closed: a pet levelled up next is shown as a level-up, not a hatch.
				host.Run("call Store_Pet.OnClickPetBuy");
				Launch.Until(host, () => MainUIManager.Instance.lackPopup.gameObject.activeSelf);
				host.Run("call LackPopup.OnClick_Close");
				Launch.Until(host, () => !MainUIManager.Instance.lackPopup.gameObject.activeSelf);
				host.Run("call Slot_Pet.OnClickSlot");
				host.Run("wait 1");
				host.Run("call Popup_Pet.OnClickLevelup");
				Launch.Until(host, () => Infomation.shared.petList.Sum(pet => pet.Level) == 1 + 3 + 1);
				Assert.False(MainUIManager.Instance.petStore.GetComponent<Store_Pet>().buyLoop.activeSelf);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void EachSocketRollShowsItsOptionsByName()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				Equipment equipment = MainUIManager.Instance.equipment;
				host.Run("call MainUIManager.Equipment");
				host.Run("call MainUIManager.TutorialEquipTouch"); // the body armour
				for (int i = 0; i < 25; i++) // 200 gold a roll, of one to three options
				{
					host.Run("call Equipment.SocketChange");
					host.Run("wait 2"); // the roll shows drawn names first
					UILabel[] names = { equipment.socketName1, equipment.socketName2, equipment.socketName3 };
					UILabel[] values = { equipment.socketValue1, equipment.socketValue2, equipment.socketValue3 };
					for (int n = 0; n < 3; n++)
						Assert.True(values[n].text == "" || names[n].text != "");
				}
				Assert.Equal(0, Infomation.shared.Gold);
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
				string labels = Launch.Labels(host, output);
				foreach (string name in new[] { "2000006", "2000017", "2000028" })
					Assert.Contains("/Scale/Ani/Ani_Card/Front/Name: " + name, labels);

				// The first hero levelled up to 10 on the day's three gold charges and the next day's first: its top-level
				// reward shows its gold.
				CharacterList list = MainUIManager.Instance.Character_List;
				host.Run("call MainUIManager.OnClickLuLuShop");
				for (int i = 0; i < 3; i++)
				{
					host.Run("call Shop_LuLu.OnClick_MoneyCharging_Gold");
					Launch.Until(host, () => !MainUIManager.Instance.indicator.activeSelf);
				}
				GameServer.Ahead = Infomation.shared.ResetTime - DateTime.UtcNow;
				Infomation.shared.ResetTime = DateTime.UtcNow;
				host.Run("wait 2");
				host.Run("call Shop_LuLu.OnClick_MoneyCharging_Gold");
				Launch.Until(host, () => !MainUIManager.Instance.indicator.activeSelf);
				host.Run("call Shop_LuLu.OnClick_Close");
				host.Run("call MainUIManager.OnClickCharacterList");
				host.Run("call CharacterList.OnClick_InfoOpen 1");
				for (int level = 2; level <= 10; level++)
				{
					host.Run("call CharacterList.OnClick_InfoCharacterLevelUp");
					Launch.Until(host, () => list.LevelUpObject.activeSelf);
					host.Run("call CharacterList.OnClick_LevelUpClose");
				}
				Assert.True(list.MaxLevelObject.activeSelf);
				Assert.True(list.MaxLevel_Icon2.gameObject.activeSelf);
				Assert.Equal("Reward_Gold", list.MaxLevel_Icon2.spriteName);
				Assert.Equal("1,000", list.MaxLevel_Value2.text);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				GameServer.Ahead = TimeSpan.Zero;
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
				string labels = Launch.Labels(host, output);
				Assert.Contains("/1/Subject/LandName: 2000076", labels);
				Assert.Contains("/2/Subject/LandName: 2000079", labels);
			}
			finally
			{
				host.Stop();
			}
		}

		// The first stage's clear brings a treasure's four pieces; the treasure opens for a relic, which is equipped and
		// levelled up until the diamonds run short.
		[Fact]
		public void TheFirstClearsPiecesOpenARelicThatIsEquippedAndLevelledUp()
		{
			Host host = Lobby(new StringWriter());
			try
			{
				host.Run("call World.StartStage 10001");
				Launch.ClearStage(host);
				host.Run("call UIManager.GoMain");
				Launch.Until(host, () => MainUIManager.Instance != null && Infomation.shared.GetTreasure(1) != null);
				MainUIManager main = MainUIManager.Instance;
				Assert.Equal(4, Infomation.shared.GetTreasure(1).Count);
				Launch.Until(host, () =>
				{
					if (main.indicator.activeSelf) return false;
					if (main.treasureWindow.gameObject.activeSelf) return true;
					if (main.rewardPopup.RewardObject.activeSelf) host.Run("call RewardPopup.OnClick_OK");
					else if (main.rewardPopup.UnlockObject.activeSelf) host.Run("call RewardPopup.OnClick_Unlock_OK"); // the character it unlocks
					else if (!main.rewardPopup.gameObject.activeSelf) host.Run("call MainUIManager.OnClickTreasure");
					return false;
				});
				host.Run("call TreasureWindow.OnClick_Info_GachaButton");
				Launch.Until(host, () => main.rewardPopup.gameObject.activeSelf);
				PD_Artifact relic = Infomation.shared.artifactInfo.ArtifactList[0];
				host.Run("call RewardPopup.OnClick_OK");
				Launch.Until(host, () => !main.rewardPopup.gameObject.activeSelf);
				host.Run("call TreasureWindow.OnClick_Close");
				host.Run("call MainUIManager.OnClickArtifactList");
				Launch.Until(host, () => main.Artifact_List.EquipButton.activeSelf);
				host.Run("call ArtifactList.OnClick_EquipButton");
				Launch.Until(host, () => Infomation.shared.GetArtifactEquipSlot(relic.TID) == 0);
				Launch.Until(host, () =>
				{
					if (main.lackPopup.gameObject.activeSelf) return true;
					if (!main.indicator.activeSelf) host.Run("call ArtifactList.OnClick_EnchantButton");
					return false;
				});

				Assert.Equal(0, Infomation.shared.GetTreasure(1).Count);
				Assert.True(Infomation.shared.FindMyArtifact(relic.TID).Level > 1);
				Assert.Equal("104008", main.lackPopup.Label_Title.text); // the diamonds' popup

				// Close pressed twice, the second while the popup closes: the back key then closes the relics' list.
				host.Run("call LackPopup.OnClick_Close");
				host.Run("call LackPopup.OnClick_Close");
				Launch.Until(host, () => !main.lackPopup.gameObject.activeSelf && !main.touchDef.activeSelf);
				host.Run("key escape");
				Launch.Until(host, () => !main.Artifact_List.gameObject.activeSelf);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		// A player signed in with Facebook finishes a challenge that may be boasted of (three clears): the reward popup
		// offers the boast, which the server rewards and the feed posts.
		[Fact]
		public void ASignedInPlayerBoastsOfAChallengeDone()
		{
			FB.SetTestUser("100000001", "Tamer");
			// The picture the game fetches from the sign-in service is none on this machine.
			Engine.UrlMap["https://graph.facebook.com/"] = new Uri(Path.GetTempPath()).AbsoluteUri;
			Host host = Lobby(new StringWriter(), null, "Tamer", true);
			try
			{
				foreach (int stage in new[] { 10001, 10002, 10003 })
				{
					host.Run("call World.StartStage " + stage);
					Launch.ClearStage(host);
					host.Run("call UIManager.GoMain");
					Launch.Until(host, () => MainUIManager.Instance != null);
				}
				MainUIManager main = MainUIManager.Instance;
				RewardPopup popup = main.rewardPopup;
				Launch.Until(host, () =>
				{
					if (popup.BoastObject.activeSelf) return true;
					if (main.indicator.activeSelf) return false;
					if (main.reviewPopup.gameObject.activeSelf) host.Run("call ReviewPopup.OnClick_Skip");
					else if (popup.RewardObject.activeSelf) host.Run("call RewardPopup.OnClick_OK");
					else if (popup.UnlockObject.activeSelf) host.Run("call RewardPopup.OnClick_Unlock_OK"); // the character it unlocks
					return false;
				});
				int dia = Infomation.shared.Dia;
				host.Run("wait 1"); // the boast comes in
				host.Run("call RewardPopup.OnClick_BoastOK");
				Launch.Until(host, () => !popup.BoastObject.activeSelf); // the feed's answer closes it

				Assert.Equal(dia + 10, Infomation.shared.Dia); // ChallengeBoastRewardCount
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				FB.SetTestUser(null, null);
				Engine.UrlMap.Remove("https://graph.facebook.com/");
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
