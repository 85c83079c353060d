// Scene objects: the war map's missions (map locations, blockers of locations 5 and 6, mission generator, mission panel,
// gold confirmation of a location, arrival scripts, map texts) and the two loading scenes that lead into a mission.
using UnityEngine;

public static partial class Scenes
{
	const string WmRoot = "UI_Root/Camera/Anchor/Window_Root", WmGrid = WmRoot + "/UIPanel (Clipped View)/UIGrid";

	static void WarMapMissions()
	{
		Host.Make("warmap_init", "warmap_init");
		Transform blocker = Host.Make(WmRoot + "/Blocker", "UISprite", "blocker_reset_timer").transform;
		blocker.localPosition = new Vector3(-2000, 0, -40);
		UILabel subtitle = Get<UILabel>("Tutorial_warmap/subtitle", "UILabel"); // shared with the tour (Scenes.Tutorial.cs)
		subtitle_cleaner_warmap cleaner = Host.Make("Tutorial_warmap/subtitle", "subtitle_cleaner_warmap").GetComponent<subtitle_cleaner_warmap>();
		cleaner.subtitle = subtitle;
		cleaner.subtitle_transform = subtitle.transform;

		// the mission panel: title, description, difficulty skulls and location picture, recommended weapon, begin button
		string panel = WmRoot + "/Panel_mission";
		UILabel title = Get<UILabel>(panel + "/mission_title", "UILabel"), description = Get<UILabel>(panel + "/mission_description", "UILabel");
		UISprite rec = Host.Make(panel + "/Button_RecWeapon/sprite_Recweapon", "UISprite").GetComponent<UISprite>();
		Host.Make(panel, "mission_select_texture_load");
		Host.Make(panel + "/Button_begin", "UIButtonScale", "load_mission_loader");

		_Mission_Generator_ZO mg = Host.Make("MISSION_GENERATOR", "_Mission_Generator_ZO").GetComponent<_Mission_Generator_ZO>();
		for (int i = 0; i < 7; i++)
		{
			string at = WmGrid + "/location_0" + i;
			GameObject location = Host.Make(at, "UIButtonScale", "Mission_Selector_Infinite_ZO", "warmap_transition_blocker");
			GameObject background = Host.Make(at + "/Background", "UISlicedSprite", "TweenScale", "TweenColor");
			Host.Make(at + "/smoke_warmap/Smoke", "MeshRenderer");
			Mission_Selector_Infinite_ZO selector = location.GetComponent<Mission_Selector_Infinite_ZO>();
			selector.label = Get<UILabel>(at + "/Label", "UILabel");
			selector.title = title;
			selector.description = description;
			selector.MG = mg;
			selector.Recweapon_sprite = rec;
			selector.Recweapon_trans = rec.gameObject;
			location.GetComponent<warmap_transition_blocker>().blocker_transform = blocker;
			mg.locations[i] = location;
			mg.icon_size[i] = background.GetComponent<TweenScale>();
			mg.icon_color[i] = background.GetComponent<TweenColor>();
			mg.location_label[i] = selector.label;
		}
		mg.boss_label = mg.location_label[0];

		// the gold confirmation that unlocks a location early
		string confirm = WmRoot + "/Panel_buy_confirmation_gold";
		GameObject screen = Host.Make(confirm, new string[0]);
		UILabel text = Get<UILabel>(confirm + "/Label_text", "UILabel"), price = Get<UILabel>(confirm + "/Label_price", "UILabel");
		buy_yes_gun_gold_ZO yes = Host.Make(confirm + "/button_yes", "UIButtonScale", "buy_yes_gun_gold_ZO").GetComponent<buy_yes_gun_gold_ZO>();
		GameObject no = Host.Make(confirm + "/button_no", "UIButtonScale"), addmoney = Host.Make(confirm + "/Button_add_money", "UIButtonScale"), okay = Host.Make(confirm + "/button_okay", "UIButtonScale");
		yes.buy_screen = screen;
		yes.buy_screen_text = text;
		yes.buy_screen_price = price;

		// locations 5 and 6 sit behind blockers with a lock sign and the level they need
		GameObject[] signs = new GameObject[4];
		UILabel[] requires = new UILabel[2];
		for (int n = 5; n <= 6; n++)
		{
			string at = WmGrid + "/location_0" + n + "_blocker";
			buy_location_gold buy = Host.Make(at, "UIButtonScale", "buy_location_gold").GetComponent<buy_location_gold>();
			buy.buy_screen = screen;
			buy.buy_screen_text = text;
			buy.buy_screen_price = price;
			buy.button_buy_yes = yes.gameObject;
			buy.button_buy_no = no;
			buy.button_addmoney = addmoney;
			buy.button_okay = okay;
			signs[(n - 5) * 2] = Host.Make(at + "/sign_locked", "UISprite");
			requires[n - 5] = Get<UILabel>(at + "/Label_requires", "UILabel");
			signs[(n - 5) * 2 + 1] = requires[n - 5].gameObject;
		}
		yes.location_5 = mg.locations[5];
		yes.location_6 = mg.locations[6];
		yes.location_5_blocker = mg.location_5_blocker = Host.FindAny(WmGrid + "/location_05_blocker");
		yes.location_6_blocker = mg.location_6_blocker = Host.FindAny(WmGrid + "/location_06_blocker");
		turn_off_locked_sign locks = Host.Make(WmGrid, "turn_off_locked_sign").GetComponent<turn_off_locked_sign>();
		locks.sign1 = signs[0]; locks.sign2 = signs[1]; locks.sign3 = signs[2]; locks.sign4 = signs[3];

		// the map texts; labels of the other panels that the host does not wire are made under the script's object
		localization_map texts = Host.Make("UI_Root/Camera/Anchor/localization", "localization_map").GetComponent<localization_map>();
		texts.MISSION_BEGIN_BUTTON = Get<UILabel>(panel + "/Button_begin/Label", "UILabel");
		texts.MISSION_1GUNS = Get<UILabel>(panel + "/Label_1gun", "UILabel");
		texts.mission_difficulty = Get<UILabel>(panel + "/Label_difficulty", "UILabel");
		texts.mission_rec_weapon = Get<UILabel>(panel + "/Button_RecWeapon/Label", "UILabel");
		texts.MAP_REQUIRESLVL_10 = requires[0];
		texts.MAP_REQUIRESLVL_17 = requires[1];
		texts.tutorial_subtitles = subtitle;
		screen.SetActive(false);
	}

	// Drops the ad banner (unless paid) and goes on to the loading screen.
	static void MissionPreLoader()
	{
		Host.Make("mission_preloader", "mission_preloader");
		Host.Make("UI_Root/Camera/Anchor/localization", "localization_missionpreload").GetComponent<localization_missionpreload>().loading = Get<UILabel>("UI_Root/Camera/Anchor/Label_loading", "UILabel");
	}

	// The loading screen: a bar that fills in 5 s, a tip, then the mission scene in Stuff.location.
	static void MissionLoader()
	{
		Host.Make("mission_loader", "mission_loader_script");
		Host.Make("UI_Root/Camera/Anchor/loadbar", "UISlicedSprite", "loadbar_scale");
		UILabel tips = Get<UILabel>("UI_Root/Camera/Anchor/Label_tip", "UILabel");
		tip_selector tip = Host.Make("UI_Root/Camera/Anchor/Label_tip", "tip_selector").GetComponent<tip_selector>();
		tip.text = tips;
		// the tips as the scene holds them, in the sizes that its Main() fills
		tip.general_tips = WmTips("TIP_GENERAL_", 8);
		tip.reminders = WmTips("TIP_REMINDER_", 4, "TIPS_LOW_4");
		tip.attack_tips = WmTips("TIP_ATTACK_", 2);
		tip.survive_tips = WmTips("TIP_SURVIVE_", 1);
		tip.gather_tips = WmTips("TIP_GATHER_", 2);
		tip.rescue_tips = WmTips("TIP_RESCUE_", 3);
		tip.sniper_tips = WmTips("TIP_SNIPER_", 3);
		tip.boss_tips = WmTips("TIP_BOSS_", 1);
		localization_missionload texts = Host.Make("UI_Root/Camera/Anchor/localization", "localization_missionload").GetComponent<localization_missionload>();
		texts.tips = tips;
		texts.loading = Get<UILabel>("UI_Root/Camera/Anchor/Label_loading", "UILabel");
	}

	static string[] WmTips(string key, int count, string extra = null)
	{
		string[] tips = new string[count + (extra == null ? 0 : 1)];
		for (int i = 0; i < count; i++) tips[i] = Language.Get(key + i);
		if (extra != null) tips[count] = Language.Get(extra);
		return tips;
	}
}
