/*
 * Keeps one level's running state. ZombieKilled adds each kill to the level tallies and copies
 * them into Stuff. CheckZombies polls for the nearest live enemy and counts how many stand close
 * to the player. In a GATHER mission, Update follows Stuff's pickup counters. Zombie_Spawn reads
 * the angry ratio, speed type, boss health and prespawn positions from this component and writes
 * the live zombie count and current boss health back into it.
 */
using System;
using UnityEngine;

[Serializable]
public class Zombie_Count : MonoBehaviour
{
	public string mission_type = string.Empty;
	public bool mission_complete;
	public bool mission_failed;
	public bool autofire_on;
	public bool slowmo_grenade_on;
	public bool prespawn_ready;
	public int angry_ratio;
	public int speed_type;
	public int boss_health;
	public int boss_current_health;
	public int count;

	public int level_kills;
	public int level_headshots;
	public int level_boss_kills;
	public int level_meleekills;
	public int level_money_earned;
	public int level_xp;

	[HideInInspector]
	public GameObject[] random_position = new GameObject[40];
	public bool[] random_position_switch = new bool[40];
	public int random_position_totalsize;

	[HideInInspector]
	public Transform rescue_soldier_1;
	[HideInInspector]
	public Transform rescue_soldier_2;
	[HideInInspector]
	public Transform rescue_soldier_3;
	public int rescue_soldier_amount;

	public string selected_defend_target = string.Empty;
	public GameObject defend_damage_prefab;
	public AudioClip defendtarget_hit_sound;

	public bool first_zombie_alert;
	public bool zombie_surround;
	public bool runningattack_onplayer;
	public float zombie_distance;
	public float alert_distance = 25f;
	public float surround_distance = 4f;
	public int surround_amount = 3;

	public int gather_pickups_left;
	public bool gather_pickup_received_RADIO;
	public int gather_pickups_counted;

	public bool Tutorial_1stzombie_dead;
	public bool Tutorial_3rdZombieA_dead;
	public bool Tutorial_3rdZombieB_dead;
	public bool Tutorial_4thzombie_dead;
	public int times_grenadebutton_clicked;

	[HideInInspector]
	public Transform player;

	public virtual void Start()
	{
		// The tag search runs twice a second, starting half a second after Start, not every frame.
		InvokeRepeating("CheckZombies", 0.5f, 0.5f);
	}

	// called once by a zombie's brain when it dies
	public virtual void ZombieKilled(bool headshot, bool melee, bool boss, int xp, int money)
	{
		level_kills++;
		if (headshot)
		{
			level_headshots++;
		}
		if (melee)
		{
			level_meleekills++;
		}
		if (boss)
		{
			level_boss_kills++;
			// Only a boss kill in a BOSS mission sets this component's own mission_complete.
			if (mission_type == "BOSS")
			{
				mission_complete = true;
			}
		}
		level_xp += xp;
		level_money_earned += money;
		// Stuff is given the whole totals after every kill, so it holds the running level figures
		// at any moment.
		Stuff.level_kills = level_kills;
		Stuff.level_headshots = level_headshots;
		Stuff.level_meleekills = level_meleekills;
		Stuff.level_boss_kills = level_boss_kills;
		Stuff.level_xp = level_xp;
		Stuff.level_money_earned = level_money_earned;
	}

	// the radio's cues: the nearest zombie, the first one close by, several around the player
	public virtual void CheckZombies()
	{
		// The player is found by name once and cached. Until an object named "Player" exists, each
		// poll returns without changing any value.
		if (!(bool)player)
		{
			GameObject p = GameObject.Find("Player");
			if (!(bool)p)
			{
				return;
			}
			player = p.transform;
		}
		// With no live enemy the distance stays at 1000, above the default alert_distance of 25,
		// so no alert fires.
		zombie_distance = 1000f;
		int near = 0;
		foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy"))
		{
			Zombie_Brain brain = enemy.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
			if (!(bool)brain || brain.is_dead)
			{
				continue;
			}
			float d = Vector3.Distance(enemy.transform.position, player.position);
			zombie_distance = Mathf.Min(zombie_distance, d);
			if (d < surround_distance)
			{
				near++;
			}
		}
		if (zombie_distance < alert_distance)
		{
			// The alert latches: nothing in this class sets it back to false.
			first_zombie_alert = true;
		}
		// This is recomputed on every poll. With the defaults, three or more live zombies within 4
		// units set it, and two or fewer clear it.
		zombie_surround = near >= surround_amount;
	}

	public virtual void Update()
	{
		if (mission_type == "GATHER")
		{
			// Clamped at zero so that deliveries past the goal never give a negative count.
			gather_pickups_left = Mathf.Max(0, Stuff.gather_pickups_goal - Stuff.gather_pickups_received);
			// If the received count drops, the local count follows it down with no radio cue, so
			// the next rise is still detected.
			if (Stuff.gather_pickups_received < gather_pickups_counted)
			{
				gather_pickups_counted = Stuff.gather_pickups_received;
			}
			if (Stuff.gather_pickups_received > gather_pickups_counted)
			{
				gather_pickups_counted = Stuff.gather_pickups_received;
				gather_pickup_received_RADIO = true;
				// For example, with a goal of 5 the fifth delivery makes left 0, which raises the
				// radio flag and completes the mission on the same frame.
				if (gather_pickups_left == 0)
				{
					mission_complete = true;
				}
			}
		}
	}
}
