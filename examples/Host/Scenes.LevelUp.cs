// Scene objects: the level-up panel of the war map (the new level, its unlocked items leading into the store, the close button).
using UnityEngine;

public static partial class Scenes
{
	// The panel waits off screen; LevelUp_Control brings it in after a level-up. The older level-up screen
	// (levelup_control, level_up_updater, level_up_nextbutton under Root/...) belongs to no scene the game loads.
	static void WarMapLevelUp()
	{
		// map ends in a slash so location names append directly: map + "location_05" gives ui +
		// "/UIPanel (Clipped View)/UIGrid/location_05". panel is the level-up panel, and its
		// children are the close button and button1 to button3.
		const string ui = "UI_Root/Camera/Anchor/Window_Root", map = ui + "/UIPanel (Clipped View)/UIGrid/", panel = ui + "/Panel_levelup";
		GameObject go = Host.Make(panel, "LevelUp_Control", "LevelUp_hideButtonPanel");
		go.transform.localPosition = new Vector3(0, 1500, 0);
		LevelUp_Control levelup = go.GetComponent<LevelUp_Control>();
		// The control script gets its own object as the panel it moves.
		levelup.levelup_panel = go;
		// The hide script holds the map's side buttons panel, which is made here with no scripts.
		go.GetComponent<LevelUp_hideButtonPanel>().buttons_panel = Host.Make(ui + "/Panel_buttons", new string[0]);
		LevelUp_closepanel close = Host.Make(panel + "/button_close", "LevelUp_closepanel").GetComponent<LevelUp_closepanel>();
		close.location_5 = Host.Make(map + "location_05", new string[0]);
		close.location_6 = Host.Make(map + "location_06", new string[0]);
		// This array is indexed together with fields below: lists[i] is the store sub-panel for
		// fields[i], so both arrays must keep the same order and length. For example, i = 4 pairs
		// "armor" with Panel_store_armor/UIPanel_store_armor.
		string[] lists = { "guns/UIPanel_store_smallguns", "guns/UIPanel_store_longguns", "guns/UIPanel_store_heavyguns", "guns/UIPanel_store_melee",
			"armor/UIPanel_store_armor", "armor/UIPanel_store_helmets", "armor/UIPanel_store_shoes" };
		for (int k = 1; k <= 3; k++)
		{
			string b = panel + "/button" + k;
			GameObject button = Host.Make(b, "current_button_store_LevelUp", "UIButtonPlayAnimation_ZO");
			GameObject background = Host.Make(b + "/background", new string[0]), picture = Host.Make(b + "/sprite", "UISprite");
			// Field names are built from k, so k = 2 fills button2, button2_background,
			// button2_sprite and button2_sprite_obj. If a name is missing, GetField returns null
			// and SetValue throws.
			typeof(LevelUp_Control).GetField("button" + k).SetValue(levelup, button);
			typeof(LevelUp_Control).GetField("button" + k + "_background").SetValue(levelup, background);
			typeof(LevelUp_Control).GetField("button" + k + "_sprite").SetValue(levelup, picture.GetComponent<UISprite>());
			typeof(LevelUp_Control).GetField("button" + k + "_sprite_obj").SetValue(levelup, picture);
			current_button_store_LevelUp store = button.GetComponent<current_button_store_LevelUp>();
			store.itemsprite = picture.GetComponent<UISprite>();
			store.UIbutton_anim = button.GetComponent<UIButtonPlayAnimation_ZO>();
			store.UIbutton_anim.enableThenPlay = true;
			// Each of the three buttons is given the same two store panel paths, one for guns and
			// one for armor.
			store.store_guns = Host.Make(ui + "/Panel_store_guns", "Animation").GetComponent<Animation>();
			store.store_armor = Host.Make(ui + "/Panel_store_armor", "Animation").GetComponent<Animation>();
			string[] fields = { "smallguns", "longguns", "heavyguns", "melee", "armor", "helmets", "shoes" };
			for (int i = 0; i < fields.Length; i++)
			{
				GameObject list = Host.Make(ui + "/Panel_store_" + lists[i], "UIPanel");
				// Each kind fills three fields with the list's Transform, its UIPanel and its
				// SpringPanel, for example smallguns_panel, smallguns_panel_clipping and
				// smallguns_panel_spring.
				typeof(current_button_store_LevelUp).GetField(fields[i] + "_panel").SetValue(store, list.transform);
				typeof(current_button_store_LevelUp).GetField(fields[i] + "_panel_clipping").SetValue(store, list.GetComponent<UIPanel>());
				typeof(current_button_store_LevelUp).GetField(fields[i] + "_panel_spring").SetValue(store, list.GetComponent<SpringPanel>());
			}
		}
	}
}
