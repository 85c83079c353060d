// Scene objects: the mission scenes (level_* and the daily missions' scenes), the player and the HUD.
using UnityEngine;

public static partial class Scenes
{
	static bool Mission(string scene)
	{
		MissionEnemies(scene);
		MissionEnd(scene);
		return false;
	}
}
