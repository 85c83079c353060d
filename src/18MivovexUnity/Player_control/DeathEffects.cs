/*
 * Plays this object's death animation once, when the Player's PlayerHealth reports dead; the local
 * dead flag keeps it from replaying every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class DeathEffects : MonoBehaviour
{
	public bool dead;
	public PlayerHealth playerhealth;
	public string death_animation = "death";

	public virtual void Start()
	{
		if ((bool)GameObject.Find("Player"))
		{
			playerhealth = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		}
	}

	public virtual void Update()
	{
		if ((bool)playerhealth && playerhealth.dead && !dead)
		{
			dead = true;
			if ((bool)animation)
			{
				animation.Play(death_animation);
			}
		}
	}
}
