/*
 * When clicked, unbinds the Google billing service, asks the application to quit and then opens a
 * store page.
 */
using UnityEngine;

[System.Serializable]
public class button_other_game : MonoBehaviour {
	
	public void OnClick () {
	GoogleIAB.unbindService ();
		Application.Quit();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.SyleVik.EnemyStrike");
	}
}
