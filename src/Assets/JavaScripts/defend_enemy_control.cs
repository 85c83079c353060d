/*
 * Moves one defend-mode enemy along a named iTweenPath and scores it. Awake caches the
 * EnemyDamageReceiver and Start begins the path move. Update scores a kill once, guarded by
 * is_dead, when headshot is set or hitPoints reach zero, then stops the tween and destroys the
 * object a second later. If the enemy reaches the end of the path instead, Finish adds its
 * remaining hitPoints to Stuff.current_enemy_points and removes it.
 */
using UnityEngine;
using System;

[System.Serializable]
public class defend_enemy_control : MonoBehaviour {
	public EnemyDamageReceiver Health;
	public bool headshot;
	public bool is_dead;
	public string path_name;
	public bool last_spawn;
	public float xp_earn;
	public float money_earn;

	public defend_enemy_control () {
	}
	
	public virtual void  Start (){
		Init();
	}
	
	public virtual void  Awake (){
		Health = (EnemyDamageReceiver) transform.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver  ;
	}
	
	public virtual void  Init (){
		iTween.Init(gameObject);
		is_dead = false;
		headshot = false;
		// The path takes 12 seconds after a 1-second delay, at constant speed and facing along the
		// path; when it completes, iTween calls Finish on this object.
		iTween.MoveTo(gameObject,iTween.Hash("path", iTweenPath.GetPath(path_name), "time", 12, "delay", 1, "orienttopath", true, "lookahead", .05f, "easetype", iTween.EaseType.linear, "oncomplete", "Finish"));
	}
	
	public virtual void  Update (){
		// The headshot branch is checked first and also counts a headshot; is_dead keeps both
		// branches from scoring more than once.
		if(headshot && !is_dead)
		{
			is_dead = true;
			Stuff.level_headshots ++;
			Stuff.level_kills ++;
			Stuff.defend_kills ++;
			Stuff.level_infantry_kills ++;
			// The float reward is added and then truncated, so level_xp 10 plus xp_earn 2.7 stores
			// 12.
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
			despawn_enemy();
		}
		else if (Health.hitPoints <= 0 && !headshot && !is_dead)
		{
			is_dead = true;
			Stuff.level_kills ++;
			Stuff.defend_kills ++;
			Stuff.level_infantry_kills ++;
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
			despawn_enemy();
		}
	}
	
	public virtual void  despawn_enemy (){
		iTween.Stop(gameObject);
		Destroy(gameObject, 1);
	}
	
	/// <summary>
	/// Reached the end of the path without dying: the enemy's leftover hitPoints go to
	/// current_enemy_points, it still counts in defend_kills, and last_spawn raises
	/// defend_last_enemy.
	/// </summary>
	public virtual void  Finish (){
		Stuff.current_enemy_points = Stuff.current_enemy_points + Health.hitPoints;
		Stuff.defend_kills ++;
		if(last_spawn)
		Stuff.defend_last_enemy = true;

		Destroy(gameObject);
	}
}
