// The hold and drag commands: hold keeps a control pressed while frames run: an input item (Manager/InputManager/...), a Control
// Freak stick or zone (CONTROLLER_PATH/NAME: the stick is tilted forward, the zone pressed at the screen centre), or a button
// (OnPress). Drag moves a finger over a few frames: on a zone (the look drag), a scrolling list (UIPanel) or a UISlider.
using System;
using System.Linq;
using UnityEngine;

public static partial class Host
{
	const int DragFrames = 10;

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
		TouchableControl control = Control(path);
		TouchStick stick = control as TouchStick;
		if (stick != null) return on => stick.Press(on, Vector2.up);
		return ((TouchZone)control).Press;
	}

	// A Control Freak control at CONTROLLER_PATH/NAME.
	static TouchableControl Control(string path)
	{
		int cut = path.LastIndexOf('/');
		TouchController ctrl = cut > 0 ? Active(path.Substring(0, cut)).GetComponent<TouchController>() : null;
		if (ctrl == null) throw new ArgumentException("no active object at " + path);
		string name = path.Substring(cut + 1);
		TouchableControl control = ctrl.sticks.Concat<TouchableControl>(ctrl.touchZones).FirstOrDefault(c => c != null && c.name == name);
		if (control == null) throw new ArgumentException("no control " + name + " on " + path.Substring(0, cut));
		return control;
	}

	// A finger put down on the control at PATH, moved dx, dy screen pixels over a few frames, and lifted: a zone reads it as
	// its drag; a list moves by dy with its clip range, as NGUI's drag does; a slider's thumb moves by dx along its length.
	public static void Drag(string path, float dx, float dy)
	{
		GameObject go = GameObject.Find(path);
		UISlider slider = go != null ? go.GetComponent<UISlider>() : null;
		UIPanel list = go != null ? go.GetComponent<UIPanel>() : null;
		TouchZone zone = go == null ? Control(path) as TouchZone : null;
		if (slider == null && list == null && zone == null) throw new ArgumentException("nothing to drag at " + path);
		Vector2 at = new Vector2(Screen.width / 2f, Screen.height / 2f);
		if (zone != null) zone.Press(true, at);
		for (int i = 1; i <= DragFrames; i++)
		{
			if (zone != null) zone.MoveTo(at + new Vector2(dx, dy) * i / DragFrames);
			if (slider != null) slider.sliderValue = Mathf.Clamp01(slider.sliderValue + dx / DragFrames / slider.length);
			if (list != null)
			{
				list.transform.localPosition += new Vector3(0f, dy / DragFrames, 0f);
				list.clipRange.y -= dy / DragFrames;
				SpringPanel spring = list.GetComponent<SpringPanel>();
				if (spring != null) spring.target = list.transform.localPosition;
			}
			Engine.Step();
		}
		if (zone != null) zone.Press(false);
		Engine.Step();
	}
}
