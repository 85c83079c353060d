/*
 * On click, marks the equipment tab current, sets switched_button and points back navigation at
 * the store equipment panel.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class current_button_store_equipment : MonoBehaviour {
	public virtual void OnClick () {
		Stuff.current_button = "buttontop_equipment";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_store_equipment";
		Stuff.back_button_set = false;
	}
	public virtual void Main () {
	}
}
