// Scene objects: Social.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapSocial() { }
}
