/*
 * Spawns infantry enemies at one spawn point, one per countdown, while the on-screen cap, the
 * shared spawn total and the mission-complete flag in the static Stuff class allow it and the
 * Tutorial_Control on the same object has set zombie_go. Each spawn adds to
 * Stuff.total_enemy_spawns, so spawns by the sniper spawner count against the same total.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial_InfantrySpawner : MonoBehaviour {
	public GameObject[] enemy = new GameObject[3];
	private GameObject enemy_spawned;
	
	public Transform spawn_point;
	
	public GameObject last_enemy;
	
	public Color32 spawn_color = new Color32(0, 0, 0, 1);
	public bool spawn_color_shadow;
	
	//SPAWN TIME WAIT COUNTDOWN
	public int enemy_amount;
	private int enemy_select;
	
	public float time_wait = 4;
	public float time_wait_count;
		
	//////
	public Tutorial_Control control;
	
	public bool empty;
	
	public float wave_wait_time = 4;
	
	public bool can_play_audio = true;

	public virtual void  Awake (){
		control = (Tutorial_Control) GetComponent(typeof(Tutorial_Control));
		
		// The countdown starts full; Update's last else branch runs it down even before zombie_go
		// is set.
		time_wait_count = time_wait;
	}
	
	public virtual void  Update (){
		//if allow, spawn a soldier
		if (enemy_amount < Stuff.zombies_onscreen && time_wait_count <=0
		&& (Stuff.total_enemy_spawns < Stuff.total_enemies) //max number of enemies
		&& control.zombie_go == true //spawn
		&& !Stuff.mission_complete) //force close spawner
		{
			time_wait_count = time_wait;
			// Random.Range with int bounds excludes the upper bound, so any index of enemy can be
			// picked.
			enemy_select = Random.Range(0, enemy.Length);
			enemy_spawned = (GameObject)Instantiate(enemy[enemy_select], spawn_point.position, spawn_point.rotation);
			last_enemy = enemy[enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
		}
		
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		empty = true;
		
		else if (enemy_amount == Stuff.zombies_onscreen)
		time_wait_count = time_wait;
		
		//COUNTDOWN
		else
		time_wait_count = Mathf.Max(0, time_wait_count-Time.deltaTime);
	}
}
