using System;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Friends as the start runs them: the other players are other phones against the same server.
	/// </summary>
	[Collection("Engine")]
	public class SocialTests
	{
		[Fact]
		public void ASecondPhoneAddsTheFirstAsAFriendByItsCode()
		{
			StringWriter output = new StringWriter();
			Host host = Launch.NewHost(output);
			try
			{
				Launch.ToLobby(host);
				long code = Infomation.shared.myGameID;
				host.Run("phone bob");
				LobbyTests.Lobby(output, host, "Bob");
				host.Run("call MainUIManager.OnClickFriend");

				// An unknown code brings the game's popup; the first phone's code adds its player.
				host.Run("call Social_Friend.OnClick_Open_InputSearchFriend");
				host.Run("type Social_Friend.Input_SearchFriendCode " + (code + 100));
				host.Run("call Social_Friend.OnClick_AddFriendToGameID");
				Launch.Until(host, () => PopupManager.instance.popup.activeSelf);
				Assert.Contains("PopupManager/text: 106119", Launch.Labels(host, output));
				host.Run("call PopupManager.OnClickOK");
				host.Run("call Social_Friend.OnClick_Open_InputSearchFriend");
				host.Run("type Social_Friend.Input_SearchFriendCode " + code);
				host.Run("call Social_Friend.OnClick_AddFriendToGameID");
				Launch.Until(host, () => Infomation.shared.InGameFriends.Count == 1);

				Assert.Equal(code, Infomation.shared.InGameFriends[0].GameID);
				Assert.Equal("Tamer", Infomation.shared.InGameFriends[0].NickName);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void ANewPlayerAddsTheRecommendedPlayersAndDeletesOne()
		{
			StringWriter output = new StringWriter();
			Host host = Launch.NewHost(output);
			try
			{
				foreach (string player in new[] { "Tamer", "Bob" })
				{
					if (player != "Tamer") host.Run("phone " + player);
					Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
					Launch.Until(host, () => title.SimpleLogin.activeSelf);
					host.Run("type Title.ID " + player);
					host.Run("call Title.OnClick_TestLogIn");
					Launch.Until(host, () => title.TouchObject.activeSelf);
				}
				host.Run("phone cid");
				Launch.ToLobby(host, "Cid");
				MainUIManager main = MainUIManager.Instance;
				Launch.Until(host, () => main.notice.gameObject.activeSelf && !main.indicator.activeSelf);
				host.Run("call Notice.Close");
				Launch.Until(host, () => main.rewardPopup.gameObject.activeSelf && !main.indicator.activeSelf);
				host.Run("call RewardPopup.OnClick_OK");
				// The first login opens the friends screen on the recommended players, each checked.
				Launch.Until(host, () => main.social_Friend.gameObject.activeSelf && !main.indicator.activeSelf);
				host.Run("wait 1");
				host.Run("call Social_Friend.OnClick_RightButton");
				Launch.Until(host, () => Infomation.shared.InGameFriends.Count == 2);

				host.Run("touch Main/social_Friend/Main/Ani/Tab/Select01/NoSelect");
				host.Run("wait 1");
				host.Run("call Social_Friend.OnClick_ListItem ScrollView/ListItem(Clone)");
				host.Run("call Social_Friend.OnClick_RightButton");
				Launch.Until(host, () => Infomation.shared.InGameFriends.Count == 1);
				host.Run("wait 1"); // the list is drawn again

				Assert.Equal(4, Infomation.shared.FriendRemainDeleteCount); // MaxDeleteFriendCount 5, less one

				// With the last friend deleted the list comes back empty; a friend is added by code again.
				long code = Infomation.shared.InGameFriends[0].GameID;
				host.Run("call Social_Friend.OnClick_ListItem ScrollView/ListItem(Clone)");
				host.Run("call Social_Friend.OnClick_RightButton");
				Launch.Until(host, () => Infomation.shared.InGameFriends == null);
				host.Run("call Social_Friend.OnClick_Close");
				AddFriendByCode(host, code);
				Assert.Equal(code, Infomation.shared.InGameFriends[0].GameID);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void AFriendsPictureOnTheMapOpensTheirDetail()
		{
			StringWriter output = new StringWriter();
			Host host = FriendOfAPlayerWhoClearedTheFirstStage(output);
			try
			{
				host.Run("call FriendPicture.OnClick_Picture"); // Tamer's picture on stage 10001
				Launch.Until(host, () => MainUIManager.Instance.userInfo.MainObject.activeSelf);

				Assert.Contains("Main/userInfo/FriendName: Tamer", Launch.Labels(host, output));
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void ClearingAStageAFriendClearedRanksThemAndPassesThem()
		{
			StringWriter output = new StringWriter();
			Host host = FriendOfAPlayerWhoClearedTheFirstStage(output);
			try
			{
				host.Run("call World.StartStage 10001");
				Assert.Contains("Main/ready/Main/Ani/RankList/List/1/Label_Name: Tamer", Launch.Labels(host, output));
				Launch.ClearStage(host);
				Assert.Contains("UI Root/UI/result/Ani/Rank/List/2/Label_Name: Tamer", Launch.Labels(host, output));
				host.Run("call UIManager.GoMain");
				Launch.Until(host, () =>
				{
					if (MainUIManager.Instance != null && MainUIManager.Instance.rewardPopup.gameObject.activeSelf) host.Run("call RewardPopup.OnClick_OK");
					return MainUIManager.Instance != null && MainUIManager.Instance.passDirection.gameObject.activeSelf;
				});

				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void AFriendAskedForAGateTicketFindsTheRequestInTheMailBox()
		{
			StringWriter output = new StringWriter();
			Host host = FriendOfAPlayerWhoClearedTheFirstStage(output);
			try
			{
				// Bob plays the forest up to its gate and asks Tamer for a ticket.
				PlayUpToTheGate(host);
				host.Run("call World.StartStage 90001");
				Launch.Until(host, () => MainUIManager.Instance.gateWay.gameObject.activeSelf);
				host.Run("call GateWay.OnClick_Portrait");
				host.Run("wait 1");
				host.Run("call Social_Ticket.OnClick_RightButton");
				Launch.Until(host, () => Infomation.shared.gateWay.IsRequested == 1);

				Launch.Relaunch(host, "phone");
				Assert.Contains(Infomation.shared.mailBox, m => m.MailType == CalsaRo.IGTypePOSTTYPE.REQUESTTICKET.Key && m.SenderNickName == "Bob");
			}
			finally
			{
				host.Stop();
			}
		}

		// Tamer clears stage 10001; then on a second phone Bob, a new player, adds Tamer by the friend code.
		static Host FriendOfAPlayerWhoClearedTheFirstStage(StringWriter output)
		{
			Host host = LobbyTests.Lobby(output);
			long code = Infomation.shared.myGameID;
			host.Run("call World.StartStage 10001");
			Launch.ClearStage(host);
			host.Run("call UIManager.GoMain");
			Launch.Until(host, () => MainUIManager.Instance != null);
			host.Run("phone bob");
			LobbyTests.Lobby(output, host, "Bob");
			AddFriendByCode(host, code);
			host.Run("wait 1");
			return host;
		}

		// The friends screen adds the player of that code; its popup says so and is closed, then the screen.
		static void AddFriendByCode(Host host, long code)
		{
			host.Run("call MainUIManager.OnClickFriend");
			host.Run("call Social_Friend.OnClick_Open_InputSearchFriend");
			host.Run("type Social_Friend.Input_SearchFriendCode " + code);
			host.Run("call Social_Friend.OnClick_AddFriendToGameID");
			Launch.Until(host, () => PopupManager.instance.popup.activeSelf);
			host.Run("call PopupManager.OnClickOK");
			host.Run("call Social_Friend.OnClick_Close");
		}

		// A friend (the second phone) asks for a sword; the first phone answers from its mail box, and the sword comes
		// to the friend's mail box.
		[Fact]
		public void AFriendsRequestForASwordIsAnsweredFromTheMailBox()
		{
			StringWriter output = new StringWriter();
			Host host = LobbyTests.Lobby(output);
			try
			{
				long code = Infomation.shared.myGameID;
				host.Run("phone bob");
				LobbyTests.Lobby(output, host, "Bob");
				AddFriendByCode(host, code);
				host.Run("call MainUIManager.OnClickSword");
				host.Run("wait 1");
				host.Run("call Social_Sword.OnClick_RightButton"); // every friend's row is checked
				Launch.Until(host, () => PopupManager.instance.popup.activeSelf);
				int swords = Infomation.shared.sword;

				OpenMailBox(host, "phone");
				Assert.Contains(Infomation.shared.mailBox, m => m.MailType == CalsaRo.IGTypePOSTTYPE.REQUESTSWORD.Key && m.SenderNickName == "Bob");
				host.Run("call MailBox.OnClick_SendAll");
				Launch.Until(host, () => !Infomation.shared.mailBox.Exists(m => m.MailType == CalsaRo.IGTypePOSTTYPE.REQUESTSWORD.Key));

				OpenMailBox(host, "phone bob");
				Assert.Contains(Infomation.shared.mailBox, m => m.MailType == CalsaRo.IGTypePOSTTYPE.GIVESWORD.Key && m.SenderNickName == "Tamer");
				host.Run("call MailBox.OnClick_ReceiveAll");
				Launch.Until(host, () => Infomation.shared.sword == swords + 1);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		// The forest's stages 10001 to 10005 (the boss of 10005 with the auto play), each from the lobby and back to
		// it; the lobby then has asked for the gate that is now the last stage.
		static void PlayUpToTheGate(Host host)
		{
			foreach (int stage in new[] { 10001, 10002, 10003, 10004, 10005 })
				PlayFromTheLobby(host, stage, stage == 10005);
			Launch.Until(host, () => Infomation.shared.gateWay.StageTID == 90001 && !MainUIManager.Instance.indicator.activeSelf);
		}

		// A stage from the lobby's map to its won result and back, the lobby's popups closed.
		static void PlayFromTheLobby(Host host, int stage, bool auto = false)
		{
			host.Run("call World.StartStage " + stage);
			if (Infomation.shared.sword == 0)
			{
				// Out of swords: the ready screen's start button offers a full charge for diamonds.
				host.Run("call StageReady.GameStart");
				host.Run("call SwordLackPopup.OnClick_BuySword");
				Launch.Until(host, () => MainUIManager.Instance.buy_Decide.gameObject.activeSelf && !MainUIManager.Instance.indicator.activeSelf);
				host.Run("call Buy_Decide.OnClick_OK");
			}
			Launch.ClearStage(host, auto);
			host.Run("call UIManager.GoMain");
			Launch.Until(host, () => MainUIManager.Instance != null && !MainUIManager.Instance.indicator.activeSelf);
			Launch.Until(host, () =>
			{
				RewardPopup popup = MainUIManager.Instance.rewardPopup;
				if (popup.RewardObject.activeSelf) host.Run("call RewardPopup.OnClick_OK");
				else if (popup.UnlockObject.activeSelf) host.Run("call RewardPopup.OnClick_Unlock_OK"); // a character it unlocks
				else if (MainUIManager.Instance.reviewPopup.gameObject.activeSelf) host.Run("call ReviewPopup.OnClick_Skip");
				return Infomation.shared.SavedBeforeStage == null && !popup.gameObject.activeSelf;
			});
		}

		// Rook clears 10010 (past the gate's toll) and recommends Rival by Rival's code: Rook gets the diamonds the
		// popup shows, and Rival's next login brings the fixed reward for the recommendation.
		[Fact]
		public void APlayerPastStage10010RecommendsAnotherAndBothGetTheirDiamonds()
		{
			StringWriter output = new StringWriter();
			Host host = LobbyTests.Lobby(output, null, "Rival");
			try
			{
				long code = Infomation.shared.myGameID;
				int rivalDiamonds = Infomation.shared.Dia;
				host.Run("phone rook");
				LobbyTests.Lobby(output, host, "Rook");
				PlayUpToTheGate(host);
				host.Run("call World.StartStage 90001");
				Launch.Until(host, () => MainUIManager.Instance.gateWay.gameObject.activeSelf);
				host.Run("call GateWay.OnClick_Toll");
				Launch.Until(host, () => Infomation.shared.gateWay.StageTID != 90001 && !MainUIManager.Instance.indicator.activeSelf);
				PlayFromTheLobby(host, 10010);

				host.Run("call MainUIManager.OnClickFriend");
				host.Run("call Social_Friend.OnClick_Open_Recommend");
				int diamonds = Infomation.shared.Dia;
				host.Run("type Social_Friend.Input_FriendRecommendCode " + code);
				host.Run("call Social_Friend.OnClick_Recommend");
				Launch.Until(host, () => MainUIManager.Instance.rewardPopup.gameObject.activeSelf);
				Assert.Contains("Main/rewardPopup/RewardItemCount: 5", Launch.Labels(host, output)); // RecommendGiveRewardDia
				Assert.Equal(diamonds + 5, Infomation.shared.Dia);

				Launch.Relaunch(host, "phone");
				host.Run("call Title.OnClick_GoMain");
				Launch.Until(host, () =>
				{
					MainUIManager main = MainUIManager.Instance;
					if (main != null && main.notice.gameObject.activeSelf && !main.indicator.activeSelf) host.Run("call Notice.Close");
					return main != null && Infomation.shared.RCMDRewardCount == 1;
				});
				Assert.Equal(rivalDiamonds + 10, Infomation.shared.Dia); // RecommendGetRewardDia
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		// The app launched again on that phone, from Title to the lobby's mail box, its mail confirmed.
		static void OpenMailBox(Host host, string phone)
		{
			Launch.Relaunch(host, phone);
			host.Run("call Title.OnClick_GoMain");
			Launch.Until(host, () =>
			{
				MainUIManager main = MainUIManager.Instance;
				if (main == null || main.indicator.activeSelf) return false;
				if (main.mailBox.gameObject.activeSelf) return true;
				host.Run(main.notice.gameObject.activeSelf ? "call Notice.Close" : "call MainUIManager.OnClickMailBox");
				return false;
			});
		}
	}
}
