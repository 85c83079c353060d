// Stand-in for Control Freak 1.x (TouchController, TouchableControl, TouchStick, TouchZone, TouchCoordSys): no real touches; the host presses zones and tilts sticks with Press(...).
using System;
using UnityEngine;

public enum TouchCoordSys { SCREEN_PX, SCREEN_NORMALIZED }

[Serializable]
public abstract class TouchableControl
{
	public string name = "";
	public bool disableGui;
	public bool enabled = true;

	public void Enable() { enabled = true; }
	public void Disable() { Release(); enabled = false; }
	internal abstract void Release();
	internal abstract void EndFrame();
}

// A stick: while pressed, GetVec() is the tilt the host gave (each axis -1..1).
[Serializable]
public class TouchStick : TouchableControl
{
	public enum StickDir { NEUTRAL, U, UR, R, DR, D, DL, L, UL }
	bool pressed;
	Vector2 vec;

	// Host: press (with a tilt) or release the stick.
	public void Press(bool down) { Press(down, vec); }
	public void Press(bool down, Vector2 tilt)
	{
		if (!enabled) return;
		pressed = down;
		vec = down ? Vector2.ClampMagnitude(tilt, 1f) : Vector2.zero;
	}

	public bool Pressed() { return pressed; }
	public Vector2 GetVec() { return pressed ? vec : Vector2.zero; }
	public Vector3 GetVec3d() { Vector2 v = GetVec(); return new Vector3(v.x, 0f, v.y); }
	public float GetTilt() { return GetVec().magnitude; }
	// Degrees clockwise from up.
	public float GetAngle() { Vector2 v = GetVec(); return v == Vector2.zero ? 0f : Mathf.Repeat(Mathf.Atan2(v.x, v.y) * Mathf.Rad2Deg, 360f); }

	public StickDir GetDigitalDir(bool eightWay)
	{
		if (GetTilt() < 0.1f) return StickDir.NEUTRAL;
		float a = GetAngle();
		if (eightWay) return (StickDir)(1 + Mathf.RoundToInt(a / 45f) % 8);
		return (StickDir)(1 + 2 * (Mathf.RoundToInt(a / 90f) % 4));
	}

	internal override void Release() { Press(false); }
	internal override void EndFrame() { }
}

// A touch zone: one finger, pressed and moved by the host. UniPressed() while held; JustUniReleased() for one frame after release.
[Serializable]
public class TouchZone : TouchableControl
{
	public Vector2 sizeCm = new Vector2(1f, 1f);
	bool pressed, justReleased;
	Vector2 startPos, pos, lastPos, endPos;
	float startTime, releasedDuration;

	// Host: press or release the zone at a screen position in pixels (default: screen centre); MoveTo drags the finger.
	public void Press(bool down) { Press(down, pressed ? pos : new Vector2(Screen.width / 2f, Screen.height / 2f)); }
	public void Press(bool down, Vector2 screenPos)
	{
		if (!enabled || down == pressed) { if (down && pressed) MoveTo(screenPos); return; }
		pressed = down;
		if (down) { startPos = pos = lastPos = screenPos; startTime = Time.realtimeSinceStartup; justReleased = false; }
		else { pos = endPos = screenPos; releasedDuration = Time.realtimeSinceStartup - startTime; justReleased = true; }
	}
	public void MoveTo(Vector2 screenPos) { if (pressed) pos = screenPos; }

	public bool UniPressed() { return pressed; }
	public bool JustUniReleased() { return justReleased; }
	public float GetMultiTouchDuration() { return pressed ? Time.realtimeSinceStartup - startTime : 0f; }
	public Vector2 GetMultiPos() { return pressed ? pos : Vector2.zero; }
	public Vector2 GetMultiDragDelta() { return pressed ? pos - lastPos : Vector2.zero; }
	public Vector2 GetMultiDragDelta(bool raw) { return GetMultiDragDelta(); }
	public Vector2 GetReleasedUniStartPos() { return startPos; }
	public Vector2 GetReleasedUniStartPos(TouchCoordSys cs) { return To(startPos, cs); }
	public Vector2 GetReleasedUniEndPos() { return endPos; }
	public Vector2 GetReleasedUniEndPos(TouchCoordSys cs) { return To(endPos, cs); }
	public Vector2 GetReleasedUniDragVec() { return endPos - startPos; }
	public Vector2 GetReleasedUniDragVel() { return releasedDuration > 0f ? (endPos - startPos) / releasedDuration : Vector2.zero; }

	// Index of the box under a normalized position when the screen is cut into horz x vert boxes (row by row from the bottom).
	public static int GetBoxPortion(int horzSections, int vertSections, Vector2 normPos)
	{
		int x = Mathf.Clamp((int)(normPos.x * horzSections), 0, horzSections - 1);
		int y = Mathf.Clamp((int)(normPos.y * vertSections), 0, vertSections - 1);
		return y * horzSections + x;
	}

	static Vector2 To(Vector2 px, TouchCoordSys cs)
	{
		return cs == TouchCoordSys.SCREEN_NORMALIZED ? new Vector2(px.x / Mathf.Max(1, Screen.width), px.y / Mathf.Max(1, Screen.height)) : px;
	}

	internal override void Release() { if (pressed) Press(false); }
	internal override void EndFrame()
	{
		lastPos = pos;
		justReleased = false;
	}
}

public class TouchController : MonoBehaviour
{
	public TouchStick[] sticks = new TouchStick[0];
	public TouchZone[] touchZones = new TouchZone[0];
	// Touches come from the host's Press calls, so there is nothing to initialize, poll or draw; each control's frame ends in LateUpdate.
	public void InitController() { }
	public void PollController() { }
	public void UpdateController() { }
	public void DrawControllerGUI() { }

	// The scene's controller holds as many controls as the scripts ask for.
	public TouchStick GetStick(int i)
	{
		while (sticks.Length <= i) { Array.Resize(ref sticks, sticks.Length + 1); sticks[sticks.Length - 1] = new TouchStick { name = "stick" + (sticks.Length - 1) }; }
		return sticks[i] ?? (sticks[i] = new TouchStick { name = "stick" + i });
	}

	public TouchZone GetZone(int i)
	{
		while (touchZones.Length <= i) { Array.Resize(ref touchZones, touchZones.Length + 1); touchZones[touchZones.Length - 1] = new TouchZone { name = "zone" + (touchZones.Length - 1) }; }
		return touchZones[i] ?? (touchZones[i] = new TouchZone { name = "zone" + i });
	}

	void LateUpdate()
	{
		foreach (TouchStick s in sticks) if (s != null) s.EndFrame();
		foreach (TouchZone z in touchZones) if (z != null) z.EndFrame();
	}
}
