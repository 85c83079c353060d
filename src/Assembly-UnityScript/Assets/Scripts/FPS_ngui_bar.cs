/*
 * Shows the frame rate as this object's x scale, averaged over each updateInterval seconds.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class FPS_ngui_bar : MonoBehaviour {
	public float updateInterval;

	private float accum;

	private int frames;

	private float timeleft;

	public FPS_ngui_bar (){
		updateInterval = 0.5f;
	}

	public virtual void Start (){
		timeleft = updateInterval;
		int startWidth = 75;
		Vector3 startScale = transform.localScale;
		float startX;
		startScale.x = (startX = startWidth);
		Vector3 appliedStartScale;
		transform.localScale = (appliedStartScale = startScale);
	}

	public virtual void Update (){
		timeleft -= Time.deltaTime;
		// Each frame adds timeScale divided by frame time, so at timeScale 1 this is that frame's
		// rate. At timeScale 0 it adds nothing and the bar drops to 0.
		accum += Time.timeScale / Time.deltaTime;
		frames++;
		if (!(timeleft > 0)){
			// The width is twice the average, so 60 fps gives 120. Anything above 200 fps is held
			// at 400 below.
			float barWidth = accum / frames * 2;
			Vector3 barScale = transform.localScale;
			float barX;
			barScale.x = (barX = barWidth);
			Vector3 appliedBarScale;
			transform.localScale = (appliedBarScale = barScale);
			if (!(transform.localScale.x <= 400)){
				int maxWidth = 400;
				Vector3 clampedScale = transform.localScale;
				float clampedX;
				clampedScale.x = (clampedX = maxWidth);
				Vector3 appliedClampedScale;
				transform.localScale = (appliedClampedScale = clampedScale);
			}
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}

	public virtual void Main (){
	}
}
