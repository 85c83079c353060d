/*
 * Spends one airstrike from shared slot 1 of Stuff.tech_inv and, after a one-second sound delay,
 * starts the run on level_INIT while the label shows the remaining count.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class button_airstrike : MonoBehaviour {
	public level_INIT levelInit;
	public UILabel label;
		
	public void Awake () {
		levelInit = GameObject.Find("INIT").GetComponent(typeof(level_INIT)) as level_INIT;
		label = transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	public void Start () {
		label.text = string.Empty + Stuff.tech_inv[1];
	}
	
	public IEnumerator OnClick() {
		if ( Stuff.tech_inv[1] > 0 && Stuff.paused == false ) {
			// Decremented before the wait, so clicks during the delay see the lower count.
			Stuff.tech_inv[1] = Stuff.tech_inv[1] - 1;
			Stuff.tech_inv_check[1] = Stuff.tech_inv_check[1] - 2869;
			audio.Play();
			yield return new WaitForSeconds (1);
			// Resets the run counter before raising the flag.
			levelInit.missle_run_count = 0;
			levelInit.airstrike = true;
			Stuff.level_airstrikes_used ++;
			label.text = string.Empty +  Stuff.tech_inv[1];
		}
	}
}
