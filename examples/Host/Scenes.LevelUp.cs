// Scene objects: LevelUp.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapLevelUp() { }
}
