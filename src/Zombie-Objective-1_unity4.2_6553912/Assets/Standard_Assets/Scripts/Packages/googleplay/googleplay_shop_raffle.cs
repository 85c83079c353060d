/*
 * Click handlers for entries on the loadout screen. Both classes find the
 * loadout_switch_inventory_ZO on Panel_loadout in Start. Both treat the grandparent of their own
 * object as the item entry, so Start must run before any click. equipmenu_buy_equips turns the
 * entry name into an item index and buys that item, while equipmenu_equip_equips only records the
 * entry name in Stuff.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class equipmenu_buy_equips : MonoBehaviour
{
	public equipmenu_buy_equips()
	{
	}
	public virtual void Start()
	{
		loadout_script = ((loadout_switch_inventory_ZO)((loadout_switch_inventory_ZO)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout").GetComponent(typeof(loadout_switch_inventory_ZO))));
		// The button sits two levels below the entry object, and the entry's name (for example
		// "equ3") is what OnClick parses.
		parent_object = ((GameObject)transform.parent.gameObject);
		main_object = ((GameObject)parent_object.transform.parent.gameObject);
	}
	public virtual void OnClick()
	{
		Stuff.store_category = "equipment";
		// The name needs at least three characters. The prefix picks the offset and grid path, and
		// any other prefix makes the click do nothing.
		var _substring = main_object.name.Substring(0, 3);
		if (_substring == "equ")
		{
			// The digits after the prefix are offset into the shared item table: "equ3" gives 3 +
			// 74 = 77, which indexes itemDB.hgc and is passed to BuyItem.
			item_ID = UnityBuiltins.parseInt(main_object.name.Substring(3)) + 74;
			Stuff.selected_item = itemDB.hgc[item_ID];
			loadout_script.BuyItem(item_ID);
			loadout_script.star_position = GameObject.Find(RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_equ/UIGrid_equ/", main_object.name)).transform;
		}
		else if (_substring == "pow")
		{
			// Same scheme with a different offset: "pow2" gives 2 + 84 = 86.
			item_ID = UnityBuiltins.parseInt(main_object.name.Substring(3)) + 84;
			Stuff.selected_item = itemDB.hgc[item_ID];
			loadout_script.BuyItem(item_ID);
			loadout_script.star_position = GameObject.Find(RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_tech/UIGrid_tech/", main_object.name)).transform;
		}
	}
	public virtual void Main()
	{
	}
	public loadout_switch_inventory_ZO loadout_script;
	public GameObject parent_object;
	public GameObject main_object;
	public int item_ID;
}

[Serializable]
public class equipmenu_equip_equips : MonoBehaviour
{
	public equipmenu_equip_equips()
	{
	}
	public virtual void Start()
	{
		loadout_script = ((loadout_switch_inventory_ZO)((loadout_switch_inventory_ZO)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout").GetComponent(typeof(loadout_switch_inventory_ZO))));
		parent_object = ((GameObject)transform.parent.gameObject);
		main_object = ((GameObject)parent_object.transform.parent.gameObject);
	}
	public virtual void OnClick()
	{
		// Only the entry name is stored and the flag raised; item_ID is never set in this class.
		Stuff.inventory_item = ((GameObject)main_object).name;
		Stuff.inventory_item_selected = true;
	}
	public virtual void Main()
	{
	}
	public loadout_switch_inventory_ZO loadout_script;
	public GameObject parent_object;
	public GameObject main_object;
	public int item_ID;
}
