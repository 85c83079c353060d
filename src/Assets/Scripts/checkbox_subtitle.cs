/*
 * Menu subtitle toggle. Start loads subtitle_INT when it is saved, and RefreshText turns it into
 * Stuff.subtitles_on plus a shown or hidden sprite. OnClick flips subtitles_on, rescales the
 * sprite and saves 0 or 1.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_subtitle : MonoBehaviour
{
	public Transform sprite_on;

	public virtual void Start()
	{
		if(PlayerPrefs.HasKey("subtitle_INT"))
		{
			Stuff.subtitle_INT = PlayerPrefs.GetInt("subtitle_INT");
		}
		RefreshText();
	}

	public virtual void OnClick()
	{
		var isOn = true;
		// isOn is always true, so this only tests whether subtitles are on.
		if(Stuff.subtitles_on == isOn)
		{
			Stuff.subtitles_on = false;
			Stuff.subtitle_INT = 0;
			sprite_on.localScale = new Vector2(0, 0);
			PlayerPrefs.SetInt("subtitle_INT", Stuff.subtitle_INT);
		}
		else if(!Stuff.subtitles_on)
		{
			Stuff.subtitles_on = true;
			Stuff.subtitle_INT = 1;
			sprite_on.localScale = new Vector2(33, 33);
			PlayerPrefs.SetInt("subtitle_INT", Stuff.subtitle_INT);
		}
	}

	public virtual void RefreshText()
	{
		// Values other than 0 or 1 leave subtitles_on and the sprite as they were.
		if(Stuff.subtitle_INT == 1)
		{
			Stuff.subtitles_on = true;
			sprite_on.localScale = new Vector2(33, 33);
		}
		if(Stuff.subtitle_INT == 0)
		{
			Stuff.subtitles_on = false;
			sprite_on.localScale = new Vector2(0, 0);
		}
	}

	public virtual void Main()
	{
	}
}
