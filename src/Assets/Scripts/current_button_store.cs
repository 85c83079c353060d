/*
 * Opens the store on the handguns top button, with Panel_buttons as back target and
 * back_button_set cleared.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_store : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.current_button = "buttontop_handguns";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons";
		Stuff.back_button_set = false;
	}

	public virtual void Main()
	{
	}
}
