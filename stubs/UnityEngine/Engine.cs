// Stands in for the Unity engine: the frame loop, the scene table and the host's settings.
// The start and the tests drive it (Tick); nothing is drawn.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Engine
	{
		// ---- settings
		public static string ResourcesPath { get; set; } = FindResources();
		public static string PersistentDataPath { get; set; } = DefaultDataPath();
		public static readonly Dictionary<string, string> UrlMap = new Dictionary<string, string>();
		public static SystemLanguage Language { get; set; } = SystemLanguage.English;
		public static NetworkReachability Reachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static bool QuitRequested { get; internal set; }
		public static readonly List<Exception> Exceptions = new List<Exception>(); // thrown by game code in messages/coroutines

		static string FindResources()
		{
			for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
			{
				string p = Path.Combine(d.FullName, "001_CalsaRo", "Resources");
				if (Directory.Exists(p)) return p;
			}
			return null;
		}

		static string DefaultDataPath()
		{
			string env = Environment.GetEnvironmentVariable("CALSARO_DATA");
			return string.IsNullOrEmpty(env) ? Path.Combine(Path.GetTempPath(), "calsaro") : env;
		}

		internal static string MapUrl(string url)
		{
			string from = null;
			foreach (string prefix in UrlMap.Keys)
				if (url.StartsWith(prefix, StringComparison.Ordinal) && (from == null || prefix.Length > from.Length)) from = prefix;
			return from == null ? url : UrlMap[from] + url.Substring(from.Length);
		}

		// ---- scenes: the build creates the scene's root objects; their Awake/OnEnable run once it is done
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static string pendingLevel;
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		internal static string loadedLevel = "";

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		// How many parts a script's array or list field holds in the scenes and prefabs ("Type.field"); others hold none.
		internal static readonly Dictionary<string, int> arrays = new Dictionary<string, int>();
		public static void RegisterArray(Type owner, string field, int length) { arrays[owner.Name + "." + field] = length; }

		// A script's GameObject part that the scenes and prefabs show as it is ("Type.field"); others wait hidden for the code.
		internal static readonly HashSet<string> shown = new HashSet<string>();
		public static void RegisterShown(Type owner, string field) { shown.Add(owner.Name + "." + field); }

		// The prefab table: a blank prefab of that name (from Resources or a bundle) gets the scripts and the few
		// values the build gives it.
		internal static readonly Dictionary<string, Action<GameObject>> prefabs = new Dictionary<string, Action<GameObject>>();
		public static void RegisterPrefab(string name, Action<GameObject> build) { prefabs[name] = build; }

		// A scene object whose content below it is art: the children the code looks up by path are blank.
		public static GameObject SceneObject(string name, params Type[] components)
		{
			GameObject go = new GameObject(name) { art = true };
			foreach (Type t in components) go.AddComponent(t);
			return go;
		}

		static void LoadScene(string name)
		{
			foreach (GameObject g in Life.objects.ToArray())
				if (!g.destroyed && !g.prefab && !g.keep && g.transform.parent == null) Life.Kill(g);
			Life.Sweep();
			loadedLevel = name;
			if (!scenes.TryGetValue(name, out Action build))
			{
				Debug.LogError("Level '" + name + "' is not in the scene table: an empty scene is loaded.");
				return;
			}
			Life.building = true;
			try { build(); }
			catch (Exception e) { Life.Report(e); }
			finally { Life.building = false; }
			Life.FlushDeferred();
		}

		// ---- main thread: actions posted from any thread run at the next Tick
		static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

		public static void Post(Action action) { posted.Enqueue(action); }

		// UnitySendMessage: at the next Tick, calls the method on the components of the active object so named.
		public static void SendMessage(string objectName, string methodName, string value)
		{
			Post(() => Life.Send(objectName, methodName, value));
		}

		// ---- input: a press lasts the next frame (GetKeyDown), its release is seen the frame after (GetKeyUp)
		public static void PressKey(KeyCode key) { Input.Press(key); }
		public static void PressMouse(int button) { Input.Press(button); }

		// ---- the frame
		public static void Tick(float dt)
		{
			Life.frame++;
			Time.deltaTime = dt;
			Time.time += dt;
			Input.NextFrame();
			if (pendingLevel != null)
			{
				string name = pendingLevel;
				pendingLevel = null;
				LoadScene(name);
			}
			if (loads.Count > 0)
			{
				// Loads up to 0.9 in two frames; the scene comes in once allowSceneActivation is true.
				AsyncOperation op = loads[0];
				if (op.progress < 0.9f) op.progress = Math.Min(0.9f, op.progress + 0.45f);
				else if (op.allowSceneActivation)
				{
					loads.RemoveAt(0);
					LoadScene(op.scene);
					op.progress = 1f;
					op.isDone = true;
				}
			}
			while (posted.TryDequeue(out Action action))
			{
				try { action(); }
				catch (Exception e) { Life.Report(e); }
			}
			foreach (MonoBehaviour mb in Life.behaviours.ToArray())
			{
				if (!mb.live || mb.started || mb.destroyed) continue;
				mb.started = true;
				if (Life.Call(mb, "Start") is IEnumerator routine) Coroutines.Start(mb, routine, "Start");
			}
			Pass("FixedUpdate");
			Pass("Update");
			Coroutines.Resume();
			Animation.SampleAll();
			Life.FlushDestroy();
			Life.Sweep();
		}

		static void Pass(string message)
		{
			foreach (MonoBehaviour mb in Life.behaviours.ToArray())
				if (mb.live && mb.started && !mb.destroyed) Life.Call(mb, message);
		}

		// Destroys every object (OnDisable/OnDestroy run), clears time, loads, input and posted actions,
		// sets Language/Reachability back and reloads PlayerPrefs. The scene table and the paths stay.
		public static void Reset()
		{
			for (int pass = 0; pass < 3; pass++) // OnDestroy may make new objects
				foreach (GameObject g in Life.objects.ToArray())
					if (!g.destroyed && g.transform.parent == null) Life.Kill(g);
			Life.objects.Clear();
			Life.behaviours.Clear();
			Animation.all.Clear();
			Life.pendingDestroy.Clear();
			Life.deferred.Clear();
			Life.building = false;
			Life.frame = 0;
			Resources.cache.Clear();
			Coroutines.all.Clear();
			Time.time = 0f;
			Time.deltaTime = 0f;
			pendingLevel = null;
			loads.Clear();
			loadedLevel = "";
			while (posted.TryDequeue(out _)) { }
			Input.Clear();
			Language = SystemLanguage.English;
			Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			QuitRequested = false;
			Exceptions.Clear();
			PlayerPrefs.Load();
		}
	}
}
