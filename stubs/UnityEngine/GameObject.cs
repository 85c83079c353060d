// Stand-in for the Unity engine (plain): GameObject with name, tag, layer, active state, components, lookups and messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> comps = new List<Component>();
		internal bool activeSelfValue = true, asset, keep, inScene;
		Transform tr;
		/// <summary>
		/// Any string is accepted as a tag here; Unity throws when a tag not defined in the project
		/// is assigned.
		/// </summary>
		public string tag = "Untagged";
		public int layer;

		internal GameObject(string name, bool register)
		{
			this.name = name ?? "New Game Object";
			tr = new Transform(); tr.go = this; comps.Add(tr);
			if (register) Engine.Register(this);
		}
		public GameObject() : this("New Game Object", true) { }
		public GameObject(string name) : this(name, true) { }

		public Transform transform { get { return tr; } }
		public bool activeSelf { get { return activeSelfValue; } internal set { activeSelfValue = value; } }
		public bool activeInHierarchy
		{
			get { for (Transform t = tr; t != null; t = t.parentT) if (!t.go.activeSelfValue) return false; return !asset && !destroyed; }
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public void SetActive(bool value) { if (activeSelfValue == value) return; activeSelfValue = value; Engine.Refresh(this); }
		public void SetActiveRecursively(bool state) { SetAll(tr, state); Engine.Refresh(this); }
		static void SetAll(Transform t, bool state) { t.go.activeSelfValue = state; foreach (Transform c in t.children) SetAll(c, state); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type t)
		{
			if (t == typeof(Transform)) return tr;
			var c = (Component)Activator.CreateInstance(t, true);
			c.go = this; comps.Add(c);
			if (inScene) { Engine.comps.Add(c); Engine.Apply(c); }
			return c;
		}

		public T GetComponent<T>() { foreach (Component c in comps) if (c is T r && !c.destroyed) return r; return default(T); }
		public Component GetComponent(Type t) { foreach (Component c in comps) if (t.IsInstanceOfType(c) && !c.destroyed) return c; return null; }
		public Component GetComponent(string type)
		{
			foreach (Component c in comps) if (c.GetType().Name == type && !c.destroyed) return c;
			foreach (Component c in comps) for (Type b = c.GetType(); b != null; b = b.BaseType) if (b.Name == type && !c.destroyed) return c;
			return null;
		}
		public T[] GetComponents<T>() { var l = new List<T>(); foreach (Component c in comps) if (c is T r && !c.destroyed) l.Add(r); return l.ToArray(); }
		public Component[] GetComponents(Type t) { return Collect(t, false, false).ToArray(); }
		public Component GetComponentInChildren(Type t) { foreach (Component c in Collect(t, true, false)) return c; return null; }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Collect(typeof(T), true, includeInactive).ConvertAll(c => (T)(object)c).ToArray(); }
		public Component[] GetComponentsInChildren(Type t) { return Collect(t, true, false).ToArray(); }

		internal List<Component> Collect(Type t, bool children, bool inactive)
		{
			var l = new List<Component>();
			Walk(tr, t, children, inactive, l);
			return l;
		}
		static void Walk(Transform x, Type t, bool children, bool inactive, List<Component> l)
		{
			if (children && !inactive && !x.go.activeInHierarchy) return;
			foreach (Component c in x.go.comps) if (t.IsInstanceOfType(c) && !c.destroyed) l.Add(c);
			if (children) foreach (Transform ch in x.children.ToArray()) Walk(ch, t, true, inactive, l);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { Engine.Deliver(new[] { this }, methodName, value, options); }
		public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			var l = new List<GameObject>();
			for (Transform p = tr; p != null; p = p.parentT) l.Add(p.go);
			Engine.Deliver(l, methodName, value, options);
		}
		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			var l = new List<GameObject>();
			AddTree(tr, l);
			Engine.Deliver(l, methodName, value, options);
		}
		static void AddTree(Transform t, List<GameObject> l) { l.Add(t.go); foreach (Transform c in t.children) AddTree(c, l); }

		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			bool rooted = name[0] == '/';
			string[] parts = name.Trim('/').Split('/');
			foreach (GameObject go in Engine.gos)
			{
				if (go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
				Transform t = go.tr; int i = parts.Length - 1;
				while (i > 0 && t.parentT != null && t.parentT.go.name == parts[i - 1]) { t = t.parentT; i--; }
				if (i == 0 && (!rooted || t.parentT == null)) return go;
			}
			return null;
		}
		/// <summary>
		/// A tag that is not defined finds nothing here (null, or an empty array from
		/// FindGameObjectsWithTag), unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) { foreach (GameObject go in Engine.gos) if (go.tag == tag && go.activeInHierarchy) return go; return null; }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.gos.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray(); }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
	}
}
