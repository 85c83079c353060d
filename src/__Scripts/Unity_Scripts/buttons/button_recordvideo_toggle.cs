/*
 * Controls the replay recording setting, Stuff.replay_ON, and its label. Start uses the saved
 * PlayerPrefs choice if there is one. Otherwise it turns replays on for player level 4 and above
 * on devices where Everyplay supports recording. FreqInvoke refreshes the label and forces replays
 * off while the device or level does not qualify. OnClick flips the setting and saves it as 1 or
 * 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class button_recordvideo_toggle : MonoBehaviour
{
	public UILabel record_text;
	public GameObject missionpanel_videotoggle;

	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("replay_toggle"))
		{
			if (PlayerPrefs.GetInt("replay_toggle") == 1)
				Stuff.replay_ON = true;
			else
				Stuff.replay_ON = false;
		}
		else if (Stuff.player_level >= 4 && Everyplay.IsSupported() && Everyplay.IsRecordingSupported())
			Stuff.replay_ON = true;
		// The first refresh runs after 0.5 s and then every 0.6 s, which also picks up changes
		// made by button_recordvideo_toggle_2.
		InvokeRepeating("FreqInvoke", 0.5f, 0.6f);
	}

	public virtual void FreqInvoke()
	{
		if (Everyplay.IsSupported() && Everyplay.IsRecordingSupported())
			if (Stuff.player_level >= 4)
			{
				if (Stuff.replay_ON)
					record_text.text = Language.Get("SETTINGS_ON");
				else
					record_text.text = Language.Get("SETTINGS_OFF");
			}
			else
			{
				// Below level 4 a saved "on" choice is overridden to off, and the mission-panel
				// toggle is hidden.
				Stuff.replay_ON = false;
				record_text.text = RuntimeServices.op_Addition(Language.Get("STORE_REQUIRESLEVEL"), " 4");
				missionpanel_videotoggle.SetActive(false);
			}
		else
		{
			Stuff.replay_ON = false;
			record_text.text = Language.Get("DEVICE_NOT_SUPPORTED");
			missionpanel_videotoggle.SetActive(false);
		}
	}

	public virtual void OnClick()
	{
		if (Everyplay.IsSupported() && Everyplay.IsRecordingSupported())
			if (Stuff.player_level >= 4)
			{
				if (Stuff.replay_ON)
				{
					Stuff.replay_ON = false;
					record_text.text = Language.Get("SETTINGS_OFF");
					PlayerPrefs.SetInt("replay_toggle", 0);
				}
				else
				{
					Stuff.replay_ON = true;
					record_text.text = Language.Get("SETTINGS_ON");
					PlayerPrefs.SetInt("replay_toggle", 1);
				}
			}
			else
			{
				Stuff.replay_ON = false;
				record_text.text = RuntimeServices.op_Addition(Language.Get("STORE_REQUIRESLEVEL"), " 4");
			}
		else
		{
			Stuff.replay_ON = false;
			record_text.text = Language.Get("DEVICE_NOT_SUPPORTED");
		}
	}
}
