/*
 * Polls the ammo label every quarter second after a 4-second delay and reacts when it reads "0/0"
 * or "0". With auto-buy on, it simulates a press on the buy button, asks buy_ammo_ingame to find
 * the weapon, and releases the press 0.2 seconds later. Otherwise it sets Stuff.out_of_ammo and
 * plays its click at most four times until ammo returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class radio_outofammo : MonoBehaviour
{
	public UILabel label;

	public int click_played_count;

	public UIButtonScale buyammo_scale;

	public buy_ammo_ingame buyammo_script;

	public radio_outofammo()
	{
	}

	public virtual void Start()
	{
		label = GetComponent(typeof(UILabel)) as UILabel;
		InvokeRepeating("CheckAmmo", 4, 0.25f);
		return;
	}

	public virtual void CheckAmmo()
	{
		if (label.text == "0/0" || label.text == "0")
		{
			if (Stuff.auto_buyammo)
			{
				buyammo_scale.OnPress(true);
				buyammo_script.FindWeaponID();
				StartCoroutine_Auto(Reset_Scale());
			}
			else
			{
				Stuff.out_of_ammo = true;
				if (click_played_count < 4)
				{
					audio.Play();
					click_played_count += 1;
				}
			}
		}
		else
		{
			// Any other label text clears the flag and resets the click limit.
			Stuff.out_of_ammo = false;
			click_played_count = 0;
		}
		return;
	}

	public virtual IEnumerator Reset_Scale()
	{
		yield return new WaitForSeconds(0.2f);
		buyammo_scale.OnPress(false);
	}

	public virtual void Main()
	{
	}
}
