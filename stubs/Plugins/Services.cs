// Stands in for the phone's ad service helper (UnityAdsHelper: every ad is shown to its end), and for the types the
// game names from Google Play Games (PlatformConfiguration, Status) and the StoreKit plugin (StoreKitProduct).
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsHelper : MonoBehaviour
{
	static UnityAdsHelper instance;

	// The helper of the "UnityAdsManager" object (made when the scene has none).
	public static UnityAdsHelper shared
	{
		get
		{
			if (instance == null)
			{
				instance = new GameObject("UnityAdsManager").AddComponent<UnityAdsHelper>();
				DontDestroyOnLoad(instance.gameObject);
			}
			return instance;
		}
	}

	void Awake()
	{
		if (instance == null) instance = this;
	}

	// The ad is shown; its result comes on the next frame.
	public bool ShowTestAds(Action<ShowResult> result)
	{
		Engine.Post(() => result(ShowResult.Finished));
		return true;
	}
}

public class StoreKitProduct { }

namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class Status { }
}
