/*
 * Opens the gold confirmation panel for an item in the guns, armor or equipment store, priced with
 * the lux and na pair of encoded values. Awake takes this object's grandparent as the store panel.
 * OnEnable and OnClick find that store's database by scene path if none was assigned. OnClick
 * copies the selected entry's values into Stuff, checks that both decodings agree, and compares
 * the price with mg_bin_array[7] and [10] before showing either the buy buttons or the not-enough
 * buttons.
 */
using UnityEngine;
using System;using Boo.Lang.Runtime;

[Serializable]
public class buy_store_item_gold : MonoBehaviour
{
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	public DUU_store_database_guns database_store_guns;
	public DUU_store_database_armor database_store_armor;
	public DUU_store_database_equipment database_store_equipment;
	public GameObject button_addmoney;
	public GameObject button_buy_yes;
	public GameObject button_buy_no;
	public GameObject button_okay;
	public  bool tech_item;
	private GameObject parent_object;
	public GameObject store_object;
	
	public virtual void Awake()
	{
		// The grandparent must exist and be the store panel, because its name is the only thing
		// that selects the database.
		parent_object = transform.parent.gameObject;
		store_object = parent_object.transform.parent.gameObject;
	}
	
	public virtual void Start()
	{
		if (buy_screen_text==null){ buy_screen_text = ((UILabel) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel))); }
	}

	/// <summary>
	/// Looks up only the database that matches this button's store, and only when that field is
	/// still empty.
	/// </summary>
	public virtual void OnEnable() {
		string _switchValue_System_String_1968825008 = ((object) store_object.name).ToString();
		if (_switchValue_System_String_1968825008 == "Panel_store_guns")
		{
			if (database_store_guns==null){ database_store_guns = ((DUU_store_database_guns) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns))); }
		}
		else if (_switchValue_System_String_1968825008 == "Panel_store_armor")
		{
			if (database_store_armor==null){ database_store_armor = ((DUU_store_database_armor) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor))); }
		}
		else if (_switchValue_System_String_1968825008 == "Panel_store_equipment")
		{
			if (database_store_equipment==null){ database_store_equipment = ((DUU_store_database_equipment) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_equipment))); }
		}
	}
	
	public virtual void OnClick() {
		string _switchValue_System_String_1317245265 = ((object) store_object.name).ToString();
		if (_switchValue_System_String_1317245265 == "Panel_store_guns")
		{
			if (database_store_guns==null){ database_store_guns = ((DUU_store_database_guns) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns))); }
		}
		else if (_switchValue_System_String_1317245265 == "Panel_store_armor")
		{
			if (database_store_armor==null){ database_store_armor = ((DUU_store_database_armor) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor))); }
		}
		else if (_switchValue_System_String_1317245265 == "Panel_store_equipment")
		{
			if (database_store_equipment==null){ database_store_equipment = ((DUU_store_database_equipment) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_equipment))); }
		}
		// Stuff.selected_item is copied for armor and equipment only. For guns it keeps the value
		// set elsewhere, and any unhandled store name leaves every field as it was.
		string _switchValue_System_String_100329808 = ((object) store_object.name).ToString();
		if (_switchValue_System_String_100329808 == "Panel_store_guns")
		{
			Stuff.item_lux = (database_store_guns.lux);
			Stuff.item_na = (database_store_guns.na);
			Stuff.store_name = (((object) "Panel_store_guns").ToString());
		}
		else if (_switchValue_System_String_100329808 == "Panel_store_armor")
		{
			Stuff.item_lux = (database_store_armor.lux);
			Stuff.item_na = (database_store_armor.na);
			Stuff.selected_item = (database_store_armor.selected_item);
			Stuff.store_name = (((object) "Panel_store_armor").ToString());
		}
		else if (_switchValue_System_String_100329808 == "Panel_store_equipment")
		{
			Stuff.item_lux = (database_store_equipment.lux);
			Stuff.item_na = (database_store_equipment.na);
			Stuff.selected_item = (database_store_equipment.selected_item);
			Stuff.store_name = (((object) "Panel_store_equipment").ToString());
		}
		// Integer division makes several raw values decode alike. For example, an item_lux of 1400
		// gives 200 - 1188 = -988, and an item_na of 1125 gives 375 - 2363 = -1988. These differ,
		// so no panel opens.
		if (((((Stuff.item_lux/7)-1188) == ((Stuff.item_na/3)-2363))))
		{
			// Both decoded limits must be at least the price; failing either one gives the
			// not-enough panel.
			if ((((((Stuff.item_lux/7)-1188) <= ((Stuff.mg_bin_array[7]/6)-1457))) && (((Stuff.item_na/3)-2363) <= ((Stuff.mg_bin_array[10]-2763)/13))))
			{
				buy_screen.SetActiveRecursively(true);
				// Equipment uses the buy wording, while guns and armor use the unlock wording.
				// Both show Stuff.item_name.
				if (((object) store_object.name).ToString() == "Panel_store_equipment")
				{
					buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("STORE_BUY"), "  "), Stuff.item_name);
				}
				else 
				{
					buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("STORE_UNLOCK"), "  "), Stuff.item_name);
				}
				buy_screen_price.text = RuntimeServices.op_Addition(string.Empty, Convert.ToString(((Stuff.item_lux/7)-1188)));
				button_buy_yes.SetActiveRecursively(true);
				button_buy_no.SetActiveRecursively(true);
				this.button_addmoney.SetActiveRecursively(false);
				button_okay.SetActiveRecursively(false);
			}
			else 
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Language.Get("STORE_NOTENOUGH");
				// No price is shown when the item cannot be afforded.
				buy_screen_price.text = string.Empty;
				button_buy_yes.SetActiveRecursively(false);
				button_buy_no.SetActiveRecursively(false);
				this.button_addmoney.SetActiveRecursively(true);
				button_okay.SetActiveRecursively(true);
			}
		}
	}
}
