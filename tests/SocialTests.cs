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
				host.Run("call MainUIManager.OnClickFriend");
				host.Run("call Social_Friend.OnClick_Open_InputSearchFriend");
				host.Run("type Social_Friend.Input_SearchFriendCode " + code);
				host.Run("call Social_Friend.OnClick_AddFriendToGameID");
				Launch.Until(host, () => PopupManager.instance.popup.activeSelf);
				host.Run("call PopupManager.OnClickOK");
				host.Run("call Social_Friend.OnClick_Close");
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

		// The app launched again on that phone, from Title to the lobby's mail box, its mail confirmed.
		static void OpenMailBox(Host host, string phone)
		{
			host.Run(phone);
			Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
			Launch.Until(host, () => title.TouchObject.activeSelf);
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

		static string Labels(Host host, StringWriter output)
		{
			output.GetStringBuilder().Clear();
			host.Run("labels");
			return output.ToString();
		}
	}
}
