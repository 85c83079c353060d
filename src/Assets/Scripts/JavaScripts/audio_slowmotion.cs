/*
 * Each frame sets this AudioSource's pitch to Time.timeScale while time is slowed; otherwise the
 * pitch is 0.3 when slowmo_grenade_on is set and 1.0 when it is not.
 */
using UnityEngine;
using System;

[System.Serializable]
public class audio_slowmotion : MonoBehaviour {

	public audio_slowmotion () {
	}
	
	public virtual void  Update (){
	if (Time.timeScale < 1)
		audio.pitch = Time.timeScale;
	else
		{
		if(Stuff.slowmo_grenade_on && audio.pitch != 0.3f)
		audio.pitch = 0.3f;
		else if (!Stuff.slowmo_grenade_on && audio.pitch != 1.0f)
		audio.pitch = 1.0f;
		}
	}
}
