/*
 * Debug overlay that waits one second, finds the Zombie_Count on _SuperSpawner and the Player's
 * DemoFppCharaJS, and then shows level kills, headshots, xp, money, boss prefab, defend target
 * hitpoints, screen size and aimHorz once a second.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class debug_helmet : MonoBehaviour {

	public Zombie_Count zombiecount;
	public DemoFppCharaJS player_controlfreak;
	
	public debug_helmet () {
	}
	
	public virtual IEnumerator  Start (){
		
		yield return new WaitForSeconds(1);
		
		// zombiecount is only assigned when a _SuperSpawner object exists.
		if(GameObject.Find("_SuperSpawner"))
		zombiecount = (Zombie_Count) GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		
		player_controlfreak = (DemoFppCharaJS) GameObject.Find("Player").GetComponent(typeof(DemoFppCharaJS)) as DemoFppCharaJS;
		
		// The first refresh comes two seconds after this call, three seconds after Start began.
		InvokeRepeating("SlowInvoke", 2, 1);
		
	}
	
	public virtual void  SlowInvoke (){
	guiText.text = "level_kills  " + zombiecount.level_kills + "\nlevel_headshots  " + zombiecount.level_headshots + "\nlevel_xp  " + zombiecount.level_xp + "\nlevel_money_earned  " + zombiecount.level_money_earned + "\nBoss:  " + Stuff.boss_prefab + "\nStuff.defendtarget_hitpoints  " + Stuff.defendtarget_hitpoints + "\n\ncurrent:  " + Screen.width + "x" + Screen.height + "\n\naimHorz:  " + player_controlfreak.aimHorz;
	}
}
