// Scene objects: the mission-end panels of a mission scene (result and payout, achievements, video replay) and their buttons.
using UnityEngine;

public static partial class Scenes
{
	const string MissionEndRoot = "NGUI_root/Camera/Anchor";

	// level_INIT finds Panel_missionend and Panel_achievement, hides them at the start and shows them when the mission ends.
	static void MissionEnd(string scene)
	{
		GameObject end = Host.Make(MissionEndRoot + "/Panel_missionend", "mission_end_updater_ZO", "mission_end_texture_load");
		GameObject earn = Host.Make(MissionEndRoot + "/Panel_missionend/money_gold", "AudioSource", "money_gold_earn_animator");
		earn.GetComponent<money_gold_earn_animator>().money_background = Host.Make(MissionEndRoot + "/Panel_missionend/money_gold/money_background", "Animation");
		GameObject achievements = Host.Make(MissionEndRoot + "/Panel_achievement", "mission_end_achievement_checker");
		NextButton(MissionEndRoot + "/Panel_achievement/achievement_nextbutton", "achievement_nextbutton");
		GameObject replay = Host.Make(MissionEndRoot + "/Panel_videoreplay");
		replay.transform.localPosition = new Vector3(0, -900, 0);
		NextButton(MissionEndRoot + "/Panel_videoreplay/mission_end_nextbuttonReplay", "mission_end_nextbuttonReplay");
		mission_end_nextbutton next = NextButton(MissionEndRoot + "/Panel_missionend/mission_end_nextbutton", "mission_end_nextbutton", "Awesome_Meter").GetComponent<mission_end_nextbutton>();
		next.panel_missionend = end;
		next.panel_achievement = achievements;
		next.panel_videoreplay = replay;
		next.thumbnail = Host.Make(MissionEndRoot + "/Panel_videoreplay/thumbnail", "UITexture").GetComponent<UITexture>();
		next.thumbnail_object = next.thumbnail.gameObject;
		next.replay_gold_icon = Host.Make(MissionEndRoot + "/Panel_videoreplay/replay_gold_icon");
		next.replay_gold_amount = Host.Make(MissionEndRoot + "/Panel_videoreplay/replay_gold_amount", "UILabel").GetComponent<UILabel>();
		next.replay_descript = Host.Make(MissionEndRoot + "/Panel_videoreplay/replay_descript", "UILabel").GetComponent<UILabel>();
	}

	// A button whose script finds its child "Label" in Awake.
	static GameObject NextButton(string path, params string[] scripts)
	{
		Host.Make(path + "/Label", "UILabel");
		return Host.Make(path, scripts);
	}
}
