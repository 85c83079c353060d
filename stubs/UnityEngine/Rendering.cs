// Stand-in for the Unity engine (plain): renderers, materials, textures, particles and LOD as state only (nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object { }

	public class Material : Object
	{
		public Shader shader;
		Dictionary<string, object> props = new Dictionary<string, object>();
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { name = source.name; shader = source.shader; props = new Dictionary<string, object>(source.props); }
		internal override void AfterClone() { props = new Dictionary<string, object>(props); }
		T Get<T>(string n, T d) { object v; return props.TryGetValue(n, out v) && v is T t ? t : d; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public float GetFloat(string n) { return Get(n, 0f); }
		public void SetFloat(string n, float v) { props[n] = v; }
		public Color GetColor(string n) { return Get(n, Color.white); }
		public void SetColor(string n, Color v) { props[n] = v; }
		public Texture GetTexture(string n) { return Get<Texture>(n, null); }
		public void SetTexture(string n, Texture v) { props[n] = v; }
	}

	public class Texture : Object { }
	/// <summary>
	/// Width and height are dropped, so this texture keeps no size, unlike Unity's Texture2D.
	/// </summary>
	public class Texture2D : Texture { public Texture2D(int width, int height) { } }

	public class Renderer : Component
	{
		public bool enabled = true;
		Material[] mats = new Material[0];
		bool instanced;
		void Instance()
		{
			if (instanced) return;
			instanced = true;
			if (mats.Length == 0) mats = new[] { new Material((Shader)null) { name = "Default-Diffuse" } };
			for (int i = 0; i < mats.Length; i++) if (mats[i] != null) mats[i] = new Material(mats[i]) { name = mats[i].name + " (Instance)" };
		}
		public Material material { get { Instance(); return mats[0]; } set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; } }
		public Material[] materials { get { Instance(); return (Material[])mats.Clone(); } set { mats = (Material[])value.Clone(); instanced = true; } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }

	public class LODGroup : Component
	{
		/// <summary>
		/// Does nothing here; in Unity it pins the group to the given LOD level.
		/// </summary>
		public void ForceLOD(int index) { }
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}
}
