/*
 * Inspector toggle that sets Stuff.enemy_approaching once, then clears itself.
 */
using UnityEngine;

public class Radio_debug : MonoBehaviour
{
	public bool approaching_soldiers;
	
	public virtual void Update()
	{
		if (approaching_soldiers)
		{
			Stuff.enemy_approaching = true;
			approaching_soldiers = false;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Radio_debug()
	{
	}
}
