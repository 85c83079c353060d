// Scene objects: the mission-end panels of a mission scene (result and payout, achievements, video replay) and their buttons.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// This is the same anchor as Hud, so the end panels sit beside the in-game HUD.
	/// </summary>
	const string MissionEndRoot = "NGUI_root/Camera/Anchor";

	// level_INIT finds Panel_missionend and Panel_achievement, hides them at the start and shows them when the mission ends.
	static void MissionEnd(string scene)
	{
		GameObject end = Host.Make(MissionEndRoot + "/Panel_missionend", "mission_end_updater_ZO", "mission_end_texture_load");
		mission_end_updater_ZO stats = end.GetComponent<mission_end_updater_ZO>();
		// These use the _SuperSpawner and INIT paths that MissionInit set up earlier in Mission's
		// sequence, and each asks only for the component it needs.
		stats.zombiecount = Host.Make("_SuperSpawner", "Zombie_Count").GetComponent<Zombie_Count>();
		stats.playersetup = Host.Make("INIT", "player_setup").GetComponent<player_setup>();
		GameObject earn = Host.Make(MissionEndRoot + "/Panel_missionend/money_gold", "AudioSource", "money_gold_earn_animator");
		earn.GetComponent<money_gold_earn_animator>().money_background = Host.Make(MissionEndRoot + "/Panel_missionend/money_gold/money_background", "Animation");
		GameObject achievements = Host.Make(MissionEndRoot + "/Panel_achievement", "mission_end_achievement_checker");
		mission_end_achievement_checker checker = achievements.GetComponent<mission_end_achievement_checker>();
		for (int k = 1; k <= 3; k++)
		{
			string banner = MissionEndRoot + "/Panel_achievement/achievement_banner_" + k;
			// Names are built from k: k = 1 fills achievement_banner_1, ach_title_1 and
			// ach_descrip_1 with the banner and its title and descrip labels. If a field is
			// missing, GetField returns null and SetValue throws.
			typeof(mission_end_achievement_checker).GetField("achievement_banner_" + k).SetValue(checker, Host.Make(banner, new string[0]));
			typeof(mission_end_achievement_checker).GetField("ach_title_" + k).SetValue(checker, Host.Make(banner + "/title", "UILabel").GetComponent<UILabel>());
			typeof(mission_end_achievement_checker).GetField("ach_descrip_" + k).SetValue(checker, Host.Make(banner + "/descrip", "UILabel").GetComponent<UILabel>());
		}
		NextButton(MissionEndRoot + "/Panel_achievement/achievement_nextbutton", "achievement_nextbutton");
		GameObject replay = Host.Make(MissionEndRoot + "/Panel_videoreplay", new string[0]);
		// The replay panel starts shifted to y -900.
		replay.transform.localPosition = new Vector3(0, -900, 0);
		NextButton(MissionEndRoot + "/Panel_videoreplay/mission_end_nextbuttonReplay", "mission_end_nextbuttonReplay");
		// Awesome_Meter is listed second, so NextButton puts label_text on mission_end_nextbutton,
		// and the meter is then taken from the same object.
		mission_end_nextbutton next = NextButton(MissionEndRoot + "/Panel_missionend/mission_end_nextbutton", "mission_end_nextbutton", "Awesome_Meter").GetComponent<mission_end_nextbutton>();
		next.awesomeMeter = next.GetComponent<Awesome_Meter>();
		next.controlfreak = Host.Make("Control_Freak", "DemoFppGameJS").GetComponent<DemoFppGameJS>();
		// The button holds all three end panels: the result, the achievements and the replay.
		next.panel_missionend = end;
		next.panel_achievement = achievements;
		next.panel_videoreplay = replay;
		next.thumbnail = Host.Make(MissionEndRoot + "/Panel_videoreplay/thumbnail", "UITexture").GetComponent<UITexture>();
		next.thumbnail_object = next.thumbnail.gameObject;
		next.replay_gold_icon = Host.Make(MissionEndRoot + "/Panel_videoreplay/replay_gold_icon", new string[0]);
		next.replay_gold_amount = Host.Make(MissionEndRoot + "/Panel_videoreplay/replay_gold_amount", "UILabel").GetComponent<UILabel>();
		next.replay_descript = Host.Make(MissionEndRoot + "/Panel_videoreplay/replay_descript", "UILabel").GetComponent<UILabel>();
	}

	// A button whose script finds its child "Label" (label_text) in Awake.
	static GameObject NextButton(string path, params string[] scripts)
	{
		// The child label is made first so that it can be handed to the button script right away.
		UILabel label = Host.Make(path + "/Label", "UILabel").GetComponent<UILabel>();
		GameObject button = Host.Make(path, scripts);
		// The component is looked up by the first script's name, so scripts must not be empty
		// (scripts[0] throws otherwise), and that script needs a public label_text field.
		Component script = button.GetComponent(scripts[0]);
		script.GetType().GetField("label_text").SetValue(script, label);
		return button;
	}
}
