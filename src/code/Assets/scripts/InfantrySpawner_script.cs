/*
 * Holds the settings for an infantry spawner — boss and enemy prefabs, three spawn points with
 * matching colours and shadow flags, spawn spacing and wave wait — and sets their defaults in the
 * constructor.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class InfantrySpawner_script : MonoBehaviour
{
	public GameObject boss;

	public GameObject[] enemy;

	public Transform[] spawn_point;

	public GameObject last_enemy;

	private GameObject enemy_spawned;

	/// <summary>
	/// Indexed in step with spawn_point, three entries each by default.
	/// </summary>
	public Color32[] spawn_color;

	public bool[] spawn_color_shadow;

	public int enemy_amount = 0;

	private int enemy_select;

	private int spawn_point_select;

	public float time_wait = 0;

	public float time_wait_count = 0;

	public spawner_global spawnerglobal;

	public bool empty = false;

	public float wave_wait_time = 0;

	public bool boss_spawned = false;

	public bool can_play_audio = default(bool);

	public InfantrySpawner_script()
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
		// Both spawn spacing and wave wait default to four seconds.
		this.time_wait = 4;
		this.wave_wait_time = 4;
		this.can_play_audio = true;
	}
}
