// Test helper: a fresh game on a PlayerPrefs file of the test's own, started at a scene through the host.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
	// A new player: empty PlayerPrefs, Stuff and itemDB as at start-up.
	public static void New(string scene = Host.FirstScene, bool keepPrefs = false)
	{
		string file = Path.Combine(Path.GetTempPath(), "zo-tests.prefs");
		if (!keepPrefs) File.Delete(file);
		PlayerPrefs.Load(file);
		Restart(scene);
	}

	// The host started again on the same PlayerPrefs, as a player reopens the game.
	public static void Restart(string scene = Host.FirstScene)
	{
		typeof(Stuff).TypeInitializer.Invoke(null, null);
		typeof(itemDB).TypeInitializer.Invoke(null, null);
		Host.Start(scene);
	}
}
