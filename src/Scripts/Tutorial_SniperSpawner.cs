using UnityEngine;

[System.Serializable]
public class Tutorial_SniperSpawner : MonoBehaviour {
	public GameObject enemy;
	private GameObject enemy_spawned;
	
	private int path_select;
	public string[] path_name = new string[3];
	public bool[] path_occupied = new bool[3];
	
	public Transform[] spawn_point = new Transform[3];
	
	//SPAWN TIME WAIT COUNTDOWN
	public int enemy_amount;
	public float time_wait = 7;
	public float time_wait_count;
		
	//////
	public Tutorial_Control control;
	
	public bool empty;
	

	public int sniper_spawn;
	public int sniper_spawn_max;
	
	public virtual void  Awake (){
		control = (Tutorial_Control) GetComponent(typeof(Tutorial_Control));
		
		time_wait_count = time_wait;
	}
		
	public virtual void  Start (){
		// All three slots get the same path name; only the spawn point and path_ID differ per
		// slot.
		path_name[0] = "ruined_city_path_sniper_2";
		path_name[1] = "ruined_city_path_sniper_2";
		path_name[2] = "ruined_city_path_sniper_2";
		
		
		//NOTE ::::::::::::: THIS GOES HERE THE EEUR!!
		if (Stuff.clear_type == "SNIPER")
		sniper_spawn_max = Stuff.clear_total;
		else
		sniper_spawn_max = 100;
		
		sniper_spawn = 0;
	}

	
	public virtual void  Update (){
		bool alive_value = true;
	
		//if allow, spawn a sniper
		if (enemy_amount < Stuff.snipers_onscreen && time_wait_count <=0
		&& (Stuff.total_enemy_spawns < Stuff.total_enemies) //max number of enemies
		&& control.sniper_go == true //spawn
		&& !Stuff.mission_complete //force close spawner
		&& sniper_spawn < sniper_spawn_max)
		{
			System.GC.Collect();
		
			//Reset time_wait_count
			time_wait_count = time_wait;
			
			//random path
			while(true)
			{
				path_select = Random.Range(0, path_name.Length);
				
				//if it is not occupied, then setup
				if (path_occupied[path_select] != alive_value)
				break;
			}
			
			//Spawn the sniper
			enemy_spawned = (GameObject)Instantiate(enemy, spawn_point[path_select].position, Quaternion.identity);
			
			//Set the path
			((sniper_control)enemy_spawned.GetComponent(typeof(sniper_control))).path_name = path_name[path_select];
			
			//Set the path_ID
			((sniper_control)enemy_spawned.GetComponent(typeof(sniper_control))).path_ID = path_select;
			
			//Set the path as occupied
			path_occupied[path_select] = true;
			
			
			//add this in
			enemy_amount++;
			// This counter is shared with the infantry spawner, so both draw on the same
			// Stuff.total_enemies budget.
			Stuff.total_enemy_spawns++;
			
			
			//specific stuff
			sniper_spawn++;
		}
		
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		empty = true;
		
		else if (enemy_amount == Stuff.snipers_onscreen)
		time_wait_count = time_wait;
		
		//COUNTDOWN
		else
		time_wait_count = Mathf.Max(0, time_wait_count-Time.deltaTime);
	}
}
