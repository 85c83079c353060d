// Scene objects: the daily missions on the war map (their generator, the tab button and the seven mission buttons).
using UnityEngine;

public static partial class Scenes
{
	const string DailyPanel = "UI_Root/Camera/Anchor/Window_Root/Panel_dailymissions";
	// the daily missions' scenes (Enemy Strike names), built with the plain mission layout of the level_* scenes (Mission)
	static readonly string[] DailyScenes = { "airbase", "walled_city", "alley", "ruined_city", "future_city", "desertbase", "snowbase" };

	static void WarMapDaily()
	{
		Host.Make("DailyMissions", "DailyMissions_Generator");
		Host.Make("UI_Root/Camera/Anchor/Window_Root/Button_dailymissions", "current_button_dailymissions");
		for (int i = 1; i <= 7; i++)
		{
			Host.Make(DailyPanel + "/Button_daily_" + i + "/Label", "UILabel").GetComponent<UILabel>().text = i.ToString();
			Host.Make(DailyPanel + "/Button_daily_" + i, "Daily_Mission_Selector");
		}
	}
}
