/*
 * Shows the average frames per second over each updateInterval on an attached GUIText. Each frame
 * adds the current FPS to a sum, and when the interval ends it writes sum divided by frame count,
 * then resets.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class FPS_counter : MonoBehaviour
{
	public float updateInterval = default(float);

	private float accum = default(float);

	private int frames = default(int);

	private float timeleft = default(float);

	public FPS_counter()
	{
		this.updateInterval = (float)0.500000;
	}

	public virtual void Start()
	{
		// Without a GUIText the component disables itself, so Update never runs.
		if (!(bool)((Component)this).guiText)
		{
			MonoBehaviour.print((object)"FramesPerSecond needs a GUIText component!");
			((Behaviour)this).enabled = false;
		}
		else
		{
			this.timeleft = (float)this.updateInterval;
		}
	}

	public virtual void Update()
	{
		this.timeleft = (float)((float)this.timeleft - UnityEngine.Time.deltaTime);
		// timeScale divided by deltaTime is that frame's FPS. Example: a deltaTime of 0.02 at
		// timeScale 1 adds 50.
		this.accum = (float)((float)this.accum + UnityEngine.Time.timeScale / UnityEngine.Time.deltaTime);
		this.frames = (int)((int)this.frames + 1);
		// Example: 25 frames summing to 1250 display "50.00".
		if ((float)this.timeleft <= 0)
		{
			((GUIText)((Component)this).guiText).text = RuntimeServices.op_Addition(string.Empty, (object)((float)this.accum / (int)this.frames).ToString("f2"));
			this.timeleft = (float)this.updateInterval;
			this.accum = 0;
			this.frames = 0;
		}
	}
}
