// Test helper: a fresh game on a PlayerPrefs file of the test's own, started at a scene through the host.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Stuff and itemDB are static, so every test goes through New or Restart. Tests run one at a time
/// (parallelization off) because they share that state.
/// </summary>
public static class Game
{
	// Stuff and itemDB as the game first holds them, copied before any test changes them.
	static readonly System.Collections.Generic.Dictionary<System.Reflection.FieldInfo, object> start = new System.Collections.Generic.Dictionary<System.Reflection.FieldInfo, object>();

	static Game()
	{
		foreach (Type t in new[] { typeof(Stuff), typeof(itemDB) })
			foreach (var f in t.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) start[f] = Copy(f.GetValue(null));
	}

	static object Copy(object value)
	{
		// Arrays are cloned on record and on restore, so a test writing an element never changes
		// the record. The clone is shallow.
		return value is Array ? ((Array)value).Clone() : value;
	}

	// A new player: empty PlayerPrefs, Stuff and itemDB as at start-up.
	public static void New(string scene = Host.FirstScene, bool keepPrefs = false)
	{
		string file = Path.Combine(Path.GetTempPath(), "zo-tests.prefs");
		// Deleting the file gives an empty PlayerPrefs; keepPrefs keeps the saved game.
		// File.Delete does nothing if the file is absent.
		if (!keepPrefs) File.Delete(file);
		PlayerPrefs.Load(file);
		Restart(scene);
	}

	// The host started again on the same PlayerPrefs, as a player reopens the game: the first scene loads the saved
	// game, the strings and the item database; a test that starts elsewhere then goes on to its scene, as the game
	// would reach it (the first scene's _SuperSpawner is gone by then).
	public static void Restart(string scene = Host.FirstScene)
	{
		foreach (var f in start.Keys) f.SetValue(null, Copy(start[f]));
		UnityEngine.Random.InitState(0); // the test's own seed
		Host.Start(Host.FirstScene);
		if (scene == Host.FirstScene) return;
		// Destroyed at once so the next scene's _SuperSpawner is the only one GameObject.Find can
		// return.
		UnityEngine.Object.DestroyImmediate(GameObject.Find("_SuperSpawner"));
		Engine.LoadScene(scene);
	}
}
