/*
 * Plays this object's AudioSource when clicked, but only while the ammo label (found once in Start
 * by its full scene path) reads exactly "0/0" or "0".
 */
using UnityEngine;

[System.Serializable]
public class button_gunempty : MonoBehaviour {
	public UILabel ammo_label;
	
	public void Start() {
		ammo_label = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	public void OnClick() {	
		if ( ammo_label.text == "0/0" || ammo_label.text == "0" )
		audio.Play();
	}
}
