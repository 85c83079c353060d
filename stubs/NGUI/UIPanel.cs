// Stand-in for NGUI 2.x panels and sliders (IgnoreTimeScale, UIPanel, SpringPanel, UISlider): state and plain motion, no drawing.
using UnityEngine;

public class IgnoreTimeScale : MonoBehaviour
{
	float lastRealTime = -1f;

	// Unscaled seconds since this component last asked (0 the first time).
	protected float UpdateRealTimeDelta()
	{
		float now = Time.realtimeSinceStartup, d = lastRealTime < 0f ? 0f : now - lastRealTime;
		lastRealTime = now;
		return Mathf.Max(0f, d);
	}
}

public class UIPanel : MonoBehaviour
{
	public Vector4 clipRange;
}

// Springs its panel's local position towards target (unscaled time), shifting the panel's clip range by the same offset so the view stays put.
public class SpringPanel : IgnoreTimeScale
{
	public Vector3 target;
	public float strength = 10f;

	void Awake() { target = transform.localPosition; }

	void Update()
	{
		float dt = UpdateRealTimeDelta();
		Vector3 before = transform.localPosition;
		// Stays enabled at target; NGUI's SpringPanel disables itself on arrival.
		if (before == target) return;
		Vector3 after = (target - before).magnitude < 0.01f ? target : Vector3.Lerp(before, target, Mathf.Clamp01(dt * strength));
		transform.localPosition = after;
		UIPanel panel = GetComponent(typeof(UIPanel)) as UIPanel;
		if (panel != null)
		{
			Vector4 cr = panel.clipRange;
			cr.x -= after.x - before.x;
			cr.y -= after.y - before.y;
			panel.clipRange = cr;
		}
	}
}

public class UISlider : IgnoreTimeScale
{
	public float sliderValue = 1f;
	// The thumb's run in screen pixels, along which a drag moves it (a chosen size: NGUI takes it from the slider's art).
	public float length = 200f;
}
