/*
 * Runs a scripted airstrike while airstrike is true. Bombs drop at each of
 * position_list.open_positions in order, one every time_wait seconds. They alternate between the
 * prefab with sound and the one without. After two full passes the state resets and airstrike
 * turns off. When the first pass ends, every object tagged "Enemy" is sent ApplyDamage with 3000
 * damage once.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

public class Tutorial_Airstrike : MonoBehaviour
{
	public position_list_script position_list;
	
	public GameObject bomb_prefab;
	
	public GameObject bomb_prefab_sound;
	
	public bool bomb_alternate;
	
	public int position_count;
	
	public float time_wait;
	
	public float time_wait_count;
	
	public object[] sendArray;
	
	public int missile_position_count;
	
	public int missle_run_count;
	
	public bool onscreen_dead;
	
	public GameObject cam_anim;
	
	public bool played_once;
	
	public GameObject mission_text;
	
	public GameObject mission_background;
	
	public GameObject mission_text_failed;
	
	public GameObject mission_background_failed;
	
	public bool mission_failed;
	
	public music_player musicplayer;
	
	public bool airstrike;
	
	public mission_end_updater mission_end;
	
	public GameObject panel_mission_end;
	
	public GameObject panel;
	
	public GameObject panel_weapon;
	
	public GameObject panel_health;
	
	public GameObject panel_top;
	
	public GameObject panel_bottom;
	
	public Tutorial_Airstrike()
	{
		bomb_alternate = true;
		time_wait = 0.05f;
		sendArray = new object[2];
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (airstrike)
		{
			MissileAttack();
		}
	}
	
	public virtual void MissileAttack()
	{
		// Damage payload passed to ApplyDamage: amount 3000 and a true flag.
		sendArray[0] = 3000;
		sendArray[1] = true;
		// After two passes, reset every counter and flag so the next airstrike starts from the
		// first position.
		if (missle_run_count >= 2)
		{
			missile_position_count = 0;
			missle_run_count = 0;
			onscreen_dead = false;
			played_once = false;
			airstrike = false;
		}
		else if (missle_run_count < 2)
		{
			// The camera shake plays once per strike, as soon as more than one bomb has dropped.
			if (missile_position_count > 1 && !played_once)
			{
				played_once = true;
				cam_anim.animation.Play("camshake_bombs");
			}
			if (time_wait_count <= 0 && missile_position_count != Extensions.get_length(position_list.open_positions))
			{
				if (bomb_alternate)
				{
					Instantiate(bomb_prefab_sound, position_list.open_positions[missile_position_count].position, Quaternion.identity);
					bomb_alternate = false;
				}
				else if (!bomb_alternate)
				{
					Instantiate(bomb_prefab, position_list.open_positions[missile_position_count].position, Quaternion.identity);
					bomb_alternate = true;
				}
				missile_position_count++;
				time_wait_count = time_wait;
			}
			else if (missile_position_count >= Extensions.get_length(position_list.open_positions))
			{
				missile_position_count = 0;
				missle_run_count++;
			}
			else
			{
				time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
			}
		}
		// onscreen_dead makes the damage broadcast happen once per strike, right after the first
		// pass ends.
		if (missle_run_count >= 1 && !onscreen_dead)
		{
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag("Enemy");
			int num = 0;
			GameObject[] array2 = array;
			int num2 = ((System.Array)array2).Length;
			for (; num < num2; num++)
			{
				array2[num].SendMessageUpwards("ApplyDamage", sendArray, SendMessageOptions.DontRequireReceiver);
			}
			onscreen_dead = true;
		}
	}
	
	public virtual void Main()
	{
	}
}
