using UnityEngine;
using GooglePlayGames;

/// <summary>
/// The game's side of the phone's sign-in and achievements service (Google Play Games). No table maps
/// a challenge to an achievement id, so a completed challenge is reported under its TID.
/// </summary>
public static class GameCenter
{
	public static bool IsLogin()
	{
		return PlayGamesPlatform.IsAuthenticated;
	}

	public static void Login()
	{
		if (IsLogin())
		{
			return;
		}
		PlayGamesPlatform.Authenticate(delegate(bool success)
		{
			Debug.Log("GameCenter Login : " + success);
		});
	}

	public static void Logout()
	{
		PlayGamesPlatform.SignOut();
	}

	public static void CompleteAchievement(int challengeTID)
	{
		if (!IsLogin())
		{
			return;
		}
		PlayGamesPlatform.ReportProgress(challengeTID.ToString(), 100.0, delegate(bool success)
		{
			Debug.Log("GameCenter CompleteAchievement " + challengeTID + " : " + success);
		});
	}

	/// <summary>
	/// A player who is not signed in is asked to sign in first.
	/// </summary>
	public static void OpenAchievementUI()
	{
		if (IsLogin())
		{
			PlayGamesPlatform.ShowAchievementsUI();
		}
		else
		{
			Login();
		}
	}
}
