/*
 * Spawns tutorial tanks at spawn_point along a fixed ground path once Tutorial_Control sets
 * tank_go. It spawns at most one tank per frame, and only while enemy_amount is below
 * Stuff.vehicles_onscreen, the wait timer is zero, the global spawn total is below total_enemies,
 * the mission is not complete and vehicle_spawn is under its cap. Each spawn increments
 * enemy_amount, Stuff.total_enemy_spawns and vehicle_spawn, and can raise a tank approach radio
 * flag.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Tutorial_VehicleSpawner : MonoBehaviour {
	public GameObject enemy;
	private GameObject enemy_spawned;
	public string path_name;
	public Transform spawn_point;
	public int enemy_amount;
	public float time_wait_count;
	public Tutorial_Control control;
	public bool empty;
	public int vehicle_spawn;
	public int vehicle_spawn_max;
	public bool can_play_audio = true;
	
	public Tutorial_VehicleSpawner () {
	}
	
	public virtual void  Awake (){
		control = (Tutorial_Control) GetComponent(typeof(Tutorial_Control)) as Tutorial_Control;
	}
	
	public virtual void  Start (){
		path_name = "ruined_city_path_ground_1";
		
		// In VEHICLE clear missions the cap equals clear_total; for any other clear type it is
		// 100.
		if (Stuff.clear_type == "VEHICLE")
		{
		vehicle_spawn_max = Stuff.clear_total;
		}
		else
		vehicle_spawn_max = 100;       
 
 		vehicle_spawn = 0;
			   			
	}
	
	public virtual void  Update (){
		// Nothing in this class raises time_wait_count; it only counts down in the final branch.
		if(enemy_amount < Stuff.vehicles_onscreen && time_wait_count <= 0 && Stuff.total_enemy_spawns < Stuff.total_enemies && control.tank_go && !Stuff.mission_complete && vehicle_spawn < vehicle_spawn_max)
		{
		    GC.Collect();
			// The radio flag is set only when the radio is free, and only once until RadioAlert
			// sets can_play_audio again.
			if (!Stuff.radio_busy && can_play_audio) {
		    Stuff.enemy_approaching = true;
		    Stuff.approach_type = "tanks";
		    can_play_audio = false;
		    }
			enemy_spawned = (GameObject) Instantiate(enemy, spawn_point.position, spawn_point.rotation);
			enemy_spawned.GetComponent<tank_control>().path_name = path_name;
			enemy_amount++;
			Stuff.total_enemy_spawns++;
			vehicle_spawn++;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		{
			empty = true;
		}
		else if (enemy_amount == Stuff.vehicles_onscreen)
		{
		RadioAlert();
		}
		else
		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
	}
	
	public virtual void  RadioAlert (){
			can_play_audio = true;
		}
}
