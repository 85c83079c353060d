// Stand-in for NGUI 2.x button helpers (UIButtonScale; the project's renamed UIButtonPlayAnimation copies _ZO and _DUU).
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
	public Transform tweenTarget;
	public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
	Vector3 normal;
	bool started;

	void Start()
	{
		if (started) return;
		started = true;
		if (tweenTarget == null) tweenTarget = transform;
		normal = tweenTarget.localScale;
	}

	// The project made NGUI's press handler public: scales the target up while pressed, back when released.
	public void OnPress(bool isPressed)
	{
		Start();
		tweenTarget.localScale = isPressed ? Vector3.Scale(normal, pressed) : normal;
	}
}

public class UIButtonPlayAnimation_ZO : MonoBehaviour
{
	public Animation target;
	public string clipName;

	void OnClick()
	{
		if (target == null) return;
		if (string.IsNullOrEmpty(clipName)) target.Play(); else target.Play(clipName);
	}
}

public class UIButtonPlayAnimation_DUU : MonoBehaviour
{
	public Animation target;
	public string clipName;

	void OnClick()
	{
		if (target == null) return;
		if (string.IsNullOrEmpty(clipName)) target.Play(); else target.Play(clipName);
	}
}
