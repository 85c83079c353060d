/*
 * Menu voice toggle. Start loads volume_voice_INT from PlayerPrefs when present, copies it to
 * volume_voice and shows or hides the tick sprite; OnClick flips between 0 and 1 and saves.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_voice : MonoBehaviour
{
	public GameObject checkbox_sprite;

	public virtual void Start()
	{
		if(PlayerPrefs.HasKey("volume_voice_INT"))
		{
			Stuff.volume_voice_INT = PlayerPrefs.GetInt("volume_voice_INT");
		}
		Stuff.volume_voice = Stuff.volume_voice_INT;
		if(Stuff.volume_voice == 1)
		{
			checkbox_sprite.SetActive(true);
		}
		if(Stuff.volume_voice == 0)
		{
			checkbox_sprite.SetActive(false);
		}
	}

	public virtual void OnClick()
	{
		// Only an exact 0 or 1 toggles; any other value makes the click do nothing.
		if(Stuff.volume_voice == 1)
		{
			Stuff.volume_voice = 0;
			Stuff.volume_voice_INT = 0;
			checkbox_sprite.SetActive(false);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
		else if(Stuff.volume_voice == 0)
		{
			Stuff.volume_voice = 1;
			Stuff.volume_voice_INT = 1;
			checkbox_sprite.SetActive(true);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
	}

	public virtual void Main()
	{
	}
}
