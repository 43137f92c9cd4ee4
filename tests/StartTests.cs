using System;
using System.Collections.Generic;
using System.IO;
using HDWebClientTest.GameContants;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Scenes change through the game's SceneManager, and the game runs from Title to the lobby as the start joins it.
	/// </summary>
	[Collection("Engine")]
	public class StartTests
	{
		[Fact]
		public void SceneManagerReachesItsSceneThroughEmpty()
		{
			Engine.Reset();
			Shipped.LoadTables("LoadingTable", "GlobalWeightTable", "ResourcePathTable", "StringTable");
			List<string> loaded = new List<string>();
			Engine.RegisterScene("Empty", () => loaded.Add("Empty"));
			Engine.RegisterScene("Lobby", () => loaded.Add("Lobby"));

			SceneManager.Instance.LoadSceneAsync("Lobby");
			// The loop is capped at 100 ticks of 0.1, ten simulated seconds. It stops early once
			// Lobby is loaded, and the assertion below checks that Empty was entered before Lobby.
			for (int i = 0; i < 100 && Application.loadedLevelName != "Lobby"; i++)
				Engine.Tick(0.1f);

			Assert.Equal(new[] { "Empty", "Lobby" }, loaded);
			Assert.Empty(Engine.Exceptions);
		}

		[Fact]
		public void TheGameGoesFromTitleToTheLobby()
		{
			StringWriter output = new StringWriter();
			Host host = Launch.NewHost(output);
			try
			{
				Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
				Launch.Until(host, () => title.SimpleLogin.activeSelf);
				host.Run("call Title.OnClick_SimpleLogin");
				Launch.Until(host, () => title.NickNameObject.activeSelf);

				// A nickname the server refuses (a blank one) brings the game's popup and the nickname box back.
				title.Input_NickName.value = " ";
				host.Run("call Title.OnClick_MakeNickName");
				Launch.Until(host, () => PopupManager.instance.popup.activeSelf);
				Assert.True(title.NickNameObject.activeSelf);
				host.Run("call PopupManager.OnClickOK");

				host.Run("type Title.Input_NickName Tamer");
				host.Run("call Title.OnClick_MakeNickName");
				Launch.Until(host, () => title.TouchObject.activeSelf);
				host.Run("call Title.OnClick_GoMain");
				// Skip is pressed on every poll instead of once, and the wait ends when
				// MainUIManager.Instance exists.
				Launch.Until(host, () =>
				{
					host.Run("call Intro.OnPress_SkipButton");
					return MainUIManager.Instance != null;
				});
				host.Run("wait 1");

				Assert.Equal("Main", Application.loadedLevelName);
				Assert.Equal("Tamer", Infomation.shared.myNickName);
				Assert.Equal(1, PlayerPrefs.GetInt("Intro_View"));
				// Launch.Labels reads the visible labels through the host and its output, and the
				// gold amount must appear with a thousands separator.
				Assert.Contains("Main/gold: 5,000", Launch.Labels(host, output));
			}
			finally
			{
				// The host is stopped in finally so a failed assertion does not leave it running
				// for the next test in the collection.
				host.Stop();
			}
		}

		[Fact]
		public void TheTestLoginTakesTheTypedID()
		{
			Host host = Launch.NewHost(new StringWriter());
			try
			{
				Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
				Launch.Until(host, () => title.SimpleLogin.activeSelf);
				host.Run("type Title.ID Tester");
				host.Run("call Title.OnClick_TestLogIn");
				// The typed ID becomes the nickname directly, and the nickname box is never shown.
				Launch.Until(host, () => title.TouchObject.activeSelf);

				Assert.Equal("Tester", Infomation.shared.myNickName);
				Assert.False(title.NickNameObject.activeSelf);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void ASecondStartOnThePhoneLogsInByItselfAndTheLobbyGreets()
		{
			Host host = LobbyTests.Lobby(new StringWriter());
			try
			{
				// The tutorial takes the player into the first stage: its step goes to the server.
				host.Run("call Tutorial.FocusTouch");
				// NextTutorial is called on each poll until the focus object appears.
				Launch.Until(host, () => { host.Run("call Tutorial.NextTutorial"); return Tutorial.shared.focusObj.activeSelf; });
				host.Run("call Tutorial.FocusTouch");
				Launch.Until(host, () => Player.shared != null);

				Launch.Relaunch(host, "phone");
				// On the relaunched start the nickname box stays hidden, and the run continues
				// with no name entered.
				Assert.False(((Title)UnityEngine.Object.FindObjectOfType(typeof(Title))).NickNameObject.activeSelf);
				host.Run("call Title.OnClick_GoMain");
				Launch.Until(host, () => MainUIManager.Instance != null && MainUIManager.Instance.notice.gameObject.activeSelf);
				host.Run("call Notice.Close");
				Launch.Until(host, () => MainUIManager.Instance.greeting.gameObject.activeSelf);

				Assert.Equal("Tamer", Infomation.shared.myNickName);
				Assert.Empty(Engine.Exceptions);
			}
			finally
			{
				host.Stop();
			}
		}
	}
}
