/*
 * Menu music checkbox. Start loads the saved on/off value into Stuff, mirrors it in volume_music
 * and shows or hides the tick sprite; OnClick flips the value, stops the MusicPlayer's audio and
 * saves.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_music : MonoBehaviour
{
	public GameObject musicplayer;

	public GameObject checkbox_sprite;

	public virtual void Start()
	{
		// Without a saved key, the current Stuff.volume_music_INT is kept.
		if(PlayerPrefs.HasKey("volume_music_INT"))
		{
			Stuff.volume_music_INT = PlayerPrefs.GetInt("volume_music_INT");
		}
		Stuff.volume_music = Stuff.volume_music_INT;
		musicplayer = GameObject.Find("MusicPlayer");
		if(Stuff.volume_music == 1)
		{
			checkbox_sprite.SetActive(true);
		}
		if(Stuff.volume_music == 0)
		{
			checkbox_sprite.SetActive(false);
		}
	}

	public virtual void OnClick()
	{
		// Any value of 1 or more counts as on. Negative values match neither branch, so the click
		// does nothing.
		if(Stuff.volume_music >= 1)
		{
			Stuff.volume_music = 0;
			Stuff.volume_music_INT = 0;
			checkbox_sprite.SetActive(false);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
		else if(Stuff.volume_music == 0)
		{
			Stuff.volume_music = 1;
			Stuff.volume_music_INT = 1;
			checkbox_sprite.SetActive(true);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
	}

	public virtual void Main()
	{
	}
}
