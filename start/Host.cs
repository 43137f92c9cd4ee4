using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;

namespace Start
{
	/// <summary>
	/// The host's part, as the phone and the engine did it: the game-server stand-in on loopback, the client's host
	/// and patch URL pointed at this machine, the scene table, the frame loop, and the typed commands.
	/// </summary>
	public class Host
	{
		// Frames run at 30 a second of game time, in real time unless the host is told to run faster, so that
		// the network's replies come in as they arrive.
		const float Frame = 1f / 30f;

		readonly Stubs.GameServer server;
		readonly TextWriter output;
		readonly int frameMilliseconds;
		readonly string firstPhone; // the storage folder of the phone the start began on

		/// <summary>
		/// port: where the server listens (the client's host setting follows it); 0 takes a free one.
		/// frameMilliseconds: the real time a frame takes.
		/// </summary>
		public Host(TextWriter output, int port = 13000, int frameMilliseconds = 33)
		{
			this.output = output;
			this.frameMilliseconds = frameMilliseconds;
			server = new Stubs.GameServer(port).Start();
			Environment.SetEnvironmentVariable("CALSARO_HOST", "127.0.0.1:" + server.Port);
			Engine.UrlMap["https://cdn.example/"] = new Uri(System.IO.Path.Combine(AppContext.BaseDirectory, "Patch") + "/").AbsoluteUri;
			Scenes.Register();
			firstPhone = Engine.PersistentDataPath;
			Launch();
		}

		// A launch of the app, as a new process: every object goes, Title's once-a-process set-up (its static m_Init)
		// runs again, and Title is loaded.
		void Launch()
		{
			Engine.Reset();
			typeof(Title).GetField("m_Init", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
			Application.LoadLevel("Title");
			Engine.Tick(Frame);
		}

		public void Stop()
		{
			server.Stop();
			Environment.SetEnvironmentVariable("CALSARO_HOST", null);
		}

		/// <summary>Runs one typed command; false on quit.</summary>
		public bool Run(string line)
		{
			string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return true;
			switch (words[0])
			{
			case "wait":
				Wait(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture));
				break;
			case "call":
				Call(words[1], words.Length > 2 ? words[2] : null);
				break;
			case "type":
				Type(words[1], words.Length > 2 ? words[2] : "");
				break;
			case "touch":
				if (words.Length > 1)
					Press(line.Trim().Substring("touch".Length).Trim());
				else
				{
					Engine.PressMouse(0);
					Wait(Frame);
				}
				break;
			case "key":
				Engine.PressKey(words[1] == "escape" ? KeyCode.Escape : KeyCode.Space);
				Wait(Frame);
				break;
			case "labels":
				foreach (UILabel label in (UILabel[])UnityEngine.Object.FindObjectsOfType(typeof(UILabel)))
					if (!string.IsNullOrEmpty(label.text)) output.WriteLine(Path(label.transform) + ": " + label.text);
				break;
			case "scene":
				output.WriteLine("scene " + Application.loadedLevelName);
				foreach (Transform t in (Transform[])UnityEngine.Object.FindObjectsOfType(typeof(Transform)))
				{
					List<string> names = new List<string>();
					foreach (MonoBehaviour behaviour in t.GetComponents<MonoBehaviour>())
						if (behaviour.GetType().Assembly == typeof(Title).Assembly) names.Add(behaviour.GetType().Name);
					output.WriteLine("  " + Path(t) + (names.Count > 0 ? " (" + string.Join(", ", names) + ")" : ""));
				}
				break;
			case "phone":
				// The app launched again on the phone so named, with a storage folder of its own beside the first
				// phone's; plain `phone` is the first phone. The server goes on.
				Engine.PersistentDataPath = words.Length > 1 ? firstPhone + "." + words[1] : firstPhone;
				Launch();
				break;
			case "quit":
				return false;
			default:
				output.WriteLine("unknown command: " + words[0]);
				break;
			}
			return true;
		}

		public void Wait(float seconds)
		{
			for (float t = 0; t < seconds; t += Frame)
			{
				Engine.Tick(Frame);
				Thread.Sleep(frameMilliseconds);
			}
		}

		// What a touch on a button does: the button's method on the active instance of that behaviour, the overload
		// taking as many arguments as are typed (one argument may hold spaces). An argument for an object of the scene
		// is the path of that object under the behaviour's object, else in the scene, as NGUI hands in the pressed
		// button; for a component, that component of it.
		void Call(string target, string argument)
		{
			MonoBehaviour behaviour = Active(target.Substring(0, target.LastIndexOf('.')));
			if (behaviour == null) return;
			string name = target.Substring(target.LastIndexOf('.') + 1);
			string[] typed = argument == null ? new string[0] : argument.Split(' ');
			MethodInfo method = null;
			foreach (MethodInfo m in behaviour.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				if (m.Name != name) continue;
				int count = m.GetParameters().Length;
				if (count == typed.Length) { method = m; break; }
				if (count == 1 && argument != null) method = m;
			}
			if (method == null)
			{
				output.WriteLine("no method " + target + " taking " + typed.Length + " arguments");
				return;
			}
			ParameterInfo[] parameters = method.GetParameters();
			if (parameters.Length == 1) typed = new[] { argument };
			object[] arguments = new object[parameters.Length];
			try
			{
				for (int i = 0; i < parameters.Length; i++)
					arguments[i] = Argument(behaviour, typed[i], parameters[i].ParameterType);
				method.Invoke(behaviour, arguments);
			}
			catch (Exception e)
			{
				Exception thrown = e is TargetInvocationException ? e.InnerException : e;
				Engine.Exceptions.Add(thrown);
				output.WriteLine("Exception: " + thrown);
			}
			Wait(Frame);
		}

		static object Argument(MonoBehaviour behaviour, string text, System.Type type)
		{
			if (!typeof(UnityEngine.Object).IsAssignableFrom(type))
				return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
			Transform found = behaviour.transform.Find(text);
			GameObject go = found != null ? found.gameObject : GameObject.Find(text);
			if (go == null) throw new ArgumentException("no object " + text);
			return type == typeof(GameObject) ? (object)go : go.GetComponent(type);
		}

		// A touch on a thing of the scene with its own collider (a chest, a coin, an angel): NGUI's press on that active
		// object, down, then up the next frame.
		void Press(string path)
		{
			GameObject target = GameObject.Find(path);
			Collider collider = target == null ? null : target.GetComponent<Collider>();
			if (collider == null || !collider.enabled)
			{
				output.WriteLine("no active collider at " + path);
				return;
			}
			target.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			Wait(Frame);
			target.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver); // released on it: a click
			Wait(Frame);
		}

		// Typing into an input box: the value of the UIInput held in that field, or the text of the UILabel that the
		// box writes into.
		void Type(string target, string text)
		{
			MonoBehaviour behaviour = Active(target.Substring(0, target.LastIndexOf('.')));
			if (behaviour == null) return;
			FieldInfo field = behaviour.GetType().GetField(target.Substring(target.LastIndexOf('.') + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			object box = field == null ? null : field.GetValue(behaviour);
			if (box is UIInput input) input.value = text;
			else if (box is UILabel label) label.text = text;
			else output.WriteLine("no input " + target);
		}

		MonoBehaviour Active(string typeName)
		{
			System.Type type = typeof(Title).Assembly.GetType(typeName);
			MonoBehaviour behaviour = type == null ? null : (MonoBehaviour)UnityEngine.Object.FindObjectOfType(type);
			if (behaviour == null) output.WriteLine("no active " + typeName);
			return behaviour;
		}

		static string Path(Transform t)
		{
			return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
		}
	}
}
