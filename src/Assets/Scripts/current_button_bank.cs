/*
 * Records the bank as the current button, flags the switch, sets Panel_buttons as the store's back
 * target and clears back_button_set.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_bank : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.current_button = "button_bank";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons";
		Stuff.back_button_set = false;
	}

	public virtual void Main()
	{
	}
}
