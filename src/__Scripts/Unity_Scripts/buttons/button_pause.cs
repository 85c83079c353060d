/*
 * Pauses and resumes a level from a button click or the Escape key, and shares the paused state
 * with the other pause-menu scripts through Stuff.paused. Awake looks up the music player, timer,
 * control component and player by their scene names, so those objects must exist when it runs.
 * Start loads the look and smoothing slider values from PlayerPrefs and applies them to the
 * player. UnPause applies and saves them again, so slider edits made on the pause panel take
 * effect on resume. Pause and UnPause also pause and resume an Everyplay recording when replays
 * are on.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause : MonoBehaviour
{
	public GameObject musicplayer;
	public timer timer_get;
	public GameObject thisbutton;
	public GameObject pause_panel;
	public UISlider slider;
	public UISlider slider_smoothing;
	public DemoFppGameJS controlfreak;
	public DemoFppCharaJS controlfreak_sensitivty;
	public GameObject button_180left;
	public GameObject button_180right;

	public virtual void Awake()
	{
		musicplayer = GameObject.Find("MusicPlayer");
		timer_get = (timer)GameObject.Find("Timer").GetComponent(typeof(timer));
		thisbutton = base.gameObject;
		// Stuff.paused is static, so it is cleared here to keep a value left over from an earlier
		// scene from starting this one paused.
		Stuff.paused = false;
		controlfreak = (DemoFppGameJS)GameObject.Find("Control_Freak").GetComponent(typeof(DemoFppGameJS));
		controlfreak_sensitivty = (DemoFppCharaJS)GameObject.Find("Player").GetComponent(typeof(DemoFppCharaJS));
	}

	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("look_pref"))
			slider.sliderValue = PlayerPrefs.GetFloat("look_pref");
		else
			slider.sliderValue = 0.5f;
		if (PlayerPrefs.HasKey("smooth_pref"))
			slider_smoothing.sliderValue = PlayerPrefs.GetFloat("smooth_pref");
		else
			slider_smoothing.sliderValue = 0.5f;
		controlfreak_sensitivty.aimSensitivity = slider.sliderValue;
		// Smoothing time is the slider value times 0.2, so the slider range 0..1 gives 0..0.2 and
		// the default 0.5 gives 0.1.
		controlfreak_sensitivty.aimSmoothingTime = slider_smoothing.sliderValue * 0.2f;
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
		// Deactivating this object also stops its Update, so once the mission ends or the timer
		// reaches 1 or less, Escape no longer toggles pause.
		if (Stuff.mission_complete || Stuff.mission_failed || timer_get.time_remaining <= 1)
		{
			thisbutton.SetActiveRecursively(false);
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (!Stuff.paused)
				Pause();
			else
				UnPause();
		}
	}

	public System.Collections.IEnumerator DelayUnpause()
	{
		// WaitForSeconds uses scaled time, and UnPause has already set the time scale back to 1,
		// so this wait lasts 0.2 s of real time.
		yield return new WaitForSeconds(0.2f);
		Stuff.paused = false;
	}

	public void UnPause()
	{
		// Restarts the timer's reference time at the moment of resuming. Pause stored the
		// remaining time in Stuff.time.
		timer_get.startTime = Time.time;
		Time.timeScale = 1;
		pause_panel.SetActiveRecursively(false);
		StartCoroutine(DelayUnpause());
		controlfreak.enabled = true;
		controlfreak_sensitivty.aimSensitivity = slider.sliderValue;
		controlfreak_sensitivty.aimSmoothingTime = slider_smoothing.sliderValue * 0.2f;
		PlayerPrefs.SetFloat("look_pref", slider.sliderValue);
		PlayerPrefs.SetFloat("smooth_pref", slider_smoothing.sliderValue);
		if (Stuff.replay_ON && Everyplay.IsRecordingSupported() && Everyplay.IsPaused())
			Everyplay.ResumeRecording();
	}

	public void Pause()
	{
		GC.Collect();
		if (Stuff.replay_ON && Everyplay.IsRecording() && !Everyplay.IsPaused())
			Everyplay.PauseRecording();
		musicplayer.audio.Stop();
		pause_panel.SetActiveRecursively(true);
		Stuff.time = timer_get.time_remaining;
		Stuff.paused = true;
		// The time scale is set near zero rather than to 0, so scaled time still advances very
		// slowly while paused.
		Time.timeScale = 0.0001f;
		controlfreak.enabled = false;
	}
}
