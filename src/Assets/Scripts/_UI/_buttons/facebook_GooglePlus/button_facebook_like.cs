using UnityEngine;

[System.Serializable]
public class button_facebook_like : MonoBehaviour {
	
	public void OnClick () {
		
		// only turns on if its 0 and not just logged into facebook
		if ( Stuff.mg_bin_array[2] != 4362631 && Stuff.mg_bin_array[2] != 8645354 && Stuff.mg_bin_array[2] != 4362622 ) {
			Stuff.mg_bin_array[2] = 6527314;
		}
		
		// Saved before the page opens, in case the app is left.
		MasterSave.Save();
		Application.OpenURL("http://www.facebook.com/ZombieObjective");
	}
}
