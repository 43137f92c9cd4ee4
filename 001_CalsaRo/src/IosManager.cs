/*
 * Lazily created singleton component that stays alive across scene loads and declares native iOS
 * entry points for local notifications, device ID lookup, sharing and copying text, alongside a
 * fixed list of store product identifiers. Destroying the instance clears the static reference, so
 * the next access to Inst builds a new one.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IosManager : MonoBehaviour
{
	private static IosManager inst;

	public string platformID;
	public string deviceToken;

	/// <summary>
	/// "__Internal" binds these methods to native functions linked into the iOS app binary itself.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void LocalNotification( string message, int time, int badgeCount);
	[DllImport("__Internal")]
	private static extern void cancleLocalNotification();
	[DllImport("__Internal")]
	private static extern void GetUUID();
	[DllImport("__Internal")]
	private static extern void ShareText(string text);
	[DllImport("__Internal")]
	private static extern void MessageCopy(string text);
	private string[] productIdentifiers = {
		"30001",
		"30002",
		"30003",
		"30004",
		"30005",
		"30006",
		"30007"
	};

	public List<StoreKitProduct> _products;
	public static IosManager Inst
	{
		get
		{
			if (inst == null)
			{
				// A new GameObject named IosManager is created on first access, and its Awake
				// marks it to survive scene loads.
				inst = new GameObject("IosManager").AddComponent<IosManager>();
			}
			return inst;
		}
	}

	Shop_Diamond shop;
	bool bSendBox = false;
	string saveTransaction;

	#region local notification

	struct LocalNoti
	{
		public NotificationType type;
		public int seconds;
	};

	enum NotificationType : int
	{
		Sword,
		Gacha,
		GateWay,
	}

	#endregion
	void Awake ()
	{
		DontDestroyOnLoad(this);
	}


	void OnDestroy()
	{
		// Clearing the static reference lets Inst create a fresh instance later instead of
		// returning a destroyed one.
		inst = null;
	}
}
