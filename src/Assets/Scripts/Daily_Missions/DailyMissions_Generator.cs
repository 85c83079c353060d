/*
 * Builds a set of seven daily missions and keeps their locations and types fixed for one calendar
 * day. Start stamps today's date, and CheckForNewDay compares it with Stuff.saved_date. Only on a
 * new day, or when the saved date is "none", are the location order and the mission-type order
 * passed to RandFuncs.Shuffle and stored on Stuff. ShuffleNewMission then rolls a tank flag for
 * each slot and calls SetLocation, SetMissionDetails and GenerateDescription in that order, each
 * reading what the step before it wrote, and ends with MasterSave.Save. All per-mission data lives
 * in parallel seven-slot arrays indexed by mission slot 0 to 6, and rewards rise or stay level
 * from slot to slot.
 */
using UnityEngine;

[System.Serializable]
public class DailyMissions_Generator : MonoBehaviour {
	
	/// <summary>
	/// Location ids, one per mission slot. After a new-day shuffle this order decides which
	/// location each slot gets, and SetLocation reads it back through Stuff.daily_locations_SAVED.
	/// </summary>
	public int[] daily_locations_shuffle = new []{0,1,2,3,4,5,6};
	// daily_locations_shuffle.length = possible locations, if a new location is added to game, update this number.

	public string[] location_descript_names = new []{"none","none","none","none","none","none","none"};
	
	/// <summary>
	/// Eight type ids for seven slots. SetMissionDetails reads only the first seven saved entries,
	/// so the eighth is never read. Ids 0 and 1 both map to ATTACK and ids 2 and 3 both map to
	/// SURVIVE, while each CLEAR kind and DEFEND has a single id.
	/// </summary>
	public int[] mission_type_shuffle = new []{0,1,2,3,4,5,6,7};

	/// <summary>
	/// Per-slot tank flag, overwritten with 0 or 1 on every ShuffleNewMission call, including calls
	/// on the same day. SetMissionDetails reads 0 as no tanks, unless the slot is a VEHICLE clear
	/// mission.
	/// </summary>
	public int[] tank_template = new []{0,1,2,3,4,5,6};

	/// <summary>
	/// ShuffleNewMission assigns the tank_template array itself to this field. After that call both
	/// fields refer to one array, so a write through either one shows in both.
	/// </summary>
	public int[] tank_template_SAVED = new []{0,1,2,3,4,5,6};
	
	/// <summary>
	/// Resource names for foot enemies, loaded with Resources.Load. Their order matters because
	/// each slot draws from a sliding index window: slot 0 uses indices 0 and 1, and slot 6 uses
	/// the last two entries.
	/// </summary>
	public string[] zombie_array = new []{
		"badguy_alien_soldier_B",
		"badguy_rapier_green_A",
		"badguy_claymore_desert_A",
		"badguy_claymore_white_A",
		"badguy_stealth_A",
		"badguy_ghost_marine_A",
		"badguy_rapier_red_A",
		"badguy_ghost_marine_red_A"
	};
	
	/// <summary>
	/// Sniper resource names. Slots 0 to 2 draw from indices 0 and 1, slots 3 to 5 mostly from
	/// indices 1 and 2, and slot 6 uses only index 2.
	/// </summary>
	public string[] sniper_array = new []{
		"sniper_rapier_green_A",
		"sniper_stealth_A",
		"sniper_rapier_red_A"
	};
	
	/// <summary>
	/// Tank resource names. Early slots use index 0, and index 3 is reached only by slots 5 and 6,
	/// through Random.Range(2,4) or a fixed 3.
	/// </summary>
	public string[] tank_array = new []{"tank_C","tank_B","tank_A","tank_D"};
	
	/// <summary>
	/// Aircraft resource names. Slots 0 and 1 always load index 0, slot 4 always loads index 2, and
	/// slot 6 always loads index 3.
	/// </summary>
	public   string[] aircraft_array = new []{"aircraft_A","aircraft_B","aircraft_C","aircraft_D"};
	
	/// <summary>
	/// Enemy names for DEFEND waves in the no-tank branch. Slots pick from a sliding window as with
	/// zombie_array, ending at indices 5 and 6 for slot 6.
	/// </summary>
	public string[] defend_zombie_array = new []{
		"defend_alien_soldier_A",
		"defend_alien_soldier_B",
		"defend_rapier_green_A",
		"defend_claymore_desert_A",
		"defend_claymore_white_A",
		"defend_stealth_A",
		"defend_ghost_marine_A"
	};
	
	/// <summary>
	/// Tank names for DEFEND waves in the tank branch. Slots 3, 4, 5 and 6 load index 0, 1, 2 and
	/// 2, with one enemy per wave.
	/// </summary>
	public string[] defend_tank_array = new []{"defend_tank_C","defend_tank_B","defend_tank_A"};
	
	/// <summary>
	/// Mission type per slot: ATTACK, SURVIVE, CLEAR or DEFEND. SetMissionDetails sets it from the
	/// saved type id, and GenerateDescription compares it to choose the matching sentence pool.
	/// </summary>
	public string[] type_mission = new string[7];
	
	/// <summary>
	/// Target kind for CLEAR slots: SNIPER, VEHICLE or AIRCRAFT. It is written only when a slot is
	/// CLEAR, so other slots keep whatever value they held before.
	/// </summary>
	public string[] clear_type_mission = new string[7];
	
	/// <summary>
	/// Target count for CLEAR slots, rolled from a window that rises with the slot. For example,
	/// SNIPER on slot 0 uses Random.Range(4,7), which gives 4, 5 or 6.
	/// </summary>
	public int[] clear_total_mission = new int[7];
	
	public string[] title_mission = new string[7];
	
	public string[] description_mission = new string[7];
	
	public string[] rec_weapon_mission = new string[7];
	
	public int[] difficulty_mission = new int[7];

	public int[] xp_reward_mission = new int[7];
	
	public int[] cash_reward_mission = new int[7];
	
	/// <summary>
	/// Foot enemies on screen per slot. It is set in both branches of the tank test, and on slot 0
	/// it drops from 3 without tanks to 1 or 2 with tanks.
	/// </summary>
	public int[] zombie_onscreen_mission = new int[7];
	
	/// <summary>
	/// First of three foot-enemy prefab picks per slot, loaded from zombie_array names. The three
	/// arrays are filled by independent draws, so the same prefab can appear more than once.
	/// </summary>
	public GameObject[] zombie_1_mission = new GameObject[7];
	
	public GameObject[] zombie_2_mission = new GameObject[7];
	
	public GameObject[] zombie_3_mission = new GameObject[7];
	
	public int[] sniper_onscreen_mission = new int[7];
	
	public GameObject[] sniper_1_mission = new GameObject[7];
	
	public GameObject[] sniper_2_mission = new GameObject[7];
	
	public GameObject[] sniper_3_mission = new GameObject[7];
	
	public int[] vehicle_onscreen_mission = new int[7];
	
	public GameObject[] vehicle_1_mission = new GameObject[7];
	
	public GameObject[] vehicle_2_mission = new GameObject[7];
	
	public GameObject[] vehicle_3_mission = new GameObject[7];
	
	/// <summary>
	/// Ground path count per slot, taken from the location in SetLocation: 3 for future_city and 2
	/// for every other listed location.
	/// </summary>
	public int[] groundpath_count_mission = new int[7];
	
	public int[] aircraft_onscreen_mission = new int[7];
	
	public GameObject[] aircraft_1_mission = new GameObject[7];
	
	public GameObject[] aircraft_2_mission = new GameObject[7];
	
	public GameObject[] aircraft_3_mission = new GameObject[7];
	
	public int[] mech_onscreen_mission = new int[7];
	
	public GameObject[] mech_1_mission = new GameObject[7];
	
	public GameObject[] mech_2_mission = new GameObject[7];
	
	public GameObject[] mech_3_mission = new GameObject[7];
	
	/// <summary>
	/// Fixed per slot and branch, ranging from 12f to 20f; the aircraft counterpart below ranges
	/// from 12f to 15f.
	/// </summary>
	public float[] vehicle_wait_time_mission = new float[7];
	
	public float[] aircraft_wait_time_mission = new float[7];
	
	/// <summary>
	/// Enemy total per slot. Every type other than ATTACK gets a fixed 600, while ATTACK slots get
	/// a rolled count, such as Random.Range(25,31), giving 25 to 30, on slot 0 without tanks.
	/// </summary>
	public int[] total_enemies_mission = new int[7];
	
	/// <summary>
	/// Rolled in whole tens. Random.Range(7,10)*10 gives 70, 80 or 90 on slot 0, and later slots
	/// use higher windows that reach 120.
	/// </summary>
	public float[] time_mission = new float[7];
	
	public GameObject[] defend_enemy_1_mission = new GameObject[7];
	
	public GameObject[] defend_enemy_2_mission = new GameObject[7];
	
	public GameObject[] defend_enemy_3_mission = new GameObject[7];
	
	/// <summary>
	/// Enemies per DEFEND wave. The tank branch on slots 3 to 6 sets it to 1, and those waves load
	/// from defend_tank_array.
	/// </summary>
	public int[] defend_wave_enemy_amount_mission = new int[7];
	
	public int[] defend_max_waves_mission = new int[7];
	
	/// <summary>
	/// Float per slot, set alongside the DEFEND fields. It ranges from 500 on slot 0 up to 8000 on
	/// slot 6 with tanks.
	/// </summary>
	public float[] enemy_win_points_mission = new float[7];
	
	public  float[] time_to_next_wave_mission = new float[7];

	/// <summary>
	/// Loop counter kept as a field. ShuffleNewMission resets it to 0 before rolling the tank
	/// flags.
	/// </summary>
	public int tank_int;

	//DESCRIPTIONS____________________


	public string[] descript_location_sentence = new string[4];

	/// <summary>
	/// Sentence pools that GenerateDescription refills on each pass of its loop, so on every pass
	/// their text matches the slot being described.
	/// </summary>
	public string[] descript_type_wave = new string[3];

	public string[] descript_type_time = new string[3];

	public string[] descript_type_clear = new string[3];

	public string[] descript_type_defend = new string[3];

	/// <summary>
	/// Difficulty sentences indexed by mission slot; difficulty_mission is not used to pick them.
	/// Slots 0 and 1 add an empty string.
	/// </summary>
	public string[] descript_difficulty = new string[7];



	//Full Descriptions______
	public string[] decription_mission_all = new string[7]; 

	public string[] decription_mission_a = new string[7]; //location

	public string[] decription_mission_b = new string[7]; //type_mission



	//description stuff___________
	public string temp_location;



	//clear stuf___________
	public string temp_clear_type;




	/// <summary>
	/// Slot index for the GenerateDescription loop, reset to 0 before the loop starts.
	/// </summary>
	public int descript_count;


	/// <summary>
	/// Today's local date formatted as MM/dd/yyyy. Start sets it, and CheckForNewDay compares it as
	/// a plain string with Stuff.saved_date.
	/// </summary>
	public string current_date;

	public GameObject dailymissions_button;



	//main stuff__________
	public bool is_same_day = false;

	/// <summary>
	/// The date must be stamped before CheckForNewDay runs, because that check compares against it.
	/// Each Start runs the whole generate-and-save chain once.
	/// </summary>
	public virtual void  Start (){
		current_date = System.DateTime.Now.ToString("MM/dd/yyyy");
		CheckForNewDay();
	}

	/// <summary>
	/// Three-way date check. A saved date that differs from today and is not "none" means a new
	/// day, an equal date means the same day, and "none" is treated like a new day. Both new-day
	/// cases overwrite Stuff.saved_date with today, so a second call on the same date takes the
	/// same-day path. ShuffleNewMission is called whatever the outcome.
	/// </summary>
	public virtual void  CheckForNewDay (){
		if (Stuff.saved_date != current_date && Stuff.saved_date != "none") {
			is_same_day = false;
			Stuff.saved_date = current_date;
		} else if(Stuff.saved_date == current_date){
			is_same_day = true;
		}else if(Stuff.saved_date == "none") {
			is_same_day = false;
			Stuff.saved_date = current_date;
		}
		ShuffleNewMission ();
	}

	/// <summary>
	/// Rebuilds all seven missions. The location and type orders are reshuffled only on a new day;
	/// on the same day, SetLocation and SetMissionDetails read the orders already stored in Stuff.
	/// Tank flags, enemy picks and counts are rolled again on every call, so only locations and
	/// types stay the same across the day.
	/// </summary>
	public virtual void  ShuffleNewMission (){

		if (is_same_day == false) {
			// New day only: the location order is passed to the shuffle and then stored where
			// SetLocation reads it.
			RandFuncs.Shuffle (daily_locations_shuffle);
			
			Stuff.daily_locations_SAVED = daily_locations_shuffle;
			
			RandFuncs.Shuffle (mission_type_shuffle);
			
			Stuff.mission_type_SAVED = mission_type_shuffle;
		}
		// Random.Range with int arguments excludes its upper bound, so each flag comes out as 0 or
		// 1.
		tank_int = 0;
		while (tank_int < tank_template.Length) {
			tank_template [tank_int] = Random.Range (0, 2);
			tank_int++;
		}

		// Shares the array, and SetMissionDetails reads the flags through this field.
		tank_template_SAVED = tank_template;
		
		// Order matters here. SetLocation fills location_descript_names, and SetMissionDetails
		// fills type_mission and clear_type_mission; GenerateDescription reads all three.
		SetLocation ();
		
		SetMissionDetails ();

		GenerateDescription ();
		
		// Called last, so it runs only after every field above has been written.
		MasterSave.Save ();
	}

	/// <summary>
	/// Maps each slot's saved location id to a scene key in Stuff.daily_location_array, a display
	/// name and a ground path count. For example, id 4 gives "future_city", "Future City" and 3
	/// paths. An id outside 0 to 6 matches no branch and leaves that slot's earlier values in
	/// place.
	/// </summary>
	public virtual void  SetLocation (){

		// The bound is tank_template's length, 7, and it indexes the saved location array, which
		// must hold at least that many entries.
		for (int i = 0; i < tank_template.Length; i++) {
			int rand_int = Stuff.daily_locations_SAVED [i];

			if (rand_int == 0) {
				Stuff.daily_location_array[i] = "airbase";
				location_descript_names[i] = "Airbase";
				groundpath_count_mission[i] = 2;
			} else if (rand_int == 1) {
				Stuff.daily_location_array[i] = "walled_city";
				location_descript_names[i] = "District H";
				groundpath_count_mission[i] = 2;
			} else if (rand_int == 2) {
				Stuff.daily_location_array[i] = "alley";
				location_descript_names[i] = "Industrial Alley";
				groundpath_count_mission[i] = 2;
			} else if (rand_int == 3) {
				Stuff.daily_location_array[i] = "ruined_city";
				location_descript_names[i] = "Bombed Out Zone";
				groundpath_count_mission[i] = 2;
			} else if (rand_int == 4) {
				Stuff.daily_location_array[i] = "future_city";
				location_descript_names[i] = "Future City";
				groundpath_count_mission[i] = 3;
			} else if (rand_int == 5) {
				Stuff.daily_location_array[i] = "desertbase";
				location_descript_names[i] = "Desert Base";
				groundpath_count_mission[i] = 2;
			} else if (rand_int == 6) {
				Stuff.daily_location_array[i] = "snowbase";
				location_descript_names[i] = "Mountain Outpost";
				groundpath_count_mission[i] = 2;
			}
		}

	}

	/// <summary>
	/// Fills every per-slot array for slots 0 to 6 in seven parallel blocks. Each block sets fixed
	/// rewards, maps the saved type id to a type, and picks enemy prefabs from slot-specific index
	/// windows. It then takes either a no-tank or a tank branch, which sets on-screen counts,
	/// timers, enemy totals and DEFEND data. Int Random.Range never returns its upper bound, so
	/// Random.Range(3,5) gives 3 or 4.
	/// </summary>
	public virtual void  SetMissionDetails (){
		//Mission 1 Details___________________
		//type
		
		xp_reward_mission [0] = 300;
		// Slot 0 rewards. Later slots climb to 5000 and 10000 on slots 5 and 6.
		cash_reward_mission [0] = 1000;
		
		// Type id from the saved order: ids 0 and 1 give ATTACK, 2 and 3 give SURVIVE, 4 to 6 give
		// a CLEAR kind, and 7 gives DEFEND. Any other value leaves type_mission[0] unchanged.
		int mission_int = Stuff.mission_type_SAVED[0];
		
		if (mission_int == 0 || mission_int == 1) {
			type_mission [0] = "ATTACK";
		} else if (mission_int == 2 || mission_int == 3) {
			type_mission [0] = "SURVIVE";
		} else if (mission_int == 4) {
			type_mission [0] = "CLEAR";
			clear_type_mission [0] = "SNIPER";
			// Random.Range(4,7) gives 4, 5 or 6 snipers to clear.
			clear_total_mission[0] = Random.Range(4,7);
		} else if (mission_int == 5) {
			type_mission [0] = "CLEAR";
			clear_type_mission [0] = "VEHICLE";
			clear_total_mission[0] = Random.Range(3,5);
		}else if (mission_int == 6) {
			type_mission [0] = "CLEAR";
			clear_type_mission [0] = "AIRCRAFT";
			clear_total_mission[0] = Random.Range(3,5);
		}else if (mission_int == 7) {
			type_mission [0] = "DEFEND";
		}

		// Random.Range(0,2) picks index 0 or 1, the first two entries of zombie_array.
		zombie_1_mission [0] = Resources.Load (zombie_array [Random.Range (0, 2)]) as GameObject;
		zombie_2_mission [0] = Resources.Load (zombie_array [Random.Range (0, 2)]) as GameObject;
		zombie_3_mission [0] = Resources.Load (zombie_array [Random.Range (0, 2)]) as GameObject;
		
		// The first sniper is index 0 or 1, and the other two are fixed at index 0.
		sniper_1_mission [0] = Resources.Load (sniper_array [Random.Range (0, 2)]) as GameObject;
		sniper_2_mission [0] = Resources.Load (sniper_array [0]) as GameObject;
		sniper_3_mission [0] = Resources.Load (sniper_array [0]) as GameObject;
		
		aircraft_1_mission [0] = Resources.Load (aircraft_array [0]) as GameObject;
		aircraft_2_mission [0] = Resources.Load (aircraft_array [0]) as GameObject;
		aircraft_3_mission [0] = Resources.Load (aircraft_array [0]) as GameObject;

		// Takes the no-tank branch when the flag is 0 and the slot is not a VEHICLE clear, or
		// whenever it is an AIRCRAFT clear. For example, flag 1 with type 6 still lands here,
		// while flag 0 with type 5 goes to the tank branch.
		if ((tank_template_SAVED[0] == 0 && Stuff.mission_type_SAVED[0] != 5)|| Stuff.mission_type_SAVED[0] == 6) {

			//no tanks
			vehicle_1_mission [0] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [0] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [0] = Resources.Load ("none") as GameObject;
			
			// Without tanks, this slot has 3 foot enemies, 1 or 2 snipers and one aircraft on
			// screen. vehicle_onscreen is 0, matching the "none" vehicle loads above.
			zombie_onscreen_mission [0] = 3;
			sniper_onscreen_mission [0] = Random.Range (1, 3);
			vehicle_onscreen_mission [0] = 0;
			aircraft_onscreen_mission [0] = 1;
			
			vehicle_wait_time_mission [0] = 12f;
			aircraft_wait_time_mission [0] = 15f;
			
			// Random.Range(7,10)*10 gives 70, 80 or 90.
			time_mission [0] = Random.Range (7, 10)*10;
			
			// Only ATTACK gets a rolled total: 25 to 30 in this branch, against 12 to 15 in the
			// tank branch.
			if(type_mission [0] != "ATTACK"){

				total_enemies_mission [0] = 600;
			}else {

				total_enemies_mission [0] = Random.Range(25,31);
			}

			
			//defend stuff
			defend_enemy_1_mission [0] = Resources.Load (defend_zombie_array [Random.Range (0, 2)]) as GameObject;
			defend_enemy_2_mission [0] = Resources.Load (defend_zombie_array [Random.Range (0, 2)]) as GameObject;
			defend_enemy_3_mission [0] = Resources.Load (defend_zombie_array [Random.Range (0, 2)]) as GameObject;
			
			// Random.Range(6,9) gives 6 to 8 enemies per wave, over 3 waves.
			defend_wave_enemy_amount_mission [0] = Random.Range (6, 9);
			defend_max_waves_mission [0] = 3;
			
			
			enemy_win_points_mission [0] = 500;
			time_to_next_wave_mission [0] = 16f;
		} else {
			//yes tanks 0
			
			
			zombie_onscreen_mission [0] = Random.Range (1, 3);
			// Tank branch: no aircraft on screen, and one tank at a time, loaded from tank_array
			// index 0.
			sniper_onscreen_mission [0] = 1;

			aircraft_onscreen_mission [0] = 0;
			
			vehicle_1_mission [0] = Resources.Load (tank_array [0]) as GameObject;
			vehicle_2_mission [0] = Resources.Load (tank_array [0]) as GameObject;
			vehicle_3_mission [0] = Resources.Load (tank_array [0]) as GameObject;
			
			vehicle_onscreen_mission [0] = 1;
			
			vehicle_wait_time_mission [0] = 20f;
			aircraft_wait_time_mission [0] = 15f;
			
			time_mission [0] = Random.Range (7, 10)*10;
			
			if(type_mission [0] != "ATTACK"){
				
				total_enemies_mission [0] = 600;
			}else {
				// Random.Range(12,16) gives 12 to 15.
				total_enemies_mission [0] = Random.Range(12,16);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [0] = Resources.Load (defend_zombie_array [Random.Range (0, 2)]) as GameObject;
			defend_enemy_2_mission [0] = Resources.Load (defend_zombie_array [Random.Range (0, 2)]) as GameObject;
			defend_enemy_3_mission [0] = Resources.Load (defend_zombie_array [Random.Range (0, 2)]) as GameObject;
			
			defend_wave_enemy_amount_mission [0] = Random.Range (6, 9);
			defend_max_waves_mission [0] = 3;
			
			
			enemy_win_points_mission [0] = 500;
			time_to_next_wave_mission [0] = 16f;
		}
		
		//Mission 2 Details_________________________________________
		xp_reward_mission [1] = 700;
		// Slot 1 repeats slot 0's structure with larger windows and rewards.
		cash_reward_mission [1] = 2000;
		
		int mission_int2 = Stuff.mission_type_SAVED[1];

		if (mission_int2 == 0 || mission_int2 == 1) {
			type_mission [1] = "ATTACK";
		} else if (mission_int2 == 2 || mission_int2 == 3) {
			type_mission [1] = "SURVIVE";
		} else if (mission_int2 == 4) {
			type_mission [1] = "CLEAR";
			clear_type_mission [1] = "SNIPER";
			// Random.Range(5,8) gives 5 to 7 snipers.
			clear_total_mission[1] = Random.Range(5,8);
		}  else if (mission_int2 == 5) {
			type_mission [1] = "CLEAR";
			clear_type_mission [1] = "VEHICLE";
			clear_total_mission[1] = Random.Range(4,7);
		}else if (mission_int2 == 6) {
			type_mission [1] = "CLEAR";
			clear_type_mission [1] = "AIRCRAFT";
			clear_total_mission[1] = Random.Range(4,7);
		}else if (mission_int2 == 7) {
			type_mission [1] = "DEFEND";
		}
		
		
		
		// The first two picks use indices 0 to 2, and the third uses 0 or 1.
		zombie_1_mission [1] = Resources.Load (zombie_array [Random.Range (0, 3)]) as GameObject;
		zombie_2_mission [1] = Resources.Load (zombie_array [Random.Range (0, 3)]) as GameObject;
		zombie_3_mission [1] = Resources.Load (zombie_array [Random.Range (0, 2)]) as GameObject;



		sniper_1_mission [1] = Resources.Load (sniper_array [Random.Range (0, 2)]) as GameObject;
		sniper_2_mission [1] = Resources.Load (sniper_array [Random.Range (0, 2)]) as GameObject;
		sniper_3_mission [1] = Resources.Load (sniper_array [0]) as GameObject;
		
		aircraft_1_mission [1] = Resources.Load (aircraft_array [0]) as GameObject;
		aircraft_2_mission [1] = Resources.Load (aircraft_array [0]) as GameObject;
		aircraft_3_mission [1] = Resources.Load (aircraft_array [0]) as GameObject;
		
		// Same tank test as slot 0, including the AIRCRAFT-clear case that always forces the
		// no-tank branch.
		if ((tank_template_SAVED[1] == 0 && Stuff.mission_type_SAVED[1] != 5) || Stuff.mission_type_SAVED[1] == 6) {
			
			//no tanks
			vehicle_1_mission [1] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [1] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [1] = Resources.Load ("none") as GameObject;
			
			// Random.Range(3,5) gives 3 or 4 foot enemies.
			zombie_onscreen_mission [1] = Random.Range (3, 5);
			sniper_onscreen_mission [1] = Random.Range (2, 4);
			vehicle_onscreen_mission [1] = 0;
			aircraft_onscreen_mission [1] = 1;
			
			vehicle_wait_time_mission [1] = 12f;
			aircraft_wait_time_mission [1] = 12f;
			
			// Gives 80, 90 or 100.
			time_mission [1] = Random.Range (8, 11)*10;
			
			if(type_mission [1] != "ATTACK"){
				
				total_enemies_mission [1] = 600;
			}else {
				
				total_enemies_mission [1] = Random.Range(30,36);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [1] = Resources.Load (defend_zombie_array [Random.Range (0, 3)]) as GameObject;
			defend_enemy_2_mission [1] = Resources.Load (defend_zombie_array [Random.Range (0, 3)]) as GameObject;
			defend_enemy_3_mission [1] = Resources.Load (defend_zombie_array [Random.Range (0, 3)]) as GameObject;
			
			defend_wave_enemy_amount_mission [1] = Random.Range (7, 9);
			defend_max_waves_mission [1] = 4;
			
			
			enemy_win_points_mission [1] = 700;
			time_to_next_wave_mission [1] = 15f;
		} else {
			//yes tanks
			
			zombie_onscreen_mission [1] = 2;
			sniper_onscreen_mission [1] = Random.Range (1, 4);
			aircraft_onscreen_mission [1] = 0;
			
			vehicle_1_mission [1] = Resources.Load (tank_array [0]) as GameObject;
			vehicle_2_mission [1] = Resources.Load (tank_array [0]) as GameObject;
			vehicle_3_mission [1] = Resources.Load (tank_array [0]) as GameObject;
			
			vehicle_onscreen_mission [1] = 1;
			
			vehicle_wait_time_mission [1] = 15f;
			aircraft_wait_time_mission [1] = 15f;
			
			// The tank branch here uses Random.Range(8,10)*10, so only 80 or 90.
			time_mission [1] = Random.Range (8, 10)*10;
			
			if(type_mission [1] != "ATTACK"){
				
				total_enemies_mission [1] = 600;
			}else {
				
				total_enemies_mission [1] = Random.Range(20,26);
			}
			
						
			//defend stuff
			defend_enemy_1_mission [1] = Resources.Load (defend_zombie_array [Random.Range (0, 3)]) as GameObject;
			defend_enemy_2_mission [1] = Resources.Load (defend_zombie_array [Random.Range (0, 3)]) as GameObject;
			defend_enemy_3_mission [1] = Resources.Load (defend_zombie_array [Random.Range (0, 3)]) as GameObject;
			
			defend_wave_enemy_amount_mission [1] = Random.Range (7, 9);
			defend_max_waves_mission [1] = 4;
			
			
			enemy_win_points_mission [1] = 700;
			time_to_next_wave_mission [1] = 15f;
		}
		
		//Mission 3 Details_________________________________________
		
		xp_reward_mission [2] = 1200;
		// Slot 2 rewards: 1200 and 4000.
		cash_reward_mission [2] = 4000;
		
		int mission_int3 = Stuff.mission_type_SAVED[2];

		if (mission_int3 == 0 || mission_int3 == 1) {
			type_mission [2] = "ATTACK";
		} else if (mission_int3 == 2 || mission_int3 == 3) {
			type_mission [2] = "SURVIVE";
		} else if (mission_int3 == 4) {
			type_mission [2] = "CLEAR";
			clear_type_mission [2] = "SNIPER";
			clear_total_mission[2] = Random.Range(6,9);
		}else if (mission_int3 == 5) {
			type_mission [2] = "CLEAR";
			clear_type_mission [2] = "VEHICLE";
			clear_total_mission[2] = Random.Range(5,8);
		}else if (mission_int3 == 6) {
			type_mission [2] = "CLEAR";
			clear_type_mission [2] = "AIRCRAFT";
			clear_total_mission[2] = Random.Range(5,8);
		}else if (mission_int3 == 7) {
			type_mission [2] = "DEFEND";
		}
		
		
		
		// The window moves up to indices 1 to 3, and to 1 or 2 for the third pick.
		zombie_1_mission [2] = Resources.Load (zombie_array [Random.Range (1, 4)]) as GameObject;
		zombie_2_mission [2] = Resources.Load (zombie_array [Random.Range (1, 4)]) as GameObject;
		zombie_3_mission [2] = Resources.Load (zombie_array [Random.Range (1, 3)]) as GameObject;
		
		sniper_1_mission [2] = Resources.Load (sniper_array [Random.Range (0, 2)]) as GameObject;
		sniper_2_mission [2] = Resources.Load (sniper_array [Random.Range (0, 2)]) as GameObject;
		sniper_3_mission [2] = Resources.Load (sniper_array [1]) as GameObject;
		
		// First slot whose aircraft picks vary: two of the three are index 0 or 1.
		aircraft_1_mission [2] = Resources.Load (aircraft_array [Random.Range (0, 2)]) as GameObject;
		aircraft_2_mission [2] = Resources.Load (aircraft_array [Random.Range (0, 2)]) as GameObject;
		aircraft_3_mission [2] = Resources.Load (aircraft_array [0]) as GameObject;
		
		// From this slot on, only the flag and the VEHICLE id decide the branch. An AIRCRAFT clear
		// with flag 1 takes the tank branch, which on this slot still puts one aircraft on screen.
		if (tank_template_SAVED[2] == 0 && Stuff.mission_type_SAVED[2] != 5) {
			
			//no tanks
			vehicle_1_mission [2] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [2] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [2] = Resources.Load ("none") as GameObject;
			
			zombie_onscreen_mission [2] = Random.Range (3, 5);
			sniper_onscreen_mission [2] = Random.Range (2, 4);
			vehicle_onscreen_mission [2] = 0;
			// 1 or 2 aircraft on screen.
			aircraft_onscreen_mission [2] = Random.Range (1, 3);
			
			vehicle_wait_time_mission [2] = 12f;
			aircraft_wait_time_mission [2] = 12f;
			
			time_mission [2] = Random.Range (9, 12)*10;
			
			if(type_mission [2] != "ATTACK"){
				
				total_enemies_mission [2] = 600;
			}else {
				
				total_enemies_mission [2] = Random.Range(30,36);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [2] = Resources.Load (defend_zombie_array [Random.Range (1, 3)]) as GameObject;
			defend_enemy_2_mission [2] = Resources.Load (defend_zombie_array [Random.Range (1, 3)]) as GameObject;
			// The third DEFEND pick is fixed at index 2, while the first two are index 1 or 2.
			defend_enemy_3_mission [2] = Resources.Load (defend_zombie_array [2]) as GameObject;
			
			defend_wave_enemy_amount_mission [2] = Random.Range (8, 10);
			defend_max_waves_mission [2] = 4;
			
			
			enemy_win_points_mission [2] = 900;
			time_to_next_wave_mission [2] = 15f;
		} else {
			
			//yes tanks
			zombie_onscreen_mission [2] = 3;
			sniper_onscreen_mission [2] = Random.Range (2, 4);
			aircraft_onscreen_mission [2] = 1;
			
			// Two of the tank picks now vary between index 0 and 1.
			vehicle_1_mission [2] = Resources.Load (tank_array [Random.Range (0, 2)]) as GameObject;
			vehicle_2_mission [2] = Resources.Load (tank_array [Random.Range (0, 2)]) as GameObject;
			vehicle_3_mission [2] = Resources.Load (tank_array [0]) as GameObject;
			
			vehicle_onscreen_mission [2] = 1;
			
			vehicle_wait_time_mission [2] = 12f;
			aircraft_wait_time_mission [2] = 12f;
			
			time_mission [2] = Random.Range (9, 11)*10;
			
			if(type_mission [2] != "ATTACK"){
				
				total_enemies_mission [2] = 600;
			}else {
				
				total_enemies_mission [2] = Random.Range(25,31);
			}
			
			//defend stuff
			defend_enemy_1_mission [2] = Resources.Load (defend_zombie_array [Random.Range (1, 3)]) as GameObject;
			defend_enemy_2_mission [2] = Resources.Load (defend_zombie_array [Random.Range (1, 3)]) as GameObject;
			defend_enemy_3_mission [2] = Resources.Load (defend_zombie_array [2]) as GameObject;
			
			defend_wave_enemy_amount_mission [2] = Random.Range (8, 10);
			defend_max_waves_mission [2] = 4;
			
			
			enemy_win_points_mission [2] = 900;
			time_to_next_wave_mission [2] = 15f;
		}
		
		//Mission 4 Details_________________________________________
		xp_reward_mission [3] = 2000;
		cash_reward_mission [3] = 6000;
		
		int mission_int4 = Stuff.mission_type_SAVED[3];
		
		if (mission_int4 == 0 || mission_int4 == 1) {
			type_mission [3] = "ATTACK";
		} else if (mission_int4 == 2 || mission_int4 == 3) {
			type_mission [3] = "SURVIVE";
		} else if (mission_int4 == 4) {
			type_mission [3] = "CLEAR";
			clear_type_mission [3] = "SNIPER";
			clear_total_mission[3] = Random.Range(6,9);
		}else if (mission_int4 == 5) {
			type_mission [3] = "CLEAR";
			clear_type_mission [3] = "VEHICLE";
			clear_total_mission[3] = Random.Range(5,8);
		}else if (mission_int4 == 6) {
			type_mission [3] = "CLEAR";
			clear_type_mission [3] = "AIRCRAFT";
			clear_total_mission[3] = Random.Range(5,8);
		}else if (mission_int4 == 7) {
			type_mission [3] = "DEFEND";
		}
		
		
		// All three picks use indices 2 to 4.
		zombie_1_mission [3] = Resources.Load (zombie_array [Random.Range (2, 5)]) as GameObject;
		zombie_2_mission [3] = Resources.Load (zombie_array [Random.Range (2, 5)]) as GameObject;
		zombie_3_mission [3] = Resources.Load (zombie_array [Random.Range (2, 5)]) as GameObject;
		
		sniper_1_mission [3] = Resources.Load (sniper_array [Random.Range (1, 3)]) as GameObject;
		sniper_2_mission [3] = Resources.Load (sniper_array [1]) as GameObject;
		sniper_3_mission [3] = Resources.Load (sniper_array [1]) as GameObject;
		
		// The first aircraft is index 1 or 2, and the other two are fixed at index 1.
		aircraft_1_mission [3] = Resources.Load (aircraft_array [Random.Range (1, 3)]) as GameObject;
		
		aircraft_2_mission [3] = Resources.Load (aircraft_array [1]) as GameObject;
		aircraft_3_mission [3] = Resources.Load (aircraft_array [1]) as GameObject;
		
		if (tank_template_SAVED[3] == 0 && Stuff.mission_type_SAVED[3] != 5) {
			
			//no tanks
			vehicle_1_mission [3] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [3] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [3] = Resources.Load ("none") as GameObject;
			
			zombie_onscreen_mission [3] = Random.Range (4, 6);
			sniper_onscreen_mission [3] = Random.Range (2, 4);
			vehicle_onscreen_mission [3] = 0;
			aircraft_onscreen_mission [3] = 2;
			
			vehicle_wait_time_mission [3] = 12f;
			aircraft_wait_time_mission [3] = 15f;
			
			time_mission [3] = Random.Range (10, 13)*10;
			
			if(type_mission [3] != "ATTACK"){
				
				total_enemies_mission [3] = 600;
			}else {
				
				total_enemies_mission [3] = Random.Range(35,41);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [3] = Resources.Load (defend_zombie_array [Random.Range (2, 4)]) as GameObject;
			defend_enemy_2_mission [3] = Resources.Load (defend_zombie_array [Random.Range (2, 4)]) as GameObject;
			defend_enemy_3_mission [3] = Resources.Load (defend_zombie_array [3]) as GameObject;
			
			defend_wave_enemy_amount_mission [3] = Random.Range (8, 10);
			defend_max_waves_mission [3] = 4;
			
			
			enemy_win_points_mission [3] = 1200;
			time_to_next_wave_mission [3] = 15f;
		} else {
			
			//yes tanks
			zombie_onscreen_mission [3] = 3;
			sniper_onscreen_mission [3] = Random.Range (2, 4);
			aircraft_onscreen_mission [3] = 1;
			
			vehicle_1_mission [3] = Resources.Load (tank_array [Random.Range (0, 2)]) as GameObject;
			vehicle_2_mission [3] = Resources.Load (tank_array [1]) as GameObject;
			vehicle_3_mission [3] = Resources.Load (tank_array [1]) as GameObject;
			
			vehicle_onscreen_mission [3] = 1;
			
			vehicle_wait_time_mission [3] = 15f;
			aircraft_wait_time_mission [3] = 12f;
			
			time_mission [3] = Random.Range (9, 11)*10;
			
			if(type_mission [3] != "ATTACK"){
				
				total_enemies_mission [3] = 600;
			}else {
				
				total_enemies_mission [3] = Random.Range(25,31);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [3] = Resources.Load (defend_tank_array [0]) as GameObject;
			// DEFEND in the tank branch switches to defend_tank_array index 0, with one enemy per
			// wave over 4 waves. Its value of 2000 is higher than the 1200 set in the no-tank
			// branch.
			defend_enemy_2_mission [3] = Resources.Load (defend_tank_array [0]) as GameObject;
			defend_enemy_3_mission [3] = Resources.Load (defend_tank_array [0]) as GameObject;
			
			defend_wave_enemy_amount_mission [3] = 1;
			defend_max_waves_mission [3] = 4;
			
			
			enemy_win_points_mission [3] = 2000;
			time_to_next_wave_mission [3] = 15f;
		}
		//Mission 5 Details_________________________________________
		
		xp_reward_mission [4] = 3000;
		// Slot 4 rewards: 3000 and 9000.
		cash_reward_mission [4] = 9000;
		
		int mission_int5 = Stuff.mission_type_SAVED[4];
				
		if (mission_int5 == 0 || mission_int5 == 1) {
			type_mission [4] = "ATTACK";
		} else if (mission_int5 == 2 || mission_int5 == 3) {
			type_mission [4] = "SURVIVE";
		} else if (mission_int5 == 4) {
			type_mission [4] = "CLEAR";
			clear_type_mission [4] = "SNIPER";
			clear_total_mission[4] = Random.Range(7,10);
		}else if (mission_int5 == 5) {
			type_mission [4] = "CLEAR";
			clear_type_mission [4] = "VEHICLE";
			clear_total_mission[4] = Random.Range(6,9);
		}else if (mission_int5 == 6) {
			type_mission [4] = "CLEAR";
			clear_type_mission [4] = "AIRCRAFT";
			clear_total_mission[4] = Random.Range(6,9);
		}else if (mission_int5 == 7) {
			type_mission [4] = "DEFEND";
		}

		// All three picks use indices 3 to 5.
		zombie_1_mission [4] = Resources.Load (zombie_array [Random.Range (3, 6)]) as GameObject;
		zombie_2_mission [4] = Resources.Load (zombie_array [Random.Range (3, 6)]) as GameObject;
		zombie_3_mission [4] = Resources.Load (zombie_array [Random.Range (3, 6)]) as GameObject;

		sniper_1_mission [4] = Resources.Load (sniper_array [Random.Range (1, 3)]) as GameObject;
		sniper_2_mission [4] = Resources.Load (sniper_array [Random.Range (1, 3)]) as GameObject;
		sniper_3_mission [4] = Resources.Load (sniper_array [1]) as GameObject;
		
		aircraft_1_mission [4] = Resources.Load (aircraft_array [2]) as GameObject;
		aircraft_2_mission [4] = Resources.Load (aircraft_array [2]) as GameObject;
		aircraft_3_mission [4] = Resources.Load (aircraft_array [2]) as GameObject;
		
		if (tank_template_SAVED[4] == 0 && Stuff.mission_type_SAVED[4] != 5) {
			
			//no tanks
			vehicle_1_mission [4] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [4] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [4] = Resources.Load ("none") as GameObject;
			
			zombie_onscreen_mission [4] = Random.Range (4, 6);
			sniper_onscreen_mission [4] = 3;
			vehicle_onscreen_mission [4] = 0;
			aircraft_onscreen_mission [4] = 2;
			
			vehicle_wait_time_mission [4] = 12f;
			aircraft_wait_time_mission [4] = 15f;
			
			time_mission [4] = Random.Range (10, 13)*10;
			
			if(type_mission [4] != "ATTACK"){
				
				total_enemies_mission [4] = 600;
			}else {
				
				total_enemies_mission [4] = Random.Range(35,41);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [4] = Resources.Load (defend_zombie_array [Random.Range (3, 5)]) as GameObject;
			defend_enemy_2_mission [4] = Resources.Load (defend_zombie_array [Random.Range (3, 5)]) as GameObject;
			defend_enemy_3_mission [4] = Resources.Load (defend_zombie_array [3]) as GameObject;
			
			defend_wave_enemy_amount_mission [4] = Random.Range (8, 10);
			defend_max_waves_mission [4] = 5;
			
			
			enemy_win_points_mission [4] = 1500;
			time_to_next_wave_mission [4] = 14f;
		} else {
			
			//yes tanks
			zombie_onscreen_mission [4] = 3;
			sniper_onscreen_mission [4] = Random.Range (2, 4);
			aircraft_onscreen_mission [4] = 1;
			
			// Random.Range(1,3) picks tank index 1 or 2 for all three, and two tanks are on screen
			// at once.
			vehicle_1_mission [4] = Resources.Load (tank_array [Random.Range (1, 3)]) as GameObject;
			vehicle_2_mission [4] = Resources.Load (tank_array [Random.Range (1, 3)]) as GameObject;
			vehicle_3_mission [4] = Resources.Load (tank_array [Random.Range (1, 3)]) as GameObject;
			
			vehicle_onscreen_mission [4] = 2;
			
			vehicle_wait_time_mission [4] = 15f;
			aircraft_wait_time_mission [4] = 12f;
			
			time_mission [4] = Random.Range (9, 11)*10;
			
			if(type_mission [4] != "ATTACK"){
				
				total_enemies_mission [4] = 600;
			}else {
				
				total_enemies_mission [4] = Random.Range(25,31);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [4] = Resources.Load (defend_tank_array [1]) as GameObject;
			defend_enemy_2_mission [4] = Resources.Load (defend_tank_array [1]) as GameObject;
			defend_enemy_3_mission [4] = Resources.Load (defend_tank_array [1]) as GameObject;
			
			defend_wave_enemy_amount_mission [4] = 1;
			defend_max_waves_mission [4] = 5;
			
			
			enemy_win_points_mission [4] = 4000;
			time_to_next_wave_mission [4] = 14f;
		}
		
		//Mission 6 Details_________________________________________
		
		xp_reward_mission [5] = 5000;
		// Slot 5 rewards: 5000 and 10000.
		cash_reward_mission [5] = 10000;
		
		
		int mission_int6 = Stuff.mission_type_SAVED[5];
		
		if (mission_int6 == 0 || mission_int6 == 1) {
			type_mission [5] = "ATTACK";
		} else if (mission_int6 == 2 || mission_int6 == 3) {
			type_mission [5] = "SURVIVE";
		} else if (mission_int6 == 4) {
			type_mission [5] = "CLEAR";
			clear_type_mission [5] = "SNIPER";
			clear_total_mission[5] = Random.Range(8,11);
		}else if (mission_int6 == 5) {
			type_mission [5] = "CLEAR";
			clear_type_mission [5] = "VEHICLE";
			clear_total_mission[5] = Random.Range(7,10);
		}else if (mission_int6 == 6) {
			type_mission [5] = "CLEAR";
			clear_type_mission [5] = "AIRCRAFT";
			clear_total_mission[5] = Random.Range(7,10);
		}else if (mission_int6 == 7) {
			type_mission [5] = "DEFEND";
		}
		
		// The first two picks are index 5 or 6. The third can reach index 7, the last foot enemy.
		zombie_1_mission [5] = Resources.Load (zombie_array [Random.Range (5, 7)]) as GameObject;
		zombie_2_mission [5] = Resources.Load (zombie_array [Random.Range (5, 7)]) as GameObject;
		zombie_3_mission [5] = Resources.Load (zombie_array [Random.Range (5, 8)]) as GameObject;
		
		sniper_1_mission [5] = Resources.Load (sniper_array [Random.Range (1, 3)]) as GameObject;
		sniper_2_mission [5] = Resources.Load (sniper_array [2]) as GameObject;
		sniper_3_mission [5] = Resources.Load (sniper_array [2]) as GameObject;
		
		aircraft_1_mission [5] = Resources.Load (aircraft_array [Random.Range (2, 4)]) as GameObject;
		aircraft_2_mission [5] = Resources.Load (aircraft_array [Random.Range (2, 4)]) as GameObject;
		aircraft_3_mission [5] = Resources.Load (aircraft_array [2]) as GameObject;
		
		if (tank_template_SAVED[5] == 0 && Stuff.mission_type_SAVED[5] != 5) {
			
			//no tanks
			vehicle_1_mission [5] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [5] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [5] = Resources.Load ("none") as GameObject;
			
			zombie_onscreen_mission [5] = Random.Range (4, 6);
			sniper_onscreen_mission [5] = 3;
			vehicle_onscreen_mission [5] = 0;
			aircraft_onscreen_mission [5] = 2;
			
			vehicle_wait_time_mission [5] = 12f;
			aircraft_wait_time_mission [5] = 15f;
			
			time_mission [5] = Random.Range (10, 13)*10;
			
			if(type_mission [5] != "ATTACK"){
				
				total_enemies_mission [5] = 600;
			}else {
				
				total_enemies_mission [5] = Random.Range(35,41);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [5] = Resources.Load (defend_zombie_array [Random.Range (4, 6)]) as GameObject;
			defend_enemy_2_mission [5] = Resources.Load (defend_zombie_array [Random.Range (4, 6)]) as GameObject;
			defend_enemy_3_mission [5] = Resources.Load (defend_zombie_array [5]) as GameObject;
			
			defend_wave_enemy_amount_mission [5] = Random.Range (8, 10);
			defend_max_waves_mission [5] = 6;
			
			
			enemy_win_points_mission [5] = 2000;
			time_to_next_wave_mission [5] = 14f;
		} else {
			
			//yes tanks
			zombie_onscreen_mission [5] = 3;
			sniper_onscreen_mission [5] = 3;
			aircraft_onscreen_mission [5] = 1;
			
			// First use of tank index 3, through Random.Range(2,4).
			vehicle_1_mission [5] = Resources.Load (tank_array [Random.Range (2, 4)]) as GameObject;
			vehicle_2_mission [5] = Resources.Load (tank_array [Random.Range (2, 4)]) as GameObject;
			vehicle_3_mission [5] = Resources.Load (tank_array [2]) as GameObject;
			
			vehicle_onscreen_mission [5] = 2;
			
			vehicle_wait_time_mission [5] = 15f;
			aircraft_wait_time_mission [5] = 12f;
			
			time_mission [5] = Random.Range (10, 13)*10;
			
			if(type_mission [5] != "ATTACK"){
				
				total_enemies_mission [5] = 600;
			}else {
				
				total_enemies_mission [5] = Random.Range(30,36);
			}

			//defend stuff
			defend_enemy_1_mission [5] = Resources.Load (defend_tank_array [2]) as GameObject;
			defend_enemy_2_mission [5] = Resources.Load (defend_tank_array [2]) as GameObject;
			defend_enemy_3_mission [5] = Resources.Load (defend_tank_array [2]) as GameObject;
			
			defend_wave_enemy_amount_mission [5] = 1;
			defend_max_waves_mission [5] = 6;
			
			
			enemy_win_points_mission [5] = 6000;
			time_to_next_wave_mission [5] = 14f;
		}

		//Mission 7 Details_________________________________________
		
		xp_reward_mission [6] = 5000;
		// Slot 6 rewards are the same as slot 5's.
		cash_reward_mission [6] = 10000;
		
		int mission_int7 = Stuff.mission_type_SAVED[6];
		
		if (mission_int7 == 0 || mission_int7 == 1) {
			type_mission [6] = "ATTACK";
		} else if (mission_int7 == 2 || mission_int7 == 3) {
			type_mission [6] = "SURVIVE";
		} else if (mission_int7 == 4) {
			type_mission [6] = "CLEAR";
			clear_type_mission [6] = "SNIPER";
			clear_total_mission[6] = Random.Range(8,11);
		}else if (mission_int7 == 5) {
			type_mission [6] = "CLEAR";
			clear_type_mission [6] = "VEHICLE";
			clear_total_mission[6] = Random.Range(7,10);
		}else if (mission_int7 == 6) {
			type_mission [6] = "CLEAR";
			clear_type_mission [6] = "AIRCRAFT";
			clear_total_mission[6] = Random.Range(7,10);
		}else if (mission_int7 == 7) {
			type_mission [6] = "DEFEND";
		}
		
		// All three picks are index 6 or 7, the last two entries.
		zombie_1_mission [6] = Resources.Load (zombie_array [Random.Range (6, 8)]) as GameObject;
		zombie_2_mission [6] = Resources.Load (zombie_array [Random.Range (6, 8)]) as GameObject;
		zombie_3_mission [6] = Resources.Load (zombie_array [Random.Range (6, 8)]) as GameObject;
		
		// Snipers and aircraft are all fixed to the last entries of their arrays for this slot.
		sniper_1_mission [6] = Resources.Load (sniper_array [2]) as GameObject;
		sniper_2_mission [6] = Resources.Load (sniper_array [2]) as GameObject;
		sniper_3_mission [6] = Resources.Load (sniper_array [2]) as GameObject;
		
		aircraft_1_mission [6] = Resources.Load (aircraft_array [3]) as GameObject;
		aircraft_2_mission [6] = Resources.Load (aircraft_array [3]) as GameObject;
		aircraft_3_mission [6] = Resources.Load (aircraft_array [3]) as GameObject;

		if (tank_template_SAVED[6] == 0 && Stuff.mission_type_SAVED[6] != 5) {
			
			//no tanks
			vehicle_1_mission [6] = Resources.Load ("none") as GameObject;
			vehicle_2_mission [6] = Resources.Load ("none") as GameObject;
			vehicle_3_mission [6] = Resources.Load ("none") as GameObject;
			
			zombie_onscreen_mission [6] = Random.Range (4, 6);
			sniper_onscreen_mission [6] = 3;
			vehicle_onscreen_mission [6] = 0;
			aircraft_onscreen_mission [6] = 2;
			
			vehicle_wait_time_mission [6] = 12f;
			aircraft_wait_time_mission [6] = 14f;
			
			time_mission [6] = Random.Range (10, 13)*10;
			
			if(type_mission [6] != "ATTACK"){
				
				total_enemies_mission [6] = 600;
			}else {
				
				total_enemies_mission [6] = Random.Range(35,41);
			}
			
			
			//defend stuff
			defend_enemy_1_mission [6] = Resources.Load (defend_zombie_array [Random.Range (5, 7)]) as GameObject;
			defend_enemy_2_mission [6] = Resources.Load (defend_zombie_array [Random.Range (5, 7)]) as GameObject;
			defend_enemy_3_mission [6] = Resources.Load (defend_zombie_array [6]) as GameObject;
			
			defend_wave_enemy_amount_mission [6] = Random.Range (8, 11);
			// Random.Range(8,11) gives 8 to 10 enemies per wave, over 7 waves.
			defend_max_waves_mission [6] = 7;
			
			
			enemy_win_points_mission [6] = 3000;
			time_to_next_wave_mission [6] = 14f;
		} else {
			
			//yes tanks
			zombie_onscreen_mission [6] = 3;
			sniper_onscreen_mission [6] = 3;
			aircraft_onscreen_mission [6] = 2;
			
			// The first tank is index 2 or 3, and the other two are fixed at index 3.
			vehicle_1_mission [6] = Resources.Load (tank_array [Random.Range (2, 4)]) as GameObject;
			vehicle_2_mission [6] = Resources.Load (tank_array [3]) as GameObject;
			vehicle_3_mission [6] = Resources.Load (tank_array [3]) as GameObject;
			
			vehicle_onscreen_mission [6] = 2;
			
			vehicle_wait_time_mission [6] = 14f;
			aircraft_wait_time_mission [6] = 12f;
			
			time_mission [6] = Random.Range (10, 13)*10;
			
			if(type_mission [6] != "ATTACK"){
				
				total_enemies_mission [6] = 600;
			}else {
				
				total_enemies_mission [6] = Random.Range(30,36);
			}
			

			//defend stuff
			defend_enemy_1_mission [6] = Resources.Load (defend_tank_array [2]) as GameObject;
			defend_enemy_2_mission [6] = Resources.Load (defend_tank_array [2]) as GameObject;
			defend_enemy_3_mission [6] = Resources.Load (defend_tank_array [2]) as GameObject;
			
			defend_wave_enemy_amount_mission [6] = 1;
			defend_max_waves_mission [6] = 7;
			
			
			// The largest such value here, 8000, set in the tank branch of the last slot.
			enemy_win_points_mission [6] = 8000;
			time_to_next_wave_mission [6] = 14f;
		}
	}
	
	
	
	
	/// <summary>
	/// Builds the text for each mission. It first fills the sentence pools from whatever
	/// temp_location and temp_clear_type hold. Then, for each slot, it rebuilds them with that
	/// slot's location name and clear noun, draws one location sentence and one type sentence at
	/// random, and appends the slot's difficulty sentence into decription_mission_all. SetLocation
	/// and SetMissionDetails must run first. For example, slot 2 at Airbase with SURVIVE can read
	/// "The Airbase is being attacked. Our bombers are in route.  Survive until they get there. The
	/// enemy is sending a strong fighting force."
	/// </summary>
	public virtual void  GenerateDescription (){

		//LOCATION DESCRIPTIONS
		
		descript_location_sentence [0] = "The " + temp_location + " is being attacked.";
		
		descript_location_sentence [1] = "The enemy has invaded the " + temp_location + ".";

		descript_location_sentence [2] = "Enemy forces are occupying the " + temp_location + ".";
		
		descript_location_sentence [3] = "Our forces at the " + temp_location + " are under attack.";

		//MISSION DESCRIPTIONS


		descript_type_wave [0] = " Clear the area of all enemy forces.";

		descript_type_wave [1] = " Eliminate all of the enemies.";

		descript_type_wave [2] = " We need you to destroy all invading enemies.";

		descript_type_time [0] = " We have heavy bombers on the way.  Hold off the enemy until the bombers arrive.";

		descript_type_time [1] = " Our bombers are in route.  Survive until they get there.";

		descript_type_time [2] = " We just launched our bombers for support.  Fight the enemy until they arrive.";

		descript_type_clear [0] = " We detected high value " + temp_clear_type + " in the area.  Destroy all enemy " + temp_clear_type + ".";

		descript_type_clear [1] = " Your objective is to eliminate the enemy " + temp_clear_type + ".";
		
		descript_type_clear [2] = " Your priority is to destroy all of the enemy " + temp_clear_type + ".";

		descript_type_defend [0] = " Hold the front line.  Don't let any enemy forces get past you.";

		descript_type_defend [1] = " You must not let any enemies get past you.  You are our last line of defense.";

		descript_type_defend [2] = " Defend your position.  Don't let any enemies get by you.";


		//DIFFICULTY DESCRIPTIONS

		descript_difficulty [0] = string.Empty;

		descript_difficulty [1] = string.Empty;
		
		descript_difficulty [2] = " The enemy is sending a strong fighting force.";
		
		descript_difficulty [3] = " This enemy force will be very strong.";
		
		descript_difficulty [4] = " This will be a tough battle.  Be prepared.";
		
		descript_difficulty [5] = " The enemy will be fierce.  Good luck.";
		
		descript_difficulty [6] = " The enemy is sending their top elite force!";
		


		// Must start at 0. The loop runs over Stuff.daily_locations_SAVED.Length slots, and the
		// per-slot arrays hold 7, so that length must stay at most 7.
		descript_count = 0;



		//Full Descriptions____________

		while (descript_count < Stuff.daily_locations_SAVED.Length) {
		
			// The pools are rebuilt on each pass because concatenation fixes the name into the
			// string when it is built. Setting temp_location alone would not change sentences that
			// were already built.
			temp_location = location_descript_names[descript_count];

			// Read for every slot, but used only when the slot's type is CLEAR.
			string temp_clear_type1 = clear_type_mission[descript_count];


			// Turns the upper-case kind into a plural noun for the text. A value that matches none
			// of the three kinds leaves temp_clear_type as the previous noun, which only CLEAR
			// sentences use.
			if(temp_clear_type1 == "SNIPER"){

				temp_clear_type = "snipers";
			}else if(temp_clear_type1 == "VEHICLE"){

				temp_clear_type = "tanks";

			}else if(temp_clear_type1 == "AIRCRAFT"){
				
				temp_clear_type = "aircraft";
			}



			descript_location_sentence [0] = "The " + temp_location + " is being attacked.";
		
			descript_location_sentence [1] = "The enemy has invaded the " + temp_location + ".";
			
			descript_location_sentence [2] = "Enemy forces are occupying the " + temp_location + ".";
			
			descript_location_sentence [3] = "Our forces at the " + temp_location + " are under attack.";

			

			descript_type_wave [0] = " Clear the area of all enemy forces.";
			
			descript_type_wave [1] = " Eliminate all of the enemies.";
			
			descript_type_wave [2] = " We need you to destroy all invading enemies.";

			descript_type_time [0] = " We have heavy bombers on the way.  Hold off the enemy until the bombers arrive.";
			
			descript_type_time [1] = " Our bombers are in route.  Survive until they get there.";
			
			descript_type_time [2] = " We just launched our bombers for support.  Fight the enemy until they arrive.";
			

			descript_type_clear [0] = " We detected high value " + temp_clear_type + " in the area.  Destroy all enemy " + temp_clear_type + ".";
			

			descript_type_clear [1] = " Your objective is to eliminate the enemy " + temp_clear_type + ".";
			
			descript_type_clear [2] = " Your priority is to destroy all of the enemy " + temp_clear_type + ".";
			
			descript_type_defend [0] = " Hold the front line.  Don't let any enemy forces get past you.";
			
			descript_type_defend [1] = " You must not let any enemies get past you.  You are our last line of defense.";
			
			descript_type_defend [2] = " Defend your position.  Don't let any enemies get by you.";

			// Random.Range(0,4) can return any of the four location sentences.
			decription_mission_a [descript_count] = descript_location_sentence[Random.Range(0,4)];
			
			string temp_mission_type = type_mission[descript_count];
			
			// A type that matches none of these four leaves decription_mission_b for this slot
			// unchanged.
			if(temp_mission_type == "ATTACK"){
				
				decription_mission_b [descript_count] = descript_type_wave[Random.Range(0,3)];
				
			}else if(temp_mission_type == "SURVIVE"){
				
				decription_mission_b [descript_count] =  descript_type_time[Random.Range(0,3)];
				
			}else if(temp_mission_type == "CLEAR"){
				
				decription_mission_b [descript_count] =  descript_type_clear[Random.Range(0,3)];
				
			}else if(temp_mission_type == "DEFEND"){
				
				decription_mission_b [descript_count] =  descript_type_defend[Random.Range(0,3)];
				
			}



			descript_difficulty [0] = string.Empty;
			
			descript_difficulty [1] = string.Empty;
			
			descript_difficulty [2] = " The enemy is sending a strong fighting force.";
			
			descript_difficulty [3] = " This enemy force will be very strong.";
			
			descript_difficulty [4] = " This will be a tough battle.  Be prepared.";
			
			descript_difficulty [5] = " The enemy will be fierce.  Good luck.";
			
			descript_difficulty [6] = " The enemy is sending their top elite force!";


			// The difficulty sentence is chosen by slot, so slots 0 and 1 end after the type
			// sentence and slot 6 always ends with the elite line.
			decription_mission_all [descript_count] = decription_mission_a [descript_count] + decription_mission_b [descript_count] + descript_difficulty[descript_count];

			descript_count++;
		}

	}

}
