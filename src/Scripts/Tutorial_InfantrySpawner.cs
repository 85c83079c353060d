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

}
