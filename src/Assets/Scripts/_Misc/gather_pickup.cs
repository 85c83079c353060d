using System;
using UnityEngine;

[Serializable]
public class gather_pickup : MonoBehaviour
{
	public bool is_dump;

	// GATHER: the player picks up one supply at a time (level_INIT's food/gas prefabs) and drops it at the dump (is_dump)
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && Stuff.gather_is_carrying_pickup == is_dump && !Stuff.mission_complete)
		{
			Stuff.gather_is_carrying_pickup = !is_dump;
			if (is_dump)
			{
				Stuff.gather_pickups_received++;
			}
			else
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
}
