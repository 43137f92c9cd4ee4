// Stands in for the Unity engine: MonoBehaviour and its coroutines (run by Engine.Tick).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, live, started; // Awake called; OnEnable called and no OnDisable since; Start called

		public bool useGUILayout { get; set; } = true;

		public Coroutine StartCoroutine(IEnumerator routine) { return Coroutines.Start(this, routine, null); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = Life.FindMethod(GetType(), methodName, value == null ? 0 : 1);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			if (!gameObject.activeInHierarchy) return Coroutines.Start(this, null, methodName);
			IEnumerator routine = (IEnumerator)Life.Invoke(this, m, value == null ? null : new object[] { value });
			return Coroutines.Start(this, routine, methodName);
		}

		public void StopCoroutine(string methodName) { Coroutines.Stop(this, methodName); }
		public void StopAllCoroutines() { Coroutines.Stop(this, null); }

		public static void print(object message) { Debug.Log(message); }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly string name;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>(); // a yielded IEnumerator runs nested, in place
		internal bool done;
		internal object wait;   // what the routine yielded last
		internal int frame;     // the frame it yielded in
		internal float resumeAt;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			this.owner = owner;
			this.name = name;
			stack.Push(routine);
		}

		internal bool Ready()
		{
			if (Life.frame <= frame) return false;
			if (wait is WaitForSeconds) return Time.time >= resumeAt;
			if (wait is Coroutine c) return c.done;
			if (wait is WWW w) return w.isDone;
			if (wait is AsyncOperation op) return op.isDone;
			// Any other yielded value, null included, resumes on the next frame's pass. Unity's
			// WaitForEndOfFrame and WaitForFixedUpdate resume at their own points in the frame,
			// and this stub does not tell them apart.
			return true;
		}
	}

	static class Coroutines
	{
		internal static readonly List<Coroutine> all = new List<Coroutine>();

		// Runs the routine up to its first yield at once, as Unity does.
		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			if (routine == null) return null;
			Coroutine c = new Coroutine(owner, routine, name);
			all.Add(c);
			Step(c);
			return c;
		}

		internal static void Stop(MonoBehaviour owner, string name)
		{
			foreach (Coroutine c in all)
				if (ReferenceEquals(c.owner, owner) && (name == null || c.name == name)) c.done = true;
		}

		static void Step(Coroutine c)
		{
			while (!c.done)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Life.Report(e); c.stack.Clear(); more = false; }
				if (c.done) return;
				if (!more)
				{
					if (c.stack.Count > 0) c.stack.Pop();
					if (c.stack.Count > 0) continue;
					Finish(c);
					return;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
				c.wait = y;
				c.frame = Life.frame;
				if (y is WaitForSeconds s) c.resumeAt = Time.time + s.seconds;
				return;
			}
		}

		// A routine waiting on the finished one goes on in the same frame.
		static void Finish(Coroutine c)
		{
			c.done = true;
			foreach (Coroutine w in all.ToArray())
				if (!w.done && ReferenceEquals(w.wait, c)) { w.wait = null; Step(w); }
		}

		internal static void Resume()
		{
			foreach (Coroutine c in all.ToArray())
				if (!c.done && c.Ready()) Step(c);
			all.RemoveAll(c => c.done);
		}
	}
}
