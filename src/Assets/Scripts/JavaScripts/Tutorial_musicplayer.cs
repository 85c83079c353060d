/*
 * Starts the music clip on this object's AudioSource five seconds after Start. The first time
 * Tutorial_Control sets stop_music, it fades fade_target's audio volume to 0 over 2 seconds, and
 * stopped prevents a second fade.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class Tutorial_musicplayer : MonoBehaviour {
	public AudioClip music;
	public Tutorial_Control tutorial;
	public bool stopped;
	public GameObject fade_target;
	
	public Tutorial_musicplayer () {
	}
	
	public virtual void  Start (){
		StartCoroutine(PlayMusic());
	}
	
	public virtual void  Update (){
		if(tutorial.stop_music && !stopped) {
		stopped = true;
        iTween.AudioTo(fade_target, 0, 1, 2);
		}
	}
	
	public virtual IEnumerator  PlayMusic (){
		yield return new WaitForSeconds(5);
		audio.clip = music;
		audio.Play ();    
	}
}
