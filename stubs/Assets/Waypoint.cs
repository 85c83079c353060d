// Stand-in for the on-screen waypoint marker component the tutorial shows and hides: state only.
using UnityEngine;

public class Waypoint : MonoBehaviour
{
	public enum Display { None, EveryFrame }
	public Display DisplayStyle = Display.EveryFrame;
}
