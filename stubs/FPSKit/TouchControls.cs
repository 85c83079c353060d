// Stand-in for FPS Constructor's mobile touch widgets (SmartCrosshair, Drag, TouchButton, SelectTouch): their layout and settings only; the host presses the InputItems they would drive.
using UnityEngine;

public class SmartCrosshair : MonoBehaviour { }

public class Drag : MonoBehaviour
{
	public float sensitivity = 1f;
}

public class TouchButton : MonoBehaviour
{
	public Vector2 position;
	public Vector2 dimensions;
}

public class SelectTouch : MonoBehaviour
{
	public Vector2 pos1;
	public Vector2 pos2;
	public Vector2 dimensions;
}
