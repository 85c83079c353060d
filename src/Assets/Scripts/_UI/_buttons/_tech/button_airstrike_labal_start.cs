/*
 * Copies the airstrike stock count, tech_inv[1], into the UILabel on this object once at start.
 * Awake fetches the label first.
 */
using UnityEngine;

[System.Serializable]
public class button_airstrike_labal_start : MonoBehaviour {
	public UILabel text;
	
	public void Awake() {
		text = GetComponent(typeof(UILabel)) as UILabel;
	}
	
	public void Start() {
		text.text = string.Empty + Stuff.tech_inv[1];
	}
}
