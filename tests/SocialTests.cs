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

		static string Labels(Host host, StringWriter output)
		{
			output.GetStringBuilder().Clear();
			host.Run("labels");
			return output.ToString();
		}
	}
}
