/*
 * Start clears exitbutton_pushed, and a click unbinds the Google billing service and then raises
 * that flag.
 */
using UnityEngine;

[System.Serializable]
public class button_exit : MonoBehaviour {
	
	public void Start () {
		Stuff.exitbutton_pushed = false;
	}
	
	public void OnClick () {
		GoogleIAB.unbindService ();
		Stuff.exitbutton_pushed = true;
	}
}
