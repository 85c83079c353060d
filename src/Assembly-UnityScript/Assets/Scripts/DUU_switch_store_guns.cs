/*
 * Drives the gun store's category tabs from shared state in Stuff. Start resolves every item list,
 * tab background and back button by its full scene path, and Update then polls Stuff each frame.
 * The back-button step runs only while Stuff.back_button_set is false. It shows one of three back
 * buttons, chosen by Stuff.store_back_button. The tab step runs every frame from
 * Stuff.current_button: it shows the matching item list, hides the other three, and gives the
 * chosen tab a tall bright background while every other tab shows a shorter dark one. Start must
 * run before Update, because Update only uses the fields Start fills.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class DUU_switch_store_guns : MonoBehaviour {
	/// <summary>
	/// Item list for one category. Start overwrites any inspector value with the object found by
	/// path, and each matched case in Update leaves exactly one of the four lists active.
	/// </summary>
	public GameObject smallguns_list;

	public GameObject longguns_list;

	public GameObject melee_list;

	public GameObject heavyguns_list;

	/// <summary>
	/// Each tab has a bright Background and a Background_dark child. In Update the selected tab
	/// gets the bright one active at y scale 80 and the dark one inactive at y scale 0. Every other
	/// tab gets the reverse, with its dark one active at y scale 50.
	/// </summary>
	public GameObject smallguns_button;

	public GameObject smallguns_button_dark;

	public GameObject longguns_button;

	public GameObject longguns_button_dark;

	/// <summary>
	/// This pair is found under the buttontop_melee object, and Update highlights it in the case
	/// that shows melee_list.
	/// </summary>
	public GameObject assault_button;

	public GameObject assault_button_dark;

	public GameObject heavyguns_button;

	public GameObject heavyguns_button_dark;

	/// <summary>
	/// Three alternative back buttons for the store. Update activates one and deactivates the other
	/// two according to the panel name held in Stuff.store_back_button.
	/// </summary>
	public GameObject back_button_default;

	public GameObject back_button_mission;

	public GameObject back_button_levelup;

	/// <summary>
	/// GameObject.Find returns only active objects, so every path below must name an object that is
	/// active when Start runs. A path that does not resolve leaves its field null, and the first
	/// Update call that touches that field then fails.
	/// </summary>
	public virtual void Start (){
		smallguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_smallguns");
		longguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_longguns");
		melee_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_melee");
		heavyguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_heavyguns");
		smallguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_smallguns/Background");
		smallguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_smallguns/Background_dark");
		longguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_longguns/Background");
		longguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_longguns/Background_dark");
		assault_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_melee/Background");
		assault_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_melee/Background_dark");
		heavyguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_heavyguns/Background");
		heavyguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_heavyguns/Background_dark");
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/button_back_mission");
		back_button_levelup = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/button_back_levelup");
	}

	/// <summary>
	/// Takes every decision from Stuff, so a change to Stuff.current_button or
	/// Stuff.store_back_button shows on screen at the next frame.
	/// </summary>
	public virtual void Update (){
		// The flag makes the back-button choice a one-time step: once a known panel name matches,
		// the flag is set true and this block is skipped until Stuff.back_button_set is false
		// again.
		if (!Stuff.back_button_set){
			string backPanel = Stuff.store_back_button;
			// Only these three panel names are handled. Any other value, including null, matches
			// none of them, leaves the flag false and the back buttons unchanged, and the check
			// repeats next frame.
			if (backPanel == "Panel_buttons_guns") {
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
				back_button_levelup.SetActiveRecursively(false);
			}
			else if (backPanel == "Panel_mission_guns") {
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
				back_button_levelup.SetActiveRecursively(false);
			}
			else if (backPanel == "Panel_levelup") {
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(false);
				back_button_levelup.SetActiveRecursively(true);
			}
		}
		// There is no default case, so an unknown Stuff.current_button leaves lists and tabs as
		// they were. Each matching case re-applies the same active states and scales on every
		// frame, not only when the value changes.
		switch (Stuff.current_button){
			case "buttontop_smallguns":{
				// All four tab cases write the same value, so the store category is "guns"
				// whichever tab is chosen.
				Stuff.store_category = "guns";
				smallguns_list.SetActiveRecursively(true);
				longguns_list.SetActiveRecursively(false);
				melee_list.SetActiveRecursively(false);
				heavyguns_list.SetActiveRecursively(false);
				smallguns_button.SetActiveRecursively(true);
				{
					// Transform.localScale returns a Vector3 copy, so y is changed on a local copy
					// and the whole vector is written back; assigning transform.localScale.y
					// directly would not compile. A scale of (1, 1, 1) becomes (1, 80, 1), keeping
					// x and z.
					int targetY = 80;
					Vector3 scale = smallguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					// Y scale 0 together with deactivation keeps the selected tab's dark
					// background out of view.
					int targetY = 0;
					Vector3 scale = smallguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				smallguns_button_dark.SetActiveRecursively(false);
				// From here the unselected tabs follow one pattern: bright background inactive at
				// y 0, dark background active at y 50, so they stand shorter than the selected
				// tab's 80.
				longguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = longguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					// 50 is the height shared by every unselected dark background in all four
					// cases.
					int targetY = 50;
					Vector3 scale = longguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				longguns_button_dark.SetActiveRecursively(true);
				assault_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = assault_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = assault_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button_dark.transform.localScale = (assignedScale = scale);
				}
				assault_button_dark.SetActiveRecursively(true);
				heavyguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = heavyguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = heavyguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				heavyguns_button_dark.SetActiveRecursively(true);
				break;
			}
			// Same steps as the small-guns case with the roles swapped: longguns_list and the
			// long-guns bright background are shown at 80, and the small-guns tab joins the
			// unselected pattern.
			case "buttontop_longguns":{
				Stuff.store_category = "guns";
				smallguns_list.SetActiveRecursively(false);
				longguns_list.SetActiveRecursively(true);
				melee_list.SetActiveRecursively(false);
				heavyguns_list.SetActiveRecursively(false);
				smallguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = smallguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = smallguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				smallguns_button_dark.SetActiveRecursively(true);
				longguns_button.SetActiveRecursively(true);
				{
					int targetY = 80;
					Vector3 scale = longguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 0;
					Vector3 scale = longguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				longguns_button_dark.SetActiveRecursively(false);
				assault_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = assault_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = assault_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button_dark.transform.localScale = (assignedScale = scale);
				}
				assault_button_dark.SetActiveRecursively(true);
				heavyguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = heavyguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = heavyguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				heavyguns_button_dark.SetActiveRecursively(true);
				break;
			}
			// Shows melee_list and selects the assault_button pair from under buttontop_melee. The
			// other three tabs take the unselected 0 and 50 pattern.
			case "buttontop_melee":{
				Stuff.store_category = "guns";
				smallguns_list.SetActiveRecursively(false);
				longguns_list.SetActiveRecursively(false);
				melee_list.SetActiveRecursively(true);
				heavyguns_list.SetActiveRecursively(false);
				smallguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = smallguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = smallguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				smallguns_button_dark.SetActiveRecursively(true);
				longguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = longguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = longguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				longguns_button_dark.SetActiveRecursively(true);
				assault_button.SetActiveRecursively(true);
				{
					// 80 marks assault_button as the selected tab in this case.
					int targetY = 80;
					Vector3 scale = assault_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 0;
					Vector3 scale = assault_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button_dark.transform.localScale = (assignedScale = scale);
				}
				assault_button_dark.SetActiveRecursively(false);
				heavyguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = heavyguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = heavyguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				heavyguns_button_dark.SetActiveRecursively(true);
				break;
			}
			// Shows heavyguns_list and selects the heavy-guns tab. The small, long and assault
			// tabs take the unselected pattern.
			case "buttontop_heavyguns":{
				Stuff.store_category = "guns";
				smallguns_list.SetActiveRecursively(false);
				longguns_list.SetActiveRecursively(false);
				melee_list.SetActiveRecursively(false);
				heavyguns_list.SetActiveRecursively(true);
				smallguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = smallguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = smallguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					smallguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				smallguns_button_dark.SetActiveRecursively(true);
				longguns_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = longguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = longguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					longguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				longguns_button_dark.SetActiveRecursively(true);
				assault_button.SetActiveRecursively(false);
				{
					int targetY = 0;
					Vector3 scale = assault_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 50;
					Vector3 scale = assault_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					assault_button_dark.transform.localScale = (assignedScale = scale);
				}
				assault_button_dark.SetActiveRecursively(true);
				heavyguns_button.SetActiveRecursively(true);
				{
					int targetY = 80;
					Vector3 scale = heavyguns_button.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button.transform.localScale = (assignedScale = scale);
				}
				{
					int targetY = 0;
					Vector3 scale = heavyguns_button_dark.transform.localScale;
					float assignedY;
					scale.y = (assignedY = targetY);
					Vector3 assignedScale;
					heavyguns_button_dark.transform.localScale = (assignedScale = scale);
				}
				// The heavy-guns dark background ends inactive here, unlike the other three cases,
				// where it stays active at y 50.
				heavyguns_button_dark.SetActiveRecursively(false);
				break;
			}
		}
	}

	/// <summary>
	/// Has an empty body, and nothing in this class calls it.
	/// </summary>
	public virtual void Main (){
	}
}
