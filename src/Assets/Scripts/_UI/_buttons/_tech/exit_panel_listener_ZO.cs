using System;
using UnityEngine;

// Android's back key (Escape) opens the quit panel of exit_control; button_exit_no's Stuff.exit_menu_off, or the back key again, closes it.
// While it is open Stuff.can_exit_safely lets exit_control submit the scores and quit when button_exit is pushed.
[Serializable]
public class exit_panel_listener_ZO : MonoBehaviour
{
	public GameObject exit_panel;

	public virtual void Start()
	{
		Stuff.can_exit_safely = false;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape) && !exit_panel.activeSelf)
		{
			exit_panel.SetActive(true);
			Stuff.exit_menu_off = false;
			Stuff.can_exit_safely = true;
		}
		else if (Stuff.exit_menu_off || (Input.GetKeyDown(KeyCode.Escape) && !Stuff.exitbutton_pushed))
		{
			Stuff.exit_menu_off = false;
			exit_panel.SetActive(false);
			Stuff.can_exit_safely = false;
		}
	}
}
