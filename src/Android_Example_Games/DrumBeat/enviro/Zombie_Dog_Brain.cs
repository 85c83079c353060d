using System;
using UnityEngine;

[Serializable]
public class Zombie_Dog_Brain : Zombie_Brain
{
	// dogs play legacy clips: DogAttack bites while "bite" plays and leaps while "jump" plays
	public override void Animate(string name)
	{
		if (state != name)
		{
			state = name;
			if ((bool)animation)
			{
				animation.Play(name == "mutant_swipe_running" ? "jump" : name.StartsWith("Attack") ? "bite" : name);
			}
		}
	}
}
