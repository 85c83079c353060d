/*
 * Drives one map-location button on the mission screen. The object's own name, location_00 to
 * location_06, picks an index into the mission generator's per-location arrays. Shortly after
 * start, and again whenever the shared language-changed flag is set, the button switches its label
 * to the current language's font and shows its mission type. A click copies that slot's generated
 * mission into the global Stuff settings, writes the title and description, shows the recommended
 * weapon and then forces several settings into fixed ranges. MissionVariables must run before
 * those range checks and before Show_RecWeapon, because both read the values it writes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Mission_Selector_Infinite_ZO : MonoBehaviour
{
	public UILabel  title;
	public UILabel  description;
	public _Mission_Generator_ZO MG;
	
	public int selected_mission;
	public int i;
	public int mission_ID;
	public bool mission_selected;
	
	public UILabel label;
	
	public string title_target_type;
	
	
	public UISprite Recweapon_sprite;
	public GameObject Recweapon_trans;
	
	public UIFont selected_font;
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;
	
	
	public virtual void Awake () 
	{
		// All scene lookups use absolute hierarchy paths. If one of these UI objects is renamed or
		// moved, Find returns null and the GetComponent call on it throws here.
		title   				= GameObject.Find ( "UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_title").GetComponent(typeof(UILabel)) as UILabel;
    	description   			= GameObject.Find ( "UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_description").GetComponent(typeof(UILabel)) as UILabel;
    	MG   					= GameObject.Find ( "MISSION_GENERATOR").GetComponent(typeof(_Mission_Generator_ZO)) as _Mission_Generator_ZO;
        // Unlike the others, the label is looked up as a direct child of this button. It shows the
        // mission type, and its text is reused in the title built on click.
        label   				= transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
    	
    	Recweapon_sprite = GameObject.Find ( "UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_RecWeapon/sprite_Recweapon").GetComponent(typeof(UISprite)) as UISprite;
    	// This is the same object as the sprite above, kept as a GameObject so Show_RecWeapon can
    	// set its scale and rotation.
    	Recweapon_trans = GameObject.Find ( "UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_RecWeapon/sprite_Recweapon");
	}
	
	public  virtual  void  Start ()
	{
		StartCoroutine(Show_CurrentMission());
	}
	
	public  virtual  void  Update () 
	{
		// While the flag stays set, each frame starts another coroutine instance. The flag is
		// cleared only after one of them has waited a further second, so several may run at once,
		// and all of them rewrite the same label.
		if (Stuff.language_has_changed_mapicons)
		{
			StartCoroutine(Show_CurrentMission());
		}
	}
	
	public virtual IEnumerator Show_CurrentMission()
	{
		LanguageCode current_language = Language.CurrentLanguage();
			
		// Languages without their own font, English among them, fall back to english_font.
		if (current_language == LanguageCode.Korean)
			selected_font = korean_font;
		else if (current_language == LanguageCode.Japanese)
			selected_font = japanese_font;
		else if (current_language == LanguageCode.Russian)
			selected_font = russian_font;
		else if (current_language == LanguageCode.Thai)
			selected_font = thai_font;
		else if (current_language == LanguageCode.Chinese)
			selected_font = chinese_font;
		else 				
			selected_font = english_font;
			
		label.font = selected_font;
		
		// The generator's arrays are read only after this 0.1 s wait, not in the same frame as
		// Start.
		yield return  new WaitForSeconds (0.1f);
		
		// The GameObject's name is the location key. A name outside location_00 to location_06
		// leaves the label text as it was.
		var button_location = name;
		
		if( button_location == "location_00") 		{LocationMissionText(0);}
		else if( button_location == "location_01") 	{LocationMissionText(1);}
		else if( button_location == "location_02") 	{LocationMissionText(2);}
		else if( button_location == "location_03") 	{LocationMissionText(3);}
		else if( button_location == "location_04") 	{LocationMissionText(4);}
		else if( button_location == "location_05") 	{LocationMissionText(5);}
		else if( button_location == "location_06") 	{LocationMissionText(6);}
		
		// Clearing happens one second after this instance's refresh rather than at once, so Update
		// keeps seeing the flag set for that long.
		if (Stuff.language_has_changed_mapicons)
		{
			yield return  new WaitForSeconds (1f);
			Stuff.language_has_changed_mapicons = false;
		}
	}
	
	public virtual  void LocationMissionText (int location_ID) 
	{
		// Example: location_ID 3 reads type_mission[3], and if that is "RESCUE" the label shows
		// the MISSIONTYPE_PROTECT text. Types not listed, such as ESCORT or BOSS, leave the label
		// unchanged.
		var current_mission_type = MG.type_mission[location_ID];
    	
    	if(  current_mission_type == "ATTACK") 			{label.text = Language.Get("MISSIONTYPE_ATTACK");}
    	else if(  current_mission_type == "SURVIVE") 	{label.text = Language.Get("MISSIONTYPE_SURVIVE");}
    	else if(  current_mission_type == "GATHER") 	{label.text = Language.Get("MISSIONTYPE_GATHER");}
    	else if(  current_mission_type == "RESCUE") 	{label.text = Language.Get("MISSIONTYPE_PROTECT");}
    	else if(  current_mission_type == "DEFEND") 	{label.text = Language.Get("MISSIONTYPE_DEFEND");}
    	else if(  current_mission_type == "SNIPER") 	{label.text = Language.Get("MISSIONTYPE_SNIPER");}
	}
	
	public  virtual void OnClick()
	{
		// Each known name sets the scene name in Stuff.location and builds the title from the
		// location name, a dash and this button's mission-type label. This happens before
		// MissionVariables, which copies title.text into Stuff.mission_title.
		var button_location = name;
		
		mission_selected = false;
				
		if( button_location == "location_00" ) 			
		{
			Stuff.location = "level_sewer_A";
			title.text = Language.Get("STATS_MISSIONS_SEWER") + " - " + label.text;
			MissionVariables(0);
		}
		else if( button_location == "location_01" ) 	
		{
			Stuff.location = "level_factory_B";
			title.text = Language.Get("STATS_MISSIONS_FACTORYB") + " - " + label.text;
			MissionVariables(1);
		}
		else if( button_location == "location_02" ) 	
		{
			Stuff.location = "level_factory_C";
			title.text = Language.Get("STATS_MISSIONS_FACTORYC") + " - " + label.text;
			MissionVariables(2);
		}
		else if( button_location == "location_03" ) 	
		{
			Stuff.location = "level_highway_A";
			title.text = Language.Get("STATS_MISSIONS_HIGHWAY")+ " - " + label.text;
			MissionVariables(3);
		}
		else if( button_location == "location_04" ) 	
		{
			Stuff.location = "level_camp_A";
			title.text = Language.Get("STATS_MISSIONS_CAMP") + " - " + label.text;
			MissionVariables(4);
		}
		else if( button_location == "location_05" ) 	
		{
			Stuff.location = "level_city_street_A";
			title.text = Language.Get("STATS_MISSIONS_CITY") + " - " + label.text;
			MissionVariables(5);
		}
		else if( button_location == "location_06" ) 	
		{
			Stuff.location = "level_lab_A";
			title.text = Language.Get("STATS_MISSIONS_SECRETLAB") + " - " + label.text;
			MissionVariables(6);
		}
		else
		{
   			// An unknown name skips MissionVariables, so Stuff keeps the previous mission's
   			// values, and the checks below still adjust them.
   			title.text = "Error: no mission";
   			description.text = "Error: no mission";
        }
        
        
        Stuff.mission_decline_to = "panel_buttons";
        
        // Maps the mission type just loaded to a title target. ESCORT, DRIVE and BOSS give an
        // empty string, and any type not listed keeps the previous value.
        if 		(Stuff.mission_type == "ATTACK")  		{title_target_type = "ATTACK";}
        else if (Stuff.mission_type == "SURVIVE")  		{title_target_type = "SURVIVE";}
        else if (Stuff.mission_type == "ESCORT")  		{title_target_type = "";}
        else if (Stuff.mission_type == "RESCUE")  		{title_target_type = "RESCUE";}
        else if (Stuff.mission_type == "DRIVE")  		{title_target_type = "";}
        else if (Stuff.mission_type == "DEFEND")  		{title_target_type = "DEFEND";}
        else if (Stuff.mission_type == "TAG")  			{title_target_type = "TAG";}
        else if (Stuff.mission_type == "HOTZONE")  		{title_target_type = "HOTZONE";}
        else if (Stuff.mission_type == "BOSS")  		{title_target_type = "";}
        else if (Stuff.mission_type == "GATHER")  		{title_target_type = "GATHER";}
        else if (Stuff.mission_type == "SNIPER")  		{title_target_type = "SNIPER";}
        
        
        // Runs after MissionVariables so it reads this slot's recommended_weapon.
        Show_RecWeapon();
        
        
        // Out-of-range counts are reset to 20, not clamped to the nearest bound: both 60 and 5
        // become 20.
        if (Stuff.mission_type == "ATTACK")
			if (Stuff.total_enemies < 8 || Stuff.total_enemies > 50)
				Stuff.total_enemies = 20;	
				
		
		// Times outside 60 to 240 are reset to 120, so 300 becomes 120, not 240.
		if (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE")
			if (Stuff.time < 60 || Stuff.time > 240)
				Stuff.time = 120;	
				
		// Sniper missions below level 20 have speed type 2 replaced by 3. Other speed types are
		// kept.
		if (Stuff.mission_type == "SNIPER" && Stuff.mission_level < 20 && Stuff.speed_type == 2)
			Stuff.speed_type = 3;
				
			
		//Zombie density				
		if (Stuff.zombies_onscreen < 6)
			Stuff.zombies_onscreen = 6;	
			
		// Together with the check above, this holds the value between 6 and 15. Location 2's
		// minus-two adjustment can drop below 6: a generated 7 becomes 5, then is raised to 6.
		if (Stuff.zombies_onscreen > 15)
			Stuff.zombies_onscreen = 15;
			
		// Overrides the defend_target_health value that MissionVariables copied in, so after any
		// click the defend target health is 500.
		if (Stuff.defendtarget_sethealth != 500)
			Stuff.defendtarget_sethealth = 500;
	}
	
	public virtual void MissionVariables (int location_number) 
	{
		// Needs title.text already set by OnClick. If called on its own, it copies whatever title
		// is currently shown.
		Stuff.mission_title 	= title.text;
		description.text        = MG.decription_mission_all[location_number];
		
		// loaded_mission records the player's level, not the location index.
		Stuff.loaded_mission 	= Stuff.player_level;

		// Every array read here is indexed by the same location number, 0 to 6, so each generator
		// array needs more entries than that number.
		Stuff.mission_level 		= MG.mission_level [location_number];
		Stuff.mission_type 			= MG.type_mission [location_number];
		Stuff.difficulty			= MG.mission_difficulty [location_number];	
	
		Stuff.xp_reward				= MG.xp_reward_mission [location_number];
		Stuff.cash_reward			= MG.cash_reward_mission [location_number];
		
		Stuff.zombie_prespawn_amount 	= MG.zombie_prespawn_amount[location_number];
        
        //default mission settings
        if (location_number == 2)
			Stuff.zombies_onscreen = MG.zombie_onscreen_mission[location_number] - 2;
		else		
        	Stuff.zombies_onscreen		= MG.zombie_onscreen_mission[location_number];
		// For location 2 the statement above takes two fewer on-screen zombies than generated.
		// OnClick later raises the result to at least 6.
		Stuff.angry_ratio			= MG.zombie_angry_ratio[location_number];
		Stuff.speed_type			= MG.zombie_speed_type[location_number];
		
		//infected types
		Stuff.zombie_1 					= MG.zombie_1_mission [location_number];
		Stuff.zombie_2 					= MG.zombie_2_mission [location_number];
		Stuff.zombie_3 					= MG.zombie_3_mission [location_number];
		Stuff.zombie_4 					= MG.zombie_4_mission [location_number];
		Stuff.zombie_5 					= MG.zombie_5_mission [location_number];
		Stuff.zombie_6 					= MG.zombie_6_mission [location_number];
		
		// zombie_color_n pairs with zombie_n, both taken from the same slot.
		Stuff.zombie_color_1 			= MG.zombie_1_color [location_number];
		Stuff.zombie_color_2 			= MG.zombie_2_color [location_number];
		Stuff.zombie_color_3			= MG.zombie_3_color [location_number];
		Stuff.zombie_color_4 			= MG.zombie_4_color [location_number];
		Stuff.zombie_color_5 			= MG.zombie_5_color [location_number];
		Stuff.zombie_color_6 			= MG.zombie_6_color [location_number];
		
		
		Stuff.total_enemies				= MG.total_enemies_mission[location_number];
   		// The generator's time is cast to int, which drops any fraction toward zero: 119.9 becomes
   		// 119.
   		Stuff.time						= (int)MG.time_mission[location_number];
    	// Read right after by Show_RecWeapon through OnClick.
    	Stuff.recommended_weapon 		= MG.recommended_weapon[location_number];
		
		
		Stuff.gather_pickups_goal		= MG.gather_item_amount[location_number];
		Stuff.gather_type				= "GAS"; // chosen here (the generator holds no kind): level_INIT makes it FOOD on a level without gas dumps
		Stuff.rescue_soldier_amount 	= MG.soldier_rescue_amount[location_number];
		
		// Replaced with 500 at the end of OnClick.
		Stuff.defendtarget_sethealth	= MG.defend_target_health[location_number];
		
		Stuff.sniper_target_distance 	= MG.sniper_target_distance[location_number];
	}
	
	public virtual void Show_RecWeapon () 
	{
    	// The sprite name comes from itemDB before the id is checked. The branches below then give
    	// each listed id its own width and height.
    	Recweapon_sprite.spriteName = itemDB.sprite[Stuff.recommended_weapon];
    	
    	// Ids 1 to 22 and 27 to 33 have sizes. Any other id, such as 0 or 25, blanks the sprite
    	// and sets a 1 by 1 scale.
    	if       (Stuff.recommended_weapon == 1)  {Recweapon_trans.transform.localScale = new Vector2(197, 130);}
    	else if  (Stuff.recommended_weapon == 2)  {Recweapon_trans.transform.localScale = new Vector2(286, 140);}
    	else if  (Stuff.recommended_weapon == 3)  {Recweapon_trans.transform.localScale = new Vector2(340, 94);}
    	else if  (Stuff.recommended_weapon == 4)  {Recweapon_trans.transform.localScale = new Vector2(307, 136);}
    	else if  (Stuff.recommended_weapon == 5)  {Recweapon_trans.transform.localScale = new Vector2(323, 140);}
    	else if  (Stuff.recommended_weapon == 6)  {Recweapon_trans.transform.localScale = new Vector2(380, 140);}
    	else if  (Stuff.recommended_weapon == 7)  {Recweapon_trans.transform.localScale = new Vector2(400, 134);}
    	else if  (Stuff.recommended_weapon == 8)  {Recweapon_trans.transform.localScale = new Vector2(500, 110);}
    	else if  (Stuff.recommended_weapon == 9)  {Recweapon_trans.transform.localScale = new Vector2(470, 90);}
    	else if  (Stuff.recommended_weapon == 10) {Recweapon_trans.transform.localScale = new Vector2(450, 133);}
    	else if  (Stuff.recommended_weapon == 11) {Recweapon_trans.transform.localScale = new Vector2(400, 172);}
    	else if  (Stuff.recommended_weapon == 12) {Recweapon_trans.transform.localScale = new Vector2(430, 153);}
    	else if  (Stuff.recommended_weapon == 13) {Recweapon_trans.transform.localScale = new Vector2(500, 111);}
    	else if  (Stuff.recommended_weapon == 14) {Recweapon_trans.transform.localScale = new Vector2(480, 123);}
    	else if  (Stuff.recommended_weapon == 15) {Recweapon_trans.transform.localScale = new Vector2(470, 191);}
    	else if  (Stuff.recommended_weapon == 16) {Recweapon_trans.transform.localScale = new Vector2(480, 141);}
    	else if  (Stuff.recommended_weapon == 17) {Recweapon_trans.transform.localScale = new Vector2(500, 144);}
    	else if  (Stuff.recommended_weapon == 18) {Recweapon_trans.transform.localScale = new Vector2(500, 195);}
    	else if  (Stuff.recommended_weapon == 19) {Recweapon_trans.transform.localScale = new Vector2(525, 152);}
    	else if  (Stuff.recommended_weapon == 20) {Recweapon_trans.transform.localScale = new Vector2(500, 246);}
    	else if  (Stuff.recommended_weapon == 21) {Recweapon_trans.transform.localScale = new Vector2(520, 196);}
    	else if  (Stuff.recommended_weapon == 22) {Recweapon_trans.transform.localScale = new Vector2(480, 235);}
    	else if  (Stuff.recommended_weapon == 27) {Recweapon_trans.transform.localScale = new Vector2(59, 320);}
    	else if  (Stuff.recommended_weapon == 28) {Recweapon_trans.transform.localScale = new Vector2(60, 255);}	
    	else if  (Stuff.recommended_weapon == 29) {Recweapon_trans.transform.localScale = new Vector2(38, 350);}
    	else if  (Stuff.recommended_weapon == 30) {Recweapon_trans.transform.localScale = new Vector2(125, 333);}
    	else if  (Stuff.recommended_weapon == 31) {Recweapon_trans.transform.localScale = new Vector2(50, 440);}	
    	else if  (Stuff.recommended_weapon == 32) {Recweapon_trans.transform.localScale = new Vector2(53, 520);}
    	else if  (Stuff.recommended_weapon == 33) {Recweapon_trans.transform.localScale = new Vector2(98, 530);}
    	else 
    	{
    		Recweapon_sprite.spriteName = "blank";
    		Recweapon_trans.transform.localScale = new Vector2(1, 1);		
    	}
		
		// The scale is assigned from a Vector2, so z is 0, and every case is then shrunk to three
		// quarters. For example, weapon 1 goes from 197 by 130 to 147.75 by 97.5.
		Recweapon_trans.transform.localScale *= 0.75f;
    
    	// Ids below 27 lie at 0 degrees. Ids 27 and above, including unmatched ones over 33, are
    	// turned to 77 degrees (90 - 13) about z, with x and y kept.
    	if (Stuff.recommended_weapon < 27)
    	{
    		var weapon_rotation = 0;
			var weapon_rotation_update = Recweapon_trans.transform.localEulerAngles;
			weapon_rotation_update.z = weapon_rotation;
			Recweapon_trans.transform.localEulerAngles = weapon_rotation_update;	
		}
		else
		{
    		var weapon_rotation_a = 90 - 13;
			var weapon_rotation_update_a = Recweapon_trans.transform.localEulerAngles;
			weapon_rotation_update_a.z = weapon_rotation_a;
			Recweapon_trans.transform.localEulerAngles = weapon_rotation_update_a;	
		}
					
	}
	
	//last part of the script
}
