// Stands in for the Unity engine: object life (messages, placeholders, Instantiate, Destroy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	static class Life
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<MonoBehaviour> deferred = new List<MonoBehaviour>();
		static readonly List<Component> unfilled = new List<Component>(); // added while a scene is built
		internal static int frame;
		internal static bool building; // a scene is being built: Awake/OnEnable wait for the whole scene
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal static void Report(Exception e)
		{
			Engine.Exceptions.Add(e);
			Console.WriteLine("Exception: " + e);
		}

		// ---- messages, called by name as Unity does (any access level, in the class or its bases)
		internal static MethodInfo FindMethod(Type type, string name, int argc)
		{
			var key = (type, name, argc);
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(Declared))
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == argc) { found = m; break; }
			return methods[key] = found;
		}

		internal static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try { return m.Invoke(mb, args); }
			catch (TargetInvocationException e) { Report(e.InnerException ?? e); return null; }
		}

		internal static object Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, 0);
			return m == null ? null : Invoke(mb, m, null);
		}

		internal static void Send(string objectName, string method, string arg)
		{
			GameObject go = GameObject.Find(objectName);
			if (go == null) { Debug.LogError("SendMessage: object " + objectName + " not found!"); return; }
			Send(go, method, arg, true);
		}

		// The method (taking the value, or nothing) on every script of the object.
		internal static void Send(GameObject go, string method, object arg, bool require)
		{
			bool received = false;
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour mb)) continue;
				MethodInfo m = FindMethod(mb.GetType(), method, 1) ?? FindMethod(mb.GetType(), method, 0);
				if (m == null) continue;
				received = true;
				Invoke(mb, m, m.GetParameters().Length == 1 ? new object[] { arg } : null);
			}
			if (!received && require) Debug.LogError("SendMessage " + method + " has no receiver!");
		}

		// ---- active state
		internal static void Activate(MonoBehaviour mb)
		{
			if (building) { deferred.Add(mb); return; }
			if (mb.destroyed) return;
			if (!mb.awoken)
			{
				mb.awoken = true;
				Fill(mb);
				Call(mb, "Awake");
			}
			if (mb.m_Enabled && !mb.live && !mb.destroyed && mb.gameObject.activeInHierarchy)
			{
				mb.live = true;
				Call(mb, "OnEnable");
			}
		}

		internal static void Deactivate(MonoBehaviour mb)
		{
			if (!mb.live) return;
			mb.live = false;
			Call(mb, "OnDisable");
		}

		// The object's activeInHierarchy has just become `on`: tell its subtree.
		internal static void Propagate(GameObject go, bool on)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (go.activeInHierarchy != on) return;
				if (!(c is MonoBehaviour mb)) continue;
				if (on) Activate(mb);
				else { Deactivate(mb); Coroutines.Stop(mb, null); }
			}
			foreach (Transform t in go.transform.children.ToArray())
				if (t.gameObject.m_Active && t.gameObject.activeInHierarchy == on) Propagate(t.gameObject, on);
		}

		internal static void FlushDeferred()
		{
			foreach (Component c in unfilled.ToArray())
				if (!c.destroyed) Fill(c);
			unfilled.Clear();
			MonoBehaviour[] list = deferred.ToArray();
			deferred.Clear();
			foreach (MonoBehaviour mb in list)
				if (!mb.destroyed && mb.gameObject.activeInHierarchy) Activate(mb);
		}

		internal static Component Add(GameObject go, Type type, bool blank)
		{
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform)) return null;
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = go;
			go.components.Add(c);
			if (blank) c.MakeBlank();
			// Serialized fields are there before Awake, and on an inactive object as well; in a scene being built,
			// once the whole scene is there (whatever it has made active or not by then).
			if (go.prefab) Fill(c);
			else if (building) unfilled.Add(c);
			else if (!go.activeInHierarchy) Fill(c);
			if (c is MonoBehaviour mb)
			{
				behaviours.Add(mb);
				if (go.activeInHierarchy) Activate(mb);
			}
			return c;
		}

		// ---- placeholders for art
		internal static GameObject BlankChild(GameObject parent, string name, Component owner)
		{
			GameObject g = new GameObject(name) { blank = true, placeholderOf = owner };
			if (parent != null)
			{
				g.prefab = parent.prefab;
				g.m_Transform.m_Parent = parent.transform;
				parent.transform.children.Add(g.m_Transform);
			}
			return g;
		}

		// A blank asset of the asked type (Resources, asset bundles); data types get none.
		internal static Object BlankAsset(string name, Type type)
		{
			if (type == typeof(Object) || type == typeof(GameObject))
			{
				GameObject prefab = new GameObject(name) { blank = true, prefab = true };
				if (Engine.prefabs.TryGetValue(name, out Action<GameObject> build)) build(prefab);
				return prefab;
			}
			if (type == typeof(Texture) || type == typeof(Texture2D)) return new Texture2D { name = name };
			if (type == typeof(AudioClip)) return new AudioClip { name = name };
			return null;
		}

		static bool Serialized(FieldInfo f)
		{
			return (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsInitOnly && !f.IsLiteral
				&& !f.IsDefined(typeof(NonSerializedAttribute), false);
		}

		static bool Serializable(Type t)
		{
			return typeof(Object).IsAssignableFrom(t) || t.IsPrimitive || t.IsEnum || t == typeof(string)
				|| (t.IsValueType && t.Assembly == typeof(Object).Assembly) || (!t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false));
		}

		static bool InChain(Component owner, Type type)
		{
			for (Component x = owner; x != null; x = x.gameObject.placeholderOf)
				if (x.GetType() == type) return true;
			return false;
		}

		// Null serialized fields get what a scene would hold: blank objects for GameObject/Component
		// fields (a non-placeholder scene component of the type is reused), empty arrays/lists, "",
		// a new instance of a [Serializable] class.
		internal static void Fill(Component c)
		{
			// In Unity an unassigned GameObject or Component field stays null at run time. Here
			// such a field gets a new blank child or, for a component type, a matching component
			// already in the scene wherever one can be found or made, so null checks on it see an
			// object.
			if (c.filled) return;
			c.filled = true;
			for (Type t = c.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Declared))
				{
					if (!Serialized(f) || f.GetValue(c) != null) continue;
					object v = Blank(f.FieldType, c, f.Name);
					if (v != null) f.SetValue(c, v);
				}
		}

		static object Blank(Type ft, Component owner, string name)
		{
			if (typeof(Component).IsAssignableFrom(ft) && ft != typeof(Transform) && !ft.IsAbstract && !InChain(owner, ft) && !owner.gameObject.prefab)
				foreach (GameObject g in objects)
					if (!g.blank && !g.prefab && !g.destroyed)
						foreach (Component x in g.components)
							if (ft.IsInstanceOfType(x) && x != owner) return x;
			Type element = ft.IsArray ? ft.GetElementType() : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null;
			if (element != null)
			{
				if (!Serializable(element)) return null;
				// The parts a scene gives the array or list (Engine.RegisterArray), named 1, 2, ... as a scene's are.
				Engine.arrays.TryGetValue(owner.GetType().Name + "." + name, out int length);
				if (!typeof(Object).IsAssignableFrom(element)) length = 0;
				System.Collections.IList parts = ft.IsArray ? Array.CreateInstance(element, length) : (System.Collections.IList)Activator.CreateInstance(ft);
				for (int i = 0; i < length; i++)
				{
					object part = Part(element, owner, name + " " + (i + 1));
					if (ft.IsArray) parts[i] = part; else parts.Add(part);
				}
				return parts;
			}
			if (ft.IsClass && !typeof(Object).IsAssignableFrom(ft) && Serializable(ft) && ft.GetConstructor(Type.EmptyTypes) != null)
				return Activator.CreateInstance(ft);
			return ft == typeof(string) ? "" : Part(ft, owner, name);
		}

		// A blank child carrying the part. A GameObject, a Transform or a behaviour of the holder's own code (a
		// panel) starts inactive: the scene's parts wait for the code to show them, unless the scene shows them
		// (Engine.RegisterShown). Widgets and engine parts are active.
		static object Part(Type ft, Component owner, string name)
		{
			bool component = typeof(Component).IsAssignableFrom(ft);
			if (ft != typeof(GameObject) && !(component && !ft.IsAbstract && !InChain(owner, ft))) return null;
			GameObject child = BlankChild(owner.gameObject, name, owner);
			bool hidden = !component || ft == typeof(Transform) || typeof(MonoBehaviour).IsAssignableFrom(ft) && ft.Assembly == owner.GetType().Assembly;
			if (hidden && !Engine.shown.Contains(owner.GetType().Name + "." + name)) Hidden(child);
			return !component ? child : ft == typeof(Transform) ? child.transform : (object)child.GetComponent(ft);
		}

		static GameObject Hidden(GameObject g)
		{
			g.m_Active = false;
			return g;
		}

		// ---- lookup
		internal static List<Object> FindAll(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject g in objects)
			{
				if (!g.activeInHierarchy) continue;
				if (type.IsInstanceOfType(g)) found.Add(g);
				foreach (Component c in g.components)
					if (type.IsInstanceOfType(c) && !c.destroyed) found.Add(c);
			}
			return found;
		}

		// ---- Instantiate: a deep copy of the tree; references into the tree point at the copies
		internal static Object Instantiate(Object original)
		{
			if (Object.Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null)
			{
				Object a = original.CloneAsset();
				a.name = original.name + "(Clone)";
				return a;
			}
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = Copy(src, null, map);
			root.name = src.name + "(Clone)";
			root.transform.localPosition = src.transform.position;
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Key is Component sc && !(sc is Transform)) CopyFields(sc, (Component)kv.Value, map);
			if (root.activeInHierarchy) Propagate(root, true);
			return map[original];
		}

		static GameObject Copy(GameObject s, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(s.name) { m_Active = s.m_Active, blank = s.blank, tag = s.tag, layer = s.layer, placeholderOf = s.placeholderOf };
			map[s] = g;
			map[s.transform] = g.transform;
			g.transform.localPosition = s.transform.localPosition;
			g.transform.localRotation = s.transform.localRotation;
			g.transform.localScale = s.transform.localScale;
			if (parent != null)
			{
				g.m_Transform.m_Parent = parent;
				parent.children.Add(g.m_Transform);
			}
			foreach (Component c in s.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component k = (Component)Activator.CreateInstance(c.GetType(), true);
				k.m_GameObject = g;
				k.filled = c.filled;
				g.components.Add(k);
				if (k is MonoBehaviour mb) behaviours.Add(mb);
				map[c] = k;
			}
			foreach (Transform t in s.transform.children)
				if (!t.destroyed) Copy(t.gameObject, g.transform, map);
			return g;
		}

		// Engine components copy all their state; scripts copy their serialized fields, as Unity does.
		static void CopyFields(Component s, Component d, Dictionary<Object, Object> map)
		{
			for (Type t = s.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in t.GetFields(Declared))
				{
					if (f.IsLiteral) continue;
					if (!engine && !(Serialized(f) && (Serializable(f.FieldType) || f.FieldType.IsArray && Serializable(f.FieldType.GetElementType())
						|| f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>) && Serializable(f.FieldType.GetGenericArguments()[0])))) continue;
					f.SetValue(d, CopyValue(f.GetValue(s), map));
				}
			}
			if (s is Behaviour b) ((Behaviour)d).m_Enabled = b.m_Enabled;
		}

		static object CopyValue(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
			if (v is Array a)
			{
				Array n = (Array)a.Clone();
				for (int i = 0; i < n.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
				return n;
			}
			if (v is IList l && v.GetType().IsGenericType)
			{
				IList n = (IList)Activator.CreateInstance(v.GetType());
				foreach (object x in l) n.Add(CopyValue(x, map));
				return n;
			}
			if (v is IDictionary d && v.GetType().IsGenericType)
			{
				IDictionary n = (IDictionary)Activator.CreateInstance(v.GetType());
				foreach (DictionaryEntry e in d) n[e.Key] = CopyValue(e.Value, map);
				return n;
			}
			return v;
		}

		// ---- Destroy: at the end of the frame, or at once
		internal static void Destroy(Object obj, bool now)
		{
			if (Object.Dead(obj)) return;
			if (obj is Transform) { Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead."); return; }
			// An asset that is neither a GameObject nor a Component is marked destroyed at once,
			// even through Destroy; Unity delays every Destroy until the end of the frame, so here
			// the asset already tests as null on the next line of the caller.
			if (!(obj is GameObject) && !(obj is Component)) obj.destroyed = true;
			else if (now) Kill(obj);
			else if (!pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
		}

		internal static void FlushDestroy()
		{
			while (pendingDestroy.Count > 0)
			{
				Object[] list = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (Object o in list) Kill(o);
			}
		}

		internal static void Kill(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is Component c)
			{
				if (c is Transform) return;
				if (c is MonoBehaviour mb)
				{
					Deactivate(mb);
					if (mb.awoken) Call(mb, "OnDestroy");
					Coroutines.Stop(mb, null);
				}
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			GameObject g = (GameObject)obj;
			List<GameObject> tree = new List<GameObject>();
			Gather(g, tree);
			foreach (GameObject x in tree)
				foreach (Component k in x.components.ToArray())
					if (k is MonoBehaviour mb) { Deactivate(mb); Coroutines.Stop(mb, null); }
			foreach (GameObject x in tree)
				foreach (Component k in x.components.ToArray())
					if (k is MonoBehaviour mb && mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
			foreach (GameObject x in tree)
			{
				foreach (Component k in x.components)
				{
					k.destroyed = true;
					if (k is MonoBehaviour mb) Coroutines.Stop(mb, null);
				}
				x.destroyed = true;
			}
			Transform p = g.transform.m_Parent;
			if (p != null) p.children.Remove(g.transform);
		}

		static void Gather(GameObject g, List<GameObject> tree)
		{
			tree.Add(g);
			foreach (Transform t in g.transform.children) Gather(t.gameObject, tree);
		}

		// Drops what was destroyed from the lists.
		internal static void Sweep()
		{
			objects.RemoveAll(g => g.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
		}
	}
}
