// The objects of each scene, as the saved Unity scenes would hold them: only those the scripts look up or are wired to.
using UnityEngine;

public static partial class Scenes
{
	public static bool Build(string scene)
	{
		switch (scene)
		{
			case Host.FirstScene: Splash(); return true;
			case "title_screen": Title(); return true;
			case "war_map": WarMap(); return true;
			case "mission_pre_loader": MissionPreLoader(); return true;
			case "mission_loader": MissionLoader(); return true;
			case "tutorial": Tutorial(); return true;
			default: return Mission(scene);
		}
	}

	// The first scene: picks the language, loads the saved game and the item database, starts the music.
	static void Splash()
	{
		Host.Make("load_warmap", "load_warmap", "load_files_gamestart_ZO", "_itemDB_init");
		Host.Make("title_image", "title_image_scale");
		Host.Make("UI_Root/Camera/Anchor/localization", "localization_splashscreen");
		Host.Make("MusicPlayer", "AudioSource", "music_player");
		Host.Make("_SuperSpawner", "spawner_global");
	}

	static void Title()
	{
		Host.Make("title_screen", "load_warmap_screen");
		Host.Make("UI_Root/Camera/Anchor/localization", "localization_titlescreen");
		TitleSocial();
	}

	// The war map and its panels (map and missions, store, bank, loadout, stats and settings, level up, social, daily missions).
	static void WarMap()
	{
		WarMapTour();
		WarMapMissions();
		WarMapStore();
		WarMapBank();
		WarMapLoadout();
		WarMapLevelUp();
		WarMapSocial();
		WarMapDaily();
	}

	// The game's prefabs, by the name Resources.Load asks for; null for a blank placeholder.
	public static GameObject Prefab(string name)
	{
		return EnemyPrefab(name);
	}
}
