// Scene objects: the enemies' spawners and objectives in a mission, and the enemy prefabs.
using UnityEngine;

public static partial class Scenes
{
	static void MissionEnemies(string scene) { }

	static GameObject EnemyPrefab(string name) { return null; }
}
