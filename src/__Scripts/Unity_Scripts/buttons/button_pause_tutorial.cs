/*
 * A reduced button_pause for the tutorial. A click or Escape toggles Stuff.paused, shows or hides
 * the pause panel and sets the time scale. It has none of the timer, slider, music or recording
 * handling.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause_tutorial : MonoBehaviour
{
	public GameObject thisbutton;
	public GameObject pause_panel;

	public virtual void Awake()
	{
		thisbutton = base.gameObject;
		Stuff.paused = false;
	}

	public virtual void Start()
	{
	}

	public virtual void OnClick()
	{
		if (!Stuff.paused)
			Pause();
		else
			UnPause();
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (!Stuff.paused)
				Pause();
			else
				UnPause();
		}
	}

	/// <summary>
	/// Clears the shared flag 0.2 s of scaled time after resuming, as button_pause does.
	/// </summary>
	public System.Collections.IEnumerator DelayUnpause()
	{
		yield return new WaitForSeconds(0.2f);
		Stuff.paused = false;
	}

	public void UnPause()
	{
		Time.timeScale = 1;
		pause_panel.SetActiveRecursively(false);
		StartCoroutine(DelayUnpause());
	}

	public void Pause()
	{
		pause_panel.SetActiveRecursively(true);
		Stuff.paused = true;
		Time.timeScale = 0.0001f;
	}
}
