// Stand-in for the Unity engine (plain): the frame loop, messages, scene loading, Time, Application and Debug; Engine is the host's handle on it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static Func<string, bool> SceneBuilder;
		public static Func<string, Object> PrefabLoader;
		/// <summary>
		/// Every Step advances game time by this fixed amount, scaled by timeScale, unlike Unity,
		/// where deltaTime follows the measured length of each frame.
		/// </summary>
		public static float FrameTime = 1f / 30f;
		public static bool QuitRequested;
		public static readonly List<Exception> Exceptions = new List<Exception>();
		public static IEnumerable<GameObject> SceneObjects { get { return gos.FindAll(g => !g.destroyed); } }

		internal sealed class Invocation { public MonoBehaviour target; public string method; public double due; public float rate; public long frame; }
		internal static readonly List<GameObject> gos = new List<GameObject>(), assets = new List<GameObject>();
		internal static readonly List<Component> comps = new List<Component>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
		internal static double time, unscaled, fixedTime;
		internal static float dt, timeScale = 1f, fixedDelta = 0.02f;
		internal static long frame;
		internal static bool inFixed, focusPending;
		internal static string pendingLoad;
		static int loadDepth;

		public static void BeginLoad() { loadDepth++; }
		public static void EndLoad()
		{
			if (loadDepth > 0) loadDepth--;
			if (loadDepth == 0) foreach (Component c in comps.ToArray()) Apply(c);
		}

		// like BeginLoad/EndLoad, but at the end only the components made in between get their messages (prefab building)
		internal static int BeginQuiet() { loadDepth++; return Object.nextId; }
		internal static void EndQuiet(int mark)
		{
			if (loadDepth > 0) loadDepth--;
			if (loadDepth == 0) foreach (Component c in comps.ToArray()) if (c.id > mark) Apply(c);
		}

		public static void LoadScene(string name)
		{
			Console.WriteLine("Loading scene: " + name);
			foreach (GameObject g in gos.ToArray()) if (g.transform.parentT == null && !g.keep) DestroyNow(g);
			Application.loadedLevelName = name;
			bool ok = false;
			BeginLoad();
			try { ok = SceneBuilder != null && SceneBuilder(name); }
			catch (Exception e) { Report(e); }
			finally { EndLoad(); }
			if (!ok) Debug.LogError("Level '" + name + "' couldn't be loaded");
		}

		public static GameObject MakeAsset(GameObject go)
		{
			Transform t = go.transform;
			if (t.parentT != null) { t.parentT.children.Remove(t); t.parentT = null; }
			SetAsset(t, true);
			if (!assets.Contains(go)) assets.Add(go);
			return go;
		}
		static void SetAsset(Transform t, bool asset)
		{
			GameObject g = t.go;
			if (asset) { g.asset = true; g.inScene = false; gos.Remove(g); foreach (Component c in g.comps) comps.Remove(c); }
			else g.asset = false;
			foreach (Transform c in t.children) SetAsset(c, asset);
		}

		public static void Step()
		{
			frame++;
			unscaled += FrameTime;
			dt = FrameTime * timeScale;
			time += dt;
			Input.BeginFrame();
			if (focusPending) { focusPending = false; ToAll("OnApplicationFocus", true); }
			foreach (Component c in comps.ToArray())
				if (c is MonoBehaviour mb && !mb.started && mb.awoken && mb.enabled && !mb.destroyed && mb.go.activeInHierarchy)
				{
					mb.started = true;
					Call(mb, "Start", null, false, out bool found);
				}
			// At most 50 fixed steps run in one frame, and any backlog left after them is dropped;
			// Unity instead limits the catch-up through Time.maximumDeltaTime.
			for (int n = 0; fixedTime + fixedDelta <= time + 1e-6 && n < 50; n++)
			{
				fixedTime += fixedDelta;
				inFixed = true;
				try { Each("FixedUpdate"); Physics.Integrate(fixedDelta); RunCoroutines(1); }
				finally { inFixed = false; }
			}
			if (fixedTime + fixedDelta <= time) fixedTime = time;
			Physics.CheckContacts();
			Each("Update");
			foreach (Invocation i in invokes.ToArray())
			{
				if (!Object.Alive(i.target) || !i.target.go.inScene) { invokes.Remove(i); continue; }
				if (i.frame >= frame || time < i.due - 1e-5) continue;
				if (i.rate < 0) invokes.Remove(i); else i.due = Math.Max(i.due + i.rate, i.rate == 0 ? time : 0);
				i.frame = frame;
				Call(i.target, i.method, null, false, out bool found);
				if (!found) Debug.LogError("Trying to Invoke method: " + i.target.GetType().Name + "." + i.method + " couldn't be called.");
			}
			invokes.RemoveAll(i => i.target == null);
			RunCoroutines(0);
			Each("LateUpdate");
			// OnGUI runs once per frame here, with no event behind it, while Unity calls it at
			// least twice a frame (layout and repaint) and again for each input event.
			Each("OnGUI");
			RunCoroutines(2);
			DestroyDue();
			if (pendingLoad != null) { string n = pendingLoad; pendingLoad = null; LoadScene(n); }
		}

		public static void Run(float seconds)
		{
			int n = (int)Math.Ceiling(seconds / FrameTime - 1e-4);
			for (int i = 0; i < n; i++) Step();
		}

		public static void Reset()
		{
			foreach (GameObject g in gos) Drop(g);
			foreach (GameObject g in assets) Drop(g);
			gos.Clear(); assets.Clear(); comps.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); Exceptions.Clear();
			Resources.cache.Clear();
			time = unscaled = fixedTime = 0; dt = 0; frame = 0; timeScale = 1f; fixedDelta = 0.02f; loadDepth = 0;
			pendingLoad = null; QuitRequested = false; focusPending = false; inFixed = false;
			Input.Clear(); Physics.Clear();
			Application.loadedLevelName = ""; Application.systemLanguage = SystemLanguage.English;
			// The screen is fixed at 1280 by 720 after a reset, where Unity reports the real
			// display size.
			Screen.width = 1280; Screen.height = 720;
		}
		static void Drop(GameObject g) { g.destroyed = true; g.inScene = false; foreach (Component c in g.comps) c.destroyed = true; }

		internal static void Register(GameObject root)
		{
			Add(root.transform);
			Refresh(root);
		}
		static void Add(Transform t)
		{
			GameObject g = t.go;
			if (g.destroyed) return;
			if (g.asset) { g.asset = false; assets.Remove(g); }
			if (!g.inScene) { g.inScene = true; gos.Add(g); comps.AddRange(g.comps); }
			foreach (Transform c in t.children) Add(c);
		}

		internal static void Reparented(GameObject g)
		{
			Transform p = g.transform.parentT;
			if (p != null && p.go.asset) { if (!g.asset) SetAsset(g.transform, true); }
			else if (p != null && g.asset) Register(g);
			else if (g.inScene) Refresh(g);
		}

		internal static void Refresh(GameObject g)
		{
			if (loadDepth > 0 || !g.inScene) return;
			foreach (Component c in g.comps.ToArray()) Apply(c);
			foreach (Transform t in g.transform.children.ToArray()) Refresh(t.go);
		}

		// brings a component's Awake/OnEnable/OnDisable state in line with its object's activity
		internal static void Apply(Component c)
		{
			if (c.destroyed || c.go == null || !c.go.inScene || loadDepth > 0) return;
			var mb = c as MonoBehaviour;
			bool found;
			if (!c.go.activeInHierarchy)
			{
				if (c.enableSent) { c.enableSent = false; c.EngineDisable(); if (mb != null) Call(mb, "OnDisable", null, false, out found); }
				if (c.wasActive) { c.wasActive = false; if (mb != null) foreach (Coroutine co in coroutines.ToArray()) if ((object)co.owner == mb) co.Stop(); }
				return;
			}
			c.wasActive = true;
			if (!c.awoken)
			{
				c.awoken = true;
				if (mb != null) Call(mb, "Awake", null, false, out found);
				if (c.destroyed || !c.go.activeInHierarchy) return;
			}
			bool en = !(c is Behaviour b) || b.enabled;
			if (en && !c.enableSent) { c.enableSent = true; c.EngineEnable(); if (mb != null) Call(mb, "OnEnable", null, false, out found); }
			else if (!en && c.enableSent) { c.enableSent = false; c.EngineDisable(); if (mb != null) Call(mb, "OnDisable", null, false, out found); }
		}

		static void Each(string message)
		{
			foreach (Component c in comps.ToArray())
				if (c is MonoBehaviour mb && mb.started && mb.enabled && !mb.destroyed && Lookup(mb.GetType(), message) != null && mb.go.activeInHierarchy)
					Call(mb, message, null, false, out bool found);
		}

		static void ToAll(string message, object arg)
		{
			foreach (Component c in comps.ToArray())
				if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed && mb.go.activeInHierarchy) Call(mb, message, arg, false, out bool found);
		}

		static void RunCoroutines(int phase)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done) continue;
				if (!Object.Alive(c.owner) || !c.owner.go.activeInHierarchy) c.Stop();
				else if (c.Ready(phase)) c.Advance();
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void OpenedUrl() { ToAll("OnApplicationFocus", false); focusPending = true; }

		internal static void Deliver(IEnumerable<GameObject> targets, string message, object value, SendMessageOptions options)
		{
			bool any = false;
			foreach (GameObject g in targets)
			{
				if (!Object.Alive(g) || !g.activeInHierarchy) continue;
				foreach (Component c in g.comps.ToArray())
					if (c is MonoBehaviour mb && !mb.destroyed) { Call(mb, message, value, false, out bool found); any |= found; }
			}
			if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + message + " has no receiver!");
		}

		internal static void DeliverTo(GameObject g, string message, object value) { if (Object.Alive(g) && g.activeInHierarchy) Deliver(new[] { g }, message, value, SendMessageOptions.DontRequireReceiver); }

		static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
		static MethodInfo[] Lookup(Type t, string name)
		{
			MethodInfo[] r;
			if (methods.TryGetValue((t, name), out r)) return r;
			MethodInfo m0 = null, m1 = null;
			for (Type b = t; b != null && b != typeof(MonoBehaviour) && m0 == null && m1 == null; b = b.BaseType)
				foreach (MethodInfo m in b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					int n = m.GetParameters().Length;
					if (n == 0 && m0 == null) m0 = m; else if (n == 1 && m1 == null) m1 = m;
				}
			return methods[(t, name)] = m0 == null && m1 == null ? null : new[] { m0, m1 };
		}

		// calls a message by name; a returned IEnumerator runs as a coroutine unless asked for
		internal static object Call(MonoBehaviour mb, string name, object arg, bool returnEnumerator, out bool found)
		{
			MethodInfo[] ms = Lookup(mb.GetType(), name);
			found = ms != null;
			if (ms == null) return null;
			MethodInfo m = arg != null && ms[1] != null ? ms[1] : ms[0] ?? ms[1];
			object[] args = null;
			if (m.GetParameters().Length == 1)
			{
				Type pt = m.GetParameters()[0].ParameterType;
				object a = arg;
				if (a == null ? pt.IsValueType : !pt.IsInstanceOfType(a))
				{
					try { a = a == null ? Activator.CreateInstance(pt) : Convert.ChangeType(a, pt, System.Globalization.CultureInfo.InvariantCulture); }
					catch (Exception) { Debug.LogError("Failed to call function " + name + " of class " + mb.GetType().Name + ": wrong parameter type"); return null; }
				}
				args = new[] { a };
			}
			object r;
			try { r = m.Invoke(mb, args); }
			catch (TargetInvocationException e) { Report(e.InnerException ?? e); return null; }
			if (!returnEnumerator && r is System.Collections.IEnumerator it) return Coroutine.Start(mb, it);
			return r;
		}

		internal static void Report(Exception e)
		{
			Exceptions.Add(e);
			var lines = new List<string> { e.GetType().FullName + ": " + e.Message };
			foreach (string l in (e.StackTrace ?? "").Split('\n'))
				if (lines.Count < 4 && !l.Contains(" System.Reflection.") && !l.Contains(" UnityEngine.Engine.")) lines.Add(l.TrimEnd());
			Console.WriteLine("Exception: " + string.Join("\n", lines));
		}

		static void DestroyDue()
		{
			for (int guard = 0; guard < 100; guard++)
			{
				var due = destroyQueue.FindAll(kv => kv.Value < 0 || time >= kv.Value - 1e-5);
				if (due.Count == 0) break;
				destroyQueue.RemoveAll(kv => kv.Value < 0 || time >= kv.Value - 1e-5);
				foreach (var kv in due) DestroyNow(kv.Key);
			}
			destroyQueue.RemoveAll(kv => !Object.Alive(kv.Key));
		}

		internal static void DestroyNow(Object obj)
		{
			if (!Object.Alive(obj)) return;
			if (obj is Transform) { Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead."); return; }
			if (obj is Component c)
			{
				Finish(new List<Component> { c });
				c.go.comps.Remove(c); comps.Remove(c);
				return;
			}
			if (!(obj is GameObject g)) { obj.destroyed = true; return; }
			var all = new List<GameObject>();
			Gather(g.transform, all);
			var cs = new List<Component>();
			foreach (GameObject x in all) cs.AddRange(x.comps);
			Finish(cs);
			Transform p = g.transform.parentT;
			if (p != null) p.children.Remove(g.transform);
			foreach (GameObject x in all) { x.destroyed = true; x.inScene = false; }
			gos.RemoveAll(x => x.destroyed);
			comps.RemoveAll(x => x.destroyed);
			assets.RemoveAll(x => x.destroyed);
		}
		static void Gather(Transform t, List<GameObject> l) { l.Add(t.go); foreach (Transform c in t.children) Gather(c, l); }
		static void Finish(List<Component> cs)
		{
			bool found;
			foreach (Component c in cs)
				if (c.enableSent && !c.destroyed) { c.enableSent = false; c.EngineDisable(); if (c is MonoBehaviour mb) Call(mb, "OnDisable", null, false, out found); }
			foreach (Component c in cs)
				if (c.awoken && !c.destroyed && c is MonoBehaviour mb) Call(mb, "OnDestroy", null, false, out found);
			foreach (Component c in cs) c.destroyed = true;
		}
	}

	public static class Time
	{
		public static float time { get { return (float)(Engine.inFixed ? Engine.fixedTime : Engine.time); } }
		public static float deltaTime { get { return Engine.inFixed ? Engine.fixedDelta : Engine.dt; } }
		/// <summary>
		/// realtimeSinceStartup grows by FrameTime per Step, ignoring timeScale, instead of
		/// following the wall clock as in Unity.
		/// </summary>
		public static float realtimeSinceStartup { get { return (float)Engine.unscaled; } }
		public static float fixedDeltaTime { get { return Engine.fixedDelta; } set { Engine.fixedDelta = Math.Max(value, 0.0001f); } }
		public static float timeScale { get { return Engine.timeScale; } set { Engine.timeScale = Math.Max(0f, value); } }
	}

	public enum SystemLanguage { Chinese = 6, English = 10, French = 14, German, Indonesian = 20, Italian, Japanese, Korean, Portuguese = 28, Russian = 30, Spanish = 34, Thai = 36 }
	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork = 2 }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>
		/// Language and reachability are plain settable values here, while Unity's are read-only
		/// and come from the device.
		/// </summary>
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static void LoadLevel(string name) { Engine.pendingLoad = name; }
		public static void Quit() { Engine.QuitRequested = true; }
		/// <summary>
		/// Opening a URL here only prints it, sends OnApplicationFocus(false) at once and
		/// OnApplicationFocus(true) at the start of the next Step, as if the player left and came
		/// back; Unity opens the page, and focus events follow the real window.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); Engine.OpenedUrl(); }
	}

	public static class Debug
	{
		static string S(object m) { return m == null ? "Null" : m.ToString(); }
		public static void Log(object message) { Console.WriteLine(S(message)); }
		public static void LogError(object message) { Console.WriteLine("Error: " + S(message)); }
	}
}
