// Stands in for the phone's Google Play Games service (sign-in and achievements). Nobody signs in on this machine:
// a sign-in answers false and an achievement report answers false, unless a test's own call
// (PlayGamesPlatform.SetTestPlayer) names the player a sign-in signs in. Answers come on the next frame.
using System;
using UnityEngine;

namespace GooglePlayGames
{
	public static class PlayGamesPlatform
	{
		static string testPlayer;

		public static bool IsAuthenticated { get; private set; }

		// Only tests call this: the player the next sign-in signs in (null: nobody).
		public static void SetTestPlayer(string playerId)
		{
			testPlayer = playerId;
			if (playerId == null) IsAuthenticated = false;
		}

		public static void Authenticate(Action<bool> callback)
		{
			Engine.Post(() =>
			{
				IsAuthenticated = testPlayer != null;
				if (callback != null) callback(IsAuthenticated);
			});
		}

		public static void SignOut() { IsAuthenticated = false; }

		// Only a signed-in player's report is taken.
		public static void ReportProgress(string achievementId, double progress, Action<bool> callback)
		{
			Engine.Post(() =>
			{
				Debug.Log("Achievement " + achievementId + " " + progress + "%" + (IsAuthenticated ? "" : " (not signed in)"));
				if (callback != null) callback(IsAuthenticated);
			});
		}

		// The achievement list is the phone's own screen; here it is only logged.
		public static void ShowAchievementsUI()
		{
			Debug.Log("Achievements UI" + (IsAuthenticated ? "" : " (not signed in)"));
		}
	}
}
