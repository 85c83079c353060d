// Stand-in for the Unity engine (plain): UnityEngine.Object (names, Instantiate, Destroy, null for destroyed objects) and attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal static int nextId;
		internal int id = ++nextId;
		internal bool destroyed;
		string objName = "";

		public virtual string name { get { return objName; } set { objName = value ?? ""; } }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }
		public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && destroyed); }
		public override int GetHashCode() { return id; }

		internal static bool Alive(Object o) { return (object)o != null && !o.destroyed; }
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b)
		{
			bool an = !Alive(a), bn = !Alive(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (Alive(obj)) Engine.destroyQueue.Add(new KeyValuePair<Object, double>(obj, t > 0 ? Engine.time + t : -1)); }
		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj is Component c ? c.gameObject : null);
			if (go != null) go.keep = true;
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type t) { Object[] all = FindObjectsOfType(t); return all.Length > 0 ? all[0] : null; }
		public static Object[] FindObjectsOfType(Type t)
		{
			var r = new List<Object>();
			foreach (GameObject go in Engine.gos.ToArray())
			{
				if (!go.activeInHierarchy || !Alive(go)) continue;
				if (t.IsInstanceOfType(go)) r.Add(go);
				foreach (Component c in go.comps) if (t.IsInstanceOfType(c)) r.Add(c);
			}
			return r.ToArray();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, true, position, rotation); }

		static Object Clone(Object original, bool place, Vector3 pos, Quaternion rot)
		{
			if (!Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original is Component oc ? oc.gameObject : null);
			if (src == null)
			{
				var copy = (Object)original.MemberwiseClone();
				copy.id = ++nextId; copy.name = original.name + "(Clone)";
				copy.AfterClone();
				return copy;
			}
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject root = CloneTree(src, null, map);
			root.name = src.name + "(Clone)";
			foreach (var kv in map)
				if (kv.Key is Component from && !(from is Transform)) { CopyFields(from, (Component)kv.Value, map); ((Component)kv.Value).AfterClone(); }
			root.transform.localPosition = place ? pos : src.transform.position;
			root.transform.localRotation = place ? rot : src.transform.rotation;
			Engine.Register(root);
			return original is Component ? (Object)map[original] : root;
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<object, object> map)
		{
			var go = new GameObject(src.name, false);
			map[src] = go;
			go.tag = src.tag; go.layer = src.layer; go.activeSelf = src.activeSelf;
			Transform st = src.transform, t = go.transform;
			map[st] = t;
			t.lpos = st.lpos; t.lrot = st.lrot; t.lscale = st.lscale;
			if (parent != null) { t.parentT = parent; parent.children.Add(t); }
			foreach (Component c in src.comps)
			{
				if (c is Transform) continue;
				var n = (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(c.GetType());
				n.InitObject(); n.go = go; go.comps.Add(n); map[c] = n;
			}
			foreach (Transform ch in st.children) CloneTree(ch.gameObject, t, map);
			return go;
		}

		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
		static FieldInfo[] Fields(Type t)
		{
			FieldInfo[] r;
			if (fieldCache.TryGetValue(t, out r)) return r;
			var l = new List<FieldInfo>();
			// Every instance field declared below Component is copied, private and non-serialized
			// ones included; Unity's Instantiate copies only serialized fields and leaves the
			// others as a new instance has them.
			for (Type b = t; b != null && b != typeof(Component); b = b.BaseType)
				foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) l.Add(f);
			return fieldCache[t] = l.ToArray();
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			foreach (FieldInfo f in Fields(from.GetType())) f.SetValue(to, CopyValue(f.GetValue(from), map));
		}

		// fields are copied shallowly; arrays and lists get a copy of their own; references into the copied hierarchy point to the copies
		static object CopyValue(object v, Dictionary<object, object> map)
		{
			object m;
			if (v == null) return null;
			if (v is Object && map.TryGetValue(v, out m)) return m;
			if (v is Array a)
			{
				var c = (Array)a.Clone();
				if (!a.GetType().GetElementType().IsValueType)
					for (int i = 0; i < c.Length && c.Rank == 1; i++) c.SetValue(CopyValue(c.GetValue(i), map), i);
				return c;
			}
			Type t = v.GetType();
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				var l = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)v) l.Add(CopyValue(e, map));
				return l;
			}
			// Other reference values, such as instances of plain classes, are shared with the
			// original here, whereas Unity gives fields of serializable classes a copy of their
			// own.
			return v;
		}

		internal virtual void AfterClone() { }
		internal void InitObject() { id = ++nextId; objName = ""; }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public sealed class WaitForFixedUpdate : YieldInstruction { }
	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
}
