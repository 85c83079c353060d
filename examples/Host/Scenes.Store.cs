// Scene objects: Store.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapStore() { }
}
