using System;
using UnityEngine;

[Serializable]
public class Zombie_Brain_Tutorial : Zombie_Brain
{
	public int tutorial_zombie = 1; // 1: the first zombie, 2 and 3: the two third ones (A, B), 4: the tough last one
	public float wake_distance = 15f;

	// tutorial zombies stand where they were put until the player comes near, then follow him
	public override void FindTarget()
	{
		if (!(bool)target && (bool)playerhealth && Vector3.Distance(transform.position, playerhealth.transform.position) < wake_distance)
		{
			target = playerhealth.transform;
		}
	}

	public override void CountKill()
	{
		base.CountKill();
		if (tutorial_zombie == 1)
		{
			zombiecount.Tutorial_1stzombie_dead = true;
		}
		else if (tutorial_zombie == 2)
		{
			zombiecount.Tutorial_3rdZombieA_dead = true;
		}
		else if (tutorial_zombie == 3)
		{
			zombiecount.Tutorial_3rdZombieB_dead = true;
		}
		else if (tutorial_zombie == 4)
		{
			zombiecount.Tutorial_4thzombie_dead = true;
		}
	}
}
