/*
 * Drives the armor store panel. Start looks up the panel's lists, tab backgrounds and back buttons
 * by hierarchy path, and Update acts on them from the shared Stuff fields. The back-button choice
 * runs only while Stuff.back_button_set is false, and sets it to true on a match so it applies
 * once. The tab switch has no guard and reapplies every frame: it shows one item list, writes
 * Stuff.store_category, and marks the chosen tab with its bright background and the other two with
 * their dark backgrounds.
 */
using UnityEngine;

public class DUU_switch_store_armor : MonoBehaviour {
	public GameObject armor_list;
	public GameObject helmets_list;
	public GameObject shoes_list;
	/// <summary>
	/// Each tab has a bright Background and a Background_dark object, and Update shows one of the
	/// pair and hides the other.
	/// </summary>
	public GameObject armor_button;
	public GameObject armor_button_dark;
	public GameObject helmets_button;
	public GameObject helmets_button_dark;
	public GameObject shoes_button;
	public GameObject shoes_button_dark;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_levelup;
	/// <summary>
	/// GameObject.Find returns only active objects, so these paths must be active when Start runs;
	/// a lookup that finds nothing leaves null, and Update then throws on its first use.
	/// </summary>
	public void Start() {
		armor_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_armor");
		helmets_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_helmets");
		shoes_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_shoes");
		armor_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_armor/Background");
		armor_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_armor/Background_dark");
		helmets_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_helmets/Background");
		helmets_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_helmets/Background_dark");
		shoes_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_shoes/Background");
		shoes_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_shoes/Background_dark");
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_mission");
		back_button_levelup = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_levelup");
	}
	public void Update() {
		// Stuff.back_button_set is read and set by the other store panels' scripts too, so once
		// any of them matches and sets it, this block is skipped here as well.
		if (!Stuff.back_button_set) {
			switch (Stuff.store_back_button) {
				case "Panel_buttons_armor":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(true);
					back_button_mission.SetActiveRecursively(false);
					back_button_levelup.SetActiveRecursively(false);
					break;
				case "Panel_mission_armor":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(true);
					back_button_levelup.SetActiveRecursively(false);
					break;
				// Among the panels here, only this one handles a level-up source, with a third
				// back button.
				case "Panel_levelup":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(false);
					back_button_levelup.SetActiveRecursively(true);
					break;
				// Unknown values keep the flag false, so the check repeats on the next frame.
				default:
					break;
			}
		}
		// Nothing guards this switch, so the tab layout is rewritten every frame while
		// current_button holds one of these tab names; any other value leaves the panel as it is.
		switch (Stuff.current_button) {
			case "buttontop_armor":
				Stuff.store_category = "armor";
				armor_list.SetActiveRecursively(true);
				helmets_list.SetActiveRecursively(false);
				shoes_list.SetActiveRecursively(false);
				armor_button.SetActiveRecursively(true);
				// The value named alpha is written into localScale.y, not into any colour: 80 for
				// the selected tab's bright background.
				var alpha = 80;
				// localScale returns a Vector3 copy, so y is changed on the copy and the whole
				// vector written back; editing pos alone would not change the object.
				var pos = armor_button.transform.localScale;
				var posy = pos.y = alpha;
				armor_button.transform.localScale = pos;
				var alpha2 = 0;
				var pos2 = armor_button_dark.transform.localScale;
				var posy2 = pos2.y = alpha2;
				armor_button_dark.transform.localScale = pos2;
				// The dark twin is flattened to y 0 and deactivated, so the selected tab shows
				// only its bright background.
				armor_button_dark.SetActiveRecursively(false);
				helmets_button.SetActiveRecursively(false);
				var alpha3 = 0;
				var pos3 = helmets_button.transform.localScale;
				var posy3 = pos3.y = alpha3;
				helmets_button.transform.localScale = pos3;
				// Unselected tabs keep their bright background at y 0 and show the dark one at y
				// 50.
				var alpha4 = 50;
				var pos4 = helmets_button_dark.transform.localScale;
				var posy4 = pos4.y = alpha4;
				helmets_button_dark.transform.localScale = pos4;
				helmets_button_dark.SetActiveRecursively(true);
				shoes_button.SetActiveRecursively(false);
				var alpha5 = 0;
				var pos5 = shoes_button.transform.localScale;
				var posy5 = pos5.y = alpha5;
				shoes_button.transform.localScale = pos5;
				var alpha6 = 50;
				var pos6 = shoes_button_dark.transform.localScale;
				var posy6 = pos6.y = alpha6;
				shoes_button_dark.transform.localScale = pos6;
				shoes_button_dark.SetActiveRecursively(true);
				break;
			// Example, "buttontop_helmets": category "helmets", only helmets_list shown; helmets
			// Background active at scale y 80 with its dark twin hidden at y 0; armor and shoes
			// Backgrounds hidden at y 0, their Background_dark shown at y 50.
			case "buttontop_helmets":
				Stuff.store_category = "helmets";
				armor_list.SetActiveRecursively(false);
				helmets_list.SetActiveRecursively(true);
				shoes_list.SetActiveRecursively(false);
				armor_button.SetActiveRecursively(false);
				var alpha7 = 0;
				var pos7 = armor_button.transform.localScale;
				var posy7 = pos7.y = alpha7;
				armor_button.transform.localScale = pos7;
				var alpha8 = 50;
				var pos8 = armor_button_dark.transform.localScale;
				var posy8 = pos8.y = alpha8;
				armor_button_dark.transform.localScale = pos8;
				armor_button_dark.SetActiveRecursively(true);
				helmets_button.SetActiveRecursively(true);
				var alpha9 = 80;
				var pos9 = helmets_button.transform.localScale;
				var posy9 = pos9.y = alpha9;
				helmets_button.transform.localScale = pos9;
				var alpha10 = 0;
				var pos10 = helmets_button_dark.transform.localScale;
				var posy10 = pos10.y = alpha10;
				helmets_button_dark.transform.localScale = pos10;
				helmets_button_dark.SetActiveRecursively(false);
				shoes_button.SetActiveRecursively(false);
				var alpha11 = 0;
				var pos11 = shoes_button.transform.localScale;
				var posy11 = pos11.y = alpha11;
				shoes_button.transform.localScale = pos11;
				var alpha12 = 50;
				var pos12 = shoes_button_dark.transform.localScale;
				var posy12 = pos12.y = alpha12;
				shoes_button_dark.transform.localScale = pos12;
				shoes_button_dark.SetActiveRecursively(true);
				break;
			// The shoes case follows the same pattern, selecting the shoes list, background and
			// category.
			case "buttontop_shoes":
				Stuff.store_category = "shoes";
				armor_list.SetActiveRecursively(false);
				helmets_list.SetActiveRecursively(false);
				shoes_list.SetActiveRecursively(true);
				armor_button.SetActiveRecursively(false);
				var alpha13 = 0;
				var pos13 = armor_button.transform.localScale;
				var posy13 = pos13.y = alpha13;
				armor_button.transform.localScale = pos13;
				var alpha14 = 50;
				var pos14 = armor_button_dark.transform.localScale;
				var posy14 = pos14.y = alpha14;
				armor_button_dark.transform.localScale = pos14;
				armor_button_dark.SetActiveRecursively(true);
				helmets_button.SetActiveRecursively(false);
				var alpha15 = 0;
				var pos15 = helmets_button.transform.localScale;
				var posy15 = pos15.y = alpha15;
				helmets_button.transform.localScale = pos15;
				var alpha16 = 50;
				var pos16 = helmets_button_dark.transform.localScale;
				var posy16 = pos16.y = alpha16;
				helmets_button_dark.transform.localScale = pos16;
				helmets_button_dark.SetActiveRecursively(true);
				shoes_button.SetActiveRecursively(true);
				var alpha17 = 80;
				var pos17 = shoes_button.transform.localScale;
				var posy17 = pos17.y = alpha17;
				shoes_button.transform.localScale = pos17;
				var alpha18 = 0;
				var pos18 = shoes_button_dark.transform.localScale;
				var posy18 = pos18.y = alpha18;
				shoes_button_dark.transform.localScale = pos18;
				shoes_button_dark.SetActiveRecursively(false);
				break;
			// Any other current_button value, including other panels' tab names, changes nothing
			// here.
			default:
				break;
		}
	}
}
