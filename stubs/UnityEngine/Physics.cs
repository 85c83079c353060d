// Stand-in for the Unity engine (plain): colliders as axis-aligned boxes, raycasts, trigger/collision messages, Rigidbody and CharacterController.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
	[Flags] public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }
	[Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
	public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }
	public enum CollisionDetectionMode { Discrete, Continuous, ContinuousDynamic }

	public class PhysicMaterial : Object { public float dynamicFriction = 0.6f, staticFriction = 0.6f, bounciness; public PhysicMaterial() { } public PhysicMaterial(string name) { this.name = name; } }

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public PhysicMaterial material, sharedMaterial;
		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }
		public Rigidbody attachedRigidbody { get { for (Transform t = transform; t != null; t = t.parentT) { Rigidbody r = t.go.GetComponent<Rigidbody>(); if (r != null) return r; } return null; } }
		public Bounds bounds
		{
			get
			{
				Vector3 s = Vector3.Scale(transform.lossyScale, LocalSize);
				return new Bounds(transform.TransformPoint(LocalCenter), new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
			}
		}
		public Vector3 ClosestPointOnBounds(Vector3 p) { Bounds b = bounds; return Vector3.Min(Vector3.Max(p, b.min), b.max); }
		public bool Raycast(Ray ray, out RaycastHit hit, float distance) { return Physics.Hit(this, ray, distance, out hit); }
		internal bool Live { get { return enabled && !destroyed && go.inScene && go.activeInHierarchy; } }
	}
	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}
	public class SphereCollider : Collider
	{
		public Vector3 center; public float radius = 0.5f;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return Vector3.one * radius * 2f; } }
	}
	public class CapsuleCollider : Collider
	{
		public Vector3 center; public float radius = 0.5f, height = 2f; public int direction = 1;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { Vector3 s = Vector3.one * radius * 2f; s[direction] = Math.Max(height, radius * 2f); return s; } }
	}
	public class MeshCollider : Collider { public Mesh sharedMesh; public bool convex, smoothSphereCollisions; }

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
	}

	public struct ContactPoint { public Vector3 point, normal; public Collider thisCollider, otherCollider; }

	public class Collision
	{
		public Collider collider;
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts = new ContactPoint[0];
		public Rigidbody rigidbody { get { return collider.attachedRigidbody; } }
		public Transform transform { get { return collider.transform; } }
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public struct LayerMask
	{
		static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		public int value;
		public static implicit operator int(LayerMask m) { return m.value; }
		public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
		public static int NameToLayer(string n) { return Array.IndexOf(names, n) is int i && i >= 0 && n != "" ? i : -1; }
		public static string LayerToName(int l) { return l >= 0 && l < names.Length ? names[l] : ""; }
	}

	public static class Physics
	{
		public const int IgnoreRaycastLayer = 4, DefaultRaycastLayers = ~4, AllLayers = -1;
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static readonly bool[,] ignoreLayers = new bool[32, 32];
		static readonly HashSet<(int, int)> ignorePairs = new HashSet<(int, int)>();
		static Dictionary<(int, int), (Collider a, Collider b)> touching = new Dictionary<(int, int), (Collider, Collider)>();

		internal static void Clear() { gravity = new Vector3(0, -9.81f, 0); Array.Clear(ignoreLayers, 0, ignoreLayers.Length); ignorePairs.Clear(); touching.Clear(); }
		public static void IgnoreLayerCollision(int a, int b) { IgnoreLayerCollision(a, b, true); }
		public static void IgnoreLayerCollision(int a, int b, bool ignore) { ignoreLayers[a & 31, b & 31] = ignoreLayers[b & 31, a & 31] = ignore; }
		public static bool GetIgnoreLayerCollision(int a, int b) { return ignoreLayers[a & 31, b & 31]; }
		public static void IgnoreCollision(Collider a, Collider b) { IgnoreCollision(a, b, true); }
		public static void IgnoreCollision(Collider a, Collider b, bool ignore) { var k = Key(a, b); if (ignore) ignorePairs.Add(k); else ignorePairs.Remove(k); }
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
			double t0 = double.NegativeInfinity, t1 = double.PositiveInfinity; int axis = 0; float sign = 1;
			for (int i = 0; i < 3; i++)
			{
				double o = ray.origin[i], d = ray.direction[i];
				if (Math.Abs(d) < 1e-12) { if (o < lo[i] || o > hi[i]) return false; continue; }
				double u = (lo[i] - o) / d, v = (hi[i] - o) / d;
				float s = -1;
				if (u > v) { double w = u; u = v; v = w; s = 1; }
				if (u > t0) { t0 = u; axis = i; sign = s; }
				t1 = Math.Min(t1, v);
			}
			if (t0 > t1 || t0 < 0 || t0 > max) return false;
			Vector3 n = Vector3.zero; n[axis] = sign;
			hit = new RaycastHit { collider = c, distance = (float)t0, point = ray.GetPoint((float)t0), normal = n };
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
		public static bool Raycast(Ray ray, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { RaycastHit h; return Raycast(ray, out h, distance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { return Raycast(new Ray(origin, direction), out hit, distance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, distance, layerMask); }
		public static bool Linecast(Vector3 start, Vector3 end, int layerMask = DefaultRaycastLayers) { RaycastHit h; return Linecast(start, end, out h, layerMask); }
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hit, int layerMask = DefaultRaycastLayers) { return Raycast(start, end - start, out hit, (end - start).magnitude, layerMask); }
		public static Collider[] OverlapSphere(Vector3 p, float radius, int layerMask = AllLayers)
		{
			return Live().FindAll(c => (layerMask & (1 << c.go.layer)) != 0 && (c.ClosestPointOnBounds(p) - p).sqrMagnitude <= radius * radius).ToArray();
		}
		public static bool CheckSphere(Vector3 p, float radius, int layerMask = DefaultRaycastLayers) { return OverlapSphere(p, radius, layerMask).Length > 0; }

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
					if (ignoreLayers[a.go.layer & 31, b.go.layer & 31] || !ba.Intersects(bs[j].b) || Related(a, b) || ignorePairs.Contains(Key(a, b))) continue;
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
			else if (!(a is CharacterController) && !(b is CharacterController)) { Send(a, "OnCollision" + phase, Contact(a, b)); Send(b, "OnCollision" + phase, Contact(b, a)); }
		}
		static Collision Contact(Collider self, Collider other)
		{
			Rigidbody rs = self.attachedRigidbody, ro = other.attachedRigidbody;
			Bounds x = self.bounds, y = other.bounds;
			Vector3 p = (Vector3.Max(x.min, y.min) + Vector3.Min(x.max, y.max)) * 0.5f;
			return new Collision
			{
				collider = other,
				relativeVelocity = (ro != null ? ro.velocity : Vector3.zero) - (rs != null ? rs.velocity : Vector3.zero),
				contacts = new[] { new ContactPoint { point = p, normal = (x.center - y.center).normalized, thisCollider = self, otherCollider = other } }
			};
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
		public Vector3 velocity, angularVelocity, centerOfMass, inertiaTensor = Vector3.one;
		public float mass = 1f, drag, angularDrag = 0.05f, maxAngularVelocity = 7f, sleepVelocity = 0.14f, sleepAngularVelocity = 0.14f;
		public bool useGravity, isKinematic, freezeRotation, detectCollisions = true, useConeFriction;
		public RigidbodyConstraints constraints;
		public RigidbodyInterpolation interpolation;
		public CollisionDetectionMode collisionDetectionMode;
		public int solverIterationCount = 6;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
		static float Scale(ForceMode m, float mass) { return m == ForceMode.Force ? Time.fixedDeltaTime / mass : m == ForceMode.Acceleration ? Time.fixedDeltaTime : m == ForceMode.Impulse ? 1f / mass : 1f; }
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { if (!isKinematic) velocity += force * Scale(mode, mass); }
		public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddForce(new Vector3(x, y, z), mode); }
		public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) { AddForce(transform.TransformDirection(force), mode); }
		public void AddRelativeForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddRelativeForce(new Vector3(x, y, z), mode); }
		public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { if (!isKinematic) angularVelocity += torque * Scale(mode, mass); }
		public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddTorque(new Vector3(x, y, z), mode); }
		public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { AddTorque(transform.TransformDirection(torque), mode); }
		public void AddRelativeTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { AddRelativeTorque(new Vector3(x, y, z), mode); }
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force) { AddForce(force, mode); }
		public void AddExplosionForce(float force, Vector3 at, float radius, float upwards = 0f, ForceMode mode = ForceMode.Force)
		{
			Vector3 d = transform.position - at; float m = d.magnitude;
			if (radius > 0 && m > radius) return;
			d.y += upwards;
			AddForce(d.normalized * force * (radius > 0 ? 1f - m / radius : 1f), mode);
		}
		public void MovePosition(Vector3 p) { transform.position = p; }
		public void MoveRotation(Quaternion q) { transform.rotation = q; }
		public void Sleep() { velocity = angularVelocity = Vector3.zero; }
		public void WakeUp() { }
		public bool IsSleeping() { return velocity.sqrMagnitude < 1e-8f && angularVelocity.sqrMagnitude < 1e-8f; }
	}

	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f, slopeLimit = 45f, stepOffset = 0.3f;
		public bool detectCollisions = true;
		bool grounded; Vector3 vel; float fall;
		CollisionFlags flags;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return new Vector3(radius * 2f, Math.Max(height, radius * 2f), radius * 2f); } }
		public bool isGrounded { get { return grounded; } }
		public Vector3 velocity { get { return vel; } }
		public CollisionFlags collisionFlags { get { return flags; } }

		// moves by motion; when going down onto the top of another solid box it stands on it
		public CollisionFlags Move(Vector3 motion)
		{
			Transform t = transform;
			Vector3 start = t.position;
			t.position = start + motion;
			grounded = false; flags = CollisionFlags.None;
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
					grounded = true; flags |= CollisionFlags.Below;
				}
			}
			float d = Time.deltaTime;
			vel = d > 0 ? (t.position - start) / d : Vector3.zero;
			return flags;
		}
		public bool SimpleMove(Vector3 speed)
		{
			float d = Time.deltaTime;
			fall = grounded ? 0 : fall + Physics.gravity.y * d;
			Move(new Vector3(speed.x, 0, speed.z) * d + new Vector3(0, fall * d, 0));
			return grounded;
		}
	}
}
