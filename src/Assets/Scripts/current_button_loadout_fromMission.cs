/*
 * Opens the loadout from the mission panel. It sets Panel_mission as the loadout script's back
 * target, sets inventory_button_clicked to true and hides the three store panels. Unlike the main
 * loadout button, it leaves equip_purchase and inventory_item_selected unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_loadout_fromMission : MonoBehaviour
{
	public loadout_switch_inventory_ZO loadout_script;

	public GameObject store_armor;

	public GameObject store_equipment;

	public GameObject store_guns;

	public virtual void OnClick()
	{
		Stuff.inventory_slot = "no_inventory";
		Stuff.inventory_button_clicked = true;
		loadout_script.loadout_checked = false;
		loadout_script.store_back_button = "Panel_mission";
		loadout_script.back_button_set = false;
		store_armor.SetActiveRecursively(false);
		store_equipment.SetActiveRecursively(false);
		store_guns.SetActiveRecursively(false);
	}

	public virtual void Main()
	{
	}
}
