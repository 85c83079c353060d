/*
 * Each frame this drops dead or destroyed brains from its live list and writes the count into
 * Zombie_Count. Then, while the mission is running, it spawns in order: the prespawn group once, a
 * boss once in a BOSS mission, and then timed zombies. Timed spawns are capped by
 * Stuff.zombies_onscreen and Stuff.total_enemies. Spawn sets up each new Zombie_Brain from
 * Zombie_Count, falling back to Stuff.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Zombie_Spawn : MonoBehaviour
{
	[HideInInspector]
	public GameObject[] spawn_point = new GameObject[40];
	[HideInInspector]
	public spawn_point_switch[] spawn_point_switch = new spawn_point_switch[40];
	public int total_spawn_points;
	public float time_wait = 1f;
	public float time_wait_count;
	public bool prespawned;
	public bool boss_spawned;
	[HideInInspector]
	public Zombie_Count zombiecount;
	[HideInInspector]
	public spawner_global spawnerglobal;
	private List<Zombie_Brain> alive = new List<Zombie_Brain>();

	public virtual void Awake()
	{
		zombiecount = GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		spawnerglobal = GetComponent(typeof(spawner_global)) as spawner_global;
	}

	public virtual void Update()
	{
		// Pruning runs before the mission checks, so the count stays current even after the
		// mission ends.
		alive.RemoveAll(b => !(bool)b || b.is_dead);
		if ((bool)zombiecount)
		{
			zombiecount.count = alive.Count;
		}
		if (Stuff.mission_complete || Stuff.mission_failed || !(bool)GameObject.Find("Player"))
		{
			return;
		}
		if (!prespawned && (bool)zombiecount && zombiecount.prespawn_ready)
		{
			prespawned = true;
			Prespawn();
		}
		if (!(bool)spawnerglobal || !spawnerglobal.ready)
		{
			return;
		}
		if (Stuff.mission_type == "BOSS" && !boss_spawned && (bool)Stuff.boss_prefab)
		{
			Transform bossPoint = PickSpawnPoint();
			if ((bool)bossPoint)
			{
				boss_spawned = true;
				Stuff.boss_approaching = true;
				// The boss joins the live list, so it counts toward zombies_onscreen, but not
				// toward total_enemy_spawns.
				Spawn(Stuff.boss_prefab, 0, bossPoint.position, true);
			}
		}
		// The timer goes on falling while spawning is blocked, so once room frees up the next
		// zombie comes at once. It is reset only when a spawn happens.
		time_wait_count -= Time.deltaTime;
		if (time_wait_count > 0 || alive.Count >= Stuff.zombies_onscreen || Stuff.total_enemy_spawns >= Stuff.total_enemies)
		{
			return;
		}
		Transform point = PickSpawnPoint();
		if ((bool)point)
		{
			time_wait_count = time_wait;
			SpawnRandomZombie(point.position);
		}
	}

	// zombies already standing about when the mission starts, at the level's random positions
	public virtual void Prespawn()
	{
		// Each prespawn stops early at the on-screen or total cap. Positions are not switched off
		// here, so one position can be picked more than once.
		for (int i = 0; i < Stuff.zombie_prespawn_amount && alive.Count < Stuff.zombies_onscreen && Stuff.total_enemy_spawns < Stuff.total_enemies; i++)
		{
			List<int> open = new List<int>();
			for (int j = 0; j < zombiecount.random_position_totalsize && j < zombiecount.random_position.Length; j++)
			{
				if ((bool)zombiecount.random_position[j] && zombiecount.random_position_switch[j])
				{
					open.Add(j);
				}
			}
			if (open.Count == 0)
			{
				return;
			}
			SpawnRandomZombie(zombiecount.random_position[open[UnityEngine.Random.Range(0, open.Count)]].transform.position);
		}
	}

	public virtual Transform PickSpawnPoint()
	{
		List<Transform> open = new List<Transform>();
		for (int i = 0; i < spawn_point.Length; i++)
		{
			// A point with no switch behind it is always open, and one with a switch is open only
			// while can_spawn is true.
			if ((bool)spawn_point[i] && (i >= spawn_point_switch.Length || !(bool)spawn_point_switch[i] || spawn_point_switch[i].can_spawn))
			{
				open.Add(spawn_point[i].transform);
			}
		}
		return open.Count == 0 ? null : open[UnityEngine.Random.Range(0, open.Count)];
	}

	// one of the mission's six zombie kinds, with its colour (0 plain, 1 burnt, 2 red)
	public virtual void SpawnRandomZombie(Vector3 position)
	{
		// Empty kinds are skipped. If all six are empty, nothing spawns and the spawn count does
		// not move.
		GameObject[] kinds = new GameObject[] { Stuff.zombie_1, Stuff.zombie_2, Stuff.zombie_3, Stuff.zombie_4, Stuff.zombie_5, Stuff.zombie_6 };
		int[] colors = new int[] { Stuff.zombie_color_1, Stuff.zombie_color_2, Stuff.zombie_color_3, Stuff.zombie_color_4, Stuff.zombie_color_5, Stuff.zombie_color_6 };
		List<int> set = new List<int>();
		for (int i = 0; i < kinds.Length; i++)
		{
			if ((bool)kinds[i])
			{
				set.Add(i);
			}
		}
		if (set.Count > 0)
		{
			int k = set[UnityEngine.Random.Range(0, set.Count)];
			Spawn(kinds[k], colors[k], position, false);
		}
	}

	public virtual void Spawn(GameObject prefab, int color, Vector3 position, bool boss)
	{
		GameObject zombie = UnityEngine.Object.Instantiate(prefab, position, Quaternion.identity) as GameObject;
		if (!boss)
		{
			// A non-boss prefab is counted as soon as it is created, even if it has no
			// Zombie_Brain and so never enters the live list.
			Stuff.total_enemy_spawns++;
		}
		Zombie_Brain brain = zombie.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
		if (!(bool)brain)
		{
			return;
		}
		// A positive ratio on Zombie_Count overrides Stuff's. A ratio of 4 makes about one zombie
		// in four angry (Random.Range(0, 4) == 0), and 0 makes none angry.
		int ratio = (bool)zombiecount && zombiecount.angry_ratio > 0 ? zombiecount.angry_ratio : Stuff.angry_ratio;
		brain.speed_type = (bool)zombiecount ? zombiecount.speed_type : Stuff.speed_type;
		brain.angry = boss ? Stuff.boss_angry : ratio > 0 && UnityEngine.Random.Range(0, ratio) == 0;
		brain.is_burnt = color == 1;
		brain.is_red = color == 2;
		if (boss)
		{
			brain.is_boss = true;
			// Boss health comes from Zombie_Count when it is above zero, otherwise from Stuff. It
			// is copied into boss_current_health as the starting value.
			brain.hitpoints = (bool)zombiecount && zombiecount.boss_health > 0 ? zombiecount.boss_health : Stuff.boss_health;
			if ((bool)zombiecount)
			{
				zombiecount.boss_current_health = (int)brain.hitpoints;
			}
		}
		alive.Add(brain);
	}
}
