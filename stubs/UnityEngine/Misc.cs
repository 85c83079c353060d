// Stand-in for the Unity engine (plain): Screen, Input (set by the host), Resources (prefabs from the host), WWW (real HTTP GET).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public enum KeyCode { Escape = 27, Space = 32 }

	// the host presses keys: PressKey (down for the next frame only)
	public static class Input
	{
		static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		static HashSet<KeyCode> cur = new HashSet<KeyCode>(), prev = new HashSet<KeyCode>();

		public static void PressKey(KeyCode k) { pressed.Add(k); }
		internal static void BeginFrame() { prev = cur; cur = new HashSet<KeyCode>(pressed); pressed.Clear(); }
		internal static void Clear() { pressed.Clear(); cur.Clear(); prev.Clear(); }

		public static bool GetKeyDown(KeyCode k) { return cur.Contains(k) && !prev.Contains(k); }
	}

	// Load(name) asks the host's Engine.PrefabLoader once per name; without an answer the asset is a blank GameObject of that name
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
		public static Object Load(string path)
		{
			Object o;
			if (cache.TryGetValue(path, out o) && Object.Alive(o)) return o;
			o = null;
			if (Engine.PrefabLoader != null)
			{
				int mark = Engine.BeginQuiet();
				try { o = Engine.PrefabLoader(path); }
				catch (Exception e) { Engine.Report(e); }
				finally { if (o is GameObject g && !g.asset) Engine.MakeAsset(g); Engine.EndQuiet(mark); }
			}
			if (!Object.Alive(o)) o = Engine.MakeAsset(new GameObject(Leaf(path), false));
			return cache[path] = o;
		}
		static string Leaf(string path) { int i = path.LastIndexOf('/'); return i < 0 ? path : path.Substring(i + 1); }
	}

	// a real HTTP request on a background task; a coroutine yielding it waits until isDone.
	// The setting ZO_WWW_HOSTS ("name=host:port,...", like a hosts file) sends a named host's requests to another address, e.g. this machine.
	public class WWW
	{
		static string Route(string url)
		{
			foreach (string pair in (Environment.GetEnvironmentVariable("ZO_WWW_HOSTS") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] p = pair.Split('=');
				if (p.Length == 2 && Uri.TryCreate(url, UriKind.Absolute, out Uri u) && u.Host == p[0].Trim())
					return u.Scheme + "://" + p[1].Trim() + u.PathAndQuery;
			}
			return url;
		}
		static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };
		volatile bool done;
		byte[] data;
		public WWW(string url)
		{
			Task.Run(async () =>
			{
				try { using (HttpResponseMessage resp = await http.GetAsync(Route(url))) data = await resp.Content.ReadAsByteArrayAsync(); }
				catch (Exception) { }
				finally { done = true; }
			});
		}
		public bool isDone { get { return done; } }
		public string text { get { return done && data != null ? Encoding.UTF8.GetString(data) : ""; } }
	}
}
