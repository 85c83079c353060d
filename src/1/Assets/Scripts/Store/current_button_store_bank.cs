/*
 * On click, only resets back navigation to the main store panel, leaving current_button and
 * switched_button alone.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class current_button_store_bank : MonoBehaviour {
	public virtual void OnClick () {
		Stuff.store_back_button = "Panel_store";
		Stuff.back_button_set = false;
	}
	public virtual void Main () {
	}
}
