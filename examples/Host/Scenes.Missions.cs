// Scene objects: Missions.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapMissions() { }
	static void MissionPreLoader() { }
	static void MissionLoader() { }
}
