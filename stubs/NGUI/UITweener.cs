// Stand-in for NGUI 2.x tweens (UITweener, TweenColor, TweenScale): moves the value from `from` to `to` over duration (unscaled time) while enabled.
using UnityEngine;

public abstract class UITweener : IgnoreTimeScale
{
	public enum Style { Once, Loop, PingPong }
	public Style style = Style.Once;
	public float duration = 1f;
	public float delay;
	float factor, waited;

	protected virtual void Update()
	{
		float dt = UpdateRealTimeDelta();
		if (waited < delay) { waited += dt; return; }
		// Always linear here: NGUI's own tweens also shape this factor by their easing method and
		// animation curve.
		factor += duration > 0f ? dt / duration : 1f;
		if (style == Style.Once && factor >= 1f) { Sample(1f); enabled = false; return; }
		if (style == Style.Loop) factor %= 1f;
		Sample(style == Style.PingPong ? Mathf.PingPong(factor, 1f) : factor);
	}

	protected abstract void Sample(float f);
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	protected override void Sample(float f)
	{
		Color c = Color.Lerp(from, to, f);
		UIWidget w = GetComponent(typeof(UIWidget)) as UIWidget;
		if (w != null) w.color = c;
		else if (renderer != null && renderer.material != null) renderer.material.color = c;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void Sample(float f) { transform.localScale = Vector3.Lerp(from, to, f); }
}
