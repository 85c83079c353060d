/*
 * Plays the get_up clip on the assigned anim_object's Animation component whenever play_getup is
 * called.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Tutorial_animplayer : MonoBehaviour {
	public GameObject anim_object;
	
	public Tutorial_animplayer () {
	}
	
	public virtual void  play_getup (){
		anim_object.animation.Play ("get_up");
	}
}
