/*
 * In-game voice toggle that reads Stuff.volume_voice_INT, shows the on state by scaling sprite_on
 * to 33x33 or zero, and saves each flip to PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class checkbox_voice_ingame : MonoBehaviour
{
	public Transform sprite_on;

	public virtual void Start()
	{
		if(Stuff.volume_voice_INT == 1)
		{
			Stuff.volume_voice = 1;
			sprite_on.localScale = new Vector2(33, 33);
		}
		if(Stuff.volume_voice_INT == 0)
		{
			Stuff.volume_voice = 0;
			sprite_on.localScale = new Vector2(0, 0);
		}
	}

	public virtual void OnClick()
	{
		// Only 0 and 1 flip; other values leave the state untouched.
		if(Stuff.volume_voice == 1)
		{
			Stuff.volume_voice = 0;
			Stuff.volume_voice_INT = 0;
			sprite_on.localScale = new Vector2(0, 0);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
		else if(Stuff.volume_voice == 0)
		{
			Stuff.volume_voice = 1;
			Stuff.volume_voice_INT = 1;
			sprite_on.localScale = new Vector2(33, 33);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
	}

	public virtual void Main()
	{
	}
}
