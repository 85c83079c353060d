/*
 * Writes the mission title, type, enemy total and level from Stuff into the GUIText on the first
 * Update only; mission_printed stops any later rewrite, so changes made after that are not shown.
 */
using UnityEngine;
using System;

[System.Serializable]
public class debug_mission_info : MonoBehaviour {
	public string info;
	public bool mission_printed;
	
	public debug_mission_info () {
	}

	public virtual void  Update (){
		if(!mission_printed)
		{
		guiText.text = string.Empty + Stuff.mission_title + "\nStuff.mission_type:  " + Stuff.mission_type + "\nStuff.total_enemies: " + Stuff.total_enemies + "\nStuff.mission_level: " + Stuff.mission_level;
		mission_printed = true;
		}
	}
}
