// Stand-in for FPS Constructor's mobile input item (InputItem): a virtual button named by id that on-screen buttons hold; the host holds it with Hold(bool).
using System.Collections.Generic;
using UnityEngine;

public class InputItem : MonoBehaviour
{
	public string id = "";
	public bool got;
	public bool down;
	bool hostDown;
	static readonly List<InputItem> items = new List<InputItem>();

	void OnEnable() { if (!items.Contains(this)) items.Add(this); }
	void OnDisable() { items.Remove(this); }

	// Host: press (down for this frame, held until released) or release.
	public void Hold(bool on)
	{
		if (on && !got) { down = true; hostDown = true; }
		got = on;
	}

	void LateUpdate() { if (hostDown) { down = false; hostDown = false; } }

	// Whether an enabled item with this id is held / was pressed this frame.
	public static bool GetButton(string id) { return Any(id, false); }
	public static bool GetButtonDown(string id) { return Any(id, true); }

	static bool Any(string id, bool pressedNow)
	{
		items.RemoveAll(i => i == null);
		foreach (InputItem i in items) if (i.id == id && (pressedNow ? i.down : i.got)) return true;
		return false;
	}
}
