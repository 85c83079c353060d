/*
 * Drives an enemy-points bar and label for the defend mission, and decides failure or completion
 * from global Stuff values each frame. Start caches components and a scale factor. Update shows or
 * hides the sprite, clamps the points, scales the bar, writes "current/max" text and sets the
 * mission flags.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Defend_enemy_points : MonoBehaviour
{
	public float factor = 0;

	public UILabel label;

	public UISlicedSprite sprite_script;

	/// <summary>
	/// Tracks the sprite's enabled state so it is only toggled when points cross zero.
	/// </summary>
	public bool visible = false;

	public DefendSpawner_script defend_spawner;

	public Defend_enemy_points()
	{
	}

	public virtual void Start()
	{
		// Looks up a GameObject named "_SuperSpawner", which must exist when Start runs.
		this.defend_spawner = ((object)(DefendSpawner_script)(object)GameObject.Find("_SuperSpawner").GetComponent(typeof(DefendSpawner_script)) as DefendSpawner_script);
		this.sprite_script = ((object)(UISlicedSprite)(object)((Component)this).GetComponent(typeof(UISlicedSprite)) as UISlicedSprite);
		((Behaviour)this.sprite_script).enabled = false;
		// The factor makes the bar's x scale reach 300 at the win total. Example: with 30 win
		// points the factor is 10, so 15 points give an x scale of 150.
		this.factor = 300 / Stuff.enemy_win_points;
	}

	public virtual void Update()
	{
		if (Stuff.current_enemy_points <= 0 && this.visible)
		{
			((Behaviour)this.sprite_script).enabled = false;
			this.visible = false;
		}
		else if (Stuff.current_enemy_points > 0 && !this.visible)
		{
			((Behaviour)this.sprite_script).enabled = true;
			this.visible = true;
		}
		// Clamping keeps both the bar and the label at or below the maximum.
		if (Stuff.current_enemy_points > Stuff.enemy_win_points)
		{
			Stuff.current_enemy_points = Stuff.enemy_win_points;
		}
		// Failure happens once points reach the cap, and the flag is only raised, never cleared
		// here.
		if (Stuff.current_enemy_points >= Stuff.enemy_win_points && !Stuff.mission_failed)
		{
			Stuff.mission_failed = true;
		}
		float num = (float)Stuff.current_enemy_points * (float)this.factor;
		Vector3 val = ((Component)this).transform.localScale;
		float num2 = (float)(val.x = num);
		Vector3 val2;
		((Component)this).transform.localScale = (val2 = val);
		((UILabel)this.label).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)UnityBuiltins.parseInt(Stuff.current_enemy_points), "/"), (object)Stuff.enemy_win_points);
		// When the last defend enemy is flagged and points are below the cap, the mission counts
		// as won.
		if (Stuff.defend_last_enemy && Stuff.current_enemy_points < Stuff.enemy_win_points && !Stuff.mission_failed)
		{
			Stuff.mission_complete = true;
		}
		// A second way to win is reaching the total kill count. Example: 5 per wave times 3 waves
		// needs 15 kills.
		if (Stuff.defend_kills >= Stuff.defend_wave_enemy_amount * Stuff.defend_max_waves && !Stuff.mission_failed)
		{
			Stuff.mission_complete = true;
		}
	}
}
