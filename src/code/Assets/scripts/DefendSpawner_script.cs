/*
 * Spawns defend-mission enemies one at a time in waves, driven entirely from Update. Each frame
 * does one of four things: spawn one enemy once the spacing timer runs out; close a full wave and
 * start the pause between waves; mark the spawner empty after the last wave; or tick the spawn
 * timer down. Start fills the path names and enemy prefabs from Stuff, so Stuff.location and the
 * defend prefabs must be set before this component starts. Each spawned enemy's
 * defend_enemy_control gets a path name, and the final enemy of the final wave also gets
 * last_spawn.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DefendSpawner_script : MonoBehaviour
{
	/// <summary>
	/// Start overwrites all three slots from Stuff, so values set in the inspector are replaced.
	/// </summary>
	public GameObject[] enemy;

	public GameObject last_enemy;

	private GameObject enemy_spawned;

	private int path_select = 0;

	/// <summary>
	/// 0 means spawn_point[0] with path_name, and 1 means spawn_point[1] with path_name_B. The
	/// value is re-rolled at each wave rollover.
	/// </summary>
	public int path_group = 0;

	public string[] path_name;

	public string[] path_name_B;

	public Transform[] spawn_point;

	public int enemy_amount = 0;

	/// <summary>
	/// Enemies spawned in the current wave, compared against Stuff.defend_wave_enemy_amount.
	/// </summary>
	public int wave_count = 1;

	private int enemy_select = default(int);

	public float time_wait = 0.6f;

	public float time_wait_count = 0;

	public spawner_global spawnerglobal;

	public bool empty = false;

	/// <summary>
	/// Number of waves filled so far; it goes up when wave_count reaches the per-wave amount.
	/// </summary>
	public int wave_number = 0;

	/// <summary>
	/// Wave number for which the pause countdown was last loaded. When wave_number is ahead of it,
	/// the countdown is reloaded.
	/// </summary>
	public int current_wave = 0;

	public float time_to_next_wave_count = 0;

	/// <summary>
	/// True during the pause between waves, and it blocks spawning until time_to_next_wave_count
	/// reaches zero.
	/// </summary>
	public bool start_wave_count = false;

	public DefendSpawner_script()
	{
		this.enemy = new GameObject[3];
		this.path_name = new string[3];
		this.path_name_B = new string[3];
		this.spawn_point = new Transform[3];
		this.time_wait = (float)0.600000023841858;
	}

	public virtual void Awake()
	{
		// Needs spawner_global on the same GameObject, whose ready flag gates spawning.
		this.spawnerglobal = ((object)(MonoBehaviour)((Component)this).GetComponent(typeof(spawner_global)) as spawner_global);
		// The first spawn waits one full time_wait, because the else branch in Update must count
		// this down first.
		this.time_wait_count = this.time_wait;
	}

	public virtual void Start()
	{
		// Path names are built from Stuff.location, so one spawner serves each location.
		this.path_name[0] = RuntimeServices.op_Addition((string)Stuff.location, (string)"_path_defend_1");
		this.path_name[1] = RuntimeServices.op_Addition((string)Stuff.location, (string)"_path_defend_2");
		this.path_name[2] = RuntimeServices.op_Addition((string)Stuff.location, (string)"_path_defend_3");
		this.path_name_B[0] = RuntimeServices.op_Addition((string)Stuff.location, (string)"_path_defend_B_1");
		this.path_name_B[1] = RuntimeServices.op_Addition((string)Stuff.location, (string)"_path_defend_B_2");
		this.path_name_B[2] = RuntimeServices.op_Addition((string)Stuff.location, (string)"_path_defend_B_3");
		this.enemy[0] = Stuff.defend_enemy_1;
		this.enemy[1] = Stuff.defend_enemy_2;
		this.enemy[2] = Stuff.defend_enemy_3;
		this.current_wave = 0;
		this.wave_number = 0;
		this.wave_count = 0;
		this.empty = false;
	}

	public virtual void Update()
	{
		// Spawning needs all of these: room left in the wave, an elapsed timer, a ready global
		// spawner, no completed mission, waves left, no pause running and a DEFEND mission.
		if (this.wave_count < Stuff.defend_wave_enemy_amount && this.time_wait_count <= 0 && this.spawnerglobal.ready && !Stuff.mission_complete && this.wave_number < Stuff.defend_max_waves && !this.start_wave_count && Stuff.mission_type == "DEFEND")
		{
			this.time_wait_count = this.time_wait;
			// The integer Random.Range excludes its upper bound, so three prefabs give index 0, 1
			// or 2.
			this.enemy_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.enemy));
			if (this.path_group == 0)
			{
				this.path_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.path_name));
				// Spawn position is indexed by path_group, so this method only reads
				// spawn_point[0] and spawn_point[1].
				this.enemy_spawned = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)this.enemy[this.enemy_select], this.spawn_point[this.path_group].position, Quaternion.identity);
				if (!((UnityEngine.Object)this.enemy[0]).name.StartsWith("defend_tank", StringComparison.Ordinal))
				{
					((defend_enemy_control)(object)this.enemy_spawned.GetComponent(typeof(defend_enemy_control))).path_name = this.path_name[this.path_select];
					// Example: with 5 enemies per wave and 3 waves, this matches when wave_count
					// is 4 and wave_number is 2, which is the 15th and final enemy.
					if (this.wave_count == Stuff.defend_wave_enemy_amount - 1 && this.wave_number == Stuff.defend_max_waves - 1)
					{
						((defend_enemy_control)(object)this.enemy_spawned.GetComponent(typeof(defend_enemy_control))).last_spawn = true;
					}
				}
			}
			else if (this.path_group == 1)
			{
				this.path_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.path_name_B));
				this.enemy_spawned = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)this.enemy[this.enemy_select], this.spawn_point[this.path_group].position, Quaternion.identity);
				if (!((UnityEngine.Object)this.enemy[0]).name.StartsWith("defend_tank", StringComparison.Ordinal))
				{
					((defend_enemy_control)(object)this.enemy_spawned.GetComponent(typeof(defend_enemy_control))).path_name = this.path_name_B[this.path_select];
					if (this.wave_count == Stuff.defend_wave_enemy_amount - 1 && this.wave_number == Stuff.defend_max_waves - 1)
					{
						((defend_enemy_control)(object)this.enemy_spawned.GetComponent(typeof(defend_enemy_control))).last_spawn = true;
					}
				}
			}
			// Incremented after either branch, so every spawn counts toward the wave.
			this.wave_count++;
		}
		else if (this.wave_count >= Stuff.defend_wave_enemy_amount && this.wave_number < Stuff.defend_max_waves)
		{
			this.wave_number++;
			this.wave_count = 0;
			this.start_wave_count = true;
			// The upper bound 2 is exclusive, so the next wave uses group 0 or 1.
			this.path_group = UnityEngine.Random.Range(0, 2);
			this.time_wait_count = this.time_wait;
		}
		else if (this.wave_count >= Stuff.defend_wave_enemy_amount && this.wave_number >= Stuff.defend_max_waves)
		{
			// Set once the last wave is full; nothing in this class clears it.
			this.empty = true;
		}
		else
		{
			// Clamped at 0 so the timer never goes negative while spawning is blocked.
			this.time_wait_count = (float)Mathf.Max((float)0, this.time_wait_count - UnityEngine.Time.deltaTime);
		}
		// On the first frame after a rollover, wave_number is ahead of current_wave, so the pause
		// is loaded once from Stuff.time_to_next_wave. Later frames take the decrement branch.
		if (this.wave_number > this.current_wave && this.start_wave_count)
		{
			this.time_to_next_wave_count = Stuff.time_to_next_wave;
			this.current_wave = this.wave_number;
		}
		else if (this.start_wave_count)
		{
			this.time_to_next_wave_count = (float)Mathf.Max((float)0, this.time_to_next_wave_count - UnityEngine.Time.deltaTime);
		}
		// When no pause is running the count stays 0, so this keeps start_wave_count false. A
		// pause ends on the frame its count reaches 0.
		if (this.time_to_next_wave_count <= 0)
		{
			this.start_wave_count = false;
		}
	}
}
