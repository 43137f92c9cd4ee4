// Stands in for the Unity engine: Application, Time, Screen, Input, Debug, PlayerPrefs, SystemInfo, Resources.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Application
	{
		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(Engine.PersistentDataPath);
				return Path.GetFullPath(Engine.PersistentDataPath).TrimEnd('/', '\\');
			}
		}

		public static SystemLanguage systemLanguage { get { return Engine.Language; } }
		public static NetworkReachability internetReachability { get { return Engine.Reachability; } }
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get { return Engine.loadedLevel; } }
		public static bool isLoadingLevel { get { return Engine.pendingLevel != null || Engine.loads.Count > 0; } }

		// The level comes in at the next frame.
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			AsyncOperation op = new AsyncOperation(levelName);
			Engine.loads.Add(op);
			return op;
		}

		/// <summary>
		/// Only logs the URL in this stub, unlike Unity, which opens it in the browser or in the
		/// app that handles it.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

		/// <summary>
		/// Logs and sets Engine.QuitRequested in this stub, unlike Unity, which closes the
		/// application in a built player.
		/// </summary>
		public static void Quit()
		{
			Debug.Log("Application.Quit");
			Engine.QuitRequested = true;
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		internal readonly string scene;
		internal AsyncOperation(string scene) { this.scene = scene; }
		public bool isDone { get; internal set; }
		public float progress { get; internal set; }
		public bool allowSceneActivation { get; set; } = true;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// Width and height are fixed at 1280 by 720 in this stub, unlike Unity, which reports the
		/// current screen or window size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
		public static bool autorotateToLandscapeLeft { get; set; } = true;
		public static bool autorotateToLandscapeRight { get; set; } = true;
		public static int sleepTimeout { get; set; }
	}

	public static class Input
	{
		static readonly object sync = new object();
		static HashSet<KeyCode> nextKeys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
		static HashSet<int> nextMouse = new HashSet<int>(), mouseDown = new HashSet<int>();

		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		/// <summary>
		/// In this stub, a key reads as released in the frame after it read as pressed, because
		/// NextFrame moves keysDown into keysUp. In Unity, key-up follows the actual release.
		/// </summary>
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return mouseDown.Contains(button); }

		internal static void Press(KeyCode key) { lock (sync) nextKeys.Add(key); }
		internal static void Press(int button) { lock (sync) nextMouse.Add(button); }

		internal static void NextFrame()
		{
			lock (sync)
			{
				keysUp = keysDown;
				keysDown = nextKeys;
				nextKeys = new HashSet<KeyCode>();
				mouseDown = nextMouse;
				nextMouse = new HashSet<int>();
			}
		}

		internal static void Clear()
		{
			lock (sync)
			{
				nextKeys.Clear(); keysDown.Clear(); keysUp.Clear();
				nextMouse.Clear(); mouseDown.Clear();
			}
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	// Kept in PlayerPrefs.txt under the persistent data path (read again when that path changes), written on each Set.
	public static class PlayerPrefs
	{
		static readonly object sync = new object();
		static Dictionary<string, object> prefs;
		static string loadedFrom;

		static string FilePath { get { return Path.Combine(Engine.PersistentDataPath, "PlayerPrefs.txt"); } }

		internal static void Load()
		{
			lock (sync)
			{
				prefs = new Dictionary<string, object>();
				loadedFrom = Engine.PersistentDataPath;
				if (!File.Exists(FilePath)) return;
				foreach (string line in File.ReadAllLines(FilePath))
				{
					string[] p = line.Split('\t');
					if (p.Length != 3) continue;
					string key = Uri.UnescapeDataString(p[1]), value = Uri.UnescapeDataString(p[2]);
					prefs[key] = p[0] == "i" ? int.Parse(value, CultureInfo.InvariantCulture)
						: p[0] == "f" ? float.Parse(value, CultureInfo.InvariantCulture) : (object)value;
				}
			}
		}

		static T Get<T>(string key, T defaultValue)
		{
			lock (sync)
			{
				if (loadedFrom != Engine.PersistentDataPath) Load();
				return prefs.TryGetValue(key, out object v) && v is T t ? t : defaultValue;
			}
		}

		static void Set(string key, object value)
		{
			lock (sync)
			{
				if (loadedFrom != Engine.PersistentDataPath) Load();
				prefs[key] = value;
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, object> kv in prefs)
					sb.Append(kv.Value is int ? "i" : kv.Value is float ? "f" : "s").Append('\t').Append(Uri.EscapeDataString(kv.Key)).Append('\t')
						.Append(Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))).Append('\n');
				Directory.CreateDirectory(Engine.PersistentDataPath);
				File.WriteAllText(FilePath, sb.ToString());
			}
		}

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
	}

	public static class SystemInfo
	{
		// Made once and kept in the persistent data folder.
		public static string deviceUniqueIdentifier
		{
			get
			{
				string path = Path.Combine(Application.persistentDataPath, "device-id");
				if (File.Exists(path)) return File.ReadAllText(path).Trim();
				string id = Guid.NewGuid().ToString("N");
				File.WriteAllText(path, id);
				return id;
			}
		}
	}

	// A file under Engine.ResourcesPath (path without extension) is a TextAsset; other assets are blank.
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		// Untyped: a missing file gives null, as callers cast the result straight to AudioClip/TextAsset;
		// a blank "<path>.prefab" file in the Resources folder stands for a prefab that is art.
		public static Object Load(string path) { return Prefab(path) ? Load(path, typeof(GameObject)) : Text(path); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object text = Prefab(path) ? null : Text(path);
			if (text != null && systemTypeInstance.IsInstanceOfType(text)) return text;
			string key = systemTypeInstance.FullName + ":" + path;
			// Where no text file matches, this stub returns a cached blank asset of the requested
			// type. Unity instead returns null for a path that does not exist.
			if (!cache.TryGetValue(key, out Object blank) || blank == null)
				cache[key] = blank = Life.BlankAsset(Path.GetFileName(path), systemTypeInstance);
			return blank;
		}

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		/// <summary>
		/// Frees nothing in this stub and returns an operation that is already done, unlike Unity,
		/// which unloads assets that are no longer referenced.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(null) { isDone = true, progress = 1f }; }

		static bool Prefab(string path)
		{
			return Engine.ResourcesPath != null && File.Exists(Path.Combine(Engine.ResourcesPath, path + ".prefab"));
		}

		static TextAsset Text(string path)
		{
			if (Engine.ResourcesPath == null) return null;
			string dir = Path.Combine(Engine.ResourcesPath, Path.GetDirectoryName(path) ?? ""), name = Path.GetFileName(path);
			if (!Directory.Exists(dir)) return null;
			foreach (string file in Directory.GetFiles(dir, name + ".*"))
				if (Path.GetFileNameWithoutExtension(file) == name)
					return new TextAsset(File.ReadAllText(file)) { name = name };
			return null;
		}
	}

	public enum KeyCode { None, Space, Escape }
	public enum SystemLanguage { Chinese, English, French, German, Japanese, Korean, Portuguese, Russian, Spanish }
	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	// Marks a non-public field as serialized: placeholders fill it and Instantiate copies it.
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }
}
