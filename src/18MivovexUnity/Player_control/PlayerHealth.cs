using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PlayerHealth : MonoBehaviour
{
	public float health = 100f;
	public float maxHealth = 100f;
	public float armor_hitpoints;
	public float armor_max = 100f;
	public float helmet_hitpoints;
	public float helmet_max = 100f;
	public bool dead;
	public bool frozen;
	public bool Missile_Attack;

	public virtual void Update()
	{
		if (health <= 0 && !dead)
		{
			health = 0;
			dead = true;
		}
	}

	// sent by EnemyAttack_melee, DogAttack and BirdAttack: { damage, false }
	public virtual void ApplyDamagetoPlayer(object[] Arr)
	{
		if (dead || frozen || Stuff.mission_complete)
		{
			return;
		}
		health = Mathf.Max(0f, health - Convert.ToSingle(Arr[0]));
		if (health <= 0)
		{
			dead = true;
		}
	}

	// the revive button: back to full health; level_INIT.MissileAttack then takes the 5 gold and clears the zombies around
	public virtual void Revive()
	{
		dead = false;
		health = maxHealth;
		Missile_Attack = true;
	}

	public virtual void Freeze()
	{
		SetFrozen(true);
	}

	public virtual void UnFreeze()
	{
		SetFrozen(false);
	}

	public virtual void SetFrozen(bool state)
	{
		frozen = state;
		Behaviour mover = GetComponent("DemoFppCharaJS") as Behaviour;
		if ((bool)mover)
		{
			mover.enabled = !state;
		}
		mover = GetComponent("CharacterMotor") as Behaviour;
		if ((bool)mover)
		{
			mover.enabled = !state;
		}
	}

	// broadcast to the player when a bullet of his hits an enemy (the hit marker, which nothing here draws); the broadcast needs a receiver
	public virtual void HitEffect()
	{
	}
}
