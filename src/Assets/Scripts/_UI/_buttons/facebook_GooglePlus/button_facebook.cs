using UnityEngine;

/// <summary>
/// A click only raises the check_facebook_status flag on Stuff. Nothing here clears it.
/// </summary>
[System.Serializable]
public class button_facebook : MonoBehaviour {
	
	public void OnClick () {
		Stuff.check_facebook_status = true;
	}
}
