/*
 * In-game music toggle that reads the already loaded Stuff.volume_music_INT instead of
 * PlayerPrefs. It shows the on state by scaling sprite_on to 33x33 or to zero, and each click
 * flips the value, stops the MusicPlayer's audio and saves it.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_music_ingame : MonoBehaviour
{
	public GameObject musicplayer;

	public Transform sprite_on;

	public virtual void Start()
	{
		musicplayer = GameObject.Find("MusicPlayer");
		// Values other than 0 or 1 leave the sprite and volume_music unchanged.
		if(Stuff.volume_music_INT == 1)
		{
			sprite_on.localScale = new Vector2(33, 33);
			Stuff.volume_music = 1;
		}
		if(Stuff.volume_music_INT == 0)
		{
			sprite_on.localScale = new Vector2(0, 0);
			Stuff.volume_music = 0;
		}
	}

	public virtual void OnClick()
	{
		if(Stuff.volume_music == 1)
		{
			Stuff.volume_music = 0;
			Stuff.volume_music_INT = 0;
			sprite_on.localScale = new Vector2(0, 0);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
		else if(Stuff.volume_music == 0)
		{
			Stuff.volume_music = 1;
			Stuff.volume_music_INT = 1;
			sprite_on.localScale = new Vector2(33, 33);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
	}

	public virtual void Main()
	{
	}
}
