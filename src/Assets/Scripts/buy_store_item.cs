/*
 * Opens the confirmation panel for an item in the guns or armor store, priced with the bin and aws
 * pair of encoded values. Awake takes this object's grandparent as the store panel, and the
 * panel's name selects which store database to read. The selected entry's two values are copied
 * into Stuff, decoded, checked against each other and compared with mg_bin_array[4] and [5].
 * buy_yes_gun_ZO.OnClick later reads these same Stuff fields.
 */
using UnityEngine;
using System;using Boo.Lang.Runtime;

[Serializable]
public class buy_store_item : MonoBehaviour
{
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	public DUU_store_database_guns database_store_guns;
	public DUU_store_database_armor database_store_armor;
	public GameObject button_addmoney;
	public GameObject button_buy_yes;
	public GameObject button_buy_no;
	public GameObject button_okay;
	private GameObject parent_object;
	public GameObject store_object;
	
	public virtual void Awake()
	{
		// This object must sit exactly two levels below the store panel. Without a parent or
		// grandparent, Awake throws and store_object stays unset, which breaks the name checks in
		// OnEnable and OnClick.
		parent_object = transform.parent.gameObject;
		store_object = parent_object.transform.parent.gameObject;
	}
	
	public virtual void Start()
	{
		// These scene lookups run only for fields the inspector left empty, and each path must
		// exist in the scene.
		if (buy_screen_text==null){ buy_screen_text = ((UILabel) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/Label_text").GetComponent(typeof(UILabel))); }
		if (database_store_guns==null){ database_store_guns = ((DUU_store_database_guns) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns))); }
		if (database_store_armor==null){ database_store_armor = ((DUU_store_database_armor) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor))); }
	}
	
	/// <summary>
	/// The database is searched again each time the object is enabled, so a database that was not
	/// found at Start can still be picked up later.
	/// </summary>
	public virtual void OnEnable()
	{
		string _switchValue_System_String_2028354381 = ((object) store_object.name).ToString();
		if (_switchValue_System_String_2028354381 == "Panel_store_guns")
		{
			if (database_store_guns==null){ database_store_guns = ((DUU_store_database_guns) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns))); }
		}
		else if (_switchValue_System_String_2028354381 == "Panel_store_armor")
		{
			if (database_store_armor==null){ database_store_armor = ((DUU_store_database_armor) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor))); }
		}
	}
	
	/// <summary>
	/// The lazy lookup is repeated before reading, so OnClick does not depend on OnEnable having
	/// found the database.
	/// </summary>
	public virtual void OnClick() {
		string _switchValue_System_String_766667082 = ((object) store_object.name).ToString();
		if (_switchValue_System_String_766667082 == "Panel_store_guns")
		{
			if (database_store_guns==null){ database_store_guns = ((DUU_store_database_guns) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns))); }
		}
		else if (_switchValue_System_String_766667082 == "Panel_store_armor")
		{
			if (database_store_armor==null){ database_store_armor = ((DUU_store_database_armor) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor))); }
		}
		// A store name other than the two handled here leaves item_bin, item_aws and store_name as
		// the previous click set them.
		string _switchValue_System_String_1313353419 = ((object) store_object.name).ToString();
		if (_switchValue_System_String_1313353419 == "Panel_store_guns")
		{
			Stuff.item_bin = (database_store_guns.bin);
			Stuff.item_aws = (database_store_guns.aws);
			Stuff.store_name = (((object) "Panel_store_guns").ToString());
		}
		else if (_switchValue_System_String_1313353419 == "Panel_store_armor")
		{
			Stuff.item_bin = (database_store_armor.bin);
			Stuff.item_aws = (database_store_armor.aws);
			Stuff.store_name = (((object) "Panel_store_armor").ToString());
		}
		// The two encodings must decode to the same price, or nothing is shown. For example, an
		// item_bin of 34800 gives 35, and an item_aws of 22743 gives 22743/3 - 7546 = 35.
		if (((Stuff.item_bin - 34765) == ((Stuff.item_aws / 3) - 7546)))
		{
			// Affordable only when the price is no greater than both mg_bin_array[4]/9 - 1283 and
			// (mg_bin_array[5] - 15987)/7.
			if ((((Stuff.item_bin - 34765) <= ((Stuff.mg_bin_array[4] / 9) - 1283))) && (((Stuff.item_aws / 3) - 7546) <= ((Stuff.mg_bin_array[5] - 15987) / 7)))
			{
				buy_screen.SetActiveRecursively(true);
				// The item description is read ready-made from Stuff.buy_text.
				buy_screen_text.text = Stuff.buy_text;
				buy_screen_price.text = RuntimeServices.op_Addition(string.Empty, Convert.ToString((Stuff.item_bin - 34765)));
				button_buy_yes.SetActiveRecursively(true);
				button_buy_no.SetActiveRecursively(true);
				this.button_addmoney.SetActiveRecursively(false);
				button_okay.SetActiveRecursively(false);
			}
			else
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Language.Get("STORE_NOTENOUGH");
				// The price label is blanked when the item cannot be afforded.
				buy_screen_price.text = string.Empty;
				button_buy_yes.SetActiveRecursively(false);
				button_buy_no.SetActiveRecursively(false);
				this.button_addmoney.SetActiveRecursively(true);
				button_okay.SetActiveRecursively(true);
			}
		}
	}
}
