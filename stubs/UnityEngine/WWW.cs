// Stands in for the Unity engine: WWW (file:// read at once, http:// fetched for real), AssetBundle and assets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWW : IDisposable
	{
		static readonly HttpClient http = new HttpClient();
		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		volatile bool done;
		volatile float m_Progress;
		byte[] m_Bytes;
		string m_Error;
		AssetBundle m_Bundle;

		// The URL goes through Engine.UrlMap first.
		public WWW(string url)
		{
			this.url = url;
			string target = Engine.MapUrl(url);
			if (target.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) Read(target.Substring(7));
			else Task.Run(() => Fetch(target));
		}

		public string url { get; }
		public bool isDone { get { return done; } }
		public float progress { get { return done ? 1f : m_Progress; } }
		public string error { get { return done ? m_Error : null; } }
		public byte[] bytes { get { return done && m_Error == null ? m_Bytes : new byte[0]; } }
		/// <summary>
		/// Gives a new empty Texture2D named after the URL's file name and never reads the
		/// downloaded bytes, whereas Unity decodes the downloaded image into the texture.
		/// </summary>
		public Texture2D texture { get { return new Texture2D { name = Name() }; } }

		public AssetBundle assetBundle
		{
			get
			{
				// Builds the bundle straight from the raw bytes, as text or as blank assets,
				// whereas Unity reads the data as a built asset bundle.
				if (m_Bundle == null && done && m_Error == null) m_Bundle = new AssetBundle(Name(), m_Bytes);
				return m_Bundle;
			}
		}

		public void Dispose() { cancel.Cancel(); }

		string Name() { return Path.GetFileNameWithoutExtension(url.Split('?')[0]); }

		void Read(string path)
		{
			// "file:///C:/x" on Windows, "file:////tmp//x" and the like elsewhere
			path = Path.DirectorySeparatorChar == '/' ? "/" + path.TrimStart('/') : path.TrimStart('/');
			try { m_Bytes = File.ReadAllBytes(path); }
			catch (Exception e) { m_Error = "Couldn't open file " + path + ": " + e.Message; }
			done = true;
		}

		async Task Fetch(string target)
		{
			try
			{
				using (HttpResponseMessage r = await http.GetAsync(target, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
				{
					if (!r.IsSuccessStatusCode) m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
					else
					{
						long? length = r.Content.Headers.ContentLength;
						using (Stream s = await r.Content.ReadAsStreamAsync(cancel.Token))
						using (MemoryStream ms = new MemoryStream())
						{
							byte[] buffer = new byte[16384];
							int n;
							while ((n = await s.ReadAsync(buffer, 0, buffer.Length, cancel.Token)) > 0)
							{
								ms.Write(buffer, 0, n);
								if (length > 0) m_Progress = (float)ms.Length / length.Value;
							}
							m_Bytes = ms.ToArray();
						}
					}
				}
			}
			catch (Exception e) { m_Error = e.Message; }
			done = true;
		}
	}

	// A bundle whose content is text holds that TextAsset; any other holds blank assets. A blank bundle's file may
	// name, after its NUL byte, what it holds: a "Type name" line each (e.g. "GameObject Forest_01"), the main asset first.
	public sealed class AssetBundle : Object
	{
		readonly Object m_Main;
		readonly List<Object> loaded = new List<Object>();
		readonly List<string[]> held = new List<string[]>();
		bool unloaded;

		internal AssetBundle(string name, byte[] data)
		{
			this.name = name;
			string text = null;
			if (Array.IndexOf(data, (byte)0) < 0)
				try { text = new UTF8Encoding(false, true).GetString(data); } catch (ArgumentException) { }
			else
				foreach (string line in Encoding.UTF8.GetString(data).Split(new[] { '\0', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
					held.Add(line.Split(' '));
			m_Main = text != null ? new TextAsset(text) { name = name } : held.Count > 0 ? Life.BlankAsset(held[0][1], Held(held[0])) : Life.BlankAsset(name, typeof(GameObject));
			loaded.Add(m_Main);
		}

		static Type Held(string[] entry) { return typeof(Object).Assembly.GetType("UnityEngine." + entry[0]); }

		public Object mainAsset { get { return unloaded ? null : m_Main; } }

		public Object Load(string name, Type type)
		{
			if (unloaded) return null;
			if (m_Main is TextAsset) return type.IsInstanceOfType(m_Main) ? m_Main : null;
			Object o = Life.BlankAsset(name, type);
			if (o != null) loaded.Add(o);
			return o;
		}

		// The text of a text bundle, or blanks of what a blank bundle names (none if it names nothing).
		public Object[] LoadAll(Type type)
		{
			if (unloaded || m_Main is TextAsset) return !unloaded && type.IsInstanceOfType(m_Main) ? new[] { m_Main } : new Object[0];
			List<Object> all = new List<Object>();
			foreach (string[] entry in held)
				if (type.IsAssignableFrom(Held(entry))) all.Add(Life.BlankAsset(entry[1], Held(entry)));
			loaded.AddRange(all);
			return all.ToArray();
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			unloaded = true;
			if (unloadAllLoadedObjects)
				foreach (Object o in loaded) Destroy(o);
		}
	}

	public class TextAsset : Object
	{
		readonly string m_Text;
		internal TextAsset(string text) { m_Text = text; }
		public string text { get { return m_Text; } }
		public override string ToString() { return m_Text; }
	}

	public class Texture : Object { internal Texture() { } }
	public class Texture2D : Texture { internal Texture2D() { } }
	public sealed class AudioClip : Object { internal AudioClip() { } }
}
