/*
 * Tracks hit points for an enemy head and marks it dead when damage brings them to zero or below.
 * ApplyDamage takes an object array: [0] holds boxed float damage, and [1] is a flag that makes
 * the player show a hit effect. Start records the starting hit points as the maximum, which
 * OnSpawned restores. destroy_object removes the parent after three seconds.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EnemyHeadDamageReceiver : MonoBehaviour
{
	public float hitPoints = default(float);

	public float hitpoints_max = 0;

	public float effectDelay = 0;

	private GameObject[] gos;

	public GameObject playerObject;

	public bool useHitEffect = default(bool);

	public CharacterController controller;

	public bool dead = false;

	public EnemyHeadDamageReceiver()
	{
		this.hitPoints = (float)100;
		this.useHitEffect = true;
	}

	public virtual void OnSpawned()
	{
		// Restores the hit points captured in Start.
		this.hitPoints = (float)this.hitpoints_max;
	}

	public virtual void Start()
	{
		// The parent transform must carry a CharacterController.
		this.controller = ((object)(CharacterController)(object)((Component)((Component)this).transform.parent).GetComponent(typeof(CharacterController)) as CharacterController);
		this.hitpoints_max = (float)this.hitPoints;
	}

	public virtual void ApplyDamage(object[] Arr)
	{
		// Only a boxed true in Arr[1] triggers the player hit effect.
		if (RuntimeServices.EqualityOperator(Arr[1], (object)true))
		{
			// The player is looked up by tag the first time it is needed, then reused.
			if (!(bool)this.playerObject)
			{
				this.playerObject = GameObject.FindWithTag("Player");
			}
			if (this.useHitEffect)
			{
				this.playerObject.BroadcastMessage("HitEffect");
			}
		}
		float num = default(float);
		// Arr[0] must unbox to a float. Example: 100 hit points and 30 damage leave 70.
		num = (float)RuntimeServices.UnboxSingle(Arr[0]);
		this.hitPoints = (float)this.hitPoints - num;
		// dead is set once, and further damage keeps lowering hitPoints below zero.
		if ((float)this.hitPoints <= 0 && !this.dead)
		{
			this.dead = true;
		}
	}

	public virtual IEnumerator destroy_object()
	{
		yield return (object)new WaitForSeconds((float)3);
		// Destroys the parent GameObject, which removes the whole enemy.
		UnityEngine.Object.Destroy((UnityEngine.Object)((Component)((Component)this).transform.parent).gameObject);
	}
}
