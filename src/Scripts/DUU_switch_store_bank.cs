/*
 * Chooses which of three back buttons the bank panel shows, from where Stuff.store_back_button
 * says the bank was opened; a match sets Stuff.back_button_set so the choice runs once.
 */
using UnityEngine;

public class DUU_switch_store_bank : MonoBehaviour {
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_store;
	public void Start() {
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_mission");
		back_button_store = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_store");
	}
	public void Update() {
		// The "Panel_buttons" and "Panel_mission" keys are the same ones the plain store panel's
		// script matches.
		if (!Stuff.back_button_set) {
			switch (Stuff.store_back_button) {
				case "Panel_buttons":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(true);
					back_button_mission.SetActiveRecursively(false);
					back_button_store.SetActiveRecursively(false);
					break;
				case "Panel_mission":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(true);
					back_button_store.SetActiveRecursively(false);
					break;
				// When the bank is opened from the store, only the back-to-store button is shown.
				case "Panel_store":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(false);
					back_button_store.SetActiveRecursively(true);
					break;
				// Other values keep the flag false, and the check repeats each frame.
				default:
					break;
			}
		}
	}
}
