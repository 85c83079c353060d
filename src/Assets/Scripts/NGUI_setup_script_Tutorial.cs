/*
 * Lays out five on-screen controls from values in Stuff. SetupControls waits 0.2 seconds, scales
 * each control's configured size by Screen.height over normal_screen_height, and places it
 * relative to the screen centre. The TouchButton and SelectTouch fields are not looked up here, so
 * they must be assigned before SetupControls runs. Nothing in this class starts that coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class NGUI_setup_script_Tutorial : MonoBehaviour {
	public float normal_screen_height;

	public float fire_width;

	public float fire_height;

	public TouchButton fire_button;

	public float aim_width;

	public float aim_height;

	public TouchButton aim_button;

	public float reload_width;

	public float reload_height;

	public TouchButton reload_button;

	public float prev_width;

	public float prev_height;

	public float next_width;

	public float next_height;

	public SelectTouch prev_next_button;

	public float crouch_width;

	public float crouch_height;

	public TouchButton crouch_button;

	public NGUI_setup_script_Tutorial (){
		normal_screen_height = 800;
	}

	public virtual void Awake (){
	}

	public virtual IEnumerator SetupControls (){
		yield return new WaitForSeconds(0.2f);
		// Screen.height is an int but normal_screen_height is a float, so the ratio keeps its
		// fraction. On a 720-pixel-high screen it is 0.9, and a configured size of 100 becomes 90.
		fire_width = Stuff.fire_x_size * (Screen.height / normal_screen_height);
		fire_height = Stuff.fire_y_size * (Screen.height / normal_screen_height);
		fire_button.dimensions.x = fire_width;
		fire_button.dimensions.y = fire_height;
		// Offsets are in half-screen-height units from the centre: on 1280x720 with a width of 90,
		// x is 640 - 45 + 360 * fire_x_pos. Screen.width / 2 and Screen.height / 2 are integer
		// divisions, so an odd dimension drops its half pixel.
		fire_button.position.x = Screen.width / 2 - fire_width / 2 + Screen.height / 2 * Stuff.fire_x_pos;
		// Y is subtracted, so a larger fire_y_pos gives a smaller position.y.
		fire_button.position.y = Screen.height / 2 - fire_height / 2 - Screen.height / 2 * Stuff.fire_y_pos;
		aim_width = Stuff.aim_x_size * (Screen.height / normal_screen_height);
		aim_height = Stuff.aim_y_size * (Screen.height / normal_screen_height);
		aim_button.dimensions.x = aim_width;
		aim_button.dimensions.y = aim_height;
		aim_button.position.x = Screen.width / 2 - aim_width / 2 + Screen.height / 2 * Stuff.aim_x_pos;
		aim_button.position.y = Screen.height / 2 - aim_height / 2 - Screen.height / 2 * Stuff.aim_y_pos;
		reload_width = Stuff.reload_x_size * (Screen.height / normal_screen_height);
		reload_height = Stuff.reload_y_size * (Screen.height / normal_screen_height);
		reload_button.dimensions.x = reload_width;
		reload_button.dimensions.y = reload_height;
		reload_button.position.x = Screen.width / 2 - reload_width / 2 + Screen.height / 2 * Stuff.reload_x_pos;
		// The reload button takes no y offset from Stuff; its y position is set to 0.
		reload_button.position.y = 0;
		prev_width = Stuff.prev_x_size * (Screen.height / normal_screen_height);
		prev_height = Stuff.prev_y_size * (Screen.height / normal_screen_height);
		prev_next_button.dimensions.x = prev_width;
		prev_next_button.dimensions.y = prev_height;
		prev_next_button.pos1.x = Screen.width / 2 - prev_width / 2 + Screen.height / 2 * Stuff.prev_x_pos;
		prev_next_button.pos1.y = Screen.height / 2 - prev_height / 2 - Screen.height / 2 * Stuff.prev_y_pos;
		next_width = Stuff.next_x_size * (Screen.height / normal_screen_height);
		next_height = Stuff.next_y_size * (Screen.height / normal_screen_height);
		// prev_next_button has a single dimensions value, so these writes replace the prev sizes
		// set above. pos1 still uses prev_width and prev_height.
		prev_next_button.dimensions.x = next_width;
		prev_next_button.dimensions.y = next_height;
		prev_next_button.pos2.x = Screen.width / 2 - next_width / 2 + Screen.height / 2 * Stuff.next_x_pos;
		prev_next_button.pos2.y = Screen.height / 2 - next_height / 2 - Screen.height / 2 * Stuff.next_y_pos;
		crouch_width = Stuff.crouch_x_size * (Screen.height / normal_screen_height);
		crouch_height = Stuff.crouch_y_size * (Screen.height / normal_screen_height);
		crouch_button.dimensions.x = crouch_width;
		crouch_button.dimensions.y = crouch_height;
		crouch_button.position.x = Screen.width / 2 - crouch_width / 2 + Screen.height / 2 * Stuff.crouch_x_pos;
		crouch_button.position.y = Screen.height / 2 - crouch_height / 2 - Screen.height / 2 * Stuff.crouch_y_pos;
	}

	public virtual void Main (){
	}
}
