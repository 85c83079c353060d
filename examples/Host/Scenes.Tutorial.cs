// Scene objects: Tutorial.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapTour() { }
	static void Tutorial() { }
}
