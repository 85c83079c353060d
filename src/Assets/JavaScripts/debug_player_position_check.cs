/*
 * Each frame shows Stuff's level XP and money together with zombie_distance from the Zombie_Count
 * that Start finds on _SuperSpawner.
 */
using UnityEngine;
using System;

[System.Serializable]
public class debug_player_position_check : MonoBehaviour {
	public Zombie_Count zombiecount;

	public debug_player_position_check () {
	}
	
	public virtual void  Start (){
		zombiecount = (Zombie_Count) GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
	}
	
	public virtual void  Update (){
		guiText.text = "XP: " + Stuff.level_xp + "\nmoney: " + Stuff.level_money_earned + "\n\nzombie distance: " + zombiecount.zombie_distance;
	}
}
