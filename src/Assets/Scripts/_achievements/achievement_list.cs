/*
 * Drives one achievement row whose GameObject name picks both a target count and one entry of
 * Stuff.mg_player_array. Awake finds the two background bars and the percent label among the
 * children. Start maps the name to target and stat, then calls CalcPercent. A finished row goes
 * through HundredPercent, which collapses the grey bar and fixes the blue bar at full size. An
 * unfinished row only gets its percent text set.
 */
using UnityEngine;

[System.Serializable]
public class achievement_list : MonoBehaviour {
	public Transform background_blue;
	public Transform background_grey;
	public UILabel  label_percent;
	
	/// <summary>
	/// percent is the last value computed by CalcPercent, before flooring.
	/// </summary>
	public float percent;
	/// <summary>
	/// achievement_amount is the target the stat must reach. stat_amount is the player's current
	/// value, read once in Start.
	/// </summary>
	public float achievement_amount;
	public float stat_amount;
	
	/// <summary>
	/// Uses child lookups by exact name, so renaming Background_blue, Background_grey or
	/// Label_percent breaks them.
	/// </summary>
	public void Awake() {
		background_blue = transform.Find("Background_blue");
		background_grey = transform.Find("Background_grey");
        label_percent   = transform.Find("Label_percent").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	/// <summary>
	/// Each family has tiers _01 to _05 with rising targets, and total_kills goes to _07. A name
	/// matching no case leaves both fields at their current values. If both are 0, CalcPercent
	/// shows 100%, because 0 &gt;= 0.
	/// </summary>
	public void Start() {
		switch (this.name) {
			
			// Every air_strike tier reads index 15.
			case "air_strike_01":
				achievement_amount = 5;
				stat_amount = Stuff.mg_player_array[15];
			break;
			
			case "air_strike_02":
				achievement_amount = 15;
				stat_amount = Stuff.mg_player_array[15];
			break;
			
			case "air_strike_03":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[15];
			break;
			
			case "air_strike_04":
				achievement_amount = 150;
				stat_amount = Stuff.mg_player_array[15];
			break;
			
			case "air_strike_05":
				achievement_amount = 300;
				stat_amount = Stuff.mg_player_array[15];
			break;
			
			// Every aircraft_kills tier reads index 7.
			case "aircraft_kills_01":
				achievement_amount = 20;
				stat_amount = Stuff.mg_player_array[7];
			break;
			
			case "aircraft_kills_02":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[7];
			break;
			
			case "aircraft_kills_03":
				achievement_amount = 200;
				stat_amount = Stuff.mg_player_array[7];
			break;
			
			case "aircraft_kills_04":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[7];
			break;
			
			case "aircraft_kills_05":
				achievement_amount = 1000;
				stat_amount = Stuff.mg_player_array[7];
			break;
			
			// Every boss_kills tier reads index 9.
			case "boss_kills_01":
				achievement_amount = 10;
				stat_amount = Stuff.mg_player_array[9];
			break;
			
			case "boss_kills_02":
				achievement_amount = 30;
				stat_amount = Stuff.mg_player_array[9];
			break;
			
			case "boss_kills_03":
				achievement_amount = 100;
				stat_amount = Stuff.mg_player_array[9];
			break;
			
			case "boss_kills_04":
				achievement_amount = 250;
				stat_amount = Stuff.mg_player_array[9];
			break;

			case "boss_kills_05":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[9];
			break;
			
			// Every headshots tier reads index 3.
			case "headshots_01":
				achievement_amount = 20;
				stat_amount = Stuff.mg_player_array[3];
			break;
			
			case "headshots_02":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[3];
			break;
			
			case "headshots_03":
				achievement_amount = 200;
				stat_amount = Stuff.mg_player_array[3];
			break;
			
			case "headshots_04":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[3];
			break;
			
			case "headshots_05":
				achievement_amount = 1000;
				stat_amount = Stuff.mg_player_array[3];
			break;

			// Every medkit tier reads index 14.
			case "medkit_01":
				achievement_amount = 5;
				stat_amount = Stuff.mg_player_array[14];
			break;
			
			case "medkit_02":
				achievement_amount = 15;
				stat_amount = Stuff.mg_player_array[14];
			break;
			
			case "medkit_03":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[14];
			break;
			
			case "medkit_04":
				achievement_amount = 150;
				stat_amount = Stuff.mg_player_array[14];
			break;
			
			case "medkit_05":
				achievement_amount = 300;
				stat_amount = Stuff.mg_player_array[14];
			break;
			
			// Every missions_played tier reads index 12.
			case "missions_played_01":
				achievement_amount = 10;
				stat_amount = Stuff.mg_player_array[12];
			break;
			
			case "missions_played_02":
				achievement_amount = 25;
				stat_amount = Stuff.mg_player_array[12];
			break;
			
			case "missions_played_03":
				achievement_amount = 100;
				stat_amount = Stuff.mg_player_array[12];
			break;
			
			case "missions_played_04":
				achievement_amount = 250;
				stat_amount = Stuff.mg_player_array[12];
			break;
			
			case "missions_played_05":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[12];
			break;
			
			// Every sniper_kills tier reads index 5.
			case "sniper_kills_01":
				achievement_amount = 20;
				stat_amount = Stuff.mg_player_array[5];
			break;
			
			case "sniper_kills_02":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[5];
			break;
			
			case "sniper_kills_03":
				achievement_amount = 200;
				stat_amount = Stuff.mg_player_array[5];
			break;
			
			case "sniper_kills_04":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[5];
			break;
			
			case "sniper_kills_05":
				achievement_amount = 1000;
				stat_amount = Stuff.mg_player_array[5];
			break;
			
			// Every soldier_kills tier reads index 4.
			case "soldier_kills_01":
				achievement_amount = 20;
				stat_amount = Stuff.mg_player_array[4];
			break;
			
			case "soldier_kills_02":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[4];
			break;
			
			case "soldier_kills_03":
				achievement_amount = 200;
				stat_amount = Stuff.mg_player_array[4];
			break;
			
			case "soldier_kills_04":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[4];
			break;
			
			case "soldier_kills_05":
				achievement_amount = 1000;
				stat_amount = Stuff.mg_player_array[4];
			break;
			
			// Every successful_missions tier reads index 16.
			case "successful_missions_01":
				achievement_amount = 10;
				stat_amount = Stuff.mg_player_array[16];
			break;
			
			case "successful_missions_02":
				achievement_amount = 25;
				stat_amount = Stuff.mg_player_array[16];
			break;
			
			case "successful_missions_03":
				achievement_amount = 100;
				stat_amount = Stuff.mg_player_array[16];
			break;
			
			case "successful_missions_04":
				achievement_amount = 250;
				stat_amount = Stuff.mg_player_array[16];
			break;
			
			case "successful_missions_05":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[16];
			break;
			
			// Every tank_kills tier reads index 6.
			case "tank_kills_01":
				achievement_amount = 20;
				stat_amount = Stuff.mg_player_array[6];
			break;
			
			case "tank_kills_02":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[6];
			break;
			
			case "tank_kills_03":
				achievement_amount = 200;
				stat_amount = Stuff.mg_player_array[6];
			break;
			
			case "tank_kills_04":
				achievement_amount = 500;
				stat_amount = Stuff.mg_player_array[6];
			break;
			
			case "tank_kills_05":
				achievement_amount = 1000;
				stat_amount = Stuff.mg_player_array[6];
			break;
			
			// Every total_kills tier reads index 2. Targets climb from 50 to 50000 across seven
			// tiers.
			case "total_kills_01":
				achievement_amount = 50;
				stat_amount = Stuff.mg_player_array[2];
			break;
			
			case "total_kills_02":
				achievement_amount = 200;
				stat_amount = Stuff.mg_player_array[2];
			break;
			
			case "total_kills_03":
				achievement_amount = 700;
				stat_amount = Stuff.mg_player_array[2];
			break;
			
			case "total_kills_04":
				achievement_amount = 2000;
				stat_amount = Stuff.mg_player_array[2];
			break;
		
			case "total_kills_05":
				achievement_amount = 5000;
				stat_amount = Stuff.mg_player_array[2];
			break;
			
			case "total_kills_06":
				achievement_amount = 15000;
				stat_amount = Stuff.mg_player_array[2];
			break;
			
			case "total_kills_07":
				achievement_amount = 50000;
				stat_amount = Stuff.mg_player_array[2];
			break;	
		}
		// Runs after the switch, so it sees the values just chosen.
		CalcPercent();
	}
	
	//calculates the percent based from the players stats
	public void CalcPercent() {
		// Reaching or passing the target takes the full branch. For example, stat 60 against
		// target 50 shows "100%" rather than 120%.
		if ( stat_amount >= achievement_amount ) {
			HundredPercent();
		} else {
			// Both operands are floats, so this is a true division. For example, stat 37 against
			// target 50 gives 74, and 12 against 15 gives 80.
			percent = ( stat_amount / achievement_amount ) * 100;
            // The value is floored rather than rounded, so 99.9 shows "99%". This branch changes
            // only the text and leaves both background scales as they are.
            label_percent.text = string.Empty + Mathf.Floor(percent) + "%"; 
		}
	}
	
	//player got 100%, turn off grey completly and set blue to 100%
	public void HundredPercent() {
		// A zero x and y scale hides the grey bar entirely.
		background_grey.transform.localScale = new Vector3(0, 0, 1);
		// The blue bar gets a fixed 800 by 100 scale, so that size must match the row's layout.
		background_blue.transform.localScale = new Vector3(800, 100, 1);
		label_percent.text = "100%";
	}
}
