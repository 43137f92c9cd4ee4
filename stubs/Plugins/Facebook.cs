// Stands in for the Facebook SDK (sign-in, Graph API, feed). Nobody signs in on this machine: a login comes back
// cancelled and the Graph API and feed answer with an error, unless a test's own call (FB.SetTestUser) sets the user
// a login signs in. Answers come on the next frame, as the phone's would.
using System.Collections.Generic;
using System.Text.Json;
using Facebook;
using UnityEngine;

namespace Facebook
{
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isGameShown);
	public delegate void FacebookDelegate(FBResult result);

	public enum HttpMethod { GET, POST, DELETE }
}

public class FBResult
{
	public FBResult(string text, string error)
	{
		Text = text;
		Error = error;
	}

	public string Text { get; private set; }
	public string Error { get; private set; }
}

public static class FB
{
	static string testUserId, testUserName;
	static int posts;

	public static bool IsInitialized { get; private set; }
	public static bool IsLoggedIn { get; private set; }
	public static string UserId { get { return IsLoggedIn ? testUserId : ""; } }

	// Only tests call this: the user the next login signs in (null: nobody).
	public static void SetTestUser(string userId, string name)
	{
		testUserId = userId;
		testUserName = name;
		if (userId == null) IsLoggedIn = false;
	}

	public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
	{
		Engine.Post(() =>
		{
			IsInitialized = true;
			if (onInitComplete != null) onInitComplete();
		});
	}

	public static void Login(string scope, FacebookDelegate callback)
	{
		Engine.Post(() =>
		{
			IsLoggedIn = testUserId != null;
			Answer(callback, IsLoggedIn ? Json(new Dictionary<string, object> { { "user_id", testUserId } })
				: Json(new Dictionary<string, object> { { "is_cancelled", true } }), null);
		});
	}

	public static void Logout() { IsLoggedIn = false; }

	// The profile ("/me") and the friends list ("/me/friends": nobody else uses the game here) of the signed-in user.
	public static void API(string query, HttpMethod method, FacebookDelegate callback)
	{
		Engine.Post(() =>
		{
			string path = query.Split('?')[0];
			if (!IsLoggedIn) Answer(callback, null, "An active access token must be used to query information about the current user.");
			else if (method == HttpMethod.GET && path == "/me")
				Answer(callback, Json(new Dictionary<string, object> { { "id", testUserId }, { "name", testUserName ?? testUserId } }), null);
			else if (method == HttpMethod.GET && path == "/me/friends")
				Answer(callback, Json(new Dictionary<string, object> { { "data", new object[0] } }), null);
			else Answer(callback, null, "Unsupported request: " + method + " " + query);
		});
	}

	public static void Feed(string toId = "", string link = "", string linkName = "", string linkCaption = "",
		string linkDescription = "", string picture = "", string mediaSource = "", string actionName = "",
		string actionLink = "", string reference = "", Dictionary<string, string[]> properties = null,
		FacebookDelegate callback = null)
	{
		Engine.Post(() =>
		{
			if (!IsLoggedIn) Answer(callback, null, "Not logged in: the feed cannot be posted.");
			else Answer(callback, Json(new Dictionary<string, object> { { "id", testUserId + "_" + (++posts) } }), null);
		});
	}

	static void Answer(FacebookDelegate callback, string text, string error)
	{
		if (callback != null) callback(new FBResult(text, error));
	}

	static string Json(Dictionary<string, object> value) { return JsonSerializer.Serialize(value); }
}
