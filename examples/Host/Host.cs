// Does Unity's part for the game's scripts: builds each scene's objects (Scenes.cs), fills the inspector
// references a saved scene would hold, runs frames and carries out the typed commands of README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Object = UnityEngine.Object;

public static partial class Host
{
	public const string FirstScene = "splash";
	static readonly Assembly Game = typeof(Stuff).Assembly;
	static readonly List<Component> made = new List<Component>();

	// Starts the engine on a scene: the first one for a run, any one for a test.
	public static void Start(string scene)
	{
		Engine.Reset();
		Engine.SceneBuilder = Build;
		Engine.PrefabLoader = Prefab;
		Engine.LoadScene(scene);
	}

	static bool Build(string scene)
	{
		made.Clear();
		bool built = Scenes.Build(scene);
		if (!built) Console.WriteLine("Scene " + scene + ": the host has no layout for it; it stays empty");
		Fill(made);
		return built;
	}

	// An object at PATH in the scene being built, made with its parents if absent, with these components.
	public static GameObject Make(string path, params Type[] components)
	{
		GameObject go = FindAny(path);
		if (go == null)
		{
			int cut = path.LastIndexOf('/');
			go = new GameObject(path.Substring(cut + 1));
			if (cut > 0) go.transform.parent = Make(path.Substring(0, cut), new Type[0]).transform;
		}
		foreach (Type t in components)
			if (go.GetComponent(t) == null) made.Add(go.AddComponent(t));
		return go;
	}

	public static GameObject Make(string path, params string[] scripts)
	{
		return Make(path, scripts.Select(Script).ToArray());
	}

	public static Type Script(string name)
	{
		Type t = Game.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name) ?? typeof(GameObject).Assembly.GetType(name);
		if (t == null) throw new ArgumentException("no class " + name);
		return t;
	}

	// A scene object by its path, active or not.
	public static GameObject FindAny(string path)
	{
		string[] parts = path.Split('/');
		foreach (GameObject root in Engine.SceneObjects.Where(o => o.transform.parent == null && o.name == parts[0]).ToList())
		{
			Transform t = root.transform;
			for (int i = 1; i < parts.Length && t != null; i++) t = t.Find(parts[i]);
			if (t != null) return t.gameObject;
		}
		return null;
	}

	public static string PathOf(GameObject go)
	{
		string path = go.name;
		for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
		return path;
	}

	// Unity would restore each inspector reference from the saved scene: a null public field of an object type
	// (or a null entry of such an array) gets a child object named after the field, holding that component.
	static void Fill(IEnumerable<Component> components)
	{
		foreach (Component c in components.Where(c => c != null && c.GetType().Assembly == Game).ToList())
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.IsDefined(typeof(HideInInspector), false)) continue;
				Type t = f.FieldType;
				if (t.IsArray && typeof(Object).IsAssignableFrom(t.GetElementType()))
				{
					Array a = (Array)f.GetValue(c) ?? Array.CreateInstance(t.GetElementType(), 1);
					for (int i = 0; i < a.Length; i++)
						if (a.GetValue(i) == null || (Object)a.GetValue(i) == null) a.SetValue(Placeholder(c, t.GetElementType(), f.Name + (a.Length > 1 ? "_" + i : "")), i);
					f.SetValue(c, a);
				}
				else if (typeof(Object).IsAssignableFrom(t) && (Object)f.GetValue(c) == null)
					f.SetValue(c, Placeholder(c, t, f.Name));
			}
	}

	static Object Placeholder(Component owner, Type type, string name)
	{
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
		{
			if (type.IsAbstract && type != typeof(Component)) return null;
			// a game script the scene already holds once is that one, not a second copy that would run beside it
			if (type.Assembly == Game)
			{
				Component[] held = Engine.SceneObjects.SelectMany(o => o.GetComponents(type)).ToArray();
				if (held.Length == 1) return held[0];
			}
			GameObject child = new GameObject(name);
			child.transform.parent = owner.transform;
			if (type == typeof(GameObject)) return child;
			if (type == typeof(Transform) || type == typeof(Component)) return child.transform;
			return child.AddComponent(type);
		}
		if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
		Object asset = (Object)Activator.CreateInstance(type);
		asset.name = name;
		if (asset is AudioClip) ((AudioClip)asset).length = 2f; // a blank clip of two seconds, so that who waits for it to end goes on
		return asset;
	}

	// Resources.Load and prefab names: the game's prefabs are built by Scenes.Prefab; anything else is a blank placeholder.
	static Object Prefab(string name)
	{
		List<Component> scene = new List<Component>(made);
		made.Clear();
		GameObject go = Scenes.Prefab(name);
		if (go != null) Fill(made);
		made.Clear();
		made.AddRange(scene);
		return go;
	}
}
