/*
 * Turns a click on a numbered daily-mission button into the loaded mission. Awake finds the shared
 * title and description labels, the button's own Label child and the DailyMissions_Generator.
 * Start derives the mission index from that label's number. OnClick copies that index's entries
 * from the generator's parallel arrays into Stuff. Every array is read at the same index, so each
 * one must have an entry there.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class Daily_Mission_Selector : MonoBehaviour {
	public UILabel title;

	public UILabel description;

	public int mission_ID;

	public UILabel button_label;

	public string title_type;

	public string title_target_type;

	public DailyMissions_Generator DM_generator;

	public virtual void Awake (){
		title = ((UILabel)(GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_title").GetComponent(typeof(UILabel))));
		description = ((UILabel)(GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_description").GetComponent(typeof(UILabel))));
		button_label = ((UILabel)(transform.Find("Label").GetComponent(typeof(UILabel))));
		DM_generator = ((DailyMissions_Generator)(GameObject.Find("DailyMissions").GetComponent(typeof(DailyMissions_Generator))));
	}

	public virtual void Start (){
		// The label shows a 1-based number, so "3" gives mission_ID 2. The text must parse to a
		// number whose index exists in Stuff.daily_location_array and in every generator array.
		mission_ID = UnityBuiltins.parseInt(button_label.text) - 1;
	}

	public virtual void OnClick (){
		Stuff.location = Stuff.daily_location_array[mission_ID];
		string missionType = DM_generator.type_mission[mission_ID];
		// Each mission type maps to a display word. For an unlisted type, title_type is not
		// assigned and keeps whatever an earlier click left in it.
		if (missionType == "ATTACK") {
				title_type = "ELIMINATE";
		}
		else if (missionType == "CLEAR") {
				// CLEAR titles add a plural target word, so "MECH" gives "TARGET ROBOTS". An
				// unlisted clear type reuses the earlier title_target_type.
				string clearType = DM_generator.clear_type_mission[mission_ID];
				if (clearType == "SNIPER") {
					title_target_type = "SNIPERS";
				}
				else if (clearType == "VEHICLE") {
					title_target_type = "TANKS";
				}
				else if (clearType == "AIRCRAFT") {
					title_target_type = "AIRCRAFT";
				}
				else if (clearType == "MECH") {
					title_target_type = "ROBOTS";
				}
			title_type = RuntimeServices.op_Addition("TARGET ", title_target_type);
		}
		else if (missionType == "SURVIVE") {
				title_type = "SURVIVE";
		}
		else if (missionType == "DEFEND") {
				title_type = "DEFEND";
		}
		else if (missionType == "BOSS") {
				title_type = "BOSS ATTACK";
		}
		// With mission_ID 2 and type "ATTACK" this yields "Daily Mission 3:   ELIMINATE", with
		// three spaces after the colon.
		title.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Daily Mission ", (mission_ID + 1)), ":   "), title_type);
		description.text = DM_generator.decription_mission_all[mission_ID];
		// Copies the finished label text, so Stuff.mission_title matches what the panel shows.
		Stuff.mission_title = title.text;
		Stuff.loaded_mission = mission_ID;
		Stuff.mission_type = DM_generator.type_mission[mission_ID];
		Stuff.difficulty = DM_generator.difficulty_mission[mission_ID];
		Stuff.xp_reward = DM_generator.xp_reward_mission[mission_ID];
		Stuff.cash_reward = DM_generator.cash_reward_mission[mission_ID];
		Stuff.zombies_onscreen = DM_generator.zombie_onscreen_mission[mission_ID];
		Stuff.snipers_onscreen = DM_generator.sniper_onscreen_mission[mission_ID];
		Stuff.zombie_1 = DM_generator.zombie_1_mission[mission_ID];
		Stuff.zombie_2 = DM_generator.zombie_2_mission[mission_ID];
		Stuff.zombie_3 = DM_generator.zombie_3_mission[mission_ID];
		Stuff.sniper_1 = DM_generator.sniper_1_mission[mission_ID];
		Stuff.sniper_2 = DM_generator.sniper_2_mission[mission_ID];
		Stuff.sniper_3 = DM_generator.sniper_3_mission[mission_ID];
		Stuff.total_enemies = DM_generator.total_enemies_mission[mission_ID];
		Stuff.time = (int)DM_generator.time_mission[mission_ID];
		Stuff.clear_type = DM_generator.clear_type_mission[mission_ID];
		Stuff.clear_total = DM_generator.clear_total_mission[mission_ID];
		Stuff.defend_enemy_1 = DM_generator.defend_enemy_1_mission[mission_ID];
		Stuff.defend_enemy_2 = DM_generator.defend_enemy_2_mission[mission_ID];
		Stuff.defend_enemy_3 = DM_generator.defend_enemy_3_mission[mission_ID];
		Stuff.defend_wave_enemy_amount = DM_generator.defend_wave_enemy_amount_mission[mission_ID];
		Stuff.defend_max_waves = DM_generator.defend_max_waves_mission[mission_ID];
		Stuff.enemy_win_points = DM_generator.enemy_win_points_mission[mission_ID];
		Stuff.time_to_next_wave = DM_generator.time_to_next_wave_mission[mission_ID];
		Stuff.groundpath_count = DM_generator.groundpath_count_mission[mission_ID];
		Stuff.is_daily_mission = true;
		Stuff.mission_decline_to = "dailymissions";
	}

	public virtual void Main (){
	}
}
