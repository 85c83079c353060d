/*
 * Gives a grenade hit points, and detonates it when damage drops them to zero or below. Detonate
 * spawns deathEffect normally, or dud once the mission is complete. It also spawns an optional
 * deadReplacement that inherits the motion, detaches the particle emitter and destroys the root
 * object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GrenadeDamageReceiver : MonoBehaviour
{
	public float hitPoints = default(float);

	public Transform deathEffect;

	public Transform dud;

	public float effectDelay = 0;

	private GameObject[] gos;

	public Rigidbody deadReplacement;

	[HideInInspector]
	public GameObject playerObject;

	public bool useHitEffect = default(bool);

	public GrenadeDamageReceiver()
	{
		this.hitPoints = (float)100;
		this.useHitEffect = true;
	}

	public virtual void Start()
	{
	}

	public virtual void ApplyDamage(object[] Arr)
	{
		// Same hit-effect signal as the other damage receivers: a boxed true in Arr[1].
		if (RuntimeServices.EqualityOperator(Arr[1], (object)true))
		{
			if (!(bool)this.playerObject)
			{
				this.playerObject = GameObject.FindWithTag("Player");
			}
			if (this.useHitEffect)
			{
				this.playerObject.BroadcastMessage("HitEffect");
			}
		}
		// Damage is ignored once hit points are spent, so ApplyDamage triggers Detonate at most
		// once.
		if ((float)this.hitPoints <= 0)
		{
			return;
		}
		float num = default(float);
		num = (float)RuntimeServices.UnboxSingle(Arr[0]);
		this.hitPoints = (float)this.hitPoints - num;
		if ((float)this.hitPoints <= 0)
		{
			// Emission is switched on just before Detonate, which then switches it off and
			// unparents it.
			ParticleEmitter val = (ParticleEmitter)(object)((Component)this).GetComponentInChildren(typeof(ParticleEmitter));
			if ((bool)val)
			{
				val.emit = true;
			}
			this.Detonate();
		}
	}

	/// <summary>
	/// BroadcastMessage runs Detonate on this object and all its children.
	/// </summary>
	public virtual void DelayedDetonate()
	{
		((Component)this).BroadcastMessage("Detonate");
	}

	public virtual void Detonate()
	{
		// After the mission completes, a dud appears instead of the death effect.
		if (!Stuff.mission_complete)
		{
			UnityEngine.Object.Instantiate((UnityEngine.Object)this.deathEffect, ((Component)this).transform.position, ((Component)this).transform.rotation);
		}
		else
		{
			UnityEngine.Object.Instantiate((UnityEngine.Object)this.dud, ((Component)this).transform.position, ((Component)this).transform.rotation);
		}
		if ((bool)this.deadReplacement)
		{
			// The replacement copies this Rigidbody's linear and angular velocity, so this object
			// needs a Rigidbody.
			Rigidbody replacement = (Rigidbody)UnityEngine.Object.Instantiate((UnityEngine.Object)this.deadReplacement, ((Component)this).transform.position, ((Component)this).transform.rotation);
			((Component)replacement).rigidbody.velocity = ((Component)this).rigidbody.velocity;
			replacement.angularVelocity = ((Component)this).rigidbody.angularVelocity;
		}
		ParticleEmitter val = (ParticleEmitter)(object)((Component)this).GetComponentInChildren(typeof(ParticleEmitter));
		if ((bool)val)
		{
			// Unparented so the emitter is not destroyed along with the root object.
			val.emit = false;
			((Component)val).transform.parent = null;
		}
		// Destroys the topmost object in the hierarchy, not just this one.
		UnityEngine.Object.Destroy((UnityEngine.Object)((Component)((Component)this).transform.root).gameObject);
	}
}
