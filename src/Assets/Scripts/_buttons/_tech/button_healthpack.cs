/*
 * Uses one medkit from tech_inv[0] on click, unless stock is zero or the game is paused. The
 * medkit refills health to the player's maximum, and the count is shown on the child label.
 */
using UnityEngine;

[System.Serializable]
public class button_healthpack : MonoBehaviour {
	public PlayerHealth playerhealth;
	public UILabel 		label;
	
	public void Awake () {
		playerhealth = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		label = transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	public void Start () {
		label.text = string.Empty + Stuff.tech_inv[0];
	}
	
	public void OnClick() {
		if ( Stuff.tech_inv[0] > 0 && Stuff.paused == false ) {
			// Sets health to maxHealth instead of adding a fixed amount, so a medkit used at 90 of
			// 100 restores only 10.
			playerhealth.health = playerhealth.maxHealth;
			Stuff.tech_inv[0] = Stuff.tech_inv[0] - 1;
			// The check entry drops by the same fixed 2869 on each use.
			Stuff.tech_inv_check[0] = Stuff.tech_inv_check[0] - 2869;
			// Counts the medkit for this level and then refreshes the label with the new stock.
			Stuff.level_medkits_used ++;
			label.text = string.Empty +  Stuff.tech_inv[0];
		}
	}
}
