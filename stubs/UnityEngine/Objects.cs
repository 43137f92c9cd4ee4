// Stands in for the Unity engine: Object, GameObject, Component, Transform (hierarchy, active state, lookup).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string m_Name = "";

		public virtual string name { get { return m_Name; } set { m_Name = value; } }

		internal static bool Dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object x, Object y) { bool a = Dead(x), b = Dead(y); return a || b ? a && b : ReferenceEquals(x, y); }
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public static implicit operator bool(Object o) { return !Dead(o); }
		public override bool Equals(object o) { return o == null ? destroyed : o is Object u && this == u; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		// Copy of an asset that is not a GameObject/Component (TextAsset, AudioClip, ...).
		internal virtual Object CloneAsset() { return (Object)MemberwiseClone(); }

		public static void Destroy(Object obj) { Life.Destroy(obj, false); }
		public static void DestroyObject(Object obj) { Life.Destroy(obj, false); }
		public static void DestroyImmediate(Object obj) { Life.Destroy(obj, true); }
		public static Object Instantiate(Object original) { return Life.Instantiate(original); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keep = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (Object o in Life.FindAll(type)) return o;
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

		// The array has the asked element type, so `as UIRoot[]` works on it.
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = Life.FindAll(type);
			Array a = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) a.SetValue(found[i], i);
			return (Object[])a;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal readonly Transform m_Transform;
		internal bool m_Active = true;
		internal bool blank;              // placeholder for art: answers GetComponent/Find with blanks
		internal bool prefab;             // not in the scene (Resources / bundle asset)
		internal bool art;                // a scene object whose children are art (Engine.SceneObject)
		internal bool keep;               // DontDestroyOnLoad
		internal Component placeholderOf; // the component whose field this placeholder fills
		string m_Tag = "Untagged";

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			this.components.Add(m_Transform);
			Life.objects.Add(this);
			if (components != null)
				foreach (Type t in components) AddComponent(t);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_Active; } }
		public bool activeInHierarchy { get { return m_Active && !prefab && !destroyed && (m_Transform.m_Parent == null || m_Transform.m_Parent.gameObject.activeInHierarchy); } }
		public string tag { get { return m_Tag; } set { m_Tag = value; } }
		public int layer { get; set; }

		public void SetActive(bool value)
		{
			if (m_Active == value) return;
			bool was = activeInHierarchy;
			m_Active = value;
			if (was != activeInHierarchy) Life.Propagate(this, !was);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		internal Component AddComponent(Type type) { return Life.Add(this, type, false); }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			// When no component matches, a blank placeholder object adds one of the asked type and
			// returns it; Unity's GetComponent returns null for a missing component, as this does
			// on any other object.
			return blank ? Life.Add(this, type, true) : null;
		}

		internal T[] GetComponents<T>() where T : Component
		{
			List<T> list = new List<T>();
			foreach (Component c in components)
				if (c is T t) list.Add(t);
			return list.ToArray();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			T[] all = GetComponentsInChildren<T>(false);
			// On a blank object with no match in its active subtree, the fallback adds the
			// component to the object itself, where Unity would return null.
			return all.Length > 0 ? all[0] : (blank ? GetComponent<T>() : null);
		}

		public T[] GetComponentsInChildren<T>() where T : Component { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
		{
			List<T> list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}

		static void Collect<T>(GameObject go, bool includeInactive, List<T> list) where T : Component
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			foreach (Component c in go.components)
				if (c is T t) list.Add(t);
			foreach (Transform child in go.m_Transform.children)
				Collect(child.gameObject, includeInactive, list);
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public void SendMessage(string methodName, object value, SendMessageOptions options) { Life.Send(this, methodName, value, options == SendMessageOptions.RequireReceiver); }

		// Active scene objects only, by name or by path ("a/b").
		public static GameObject Find(string name)
		{
			string[] parts = name.Trim('/').Split(new[] { '/' }, 2);
			foreach (GameObject go in Life.objects.ToArray())
			{
				if (go.name != parts[0] || !go.activeInHierarchy || (name.StartsWith("/") && go.transform.parent != null)) continue;
				if (parts.Length == 1) return go;
				Transform t = go.transform.Lookup(parts[1], false);
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return null;
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;
		internal bool filled; // its null serialized fields have had their placeholders (a copy keeps what its original has)

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.transform; } }
		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
		/// <summary>
		/// Compares the stored tag string only; Unity's CompareTag reports an error for a tag not
		/// defined in the project, while here any string simply compares.
		/// </summary>
		public bool CompareTag(string tag) { return m_GameObject.tag == tag; }

		public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() where T : Component { return m_GameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return m_GameObject.GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		// Gives a placeholder component its blank content (e.g. an Animation's blank clip).
		internal virtual void MakeBlank() { }
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (this is MonoBehaviour mb && m_GameObject.activeInHierarchy)
				{
					if (value) Life.Activate(mb); else Life.Deactivate(mb);
				}
			}
		}

		public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject.activeInHierarchy; } }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform m_Parent;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 m_LocalPosition, m_LocalScale = Vector3.one;
		Quaternion m_LocalRotation = Quaternion.identity;

		internal Transform() { }

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }
		/// <summary>
		/// Multiplies the scales down the parent chain componentwise and ignores rotation; Unity's
		/// lossyScale also takes parent rotation into account, so the two differ under a rotated
		/// parent.
		/// </summary>
		public Vector3 lossyScale { get { return m_Parent == null ? m_LocalScale : Vector3.Mul(m_Parent.lossyScale, m_LocalScale); } }

		// Rotation is not modelled: world = parent world + parent scale * local.
		public Vector3 position
		{
			get { return m_Parent == null ? m_LocalPosition : m_Parent.position + Vector3.Mul(m_Parent.lossyScale, m_LocalPosition); }
			set { m_LocalPosition = m_Parent == null ? value : Vector3.Div(value - m_Parent.position, m_Parent.lossyScale); }
		}

		public void Translate(float x, float y, float z) { position += new Vector3(x, y, z); }

		internal Transform root { get { return m_Parent == null ? this : m_Parent.root; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }
		/// <summary>
		/// Enumerates a copy of the child list, so reparenting or destroying children inside a
		/// foreach skips none of them; Unity's enumerator reads the live children by index.
		/// </summary>
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		// Setting the parent keeps the world position and scale, as Unity 4 does.
		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				if (value == m_Parent) return;
				GameObject go = gameObject;
				bool was = go.activeInHierarchy;
				Vector3 pos = position, scale = lossyScale;
				if (m_Parent != null) m_Parent.children.Remove(this);
				m_Parent = value;
				if (value != null) value.children.Add(this);
				position = pos;
				m_LocalScale = value == null ? scale : Vector3.Div(scale, value.lossyScale);
				if (was != go.activeInHierarchy) Life.Propagate(go, !was);
			}
		}

		/// <summary>
		/// Unity's Find returns null for a missing child; under a blank or art object this one
		/// builds the missing path from new blank children instead, so it never gives null there.
		/// </summary>
		public Transform Find(string name) { return Lookup(name, true); }
		public Transform FindChild(string name) { return Lookup(name, true); }

		// Path lookup among children (inactive ones too); a blank object makes the missing part blank.
		internal Transform Lookup(string path, bool make)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in t.children)
					if (c.name == part && !c.destroyed) { next = c; break; }
				if (next == null)
				{
					if (!make || !(t.gameObject.blank || t.gameObject.art)) return null;
					next = Life.BlankChild(t.gameObject, part, t.gameObject.placeholderOf).transform;
				}
				t = next;
			}
			return t;
		}
	}
}
