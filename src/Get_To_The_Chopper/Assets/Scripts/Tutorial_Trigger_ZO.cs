using System;
using UnityEngine;

// a trigger box on the tutorial's way: the gun the player picks up (0), and the places where the steps of the 1st zombie (1), the 2nd stairs (2), the 3rd zombies (3) and the 4th zombie (4) begin
[Serializable]
public class Tutorial_Trigger_ZO : MonoBehaviour
{
	public int trigger;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag != "Player")
		{
			return;
		}
		if (trigger == 0)
		{
			Stuff.Tutorial_pickup_gun = true;
		}
		else if (trigger == 1)
		{
			Stuff.Tutorial_trigger_1stzombie = true;
		}
		else if (trigger == 2)
		{
			Stuff.Tutorial_trigger_2nd = true;
		}
		else if (trigger == 3)
		{
			Stuff.Tutorial_trigger_3rd = true;
		}
		else if (trigger == 4)
		{
			Stuff.Tutorial_trigger_4th = true;
		}
	}
}
