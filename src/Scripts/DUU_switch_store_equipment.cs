/*
 * Runs the equipment store panel, which has two tabs, equipment and powerups. Start finds the two
 * lists, each tab's bright and dark backgrounds, and two back buttons by hierarchy path. Update
 * picks the back button once each time Stuff.back_button_set is false. Then, every frame that
 * Stuff.current_button names one of the two tabs, it shows that tab's list and bright background
 * and the other tab's dark background.
 */
using UnityEngine;

public class DUU_switch_store_equipment : MonoBehaviour {
	public GameObject equipment_list;
	public GameObject powerups_list;
	public GameObject equipment_button;
	public GameObject equipment_button_dark;
	public GameObject powerups_button;
	public GameObject powerups_button_dark;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public void Start() {
		equipment_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_equipment");
		powerups_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_powerups");
		equipment_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_equipment/Background");
		equipment_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_equipment/Background_dark");
		powerups_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_powerups/Background");
		powerups_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_powerups/Background_dark");
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/button_back_mission");
	}
	public void Update() {
		if (!Stuff.back_button_set) {
			switch (Stuff.store_back_button) {
				// A match sets the shared flag, which also stops the other panels' scripts from
				// choosing until the flag is false again.
				case "Panel_store_equipment":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(true);
					back_button_mission.SetActiveRecursively(false);
					break;
				case "Panel_mission_guns":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(true);
					break;
				default:
					break;
			}
		}
		// Both tab cases write "equipment" to Stuff.store_category, so anything reading that field
		// cannot tell the two tabs apart.
		switch (Stuff.current_button) {
			case "buttontop_equipment":
				Stuff.store_category = "equipment";
				equipment_list.SetActiveRecursively(true);
				powerups_list.SetActiveRecursively(false);
				equipment_button.SetActiveRecursively(true);
				var alpha = 80;
				// Vector3 is a struct, so the scale is edited on a copy and written back; 80 marks
				// the selected bright background.
				var pos = equipment_button.transform.localScale;
				var posy = pos.y = alpha;
				equipment_button.transform.localScale = pos;
				var alpha2 = 0;
				var pos2 = equipment_button_dark.transform.localScale;
				var posy2 = pos2.y = alpha2;
				equipment_button_dark.transform.localScale = pos2;
				equipment_button_dark.SetActiveRecursively(false);
				powerups_button.SetActiveRecursively(false);
				var alpha3 = 0;
				var pos3 = powerups_button.transform.localScale;
				var posy3 = pos3.y = alpha3;
				powerups_button.transform.localScale = pos3;
				var alpha4 = 50;
				var pos4 = powerups_button_dark.transform.localScale;
				var posy4 = pos4.y = alpha4;
				powerups_button_dark.transform.localScale = pos4;
				powerups_button_dark.SetActiveRecursively(true);
				break;
			// Example, "buttontop_powerups": equipment_list hidden and powerups_list shown;
			// equipment Background hidden at y 0 with its dark twin shown at y 50; powerups
			// Background shown at y 80 with its dark twin hidden at y 0.
			case "buttontop_powerups":
				Stuff.store_category = "equipment";
				equipment_list.SetActiveRecursively(false);
				powerups_list.SetActiveRecursively(true);
				equipment_button.SetActiveRecursively(false);
				var alpha5 = 0;
				var pos5 = equipment_button.transform.localScale;
				var posy5 = pos5.y = alpha5;
				equipment_button.transform.localScale = pos5;
				var alpha6 = 50;
				var pos6 = equipment_button_dark.transform.localScale;
				var posy6 = pos6.y = alpha6;
				equipment_button_dark.transform.localScale = pos6;
				equipment_button_dark.SetActiveRecursively(true);
				powerups_button.SetActiveRecursively(true);
				var alpha7 = 80;
				var pos7 = powerups_button.transform.localScale;
				var posy7 = pos7.y = alpha7;
				powerups_button.transform.localScale = pos7;
				var alpha8 = 0;
				var pos8 = powerups_button_dark.transform.localScale;
				var posy8 = pos8.y = alpha8;
				powerups_button_dark.transform.localScale = pos8;
				powerups_button_dark.SetActiveRecursively(false);
				break;
			// Other values, including other panels' tab names, leave this panel unchanged.
			default:
				break;
		}
	}
}
