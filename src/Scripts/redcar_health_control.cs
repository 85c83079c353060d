/*
 * Holds a defended target's health, preset from Stuff when positive, and fails a still-running
 * mission once it drops to zero.
 */
using System;
using UnityEngine;

[Serializable]
public class redcar_health_control : MonoBehaviour
{
	public float health = 500f;

	public virtual void Start()
	{
		if (Stuff.defendtarget_sethealth > 0)
		{
			health = Stuff.defendtarget_sethealth;
		}
	}

	public virtual void Update()
	{
		if (health <= 0 && !Stuff.mission_failed && !Stuff.mission_complete)
		{
			health = 0;
			Stuff.mission_failed = true;
		}
	}
}
