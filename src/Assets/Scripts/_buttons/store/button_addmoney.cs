/*
 * Points the attached play-animation component at the store panel named by Stuff.store_name and
 * hides the buy screen. It then sets the store back-button state to return to "Panel_store".
 */
using UnityEngine;

[System.Serializable]
public class button_addmoney : MonoBehaviour {
	public GameObject buy_screen;
	public UIButtonPlayAnimation_DUU panel_animation;
	
	public Animation store_guns;
	public Animation store_armor;
	public Animation store_equipment;
	public Animation store_boosttech;
	
	public void Awake () {
		panel_animation = GetComponent(typeof(UIButtonPlayAnimation_DUU)) as UIButtonPlayAnimation_DUU;
	}
	
	public void OnClick () {
		// A store_name matching none of the four panels leaves the previous target unchanged.
		switch (Stuff.store_name) {
			
			case "Panel_store_guns":
				panel_animation.target = store_guns;
			break;
			
			case "Panel_store_armor":
				panel_animation.target = store_armor;
			break;
			
			case "Panel_store_equipment":
				panel_animation.target = store_equipment;
			break;
			
			case "Panel_store_boosttech":
				panel_animation.target = store_boosttech;
			break;

		}
		
		// Deactivates buy_screen and all of its children.
		buy_screen.SetActiveRecursively(false);
		
		// back_button_set is cleared so the new store_back_button value is picked up.
		Stuff.back_button_set = false;
		Stuff.store_back_button = "Panel_store";
	}
}
