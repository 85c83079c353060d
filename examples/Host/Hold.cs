// The hold command: keeps a control pressed while frames run: an input item (Manager/InputManager/...), a Control Freak
// stick or zone (CONTROLLER_PATH/NAME: the stick is tilted forward, the zone pressed at the screen centre), or a button (OnPress).
using System;
using System.Linq;
using UnityEngine;

public static partial class Host
{
	public static void Hold(string path, float seconds)
	{
		Action<bool> press = Presser(path);
		press(true);
		Engine.Run(seconds);
		press(false);
		Engine.Step();
	}

	static Action<bool> Presser(string path)
	{
		GameObject go = GameObject.Find(path);
		if (go != null)
		{
			InputItem item = go.GetComponent<InputItem>();
			if (item != null) return item.Hold;
			return on => go.SendMessage("OnPress", on, SendMessageOptions.DontRequireReceiver);
		}
		int cut = path.LastIndexOf('/');
		TouchController ctrl = cut > 0 ? Active(path.Substring(0, cut)).GetComponent<TouchController>() : null;
		if (ctrl == null) throw new ArgumentException("no active object at " + path);
		string name = path.Substring(cut + 1);
		TouchStick stick = ctrl.sticks.FirstOrDefault(s => s != null && s.name == name);
		if (stick != null) return on => stick.Press(on, Vector2.up);
		TouchZone zone = ctrl.touchZones.FirstOrDefault(z => z != null && z.name == name);
		if (zone != null) return zone.Press;
		throw new ArgumentException("no control " + name + " on " + path.Substring(0, cut));
	}
}
