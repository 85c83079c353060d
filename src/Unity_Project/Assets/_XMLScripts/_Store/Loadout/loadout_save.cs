/*
 * Clicking this object calls MasterSave.Save and does nothing else.
 */
using UnityEngine;

[System.Serializable]
public class loadout_save : MonoBehaviour {

	public virtual void OnClick () {
        MasterSave.Save();
	}
	
	public virtual void Main () {
	}
}
