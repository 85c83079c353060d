/*
 * Passes damage on to the red car's health controller at one tenth strength and lets the car yell
 * at the player for five seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class car_damagefromPlayer : MonoBehaviour
{
	public redcar_health_control car_health;
	public float damage_to_car;
	public virtual void Awake()
	{
		car_health = ((redcar_health_control)GameObject.Find("Sniper_RedCar_control").GetComponent(typeof(redcar_health_control)));
	}

	public virtual IEnumerator ApplyDamage(object[] Arr)
	{
		// Arr[0] must hold a boxed float. For example, 50 removes 5 health.
		damage_to_car = RuntimeServices.UnboxSingle(Arr[0]);
		if (!Stuff.mission_complete)
		{
			car_health.health = car_health.health - damage_to_car * 0.1f;
		}
		// All calls share one flag, so hits at 0 s and 3 s clear it at 5 s, not at 8 s.
		Stuff.car_canyellat_Player = true;
		yield return new WaitForSeconds(5f);
		Stuff.car_canyellat_Player = false;
	}

	public virtual void Main()
	{
	}
}
