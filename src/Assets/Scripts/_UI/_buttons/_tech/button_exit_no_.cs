using UnityEngine;

/// <summary>
/// A click only sets exit_menu_off to true. Nothing here ever sets it back to false.
/// </summary>
[System.Serializable]
public class button_exit_no : MonoBehaviour {
	
	public void OnClick () {
		Stuff.exit_menu_off = true;
	}
}
