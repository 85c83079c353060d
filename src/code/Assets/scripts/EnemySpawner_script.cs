/*
 * Spawns enemies at random spawn points, up to a cap for this spawner and a global total kept in
 * Stuff. Update starts WaitForMission, which sets ready after two seconds. From then on, each time
 * the spacing timer runs out, it creates a random prefab at a random point, tints its gun_aim
 * emission, sets its in_shadow flag by spawn point and bumps the counters. Awake needs a
 * GameObject named "INIT" with a level_INIT component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class EnemySpawner_script : MonoBehaviour
{
	public int rowNumber = 0;

	public level_INIT level_init;

	public GameObject[] enemy;

	public Transform[] spawn_point;

	public GameObject last_enemy;

	private GameObject enemy_spawned;

	/// <summary>
	/// One colour per spawn point, indexed in step with spawn_point and spawn_color_shadow.
	/// </summary>
	public Color32[] spawn_color;

	public bool[] spawn_color_shadow;

	public int enemy_amount_max = 0;

	/// <summary>
	/// Only goes up in this class, so with the default cap of 4 this spawner creates at most four
	/// enemies.
	/// </summary>
	public int enemy_amount = 0;

	private int enemy_select;

	private int spawn_point_select;

	public float time_wait = 0;

	public float time_wait_count = 0;

	public bool ready;

	public bool empty;

	public EnemySpawner_script()
	{
		float num = (float)0.500000;
		this.enemy = new GameObject[3];
		this.spawn_point = new Transform[3];
		this.spawn_color = new Color32[3]
		{
			new Color32((byte)num, (byte)num, (byte)num, (byte)1),
			new Color32((byte)num, (byte)num, (byte)num, (byte)1),
			new Color32((byte)num, (byte)num, (byte)num, (byte)1)
		};
		this.spawn_color_shadow = new bool[3];
		this.enemy_amount_max = 4;
		this.time_wait = 5;
	}

	public virtual void Awake()
	{
		// Initial picks only; Update picks again before each spawn.
		this.enemy_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.enemy));
		this.spawn_point_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.spawn_point));
		this.time_wait_count = this.time_wait;
		this.level_init = ((object)(level_INIT)(object)GameObject.Find("INIT").GetComponent(typeof(level_INIT)) as level_INIT);
		this.ready = false;
	}

	public virtual void Update()
	{
		// A coroutine started here sets ready after two seconds only if ready was false when it
		// began. Once ready is true, new ones end at once.
		StartCoroutine_Auto(WaitForMission());
		if (this.enemy_amount < this.enemy_amount_max && this.time_wait_count <= 0 && Stuff.total_enemy_spawns < Stuff.total_enemies && this.ready && !Stuff.mission_complete)
		{
			// Forces a garbage collection before each spawn.
			GC.Collect();
			this.time_wait_count = this.time_wait;
			this.enemy_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.enemy));
			this.spawn_point_select = UnityEngine.Random.Range(0, Extensions.get_length((Array)this.spawn_point));
			// The same spawn_point_select indexes spawn_point, spawn_color and spawn_color_shadow,
			// so their lengths must match.
			this.enemy_spawned = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)this.enemy[this.enemy_select], this.spawn_point[this.spawn_point_select].position, Quaternion.identity);
			((Component)this.enemy_spawned.transform.Find("gun_aim")).renderer.material.SetColor("_Emission", (Color)this.spawn_color[this.spawn_point_select]);
			((in_shadow)(object)this.enemy_spawned.GetComponent(typeof(in_shadow))).aab = this.spawn_color_shadow[this.spawn_point_select];
			this.last_enemy = this.enemy[this.enemy_select];
			this.enemy_amount++;
			// This counter is shared by every spawner, so their combined spawns stop at
			// Stuff.total_enemies.
			Stuff.total_enemy_spawns++;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !this.empty)
		{
			this.empty = true;
		}
		else
		{
			// The timer only counts down on frames that neither spawn nor mark the spawner empty.
			this.time_wait_count = (float)Mathf.Max((float)0, this.time_wait_count - UnityEngine.Time.deltaTime);
		}
	}

	public virtual IEnumerator WaitForMission()
	{
		if (!this.ready)
		{
			yield return (object)new WaitForSeconds((float)2);
			this.ready = true;
		}
	}
}
