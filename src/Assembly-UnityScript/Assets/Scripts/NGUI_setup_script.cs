/*
 * Holds public width and height fields, TouchButton and SelectTouch references, and a reference
 * screen height of 800 set in the constructor. Awake and Main are empty, so the class itself
 * changes none of these values.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class NGUI_setup_script : MonoBehaviour {
	public float normal_screen_height;

	public float fire_width;

	public float fire_height;

	public float aim_width;

	public float aim_height;

	public float reload_width;

	public float reload_height;

	public TouchButton reload_button;

	public float prev_width;

	public float prev_height;

	public float next_width;

	public float next_height;

	public SelectTouch prev_next_button;

	public NGUI_setup_script (){
		normal_screen_height = 800;
	}

	public virtual void Awake (){
	}

	public virtual void Main (){
	}
}
