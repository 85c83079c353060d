using System;
using UnityEngine;

[Serializable]
public class defend_target_health : MonoBehaviour
{
	public GameObject damage_prefab;
	public AudioClip hit_sound;
	public float health = 500f;
	public float max_health;

	public virtual void Start()
	{
		if (Stuff.defendtarget_sethealth > 0)
		{
			health = Stuff.defendtarget_sethealth;
		}
		max_health = health;
		Stuff.defendtarget_hitpoints = health;
	}

	// zombies hit the target as they hit the player
	public virtual void ApplyDamagetoPlayer(object[] Arr)
	{
		Damage(Convert.ToSingle(Arr[0]));
	}

	// the player's own shots do a tenth, as on the hurt soldiers and the red car
	public virtual void ApplyDamage(object[] Arr)
	{
		Damage(Convert.ToSingle(Arr[0]) * 0.1f);
	}

	public virtual void Damage(float amount)
	{
		if (Stuff.mission_complete || Stuff.mission_failed)
		{
			return;
		}
		health = Mathf.Max(0f, health - amount);
		Stuff.defendtarget_hitpoints = health;
		if (health < max_health * 0.5f)
		{
			Stuff.defendtarget_50health = true;
		}
		if (health < max_health * 0.25f)
		{
			Stuff.defendtarget_25health = true;
		}
		if (health <= 0)
		{
			Stuff.mission_failed = true;
		}
	}
}
