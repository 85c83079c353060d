/*
 * A click forwards this object's name to loadout_script.UnlockSlot, so the name identifies the
 * slot.
 */
using UnityEngine;
[System.Serializable]
public class Loadout_UnlockSlot : MonoBehaviour {
	
	public loadout_switch_inventory_ZO loadout_script;
	

	public virtual void OnClick ()
	{
		loadout_script.UnlockSlot(this.name);
	}

	public virtual void Main ()
	{
	}
}
