/*
 * Half a second after Start, and again after each regain of application focus, checks whether
 * Stuff.mg_bin_array[2] holds one fixed value. If it does, it replaces that value, rewrites slots
 * 4 and 5 and mg_player_array[10] with the fixed arithmetic below, plays the chaChing effect and
 * saves through MasterSave.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class appfocus_detector : MonoBehaviour {
	
	public int memory_money;
	public money_gold_earn_animator_ZO chaChing;
	
	public appfocus_detector () {
	}
	
	public virtual void  Start (){
		StartCoroutine(CheckFacebook());
	}
	 
	public virtual void  OnApplicationFocus ( bool  focus  ){
		if (focus)
		{
			focus = false;
			StartCoroutine(CheckFacebook());
		}
	}
	
	public virtual IEnumerator  CheckFacebook (){
		yield return new WaitForSeconds(0.5f);
		if(Stuff.mg_bin_array[2] == 6527314)
				{
					
					Stuff.mg_bin_array[2] = 4362631;
					// Slot 4's old value is kept first so that slot 5 can be rebuilt from it after
					// slot 4 is overwritten.
					memory_money = Stuff.mg_bin_array[4];
					// mg_player_array[10] receives the same intermediate value that the new slot 4
					// is built from.
					Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + 5000;
					Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + 5000 + 1283) * 9;
					Stuff.mg_bin_array[5] = ((memory_money / 9 - 1283) + 5000) * 7 + 15987;
					chaChing.StartCoroutine(chaChing.PlayChaChing());
					MasterSave.Save();
					
				}
	}
}
