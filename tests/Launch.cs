using System;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// A new launch of the app as the start runs it (its own server, a new phone), and a new player's first run from
	/// Title to the lobby.
	/// </summary>
	static class Launch
	{
		public static Host NewHost(TextWriter output)
		{
			Engine.PersistentDataPath = Path.Combine(Path.GetTempPath(), "calsaro-test-" + Guid.NewGuid().ToString("N"));
			return new Host(output, 0, 1);
		}

		// facebook: the player signs in with Facebook (the user a test set), whose name is the nickname.
		public static void ToLobby(Host host, string nickName = "Tamer", bool facebook = false)
		{
			Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
			Until(host, () => title.SimpleLogin.activeSelf);
			if (facebook)
				host.Run("call Title.OnClick_FaceBookLogin");
			else
			{
				host.Run("call Title.OnClick_SimpleLogin");
				Until(host, () => title.NickNameObject.activeSelf);
				host.Run("type Title.Input_NickName " + nickName);
				host.Run("call Title.OnClick_MakeNickName");
			}
			Until(host, () => title.TouchObject.activeSelf);
			host.Run("call Title.OnClick_GoMain");
			Until(host, () => { host.Run("call Intro.OnPress_SkipButton"); return MainUIManager.Instance != null; });
		}

		// The app launched again on that phone ("phone", "phone NAME"), up to its automatic login's touch to start.
		public static void Relaunch(Host host, string phone)
		{
			host.Run(phone);
			Title title = (Title)UnityEngine.Object.FindObjectOfType(typeof(Title));
			Until(host, () => title.TouchObject.activeSelf);
		}

		// From the stage's ready screen to its won result. A hero who falls goes on (for diamonds), as a player would:
		// one press, then the revival is awaited.
		public static void ClearStage(Host host, bool auto = false)
		{
			host.Run("call StageReady.GameStart");
			Until(host, () => Player.shared != null);
			if (auto) host.Run("call UIManager.Auto");
			Until(host, () =>
			{
				if (!Player.shared.bDie) host.Run("touch");
				else
				{
					host.Run("call UIManager.ContinuePlay");
					Until(host, () => !Player.shared.bDie);
				}
				return UIManager.shared.result.btnWorldmap.activeSelf;
			});
		}

		// What `labels` prints now.
		public static string Labels(Host host, StringWriter output)
		{
			output.GetStringBuilder().Clear();
			host.Run("labels");
			return output.ToString();
		}

		public static void Until(Host host, Func<bool> done)
		{
			for (int i = 0; i < 600 && !done(); i++)
				host.Wait(0.1f);
			Assert.True(done());
		}
	}
}
