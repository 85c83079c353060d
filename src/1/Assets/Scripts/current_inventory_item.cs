/*
 * Stores the clicked object's name as the selected inventory item in shared Stuff state, sets the
 * selected flag and logs the name.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class current_inventory_item : MonoBehaviour {
	public virtual void OnClick () {
		Stuff.inventory_item = gameObject.name;
		Stuff.inventory_item_selected = true;
		Debug.Log((("inventory_item clicked: " +
			gameObject.name)));
	}
	public virtual void Main () {
	}
}
