// Stands in for the Unity engine: animation, sound, rendering, particles, colliders, camera as plain
// state holders; nothing is drawn or heard. A clip is art with no curves here: it plays for a set time and sends the
// events the scene table gives it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class AnimationClip : Object
	{
		internal readonly List<AnimationEvent> events = new List<AnimationEvent>();
		public AnimationClip() { }
		internal AnimationClip(string name) { this.name = name; }
		public float length { get { return AnimationState.Length; } }
		public void AddEvent(AnimationEvent evt) { events.Add(evt); }
	}

	// A message the clip sends to the scripts of the animation's object when it passes that time.
	public sealed class AnimationEvent
	{
		public string functionName { get; set; } = "";
		public float time { get; set; }
	}

	public sealed class AnimationState
	{
		internal const float Length = 0.5f; // the seconds a clip plays at speed 1

		internal readonly AnimationClip clip;
		internal bool playing;
		float m_Speed = 1f, m_Time, m_At; // the clip's time, as of the game time m_At
		float m_Sent;                     // the clip's time up to which its events are sent
		internal AnimationState(AnimationClip clip) { this.clip = clip; }

		public float speed { get { return m_Speed; } set { Advance(); m_Speed = value; } }
		internal bool Running { get { Advance(); return playing && m_Time < Length; } }

		internal void Rewind()
		{
			playing = true;
			m_Time = 0f;
			m_At = Time.time;
			m_Sent = -1f;
		}

		// Sends the events the clip has passed since the last frame.
		internal void Sample(GameObject go)
		{
			if (!playing || m_Sent >= Length) return;
			Advance();
			float from = m_Sent;
			m_Sent = Math.Min(m_Time, Length);
			foreach (AnimationEvent e in clip.events.ToArray())
				if (from < e.time && e.time <= m_Sent) Life.Send(go, e.functionName, null, true);
		}

		void Advance()
		{
			m_Time += (Time.time - m_At) * m_Speed;
			m_At = Time.time;
		}
	}

	public sealed class Animation : Behaviour
	{
		internal static readonly List<Animation> all = new List<Animation>();
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		bool m_Shown; // its object was active at the last frame

		public Animation() { all.Add(this); }

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;

		// The art's animation has a default clip: a blank one, not known to play by itself.
		internal override void MakeBlank() { clip = new AnimationClip(""); AddClip(clip, ""); playAutomatically = false; }

		// Each frame: the default clip of an animation that plays automatically starts as its object comes on, and the
		// clips playing send the events they pass.
		internal static void SampleAll()
		{
			all.RemoveAll(a => a.destroyed);
			foreach (Animation a in all.ToArray())
			{
				bool shown = a.enabled && a.gameObject.activeInHierarchy;
				if (shown && !a.m_Shown && a.playAutomatically) a.Play();
				a.m_Shown = shown;
				if (!shown) continue;
				foreach (AnimationState s in new List<AnimationState>(a.states.Values))
					s.Sample(a.gameObject);
			}
		}

		public void AddClip(AnimationClip clip, string newName) { states[newName] = new AnimationState(clip ?? new AnimationClip(newName)); }
		public AnimationClip GetClip(string name) { return states.TryGetValue(name, out AnimationState s) ? s.clip : null; }
		public AnimationState this[string name] { get { return states.TryGetValue(name, out AnimationState s) ? s : null; } }

		public bool Play() { return clip != null && Play(clip.name); }

		// A name not known yet is played as the default clip of that name, or else as a blank clip.
		public bool Play(string animation)
		{
			if (!states.TryGetValue(animation, out AnimationState s))
				states[animation] = s = new AnimationState(clip != null && clip.name == animation ? clip : new AnimationClip(animation));
			Stop();
			s.Rewind();
			return true;
		}

		public bool isPlaying { get { foreach (AnimationState s in states.Values) if (s.Running) return true; return false; } }
		public bool IsPlaying(string name) { return states.TryGetValue(name, out AnimationState s) && s.Running; }
		public void Stop() { foreach (AnimationState s in states.Values) s.playing = false; }
		public void Stop(string name) { if (states.TryGetValue(name, out AnimationState s)) s.playing = false; }
	}

	// A curve from the art: not known here, so it is the straight line (NGUI tweens shape their progress with it).
	[Serializable] public sealed class AnimationCurve { public float Evaluate(float time) { return time; } }

	public struct AnimatorStateInfo
	{
		readonly string m_Name;
		readonly bool m_Any;
		internal AnimatorStateInfo(string name, bool any) { m_Name = name; m_Any = any; }
		public bool IsName(string name) { return m_Any || m_Name == name; }
	}

	public sealed class Animator : Behaviour
	{
		string m_State = "";
		int m_Frame = -1;
		bool m_Blank;

		public float speed { get; set; } = 1f;
		public void Play(string stateName) { m_State = stateName; m_Frame = Life.frame; }

		// A blank animator has no state machine: from the frame after a Play it has passed through any state asked for.
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(m_State, m_Blank && Life.frame > m_Frame); }

		internal override void MakeBlank() { m_Blank = true; }
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool mute { get; set; }
		public float volume { get; set; } = 1f;
		public void Play() { }
		public void PlayOneShot(AudioClip clip) { }
	}

	public class Renderer : Component
	{
		Material m_Material;
		public bool enabled { get; set; } = true;
		public Material material { get { return m_Material ?? (m_Material = new Material()); } set { m_Material = value; } }
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] sharedMaterials { get { return new[] { material }; } }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class ParticleRenderer : Renderer { }
	public class ParticleSystemRenderer : Renderer { }
	public class SpriteRenderer : Renderer { public Color color { get; set; } = Color.white; }

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		internal Material() { }
		public Shader shader { get; set; } = new Shader();
		public int renderQueue { get; set; } = -1;
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
	}

	public sealed class Shader : Object
	{
		internal Shader() { }
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public sealed class ParticleSystem : Component
	{
		int m_Frame = -1;
		public float startSize { get; set; } = 1f;
		public void Play() { m_Frame = Life.frame; }
		public bool isPlaying { get { return m_Frame == Life.frame; } }
	}

	public class Collider : Component { public bool enabled { get; set; } = true; }
	public class BoxCollider : Collider { public Vector3 size { get; set; } = Vector3.one; }
	public class SphereCollider : Collider { }

	// Orthographic: the view is 2 * orthographicSize high, centred on the camera.
	public sealed class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 1f;

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 d = position - transform.position;
			float h = 2f * orthographicSize, w = h * Screen.width / Screen.height;
			return new Vector3(d.x / w + 0.5f, d.y / h + 0.5f, d.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = WorldToViewportPoint(position);
			return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
		}
	}
}
