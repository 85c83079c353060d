/*
 * Selects button_stats, flags the button switch and raises Stuff.check_missions.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_stats : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.current_button = "button_stats";
		Stuff.switched_button = true;
		Stuff.check_missions = true;
	}

	public virtual void Main()
	{
	}
}
