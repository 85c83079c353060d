/*
 * On click, marks the tech tab current, sets switched_button and points back navigation at the
 * boost-tech buttons panel.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class current_button_store_boosttech : MonoBehaviour {
	public virtual void OnClick () {
		Stuff.current_button = "buttontop_tech";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons_boosttech";
		Stuff.back_button_set = false;
	}
	public virtual void Main () {
	}
}
