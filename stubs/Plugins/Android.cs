// Stands in for the phone side of AndroidManager: the Java bridge (UnityEngine.AndroidJavaClass/AndroidJavaObject)
// and the game's Android activity behind it (device token, in-app store, GCM alarms, clipboard, share).
// The store answers every purchase as not paid and holds nothing unpaid to recover; only a test's own call
// (AndroidDevice.SetPaid) makes a purchase go through. Answers to the game go as a message to a named object
// (UnitySendMessage), on the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public void Call(string methodName, params object[] args) { Invoke(methodName, args); }
		public T Call<T>(string methodName, params object[] args) { return (T)Invoke(methodName, args); }

		internal virtual object Invoke(string methodName, object[] args)
		{
			throw new InvalidOperationException("java.lang.NoSuchMethodError: " + methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly string className;

		public AndroidJavaClass(string className) { this.className = className; }

		public T GetStatic<T>(string fieldName)
		{
			if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity") return (T)(object)AndroidDevice.activity;
			throw new InvalidOperationException("java.lang.NoSuchFieldError: " + className + "." + fieldName);
		}
	}

	public static class AndroidDevice
	{
		internal static readonly Activity activity = new Activity();

		// The object the store's purchase answers go to (AndroidReceive_BuyResult).
		public static string PurchaseReceiver = "Shop_Diamond";

		// Only tests call this: the next purchase of the product is paid.
		public static void SetPaid(string productId) { activity.paid.Add(productId); }

		public static string Clipboard { get { return activity.clipboard; } }
	}

	sealed class Activity : AndroidJavaObject
	{
		internal readonly HashSet<string> paid = new HashSet<string>();
		readonly HashSet<string> listed = new HashSet<string>();
		readonly List<string> owned = new List<string>(); // paid, not consumed yet: "productId@signature@signedData"
		readonly Dictionary<int, string> alarms = new Dictionary<int, string>();
		bool alarmsOn = true;
		internal string clipboard = "";
		internal string localKey; // the game's local key, which the phone keeps for its alarm service

		internal override object Invoke(string methodName, object[] args)
		{
			switch (methodName)
			{
				case "GetDeviceToken": return DeviceToken();
				case "LoadItemList": listed.UnionWith((string[])args[0]); return null;
				case "GetItem": return GetItem((string)args[0]);
				case "Buy": Buy((string)args[0]); return null;
				case "ConsumeBuyItem": owned.RemoveAll(o => o.StartsWith((string)args[0] + "@", StringComparison.Ordinal)); return null;
				case "GetConsume": return owned.ToArray();
				case "Send_GCMAlarmMessage":
					if (alarmsOn) alarms[(int)args[0]] = (string)args[1] + " (in " + (int)args[2] + " s)";
					return null;
				case "Cancel_GCMAlarmMessage": alarms.Clear(); return null;
				case "GCMEnable":
					alarmsOn = (bool)args[0];
					if (!alarmsOn) alarms.Clear();
					return null;
				case "SavedLocalKey": localKey = (string)args[0]; return null;
				case "MessageCopy": clipboard = (string)args[0]; return null;
				case "Share": Debug.Log("Share: " + args[0]); return null;
			}
			return base.Invoke(methodName, args);
		}

		// Made once for this machine and kept in a file under the persistent data folder.
		static string DeviceToken()
		{
			string path = Path.Combine(Application.persistentDataPath, "device_token");
			if (File.Exists(path)) return File.ReadAllText(path).Trim();
			string token = Guid.NewGuid().ToString("N");
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(path, token);
			return token;
		}

		// The store lists the products it was asked for; it knows no price of them.
		string GetItem(string productId)
		{
			if (!listed.Contains(productId)) return null;
			return JsonSerializer.Serialize(new Dictionary<string, object> { { "productId", productId }, { "price", "" } });
		}

		// Not paid: the answer is empty. Paid (only after SetPaid): "productId@orderId@receipt", and the purchase is
		// owned until it is consumed.
		void Buy(string productId)
		{
			string answer = "";
			if (listed.Contains(productId) && paid.Remove(productId))
			{
				string orderId = "order." + Guid.NewGuid().ToString("N");
				string receipt = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(
					new Dictionary<string, object> { { "orderId", orderId }, { "productId", productId }, { "purchaseState", 0 } })));
				answer = productId + "@" + orderId + "@" + receipt;
				owned.Add(answer);
			}
			Engine.SendMessage(AndroidDevice.PurchaseReceiver, "AndroidReceive_BuyResult", answer);
		}
	}
}
