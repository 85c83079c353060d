/*
 * On click, deactivates the inventory window and the gun, armor, helmet and tech inventories of
 * the referenced loadout_switch_inventory_ZO, children included.
 */
using UnityEngine;

[System.Serializable]
public class loadout_reset : MonoBehaviour {

    public loadout_switch_inventory_ZO loadout_script;

	public virtual void OnClick () {
        // Set all invenories to be inactive
        loadout_script.inventory_window.SetActiveRecursively(false);
        loadout_script.gun_inventory.SetActiveRecursively(false);
        loadout_script.armor_inventory.SetActiveRecursively(false);
        loadout_script.helmet_inventory.SetActiveRecursively(false);
        loadout_script.tech_inventory.SetActiveRecursively(false);
	}
	
	public virtual void Main () {
	}
}
