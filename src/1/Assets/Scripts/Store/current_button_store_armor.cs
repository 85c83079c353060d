/*
 * Handles a click on the armor store button: marks the armor tab current, sets switched_button and
 * makes the armor buttons panel the back target.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class current_button_store_armor : MonoBehaviour {
	public virtual void OnClick () {
		Stuff.current_button = "buttontop_armor";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons_armor";
		Stuff.back_button_set = false;
	}
	public virtual void Main () {
	}
}
