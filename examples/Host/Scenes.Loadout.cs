// Scene objects: Loadout.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapLoadout() { }
}
