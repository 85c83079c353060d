// Scene objects: the daily missions on the war map (their generator, the tab button and the seven mission buttons).
using UnityEngine;

public static partial class Scenes
{
	const string DailyPanel = "UI_Root/Camera/Anchor/Window_Root/Panel_dailymissions";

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
