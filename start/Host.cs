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
			Engine.UrlMap["http://cdn.example/"] = new Uri(System.IO.Path.Combine(AppContext.BaseDirectory, "Patch") + "/").AbsoluteUri;
			Scenes.Register();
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

		// What a touch on a button does: the button's method on the active instance of that behaviour.
		void Call(string target, string argument)
		{
			MonoBehaviour behaviour = Active(target.Substring(0, target.LastIndexOf('.')));
			if (behaviour == null) return;
			string name = target.Substring(target.LastIndexOf('.') + 1);
			MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance);
			if (method == null)
			{
				output.WriteLine("no method " + target);
				return;
			}
			ParameterInfo[] parameters = method.GetParameters();
			object[] arguments = new object[parameters.Length];
			if (parameters.Length > 0) arguments[0] = Convert.ChangeType(argument, parameters[0].ParameterType, System.Globalization.CultureInfo.InvariantCulture);
			method.Invoke(behaviour, arguments);
			Wait(Frame);
		}

		// A touch on a thing of the scene with its own collider (a chest, a coin, an angel): NGUI's press on that active
		// object, down, then up the next frame.
		void Press(string path)
		{
			GameObject target = GameObject.Find(path);
			if (target == null)
			{
				output.WriteLine("no active " + path);
				return;
			}
			target.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			Wait(Frame);
			target.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver); // released on it: a click
			Wait(Frame);
		}

		// Typing into an input box: the value of the UIInput held in that field.
		void Type(string target, string text)
		{
			MonoBehaviour behaviour = Active(target.Substring(0, target.LastIndexOf('.')));
			if (behaviour == null) return;
			FieldInfo field = behaviour.GetType().GetField(target.Substring(target.LastIndexOf('.') + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			UIInput input = field == null ? null : field.GetValue(behaviour) as UIInput;
			if (input == null)
			{
				output.WriteLine("no input " + target);
				return;
			}
			input.value = text;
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
