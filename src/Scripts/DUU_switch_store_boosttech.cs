/*
 * Sets up the boost-tech store panel. Start finds its list, info area, tab backgrounds, back
 * buttons, store window and header objects by path, and Update works from the shared Stuff fields.
 * The back-button choice runs once each time Stuff.back_button_set is false. Whenever
 * Stuff.current_button is the single tech tab, Update sets Stuff.store_category to "button_tech"
 * and shows the tech list, info, window, title and image, and it does this every frame.
 */
using UnityEngine;

public class DUU_switch_store_boosttech : MonoBehaviour {
	public GameObject tech_list;
	public GameObject tech_info;
	public GameObject tech_button;
	public GameObject tech_button_dark;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject store_window;
	public GameObject Label_title;
	public GameObject weapon_image;
	public GameObject Button_buy_tech;
	public GameObject Button_owned_tech;
	/// <summary>
	/// Each Find needs its target to be active at Start; a missing target stays null, and its first
	/// use in Update throws.
	/// </summary>
	public void Start() {
		tech_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/UIPanel_store_tech");
		tech_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/tech_info");
		tech_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/buttontop_tech/Background");
		tech_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/buttontop_tech/Background_dark");
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/button_back_mission");
		store_window = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/UIPanel_store_window");
		Label_title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Label_title");
		weapon_image = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/weapon_image");
		Button_buy_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Button_buy_tech");
		Button_owned_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Button_owned_tech");
	}
	public void Update() {
		if (!Stuff.back_button_set) {
			switch (Stuff.store_back_button) {
				case "Panel_buttons_boosttech":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(true);
					back_button_mission.SetActiveRecursively(false);
					break;
				case "Panel_mission_boosttech":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(true);
					break;
				default:
					break;
			}
		}
		switch (Stuff.current_button) {
			case "buttontop_tech":
				Stuff.store_category = "button_tech";
				tech_list.SetActiveRecursively(true);
				tech_info.SetActiveRecursively(true);
				tech_button.SetActiveRecursively(true);
				// The tab's bright background gets localScale.y 80, and its dark twin gets y 0
				// before it is hidden; with only one tab there is no unselected case to draw.
				var alpha = 80;
				var pos = tech_button.transform.localScale;
				var posy = pos.y = alpha;
				tech_button.transform.localScale = pos;
				var alpha2 = 0;
				var pos2 = tech_button_dark.transform.localScale;
				var posy2 = pos2.y = alpha2;
				tech_button_dark.transform.localScale = pos2;
				tech_button_dark.SetActiveRecursively(false);
				store_window.SetActiveRecursively(true);
				Label_title.SetActiveRecursively(true);
				weapon_image.SetActiveRecursively(true);
				break;
			// Any other tab name changes nothing, so these objects keep whatever state they last
			// had.
			default:
				break;
		}
	}
}
