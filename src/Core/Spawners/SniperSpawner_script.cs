/*
 * Spawns sniper enemies for the current location, one at a time, at one of three spawn points.
 * Start builds the three path names from Stuff.location and picks the spawn cap. Each Update
 * checks the on-screen limit, the countdown, the global spawn totals, spawner_global.ready,
 * mission state and the cap. When all of these pass, it picks a random prefab and a free path,
 * instantiates the sniper at that path's spawn point and passes it the path name and index. It
 * then marks the path occupied and bumps the local and global counters.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public class SniperSpawner_script : MonoBehaviour
{
	public GameObject[] enemy;
	
	public GameObject last_enemy;
	
	private GameObject enemy_spawned;
	
	private int path_select;
	
	public string[] path_name;
	
	public bool[] path_occupied;
	
	public Transform[] spawn_point;
	
	public int enemy_amount;
	
	private int enemy_select;
	
	public float time_wait;
	
	public float time_wait_count;
	
	public spawner_global spawnerglobal;
	
	public bool empty;
	
	public int sniper_spawn;
	
	public int sniper_spawn_max;
	
	public SniperSpawner_script()
	{
		enemy = new GameObject[3];
		path_name = new string[3];
		path_occupied = new bool[3];
		spawn_point = new Transform[3];
		time_wait = 7;
	}

	public virtual void Awake()
	{
		spawnerglobal = ((spawner_global)(object)GetComponent(typeof(spawner_global)));
		time_wait_count = time_wait;
	}
	
	public virtual void Start()
	{
		// The "TEST" location reuses the ruined city path names instead of building them from the
		// location.
		if (Stuff.location == "TEST")
		{
			path_name[0] = "ruined_city_path_sniper_1";
			path_name[1] = "ruined_city_path_sniper_2";
			path_name[2] = "ruined_city_path_sniper_3";
		}
		else
		{
			path_name[0] = RuntimeServices.op_Addition(Stuff.location, "_path_sniper_1");
			path_name[1] = RuntimeServices.op_Addition(Stuff.location, "_path_sniper_2");
			path_name[2] = RuntimeServices.op_Addition(Stuff.location, "_path_sniper_3");
		}
		enemy[0] = Stuff.sniper_1;
		enemy[1] = Stuff.sniper_2;
		enemy[2] = Stuff.sniper_3;
		// In sniper clear missions the cap is the clear total; otherwise 100 acts as the limit.
		if (Stuff.clear_type == "SNIPER")
		{
			sniper_spawn_max = Stuff.clear_total;
		}
		else
		{
			sniper_spawn_max = 100;
		}
		sniper_spawn = 0;
	}
	
	public virtual void Update()
	{
		bool num = true;
		if (enemy_amount < Stuff.snipers_onscreen && time_wait_count <= 0 && Stuff.total_enemy_spawns < Stuff.total_enemies && spawnerglobal.ready && !Stuff.mission_complete && sniper_spawn < sniper_spawn_max)
		{
			GC.Collect();
			time_wait_count = time_wait;
			enemy_select = UnityEngine.Random.Range(0, Extensions.get_length(enemy));
			bool flag = false;
			// Keeps drawing random indices until it lands on a path whose occupied flag is false.
			while (!flag)
			{
				path_select = UnityEngine.Random.Range(0, Extensions.get_length(path_name));
				if (path_occupied[path_select] != num)
				{
					flag = true;
				}
			}
			// The spawn point shares the path's index, so path_ID ties the sniper back to its slot
			// in path_occupied.
			enemy_spawned = ((GameObject)Instantiate(enemy[enemy_select], spawn_point[path_select].position, Quaternion.identity));
			((sniper_control)(object)enemy_spawned.GetComponent(typeof(sniper_control))).path_name = path_name[path_select];
			((sniper_control)(object)enemy_spawned.GetComponent(typeof(sniper_control))).path_ID = path_select;
			path_occupied[path_select] = true;
			last_enemy = enemy[enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
			sniper_spawn++;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		{
			empty = true;
		}
		else if (enemy_amount == Stuff.snipers_onscreen)
		{
			time_wait_count = time_wait;
		}
		else
		{
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
		}
	}
	
	public virtual void Main()
	{
	}
}
