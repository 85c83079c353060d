// Scene objects: Bank.
using UnityEngine;

public static partial class Scenes
{
	static void WarMapBank() { }
}
