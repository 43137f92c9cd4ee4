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
				Assert.Contains("PopupManager/text: 106119", Labels(host, output));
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

				Assert.Equal(4, Infomation.shared.FriendRemainDeleteCount); // MaxDeleteFriendCount 5, less one
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}

		static string Labels(Host host, StringWriter output)
		{
			output.GetStringBuilder().Clear();
			host.Run("labels");
			return output.ToString();
		}
	}
}
