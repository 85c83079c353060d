// Stand-in for the Unity engine (plain): colliders as axis-aligned boxes, raycasts, trigger/collision messages, Rigidbody and CharacterController.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1 }
	[Flags] public enum RigidbodyConstraints { FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotation = 112 }
	[Flags] public enum CollisionFlags { None = 0, Below = 4 }

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }
		public Rigidbody attachedRigidbody { get { for (Transform t = transform; t != null; t = t.parentT) { Rigidbody r = t.go.GetComponent<Rigidbody>(); if (r != null) return r; } return null; } }
		public Bounds bounds
		{
			get
			{
				// Rotation is ignored: the box stays axis-aligned at its scaled size, while
				// Unity's colliders turn with their transform.
				Vector3 s = Vector3.Scale(transform.lossyScale, LocalSize);
				return new Bounds(transform.TransformPoint(LocalCenter), new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
			}
		}
		internal bool Live { get { return enabled && !destroyed && go.inScene && go.activeInHierarchy; } }
	}
	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}

	public struct RaycastHit
	{
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public class Collision
	{
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~4;
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static readonly bool[,] ignoreLayers = new bool[32, 32];
		static Dictionary<(int, int), (Collider a, Collider b)> touching = new Dictionary<(int, int), (Collider, Collider)>();

		internal static void Clear() { gravity = new Vector3(0, -9.81f, 0); Array.Clear(ignoreLayers, 0, ignoreLayers.Length); touching.Clear(); }
		public static void IgnoreLayerCollision(int a, int b, bool ignore) { ignoreLayers[a & 31, b & 31] = ignoreLayers[b & 31, a & 31] = ignore; }
		static (int, int) Key(Collider a, Collider b) { return a.id < b.id ? (a.id, b.id) : (b.id, a.id); }

		internal static List<Collider> Live()
		{
			var l = new List<Collider>();
			foreach (Component c in Engine.comps) if (c is Collider col && col.Live) l.Add(col);
			return l;
		}

		internal static bool Hit(Collider c, Ray ray, float max, out RaycastHit hit)
		{
			hit = default(RaycastHit);
			Bounds b = c.bounds; Vector3 lo = b.min, hi = b.max;
			double t0 = double.NegativeInfinity, t1 = double.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				double o = ray.origin[i], d = ray.direction[i];
				if (Math.Abs(d) < 1e-12) { if (o < lo[i] || o > hi[i]) return false; continue; }
				double u = (lo[i] - o) / d, v = (hi[i] - o) / d;
				if (u > v) { double w = u; u = v; v = w; }
				if (u > t0) t0 = u;
				t1 = Math.Min(t1, v);
			}
			if (t0 > t1 || t0 < 0 || t0 > max) return false;
			hit = new RaycastHit { collider = c, distance = (float)t0 };
			return true;
		}

		public static RaycastHit[] RaycastAll(Ray ray, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			var l = new List<RaycastHit>();
			foreach (Collider c in Live())
				if ((layerMask & (1 << c.go.layer)) != 0 && Hit(c, ray, distance, out RaycastHit h)) l.Add(h);
			l.Sort((a, b) => a.distance.CompareTo(b.distance));
			return l.ToArray();
		}
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { return RaycastAll(new Ray(origin, direction), distance, layerMask); }
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			RaycastHit[] all = RaycastAll(ray, distance, layerMask);
			hit = all.Length > 0 ? all[0] : default(RaycastHit);
			return all.Length > 0;
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { return Raycast(new Ray(origin, direction), out hit, distance, layerMask); }

		internal static void Integrate(float dt)
		{
			foreach (Component c in Engine.comps.ToArray())
			{
				if (!(c is Rigidbody rb) || rb.isKinematic || rb.destroyed || !rb.go.activeInHierarchy) continue;
				if (rb.useGravity) rb.velocity += gravity * dt;
				if (rb.drag > 0) rb.velocity *= Math.Max(0f, 1f - rb.drag * dt);
				if (rb.angularDrag > 0) rb.angularVelocity *= Math.Max(0f, 1f - rb.angularDrag * dt);
				RigidbodyConstraints k = rb.constraints;
				if ((k & RigidbodyConstraints.FreezePositionX) != 0) rb.velocity.x = 0;
				if ((k & RigidbodyConstraints.FreezePositionY) != 0) rb.velocity.y = 0;
				if ((k & RigidbodyConstraints.FreezePositionZ) != 0) rb.velocity.z = 0;
				Transform t = rb.transform;
				t.position += rb.velocity * dt;
				Vector3 av = rb.angularVelocity;
				if (!rb.freezeRotation && (k & RigidbodyConstraints.FreezeRotation) == 0 && av.sqrMagnitude > 1e-12f)
					t.rotation = Quaternion.AngleAxis(av.magnitude * dt * Mathf.Rad2Deg, av) * t.rotation;
			}
		}

		static bool Related(Collider a, Collider b)
		{
			if (a.go == b.go || a.transform.IsChildOf(b.transform) || b.transform.IsChildOf(a.transform)) return true;
			Rigidbody ra = a.attachedRigidbody;
			return ra != null && ra == b.attachedRigidbody;
		}

		// begins/ends of overlaps between boxes since the last check: OnTrigger* when either is a trigger, else OnCollision*
		internal static void CheckContacts()
		{
			List<Collider> live = Live();
			var bs = live.ConvertAll(c => (c: c, b: c.bounds));
			bs.Sort((x, y) => x.b.min.x.CompareTo(y.b.min.x));
			var now = new Dictionary<(int, int), (Collider a, Collider b)>();
			for (int i = 0; i < bs.Count; i++)
			{
				Collider a = bs[i].c; Bounds ba = bs[i].b; float maxX = ba.max.x;
				for (int j = i + 1; j < bs.Count && bs[j].b.min.x <= maxX; j++)
				{
					Collider b = bs[j].c;
					// Any two overlapping live colliders on layers that are not ignored produce
					// messages here, with or without a Rigidbody, and nothing pushes solid ones
					// apart; Unity needs a Rigidbody on at least one side and resolves solid
					// overlaps.
					if (ignoreLayers[a.go.layer & 31, b.go.layer & 31] || !ba.Intersects(bs[j].b) || Related(a, b)) continue;
					if (a.id < b.id) now[Key(a, b)] = (a, b); else now[Key(a, b)] = (b, a);
				}
			}
			var old = touching;
			touching = now;
			foreach (var kv in now) Pair(kv.Value.a, kv.Value.b, old.ContainsKey(kv.Key) ? "Stay" : "Enter");
			foreach (var kv in old) if (!now.ContainsKey(kv.Key) && kv.Value.a.Live && kv.Value.b.Live) Pair(kv.Value.a, kv.Value.b, "Exit");
		}

		static void Pair(Collider a, Collider b, string phase)
		{
			if (a.isTrigger || b.isTrigger) { Send(a, "OnTrigger" + phase, b); Send(b, "OnTrigger" + phase, a); }
			else if (!(a is CharacterController) && !(b is CharacterController)) { Send(a, "OnCollision" + phase, new Collision { collider = b }); Send(b, "OnCollision" + phase, new Collision { collider = a }); }
		}
		static void Send(Collider c, string message, object arg)
		{
			Engine.DeliverTo(c.go, message, arg);
			Rigidbody r = c.attachedRigidbody;
			if (r != null && r.go != c.go) Engine.DeliverTo(r.go, message, arg);
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float mass = 1f, drag, angularDrag = 0.05f;
		/// <summary>
		/// useGravity starts false here, while a Rigidbody added in Unity has it true.
		/// </summary>
		public bool useGravity, isKinematic, freezeRotation;
		public RigidbodyConstraints constraints;
		static float Scale(ForceMode m, float mass) { return m == ForceMode.Force ? Time.fixedDeltaTime / mass : m == ForceMode.Acceleration ? Time.fixedDeltaTime : m == ForceMode.Impulse ? 1f / mass : 1f; }
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { if (!isKinematic) velocity += force * Scale(mode, mass); }
		public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddForce(new Vector3(x, y, z), mode); }
		public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { if (!isKinematic) angularVelocity += torque * Scale(mode, mass); }
		public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddTorque(new Vector3(x, y, z), mode); }
	}

	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f, stepOffset = 0.3f;
		Vector3 vel;
		CollisionFlags flags;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return new Vector3(radius * 2f, Math.Max(height, radius * 2f), radius * 2f); } }
		public Vector3 velocity { get { return vel; } }

		// moves by motion; when going down onto the top of another solid box it stands on it
		public CollisionFlags Move(Vector3 motion)
		{
			Transform t = transform;
			Vector3 start = t.position;
			t.position = start + motion;
			flags = CollisionFlags.None;
			// Only downward motion is checked, and only so as to stand on tops; walls and ceilings
			// never stop the move, unlike Unity's controller, which is blocked by them.
			if (motion.y <= 0)
			{
				Bounds me = bounds;
				float bottomBefore = me.min.y - motion.y;
				foreach (Collider o in Physics.Live())
				{
					if (o == this || o.isTrigger || o.transform.IsChildOf(t) || t.IsChildOf(o.transform)) continue;
					Bounds ob = o.bounds;
					if (!me.Intersects(ob) || bottomBefore < ob.max.y - stepOffset - 1e-4f) continue;
					float lift = ob.max.y - me.min.y;
					if (lift > 0) { t.position += new Vector3(0, lift, 0); me.center += new Vector3(0, lift, 0); }
					flags |= CollisionFlags.Below;
				}
			}
			float d = Time.deltaTime;
			vel = d > 0 ? (t.position - start) / d : Vector3.zero;
			return flags;
		}
	}
}
