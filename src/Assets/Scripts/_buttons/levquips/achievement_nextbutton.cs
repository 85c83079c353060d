/*
 * Saves progress, shows "Loading", recomputes the player level from the total in
 * mg_player_array[0] and then loads the war map.
 */
using UnityEngine;

[System.Serializable]
public class achievement_nextbutton : MonoBehaviour {
	/// <summary>
	/// current_level holds the level from before the recomputation, so the two can be compared.
	/// </summary>
	public int current_level;
	public UILabel label_text;
	
	public void Awake() {
		label_text = transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	/// <summary>
	/// A click only forwards to ButtonPushed.
	/// </summary>
	public void OnClick() {
		ButtonPushed();
	}
	
	public void Update() {
		
	}
	
	public void ButtonPushed () {
		// The save runs before player_level is recomputed below.
		MasterSave.Save();
		
		label_text.text = "Loading";
		//check current player level
		current_level = Stuff.player_level;
		
		// The thresholds rise in bands, each lower bound inclusive. Anything below 100, including
		// negatives, gives level 1. For example, 2500 meets >= 2000 and < 3500, which gives level
		// 4, and 1000 gives level 3.
		if ( Stuff.mg_player_array[0] < 100 ){
        	Stuff.player_level = 1;
		} else if ( Stuff.mg_player_array[0] >= 100 && Stuff.mg_player_array[0] < 1000 ){
			Stuff.player_level = 2;
		} else if ( Stuff.mg_player_array[0] >= 1000 && Stuff.mg_player_array[0] < 2000 ){
			Stuff.player_level = 3;
		} else if ( Stuff.mg_player_array[0] >= 2000 && Stuff.mg_player_array[0] < 3500 ){
			Stuff.player_level = 4;
		} else if ( Stuff.mg_player_array[0] >= 3500 && Stuff.mg_player_array[0] < 5500 ){
			Stuff.player_level = 5;
		} else if ( Stuff.mg_player_array[0] >= 5500 && Stuff.mg_player_array[0] < 8000 ){
			Stuff.player_level = 6;
		} else if ( Stuff.mg_player_array[0] >= 8000 && Stuff.mg_player_array[0] < 11000){
			Stuff.player_level = 7;
		} else if ( Stuff.mg_player_array[0] >= 11000 && Stuff.mg_player_array[0] < 15000){
			Stuff.player_level = 8;
		} else if ( Stuff.mg_player_array[0] >= 15000 && Stuff.mg_player_array[0] < 20000){
			Stuff.player_level = 9;
		} else if ( Stuff.mg_player_array[0] >= 20000 && Stuff.mg_player_array[0] < 27000){
			Stuff.player_level = 10;
		} else if ( Stuff.mg_player_array[0] >= 27000 && Stuff.mg_player_array[0] < 36000){
			Stuff.player_level = 11;
		} else if ( Stuff.mg_player_array[0] >= 36000 && Stuff.mg_player_array[0] < 48000){
			Stuff.player_level = 12;
		} else if ( Stuff.mg_player_array[0] >= 48000 && Stuff.mg_player_array[0] < 63000){
			Stuff.player_level = 13;
		} else if ( Stuff.mg_player_array[0] >= 63000 && Stuff.mg_player_array[0] < 83000){
			Stuff.player_level = 14;
		} else if ( Stuff.mg_player_array[0] >= 83000 && Stuff.mg_player_array[0] < 108000){
			Stuff.player_level = 15;
		} else if ( Stuff.mg_player_array[0] >= 108000 && Stuff.mg_player_array[0] < 138000){
			Stuff.player_level = 16;
		} else if ( Stuff.mg_player_array[0] >= 138000 && Stuff.mg_player_array[0] < 178000){
			Stuff.player_level = 17;
		} else if ( Stuff.mg_player_array[0] >= 178000 && Stuff.mg_player_array[0] < 228000){
			Stuff.player_level = 18;
		} else if ( Stuff.mg_player_array[0] >= 228000 && Stuff.mg_player_array[0] < 298000){
			Stuff.player_level = 19;
		} else if ( Stuff.mg_player_array[0] >= 298000 && Stuff.mg_player_array[0] < 400000){
			Stuff.player_level = 20;
		} else if ( Stuff.mg_player_array[0] >= 400000 && Stuff.mg_player_array[0] < 525000){
			Stuff.player_level = 21;
		} else if ( Stuff.mg_player_array[0] >= 525000 && Stuff.mg_player_array[0] < 675000){
			Stuff.player_level = 22;
		} else if ( Stuff.mg_player_array[0] >= 675000 && Stuff.mg_player_array[0] < 850000){
			Stuff.player_level = 23;
		} else if ( Stuff.mg_player_array[0] >= 850000 && Stuff.mg_player_array[0] < 1050000){
			Stuff.player_level = 24;
		} else if ( Stuff.mg_player_array[0] >= 1050000 && Stuff.mg_player_array[0] < 1300000){
			Stuff.player_level = 25;
		} else if ( Stuff.mg_player_array[0] >= 1300000 && Stuff.mg_player_array[0] < 1600000){
			Stuff.player_level = 26;
		} else if ( Stuff.mg_player_array[0] >= 1600000 && Stuff.mg_player_array[0] < 2000000){
			Stuff.player_level = 27;
		} else if ( Stuff.mg_player_array[0] >= 2000000 && Stuff.mg_player_array[0] < 2500000){
			Stuff.player_level = 28;
		} else if ( Stuff.mg_player_array[0] >= 2500000 && Stuff.mg_player_array[0] < 3200000){
			Stuff.player_level = 29;
		} else if ( Stuff.mg_player_array[0] >= 3200000 && Stuff.mg_player_array[0] < 4200000){
			// The top band covers 3200000 up to, but not including, 4200000. Any value from
			// 4200000 upward gives the cap of 31.
			Stuff.player_level = 30;
		} else {
			Stuff.player_level = 31;
		}
		
		// is_levelup is raised only when the level went up. Both branches load the same scene, and
		// a drop or an unchanged level leaves the flag as it was.
		if ( Stuff.player_level > current_level ) {
			Stuff.is_levelup = true;
			Application.LoadLevel("war_map");
		} else {
			Application.LoadLevel("war_map");
		}
		
	}
}
