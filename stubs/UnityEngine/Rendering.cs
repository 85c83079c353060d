// Stand-in for the Unity engine (plain): renderers, materials, textures, cameras, lights, particles and LOD as state only (nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();
		public int maximumLOD;
		public bool isSupported { get { return true; } }
		public static Shader Find(string name) { Shader s; if (!found.TryGetValue(name, out s)) found[name] = s = new Shader { name = name }; return s; }
		public static int PropertyToID(string name) { return Animator.StringToHash(name); }
		public static void SetGlobalFloat(string name, float v) { }
		public static void SetGlobalColor(string name, Color v) { }
		public static void SetGlobalTexture(string name, Texture v) { }
	}

	public class Material : Object
	{
		public Shader shader;
		public int renderQueue = 2000;
		Dictionary<string, object> props = new Dictionary<string, object>();
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { name = source.name; shader = source.shader; renderQueue = source.renderQueue; props = new Dictionary<string, object>(source.props); }
		public Material(string contents) { shader = new Shader { name = contents }; }
		internal override void AfterClone() { props = new Dictionary<string, object>(props); }
		T Get<T>(string n, T d) { object v; return props.TryGetValue(n, out v) && v is T t ? t : d; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
		public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
		public bool HasProperty(string n) { return props.ContainsKey(n) || n == "_Color" || n == "_MainTex"; }
		public float GetFloat(string n) { return Get(n, 0f); }
		public void SetFloat(string n, float v) { props[n] = v; }
		public int GetInt(string n) { return (int)Get(n, 0f); }
		public void SetInt(string n, int v) { props[n] = (float)v; }
		public Color GetColor(string n) { return Get(n, Color.white); }
		public void SetColor(string n, Color v) { props[n] = v; }
		public Vector4 GetVector(string n) { return Get(n, Vector4.zero); }
		public void SetVector(string n, Vector4 v) { props[n] = v; }
		public Texture GetTexture(string n) { return Get<Texture>(n, null); }
		public void SetTexture(string n, Texture v) { props[n] = v; }
		public Vector2 GetTextureOffset(string n) { return Get(n + "_ST_offset", Vector2.zero); }
		public void SetTextureOffset(string n, Vector2 v) { props[n + "_ST_offset"] = v; }
		public Vector2 GetTextureScale(string n) { return Get(n + "_ST_scale", Vector2.one); }
		public void SetTextureScale(string n, Vector2 v) { props[n + "_ST_scale"] = v; }
		public void CopyPropertiesFromMaterial(Material m) { props = new Dictionary<string, object>(m.props); }
	}

	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureWrapMode { Repeat, Clamp }
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12 }

	public class Texture : Object
	{
		public int width, height, anisoLevel = 1;
		public FilterMode filterMode = FilterMode.Bilinear;
		public TextureWrapMode wrapMode;
	}
	public class Texture2D : Texture
	{
		public TextureFormat format = TextureFormat.RGBA32;
		Color[] pixels;
		public Texture2D(int width, int height) { this.width = width; this.height = height; pixels = new Color[width * height]; }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { this.format = format; }
		internal override void AfterClone() { pixels = (Color[])pixels.Clone(); }
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
		public Color GetPixel(int x, int y) { return x >= 0 && y >= 0 && x < width && y < height ? pixels[y * width + x] : Color.clear; }
		public Color[] GetPixels() { return (Color[])pixels.Clone(); }
		public void SetPixels(Color[] c) { if (c.Length == pixels.Length) pixels = (Color[])c.Clone(); }
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public bool Resize(int w, int h) { width = w; height = h; pixels = new Color[w * h]; return true; }
		public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
		public byte[] EncodeToPNG() { return new byte[0]; }
	}
	public class RenderTexture : Texture { public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; } }

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0], normals = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public Color[] colors = new Color[0];
		public int[] triangles = new int[0];
		public Bounds bounds;
		public int vertexCount { get { return vertices.Length; } }
		public void Clear() { vertices = normals = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; triangles = new int[0]; }
		public void RecalculateNormals() { }
		public void RecalculateBounds() { if (vertices.Length == 0) { bounds = new Bounds(); return; } var b = new Bounds(vertices[0], Vector3.zero); foreach (Vector3 v in vertices) b.Encapsulate(v); bounds = b; }
	}
	public class MeshFilter : Component { public Mesh mesh, sharedMesh; }
	public class Font : Object { public Material material; }

	public class Renderer : Component
	{
		public bool enabled = true, castShadows = true, receiveShadows = true, useLightProbes;
		public int lightmapIndex = -1, sortingOrder;
		public string sortingLayerName = "Default";
		Material[] mats = new Material[0];
		bool instanced;
		void Instance()
		{
			if (instanced) return;
			instanced = true;
			if (mats.Length == 0) mats = new[] { new Material((Shader)null) { name = "Default-Diffuse" } };
			for (int i = 0; i < mats.Length; i++) if (mats[i] != null) mats[i] = new Material(mats[i]) { name = mats[i].name + " (Instance)" };
		}
		public Material sharedMaterial { get { return mats.Length > 0 ? mats[0] : null; } set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; } }
		public Material[] sharedMaterials { get { return (Material[])mats.Clone(); } set { mats = (Material[])value.Clone(); } }
		public Material material { get { Instance(); return mats[0]; } set { sharedMaterial = value; } }
		public Material[] materials { get { Instance(); return (Material[])mats.Clone(); } set { mats = (Material[])value.Clone(); instanced = true; } }
		public bool isVisible { get { return enabled && go.activeInHierarchy; } }
		public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh; public Transform[] bones; public bool updateWhenOffscreen; }
	public class TrailRenderer : Renderer { public float time = 5f, startWidth = 1f, endWidth = 1f; public bool autodestruct; }
	public class ParticleRenderer : Renderer { }
	public class LineRenderer : Renderer
	{
		public bool useWorldSpace = true;
		public Vector3[] positions = new Vector3[2];
		public float startWidth = 1f, endWidth = 1f;
		public Color startColor = Color.white, endColor = Color.white;
		public void SetVertexCount(int count) { Array.Resize(ref positions, Math.Max(0, count)); }
		public void SetPosition(int index, Vector3 p) { if (index >= 0 && index < positions.Length) positions[index] = p; }
		public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
		public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
	}

	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f, nearClipPlane = 0.3f, farClipPlane = 1000f, orthographicSize = 5f, depth;
		public bool orthographic, useOcclusionCulling = true, hdr;
		public int cullingMask = -1;
		public Color backgroundColor = new Color(0.192f, 0.302f, 0.475f, 0f);
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public Rect rect = new Rect(0, 0, 1, 1);
		public RenderTexture targetTexture;
		float aspectSet = -1;
		public static Camera main { get { foreach (Camera c in allCameras) if (c.go.tag == "MainCamera") return c; return null; } }
		public static Camera current { get { return main; } }
		public static Camera[] allCameras
		{
			get { var l = new List<Camera>(); foreach (Component c in Engine.comps) if (c is Camera cam && cam.isActiveAndEnabled && !cam.destroyed) l.Add(cam); return l.ToArray(); }
		}
		public int pixelWidth { get { return (int)(Screen.width * rect.width); } }
		public int pixelHeight { get { return (int)(Screen.height * rect.height); } }
		public Rect pixelRect { get { return new Rect(Screen.width * rect.x, Screen.height * rect.y, pixelWidth, pixelHeight); } set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); } }
		public float aspect { get { return aspectSet > 0 ? aspectSet : pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; } set { aspectSet = value; } }
		public void ResetAspect() { aspectSet = -1; }
		float HalfH { get { return orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }
		Vector3 Local(Vector3 v)
		{
			float nx = v.x * 2f - 1f, ny = v.y * 2f - 1f, h = HalfH;
			return orthographic ? new Vector3(nx * h * aspect, ny * h, v.z) : new Vector3(nx * h * aspect * v.z, ny * h * v.z, v.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v) { return transform.position + transform.rotation * Local(v); }
		public Vector3 WorldToViewportPoint(Vector3 w)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
			float h = HalfH, d = orthographic ? 1f : l.z;
			if (Math.Abs(d) < 1e-6f) d = 1e-6f;
			return new Vector3((l.x / (d * h * aspect) + 1f) * 0.5f, (l.y / (d * h) + 1f) * 0.5f, l.z);
		}
		public Vector3 ScreenToViewportPoint(Vector3 p) { Rect r = pixelRect; return new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z); }
		public Vector3 ViewportToScreenPoint(Vector3 v) { Rect r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
		public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(ScreenToViewportPoint(p)); }
		public Vector3 WorldToScreenPoint(Vector3 w) { return ViewportToScreenPoint(WorldToViewportPoint(w)); }
		public Ray ViewportPointToRay(Vector3 v)
		{
			Vector3 near = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
			Vector3 dir = orthographic ? transform.forward : ViewportToWorldPoint(new Vector3(v.x, v.y, 1f)) - transform.position;
			return new Ray(near, dir);
		}
		public Ray ScreenPointToRay(Vector3 p) { return ViewportPointToRay(ScreenToViewportPoint(p)); }
		public void Render() { }
	}

	public enum LightType { Spot, Directional, Point, Area }
	public enum LightShadows { None, Hard, Soft }
	public enum LightRenderMode { Auto, ForcePixel, ForceVertex }
	public class Light : Behaviour
	{
		public LightType type = LightType.Point;
		public Color color = Color.white;
		public float intensity = 1f, range = 10f, spotAngle = 30f, shadowStrength = 1f;
		public LightShadows shadows;
		public LightRenderMode renderMode;
		public int cullingMask = -1;
	}

	public class LensFlare : Behaviour { public float brightness = 1f; public Color color = Color.white; }
	public class Projector : Behaviour { public Material material; public float nearClipPlane = 0.1f, farClipPlane = 100f, fieldOfView = 30f; }

	public class LODGroup : Component
	{
		public bool enabled = true;
		public int lodCount = 1, forcedLOD = -1;
		public float size = 1f;
		public Vector3 localReferencePoint;
		public void ForceLOD(int index) { forcedLOD = index; }
		public void RecalculateBounds() { }
	}

	public struct Particle { public Vector3 position, velocity; public float energy, startEnergy, size, rotation, angularVelocity; public Color color; }
	public class ParticleEmitter : Component
	{
		public bool enabled = true, emit = true, useWorldSpace = true, rndRotation;
		public float minSize = 0.1f, maxSize = 0.1f, minEnergy = 3f, maxEnergy = 3f, minEmission = 50f, maxEmission = 50f, emitterVelocityScale = 0.05f, angularVelocity, rndAngularVelocity;
		public Vector3 worldVelocity, localVelocity, rndVelocity;
		public int particleCount;
		public Particle[] particles { get { return new Particle[particleCount]; } set { particleCount = value == null ? 0 : value.Length; } }
		public void Emit() { particleCount += (int)minEmission; }
		public void Emit(int count) { particleCount += count; }
		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color) { particleCount++; }
		public void ClearParticles() { particleCount = 0; }
	}
	public class ParticleAnimator : Component
	{
		public bool autodestruct, doesAnimateColor = true;
		public Vector3 force, rndForce, worldRotationAxis, localRotationAxis;
		public float damping = 1f, sizeGrow;
		public Color[] colorAnimation = new Color[5];
	}

	public enum ParticleSystemSimulationSpace { Local, World }
	public class ParticleSystem : Component
	{
		public bool loop = true, playOnAwake = true, enableEmission = true;
		public float duration = 5f, startDelay, startLifetime = 5f, startSpeed = 5f, startSize = 1f, startRotation, gravityModifier, playbackSpeed = 1f, emissionRate = 10f;
		public Color startColor = Color.white;
		public int maxParticles = 1000, particleCount;
		public uint randomSeed;
		public ParticleSystemSimulationSpace simulationSpace;
		bool playing, paused;
		double startedAt;
		public float time { get { return playing ? (float)(Engine.time - startedAt) : 0f; } set { startedAt = Engine.time - value; } }
		public bool isPlaying { get { return playing && (loop || Engine.time - startedAt < duration + startLifetime); } }
		public bool isStopped { get { return !isPlaying && !paused; } }
		public bool isPaused { get { return paused; } }
		IEnumerable<ParticleSystem> All(bool children) { return children ? go.GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
		public void Play() { Play(true); }
		public void Play(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { if (!p.paused) p.startedAt = Engine.time; p.playing = true; p.paused = false; } }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.playing = p.paused = false; }
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) if (p.playing) { p.playing = false; p.paused = true; } }
		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.particleCount = 0; }
		public void Emit(int count) { particleCount = Math.Min(maxParticles, particleCount + count); }
		public void Simulate(float t) { }
		public bool IsAlive() { return IsAlive(true); }
		public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) if (p.isPlaying) return true; return false; }
		internal override void EngineEnable() { if (playOnAwake) Play(false); }
		internal override void AfterClone() { playing = paused = false; }
	}
}
