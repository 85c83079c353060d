// Scene objects: the loadout, stats and settings panels of the war map, and the in-game settings of the mission's pause panel.
// The loadout (Panel_loadout) holds its slot buttons ("Select Weapon 1", ..., "Tech 5", each with a Label), the lock buttons over
// the slots not yet bought ("<slot> LOCK"), and one inventory per kind (guns, armor, helmets, shoes: items gunN, armN, helN, shoN;
// equipment and tech: grids of equN / powN, each with an equip and a buy button). Like the store's, its panels are off until a
// button slides them in; the loadout's buys and unlocks go through the store's gold confirmation.
using System;
using UnityEngine;

public static partial class Scenes
{
	const string LoRoot = "UI_Root/Camera/Anchor/Window_Root";

	// An inventory of items prefix+n: a tap on one picks it (current_inventory_item).
	static GameObject LoInventory(string path, string prefix, int first, int last)
	{
		GameObject inventory = Host.Make(path, new Type[0]);
		for (int n = first; n <= last; n++) if (prefix != "gun" || n < 23 || n > 26) StFinds<current_inventory_item>(path + "/" + prefix + n);
		return inventory;
	}

	// A grid of equipment or tech: each item has an equip and a buy button (their scripts find the loadout and their item).
	static GameObject LoGrid(string path, string grid, string prefix, int last)
	{
		for (int n = 1; n <= last; n++)
		{
			StFinds<equipmenu_equip_equips>(path + "/" + grid + "/" + prefix + n + "/Buttons/button_equip");
			StFinds<equipmenu_buy_equips>(path + "/" + grid + "/" + prefix + n + "/Buttons/button_buy");
		}
		return Host.FindAny(path);
	}

	static void WarMapLoadout()
	{
		localization_map texts = Get<localization_map>("UI_Root/Camera/Anchor/localization", "localization_map");

		// the loadout, opened from the map and from the mission panel
		string l = LoRoot + "/Panel_loadout";
		GameObject panel = StPanel("Panel_loadout");
		loadout_switch_inventory_ZO lo = Get<loadout_switch_inventory_ZO>(l, "loadout_switch_inventory_ZO");
		foreach (string slot in lo.slots)
		{
			Host.Make(l + "/" + slot, "current_button_generic");
			StLabel(l + "/" + slot + "/Label");
		}
		foreach (string slot in new[] { "Select Weapon 2", "Select Equip 3", "Select Equip 4", "Tech 3", "Tech 4", "Tech 5" })
			Get<Loadout_UnlockSlot>(l + "/" + slot + " LOCK", "Loadout_UnlockSlot").loadout_script = lo;
		lo.inventory_window = Host.Make(l + "/inventory_window", new Type[0]);
		lo.gun_inventory = LoInventory(l + "/UIPanel_guns", "gun", 1, 33);
		lo.armor_inventory = LoInventory(l + "/UIPanel_armor", "arm", 1, 11);
		lo.helmet_inventory = LoInventory(l + "/UIPanel_helmets", "hel", 1, 11);
		lo.shoes_inventory = LoInventory(l + "/UIPanel_shoes", "sho", 1, 11);
		lo.equip_inventory = LoGrid(l + "/UIPanel_equ", "UIGrid_equ", "equ", 8);
		lo.tech_inventory = LoGrid(l + "/UIPanel_tech", "UIGrid_tech", "pow", 7);
		foreach (GameObject inventory in new[] { lo.inventory_window, lo.gun_inventory, lo.armor_inventory, lo.helmet_inventory, lo.shoes_inventory, lo.equip_inventory, lo.tech_inventory })
			inventory.SetActive(false);
		// the back buttons close the inventories, save and slide the loadout out
		foreach (string back in new[] { "button_back_default", "button_back_mission" })
		{
			Get<loadout_reset>(l + "/" + back, "loadout_reset", "store_save_transactions").loadout_script = lo;
			StSlides(l + "/" + back, panel, false);
		}
		lo.back_button_default = Host.FindAny(l + "/button_back_default");
		lo.back_button_mission = Host.FindAny(l + "/button_back_mission");
		string cg = LoRoot + "/Panel_buy_confirmation_gold"; // the store's gold confirmation
		lo.buy_screen = Host.FindAny(cg);
		lo.buy_screen_text = Host.FindAny(cg + "/Label_text").GetComponent<UILabel>();
		lo.buy_screen_price = Host.FindAny(cg + "/Label_price").GetComponent<UILabel>();
		lo.button_buy_yes = Host.FindAny(cg + "/button_yes");
		lo.button_buy_no = Host.FindAny(cg + "/button_no");
		lo.button_addmoney = Host.FindAny(cg + "/Button_add_money");
		lo.button_okay = Host.FindAny(cg + "/button_okay");
		current_button_loadout fromMap = Get<current_button_loadout>(LoRoot + "/Panel_buttons/Button_loadout", "current_button_loadout");
		current_button_loadout_fromMission fromMission = Get<current_button_loadout_fromMission>(LoRoot + "/Panel_mission/Button_loadout", "current_button_loadout_fromMission");
		fromMap.loadout_script = fromMission.loadout_script = lo;
		fromMap.store_guns = fromMission.store_guns = Host.FindAny(LoRoot + "/Panel_store_guns");
		fromMap.store_armor = fromMission.store_armor = Host.FindAny(LoRoot + "/Panel_store_armor");
		fromMap.store_equipment = fromMission.store_equipment = Host.FindAny(LoRoot + "/Panel_store_equipment");
		StSlides(LoRoot + "/Panel_buttons/Button_loadout", panel, true);
		StSlides(LoRoot + "/Panel_mission/Button_loadout", panel, true);
		texts.sidemenu_equip = StLabel(LoRoot + "/Panel_buttons/Button_loadout/Label");
		texts.mission_equip = StLabel(LoRoot + "/Panel_mission/Button_loadout/Label");

		// stats: the stats and achievements tabs (switch_stats_items finds them), the mission-log tab and the back button
		string s = LoRoot + "/Panel_stats";
		GameObject stats = StPanel("Panel_stats");
		StFinds<switch_stats_items>(s);
		Host.Make(s + "/UIPanel_stats", "stat_updater");
		foreach (string tab in new[] { "button_stats", "button_achievements" })
		{
			Host.Make(s + "/" + tab, "current_button_generic");
			Host.Make(s + "/" + tab + "/Background", new Type[0]);
		}
		Host.Make(s + "/button_missionlog", "return_to_missionlog");
		Host.Make(s + "/button_back_default", "return_to_missions_B");
		StSlides(s + "/button_back_default", stats, false);
		Host.Make(LoRoot + "/Panel_buttons/Button_stats", "current_button_stats");
		StSlides(LoRoot + "/Panel_buttons/Button_stats", stats, true);
		texts.sidemenu_stats = StLabel(LoRoot + "/Panel_buttons/Button_stats/Label");
		foreach (string kind in new[] { "air_strike", "aircraft_kills", "boss_kills", "headshots", "medkit", "missions_played", "sniper_kills", "soldier_kills", "successful_missions", "tank_kills", "total_kills" })
			for (int n = 1; n <= (kind == "total_kills" ? 7 : 5); n++)
			{
				string at = s + "/UIPanel_achievements/" + kind + "_0" + n;
				Transform blue = Host.Make(at + "/Background_blue", "UISprite").transform, grey = Host.Make(at + "/Background_grey", "UISprite").transform;
				achievement_list item = Get<achievement_list>(at, "achievement_list");
				item.background_blue = blue;
				item.background_grey = grey;
				item.label_percent = StLabel(at + "/Label_percent");
			}

		// settings: music, voice and subtitles, the language and the replay recording (with its twin on the mission panel)
		string st = LoRoot + "/Panel_settings";
		GameObject settings = StPanel("Panel_settings");
		StSlides(LoRoot + "/Panel_buttons/Button_settings", settings, true);
		StSlides(st + "/button_back", settings, false);
		texts.settings_title = StLabel(st + "/Label_title");
		Host.Make(st + "/checkbox_music", "checkbox_music");
		Host.Make(st + "/checkbox_voice", "checkbox_voice");
		Host.Make(st + "/checkbox_subtitle", "checkbox_subtitle");
		texts.SETTINGS_MUSIC = StLabel(st + "/checkbox_music/Label");
		texts.SETTINGS_VOICE = StLabel(st + "/checkbox_voice/Label");
		texts.SETTINGS_SUBTITLES = StLabel(st + "/checkbox_subtitle/Label");
		change_language_button language = Get<change_language_button>(st + "/button_language", "change_language_button");
		language.language_text = texts.LANGUAGE_NAME = StLabel(st + "/Label_language");
		texts.language_button = StLabel(st + "/button_language/Label");
		button_recordvideo_toggle record = Get<button_recordvideo_toggle>(st + "/button_recordvideo", "button_recordvideo_toggle");
		record.record_text = StLabel(st + "/button_recordvideo/Label");
		texts.VIDEO_REPLAY = StLabel(st + "/Label_recordvideo");
		record.missionpanel_videotoggle = Host.Make(LoRoot + "/Panel_mission/Button_videotoggle", "button_recordvideo_toggle_2");
		texts.VIDEO_REPLAY_small = StLabel(LoRoot + "/Panel_mission/Button_videotoggle/Label");

		foreach (GameObject p in new[] { panel, stats, settings }) p.SetActive(false);
	}

	// The mission's pause panel: the music, voice and subtitle checkboxes, and the texts localization_ingame sets there.
	static void MissionSettings()
	{
		string p = Hud + "/Panel_pause";
		localization_ingame texts = Get<localization_ingame>(Hud + "/localization", "localization_ingame");
		checkbox_music_ingame music = Get<checkbox_music_ingame>(p + "/checkbox_music", "checkbox_music_ingame");
		checkbox_voice_ingame voice = Get<checkbox_voice_ingame>(p + "/checkbox_voice", "checkbox_voice_ingame");
		checkbox_subtitle_ingame subtitle = Get<checkbox_subtitle_ingame>(p + "/checkbox_subtitle", "checkbox_subtitle_ingame");
		music.sprite_on = Host.Make(p + "/checkbox_music/sprite_on", "UISprite").transform;
		voice.sprite_on = Host.Make(p + "/checkbox_voice/sprite_on", "UISprite").transform;
		subtitle.sprite_on = Host.Make(p + "/checkbox_subtitle/sprite_on", "UISprite").transform;
		texts.SETTINGS_MUSIC = StLabel(p + "/checkbox_music/Label");
		texts.SETTINGS_VOICE = StLabel(p + "/checkbox_voice/Label");
		texts.SETTINGS_SUBTITLES = StLabel(p + "/checkbox_subtitle/Label");
		texts.INGAME_PAUSEMENU_TITLE = StLabel(p + "/Label_title");
		texts.INGAME_PAUSEMENU_ROTATESENS = StLabel(p + "/Slider_look/Label");
		texts.INGAME_PAUSEMENU_ROTATESMOOTH = StLabel(p + "/Slider_smoothing/Label");
		texts.INGAME_PAUSEMENU_RESUME = StLabel(p + "/Button_resume/Label");
		texts.INGAME_PAUSEMENU_EXIT = StLabel(p + "/Button_exit/Label");
	}
}
