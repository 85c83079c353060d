/*
 * Shows the player's rotation about the Y axis, in degrees, in this GUIText every frame.
 */
using UnityEngine;
using System;

[System.Serializable]
public class debug_player_rotation : MonoBehaviour {
	public GameObject player;
	
	public debug_player_rotation () {
	}

	public virtual void  Update (){
	guiText.text = string.Empty + player.transform.eulerAngles.y;
	
	}
}
