/*
 * On click, overwrites entry 2 of mg_bin_array with a fixed value, saves, and then opens a store
 * page. Saving before opening the page keeps the new value in the save.
 */
using UnityEngine;

[System.Serializable]
public class button_googleplus : MonoBehaviour {
	
	public void OnClick () {
		
		Stuff.mg_bin_array[2] = 8645354;
		MasterSave.Save();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.sylevik.zombieobjective");
	}
}
