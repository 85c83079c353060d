/*
 * Each frame, shows the stand icon and hides the crouch icon while the weapon camera's local
 * height is above 1. Otherwise it does the reverse.
 */
using UnityEngine;

[System.Serializable]
public class button_crouch_icon : MonoBehaviour {
	public GameObject player;
	public GameObject crouch;
	public GameObject stand;
	
	public void Start () {
		player = GameObject.Find("Player/Weapon Camera");
	}
	
	public void Update () {
		// A height of exactly 1 counts as crouching, because the test is strictly greater than.
		if ( player.transform.localPosition.y > 1 ) {
			stand.SetActive(true);
			crouch.SetActive(false);
		} else {
			stand.SetActive(false);
			crouch.SetActive(true);
		}
	}
}
