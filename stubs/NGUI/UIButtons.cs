// Stand-in for NGUI 2.x button helpers (UIButtonScale, UIButtonMessage; the project's renamed UIButtonPlayAnimation copies _ZO and _DUU).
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
		// Snaps at once; NGUI's UIButtonScale tweens the scale over its duration.
		tweenTarget.localScale = isPressed ? Vector3.Scale(normal, pressed) : normal;
	}
}

// NGUI's UIButtonPlayAnimation: a click plays the target's animation.
public class UIButtonPlayAnimation : MonoBehaviour
{
	public Animation target;
	public string clipName;
	public bool enableThenPlay, disableWhenFinished; // NGUI's ifDisabledOnPlay and disableWhenFinished: a panel is enabled as it slides in, disabled once out

	public void OnClick()
	{
		if (target == null) return;
		if (enableThenPlay) target.gameObject.SetActiveRecursively(true); // with all its children, as the store's panels are switched off
		if (string.IsNullOrEmpty(clipName)) target.Play(); else target.Play(clipName);
		// Disabled right away, not when the clip ends as in NGUI.
		if (disableWhenFinished) target.gameObject.SetActive(false);
	}
}

public class UIButtonPlayAnimation_ZO : UIButtonPlayAnimation { }

public class UIButtonPlayAnimation_DUU : UIButtonPlayAnimation { }

// NGUI's UIButtonMessage: a click sends functionName to target (this object if none), as a scene wires a button to another object's method.
public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick()
	{
		if (!string.IsNullOrEmpty(functionName)) (target != null ? target : gameObject).SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
	}
}
