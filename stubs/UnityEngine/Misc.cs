// Stand-in for the Unity engine (plain): Screen, Input (set by the host), Resources (prefabs from the host), WWW (real HTTP GET).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, Landscape = 3, LandscapeRight = 4, AutoRotation = 5 }
	public struct Resolution { public int width, height, refreshRate; }
	public static class SleepTimeout { public const int NeverSleep = -1, SystemSetting = -2; }

	public static class Screen
	{
		public static int width = 1280, height = 720, sleepTimeout = SleepTimeout.SystemSetting;
		public static float dpi = 160f;
		public static bool fullScreen = true, showCursor = true, lockCursor, autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft = true, autorotateToLandscapeRight = true;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }
		public static Resolution[] resolutions { get { return new[] { currentResolution }; } }
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32, Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36,
		Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41, Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
		LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127,
		Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
		KeypadPeriod = 266, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
		Numlock = 300, CapsLock, ScrollLock, RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt, RightApple, LeftApple, LeftWindows, RightWindows,
		AltGr = 313, Help = 315, Print, SysReq, Break, Menu,
		Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
		JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5, JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9
	}
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch { public int fingerId, tapCount; public Vector2 position, deltaPosition; public float deltaTime; public TouchPhase phase; }
	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	// the host presses keys: PressKey (down for the next frame only) or SetKey (held until released)
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
		static HashSet<KeyCode> cur = new HashSet<KeyCode>(), prev = new HashSet<KeyCode>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly Dictionary<string, KeyCode[]> buttons = new Dictionary<string, KeyCode[]>
		{
			{ "Fire1", new[] { KeyCode.LeftControl, KeyCode.Mouse0 } }, { "Fire2", new[] { KeyCode.LeftAlt, KeyCode.Mouse1 } },
			{ "Jump", new[] { KeyCode.Space } }, { "Cancel", new[] { KeyCode.Escape } }, { "Submit", new[] { KeyCode.Return } }
		};
		public static Vector3 mousePosition { get; set; }
		public static Vector3 acceleration { get; set; }
		public static DeviceOrientation deviceOrientation { get; set; } = DeviceOrientation.LandscapeLeft;
		public static bool multiTouchEnabled = true, simulateMouseWithTouches = true, compensateSensors = true;
		public static string inputString = "";
		public static Touch[] touches { get { return new Touch[0]; } }
		public static int touchCount { get { return 0; } }
		public static Touch GetTouch(int index) { throw new IndexOutOfRangeException("Index out of bounds."); }

		public static void PressKey(KeyCode k) { pressed.Add(k); }
		public static void SetKey(KeyCode k, bool down) { if (down) held.Add(k); else held.Remove(k); }
		public static void SetAxis(string name, float value) { axes[name] = value; }
		internal static void BeginFrame() { prev = cur; cur = new HashSet<KeyCode>(held); cur.UnionWith(pressed); pressed.Clear(); }
		internal static void EndFrame() { }
		internal static void Clear() { held.Clear(); pressed.Clear(); cur.Clear(); prev.Clear(); axes.Clear(); mousePosition = Vector3.zero; acceleration = Vector3.zero; }
		public static void ResetInputAxes() { axes.Clear(); }

		static KeyCode Parse(string name)
		{
			string n = name.Replace(" ", "").ToLowerInvariant();
			if (n.Length == 1 && char.IsDigit(n[0])) return KeyCode.Alpha0 + (n[0] - '0');
			if (n == "ctrl" || n == "leftctrl") return KeyCode.LeftControl;
			if (n == "enter") return KeyCode.Return;
			KeyCode k;
			return Enum.TryParse(n, true, out k) ? k : KeyCode.None;
		}
		public static bool anyKey { get { return cur.Count > 0; } }
		public static bool anyKeyDown { get { foreach (KeyCode k in cur) if (!prev.Contains(k)) return true; return false; } }
		public static bool GetKey(KeyCode k) { return cur.Contains(k); }
		public static bool GetKeyDown(KeyCode k) { return cur.Contains(k) && !prev.Contains(k); }
		public static bool GetKeyUp(KeyCode k) { return !cur.Contains(k) && prev.Contains(k); }
		public static bool GetKey(string name) { return GetKey(Parse(name)); }
		public static bool GetKeyDown(string name) { return GetKeyDown(Parse(name)); }
		public static bool GetKeyUp(string name) { return GetKeyUp(Parse(name)); }
		public static bool GetMouseButton(int b) { return GetKey(KeyCode.Mouse0 + b); }
		public static bool GetMouseButtonDown(int b) { return GetKeyDown(KeyCode.Mouse0 + b); }
		public static bool GetMouseButtonUp(int b) { return GetKeyUp(KeyCode.Mouse0 + b); }
		static bool Button(string name, Func<KeyCode, bool> f) { KeyCode[] ks; if (buttons.TryGetValue(name, out ks)) foreach (KeyCode k in ks) if (f(k)) return true; return false; }
		public static bool GetButton(string name) { return Button(name, GetKey); }
		public static bool GetButtonDown(string name) { return Button(name, GetKeyDown); }
		public static bool GetButtonUp(string name) { return Button(name, GetKeyUp); }
		public static float GetAxis(string name) { float v; return axes.TryGetValue(name, out v) ? v : 0f; }
		public static float GetAxisRaw(string name) { return GetAxis(name); }
	}

	public class AsyncOperation : YieldInstruction { public bool isDone = true, allowSceneActivation = true; public float progress = 1f; public int priority; }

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
		public static Object Load(string path, Type type)
		{
			Object o = Load(path), r;
			if (type == null || type.IsInstanceOfType(o)) return o;
			if (o is GameObject g && typeof(Component).IsAssignableFrom(type)) return g.GetComponent(type);
			string key = path + "|" + type.FullName;
			if (cache.TryGetValue(key, out r) && Object.Alive(r)) return r;
			try { r = (Object)Activator.CreateInstance(type, true); r.name = Leaf(path); }
			catch (Exception) { return null; }
			return cache[key] = r;
		}
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object[] LoadAll(string path) { return new Object[0]; }
		public static Object[] LoadAll(string path, Type type) { return new Object[0]; }
		public static void UnloadAsset(Object o) { }
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public sealed class WWWForm
	{
		readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public Dictionary<string, string> headers { get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; } }
		public void AddField(string name, string value) { fields.Add(new KeyValuePair<string, string>(name, value)); }
		public void AddField(string name, int value) { AddField(name, value.ToString()); }
		public void AddBinaryData(string name, byte[] data) { AddField(name, Convert.ToBase64String(data)); }
		public void AddBinaryData(string name, byte[] data, string fileName, string mimeType) { AddBinaryData(name, data); }
		public byte[] data
		{
			get
			{
				var sb = new StringBuilder();
				foreach (var f in fields) sb.Append(sb.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value ?? ""));
				return Encoding.UTF8.GetBytes(sb.ToString());
			}
		}
	}

	// a real HTTP request on a background task; a coroutine yielding it waits until isDone.
	// The setting ZO_WWW_HOSTS ("name=host:port,...", like a hosts file) sends a named host's requests to another address, e.g. this machine.
	public class WWW : IDisposable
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
		string err;
		byte[] data;
		public readonly string url;
		public Dictionary<string, string> responseHeaders { get; private set; } = new Dictionary<string, string>();
		public WWW(string url) : this(url, (byte[])null) { }
		public WWW(string url, WWWForm form) : this(url, form.data) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			Task.Run(async () =>
			{
				try
				{
					var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, Route(url));
					if (postData != null) { req.Content = new ByteArrayContent(postData); req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded"); }
					if (headers != null) foreach (var h in headers) req.Headers.TryAddWithoutValidation(h.Key, h.Value);
					using (HttpResponseMessage resp = await http.SendAsync(req))
					{
						data = await resp.Content.ReadAsByteArrayAsync();
						var hs = new Dictionary<string, string>();
						foreach (var h in resp.Headers) hs[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
						responseHeaders = hs;
						if (!resp.IsSuccessStatusCode) err = (int)resp.StatusCode + " " + resp.ReasonPhrase;
					}
				}
				catch (Exception e) { err = e.InnerException != null ? e.InnerException.Message : e.Message; }
				finally { done = true; }
			});
		}
		public bool isDone { get { return done; } }
		public float progress { get { return done ? 1f : 0f; } }
		public float uploadProgress { get { return done ? 1f : 0f; } }
		public string error { get { return done ? err : null; } }
		public byte[] bytes { get { return done && data != null ? data : new byte[0]; } }
		public string text { get { return done && data != null ? Encoding.UTF8.GetString(data) : ""; } }
		public Texture2D texture { get { return new Texture2D(2, 2); } }
		public AudioClip audioClip { get { return new AudioClip(url); } }
		public void Dispose() { }
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? ""); }
		public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s ?? ""); }
	}
}
