// Daily missions, the Enemy Strike twins, the debug overlays and temporary buttons, the Base/Editor scripts.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DailyAndDebugTests
{
	/// <summary>
	/// Path prefix of the daily mission buttons; PickDaily appends the mission number, so mission 3
	/// is the button ending in "Button_daily_3".
	/// </summary>
	const string Daily = "UI_Root/Camera/Anchor/Window_Root/Panel_dailymissions/Button_daily_";
	/// <summary>
	/// The first test saves the index list "6,5,4,3,2,1,0" and expects these names back reversed,
	/// so each saved index selects a name in this order (6 gives "snowbase" first).
	/// </summary>
	static readonly string[] Places = { "airbase", "walled_city", "alley", "ruined_city", "future_city", "desertbase", "snowbase" };
	/// <summary>
	/// Built fresh on each read in the same "MM/dd/yyyy" shape the tests write to and read from
	/// "saved_date", so a saved date equal to it counts as today.
	/// </summary>
	static string Today { get { return DateTime.Now.ToString("MM/dd/yyyy"); } }

	// attaches a script as `add` does, with inspector values set before its Awake, as a saved scene holds them
	static T Attach<T>(string path, Action<T> inspector = null) where T : Component
	{
		// The Begin/EndLoad bracket holds back the script's Awake until the callback has run;
		// without it, Awake would see the default field values.
		Engine.BeginLoad();
		T c = (T)Host.Add(path, typeof(T).Name);
		inspector?.Invoke(c);
		Engine.EndLoad();
		return c;
	}

	// no error from the scripts on the children of ROOT (other scripts of the scene may report their own)
	static void NoErrorsUnder(string root)
	{
		// Takes only direct children (path exactly root + "/" + name) and turns each of their
		// scripts into a marker such as " debug_armor." that matches a stack frame "at
		// debug_armor.Update ()"; the leading space keeps a longer type name ending the same way
		// from matching.
		var scripts = Engine.SceneObjects.Where(o => Host.PathOf(o) == root + "/" + o.name).SelectMany(o => o.GetComponents<MonoBehaviour>()).Select(c => " " + c.GetType().Name + ".");
		// A null stack trace is read as empty, so such an exception never counts against the root.
		Assert.DoesNotContain(Engine.Exceptions, e => scripts.Any(c => (e.StackTrace ?? "").Contains(c)));
	}

	// a debug overlay: a GUIText with the script on it
	static Component Overlay(string path, string script) { Host.Add(path, "GUIText"); return Host.Add(path, script); }

	/// <summary>
	/// Host.Show gives "path: text"; the path and the ": " are cut off, e.g. "Debug/fps: 30.00"
	/// gives "30.00". When nothing follows them the result is "".
	/// </summary>
	static string Shown(string path) { string shown = Host.Show(path); return shown.Length > path.Length + 2 ? shown.Substring(path.Length + 2) : ""; }

	[Fact]
	public void DailyMissionsShuffleOnANewDayAndKeepTheSetOnTheSameDay()
	{
		Game.New();
		MasterSave.Save();
		// Today's date beside a saved order makes the restart keep that order rather than shuffle.
		PlayerPrefs.SetString("saved_date", Today);
		PlayerPrefs.SetString("daily_locations_SAVED", "6,5,4,3,2,1,0");
		Game.Restart();
		Host.Wait(4f);
		Assert.Equal("war_map", Application.loadedLevelName);
		Assert.Equal(Places.Reverse(), Stuff.daily_location_array);

		// A past date counts as a new day: the restart must rewrite the date to today and save a
		// different order.
		PlayerPrefs.SetString("saved_date", "01/01/2000");
		Game.Restart();
		Host.Wait(4f);
		Assert.Equal(Today, PlayerPrefs.GetString("saved_date"));
		Assert.NotEqual("6,5,4,3,2,1,0", PlayerPrefs.GetString("daily_locations_SAVED"));
		// Sorting both sides checks that the new order is still the seven places, each once, in
		// any order.
		Assert.Equal(Places.OrderBy(p => p), Stuff.daily_location_array.OrderBy(p => p));
	}

	/// <summary>
	/// Arms the player with fixed inventory values, the first equipped weapon and 60 rounds in slot
	/// 2, and sets an ATTACK mission of 20 enemies; the mission tests below start from it.
	/// </summary>
	static void GiveGun()
	{
		Stuff.mission_type = "ATTACK";
		Stuff.total_enemies = 20;
		Stuff.items_list[2] = "s0";
		Stuff.items_check[2] = "357174";
		Stuff.weapons_equipped[0] = "3454370";
		Stuff.weapon_ammo[2] = 60;
	}

	// a player with a gun on the war map, who opens the daily missions and picks mission N
	static DailyMissions_Generator PickDaily(int n)
	{
		Game.New();
		GiveGun();
		Application.LoadLevel("war_map");
		Host.Wait(1f);
		Host.Click("UI_Root/Camera/Anchor/Window_Root/Button_dailymissions");
		// The button flips this flag when it switches the window to the daily panel, so a false
		// here means the click did not land.
		Assert.True(Stuff.switched_button);
		Host.Click(Daily + n);
		// The generator's per-mission arrays are zero-based, so mission N sits at index N - 1
		// (mission 3 is index 2 below).
		return GameObject.Find("DailyMissions").GetComponent<DailyMissions_Generator>();
	}

	[Fact]
	public void PickingADailyMissionFillsThePanelAndStuffAndItCanBeBegun()
	{
		DailyMissions_Generator dm = PickDaily(3);
		string panel = "UI_Root/Camera/Anchor/Window_Root/Panel_mission/";
		Assert.StartsWith("Daily Mission 3:   ", Shown(panel + "mission_title"));
		Assert.Equal(dm.decription_mission_all[2], Shown(panel + "mission_description"));
		Assert.Equal(Stuff.daily_location_array[2], Stuff.location);
		Assert.Equal(dm.type_mission[2], Stuff.mission_type);
		Assert.Equal(dm.xp_reward_mission[2], Stuff.xp_reward);
		Assert.Equal(dm.cash_reward_mission[2], Stuff.cash_reward);
		Assert.Equal(dm.zombie_onscreen_mission[2], Stuff.zombies_onscreen);
		Assert.True(Stuff.is_daily_mission);

		// Begin loads the scene named by Stuff.location, which the pick set from the daily
		// location array.
		Host.Click(panel + "Button_begin");
		Host.Wait(7f);
		Assert.Equal(Stuff.location, Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("Player"));
	}

	// the daily branch sets 1 gold, but the difficulty that follows (never set by the daily generator: 0) takes it back
	[Fact]
	public void ADailyMissionEndsAndPaysAsCoded()
	{
		PickDaily(1);
		Host.Click("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_begin");
		Host.Wait(7f);
		// Cash and gold are read through the same transforms before and after, so only their
		// differences are checked.
		int cash = Stuff.mg_bin_array[4] / 9 - 1283, gold = (Stuff.mg_bin_array[10] - 2763) / 13, xp = Stuff.mg_player_array[0];
		Zombie_Count count = GameObject.Find("_SuperSpawner").GetComponent<Zombie_Count>();
		count.level_money_earned = 200;
		count.level_xp = 100;
		// Kills equal to total_enemies end the mission; the 10 s wait lets the end screen appear
		// and pay.
		count.level_kills = Stuff.total_enemies;
		Host.Wait(10f);
		string end = "NGUI_root/Camera/Anchor/Panel_missionend";
		Assert.Equal(Language.Get("INGAME_MISSIONCOMPLETE"), Shown(end + "/title").Split('\n')[0]);
		Assert.Equal(0, Stuff.loaded_mission);
		Assert.Equal(0, Stuff.gold_reward);
		Assert.False(Host.FindAny(end + "/gold_icon").activeSelf);
		Assert.Equal(gold, (Stuff.mg_bin_array[10] - 2763) / 13);
		// The cash gain is the 200 earned, plus the mission's cash reward, plus a further 30.
		Assert.Equal(cash + 200 + Stuff.cash_reward + 30, Stuff.mg_bin_array[4] / 9 - 1283);
		// The XP gain traced: (100 + 300 × 0.6 + 50) × 0.3 = 330 × 0.3 = 99.
		Assert.Equal(xp + Mathf.RoundToInt((100 + 300 * 0.6f + 50) * 0.3f), Stuff.mg_player_array[0]);
	}

	// an Enemy Strike mission: the twin radio attached to a mission scene
	[Fact]
	public void EnemyStrikeRadioCallsWavesTanksAircraftAndSnipers()
	{
		Game.New();
		GiveGun();
		Stuff.mission_type = "WAVE";
		Stuff.time = 120;
		Application.LoadLevel("airbase");
		Host.Wait(0.1f);
		Host.Add("RadioES", "AudioSource");
		Host.Add("RadioES", "Radio_Dispatcher");
		string subtitle = "NGUI_root/Camera/Anchor/Panel/Subtitle";
		Host.Wait(1.5f);
		// About 1.5 s after the dispatcher starts, one of four intro lines is on the subtitle.
		Assert.Contains(Shown(subtitle), new[] { "EYESOPEN", "LETSDOTHIS", "LOCKLOAD", "STAYSHARP" }.Select(k => Language.Get("SUBTITLE_" + k)));
		Host.Wait(5.5f);
		// each call is said by chance (1 in 2, 1 in 3 for snipers) when the radio is free; the flag is raised again as enemies do
		foreach (var call in new[] { ("take_out_tank", "TANK"), ("take_out_aircraft", "JET"), ("sniper_on_roof", "SNIPER") })
		{
			// Each try sets the flag and waits 0.2 s, for at most 30 tries (6 s), stopping as soon
			// as the subtitle starts with that call's alert.
			for (int i = 0; i < 30 && !Shown(subtitle).StartsWith(Language.Get("SUBTITLE_ALERT_" + call.Item2)); i++)
			{
				// The flags are static fields on Stuff, so reflection sets them by name with a
				// null target.
				typeof(Stuff).GetField(call.Item1).SetValue(null, true);
				Host.Wait(0.2f);
			}
			Assert.StartsWith(Language.Get("SUBTITLE_ALERT_" + call.Item2), Shown(subtitle));
			// The gap lets the radio become free before the next call is tried.
			Host.Wait(2.5f);
		}
	}

	[Fact]
	public void EnemyStrikeMissionEndPaysPerEnemyKind()
	{
		Game.New();
		GiveGun();
		Stuff.location = "alley";
		Application.LoadLevel("alley");
		Host.Wait(0.1f);
		mission_end_updater end = (mission_end_updater)Host.Add("EndES", "mission_end_updater");
		Host.Wait(0.1f);
		// The kill kinds add up to the 10 total kills: 6 + 2 + 1 + 1.
		Stuff.level_kills = 10; Stuff.level_infantry_kills = 6; Stuff.level_sniper_kills = 2; Stuff.level_vehicle_kills = 1; Stuff.level_aircraft_kills = 1;
		Stuff.level_money_earned = 100; Stuff.level_xp = 50; Stuff.cash_reward = 1000; Stuff.xp_reward = 300; Stuff.mission_level = 5;
		Stuff.mission_complete = true;
		// ShowStats is reached by message name, as the game would call it.
		end.SendMessage("ShowStats");
		Assert.Equal(Language.Get("STATS_MISSIONS_ALLEY"), end.location.text);
		Assert.Equal("6 2 1 1 2", string.Join(" ", end.soldiers.text, end.snipers.text, end.tanks.text, end.aircraft.text, end.gold.text));
		// These are absolute values, so they also rest on what Game.New leaves in the save arrays.
		Assert.Equal(1130, Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(280, Stuff.mg_player_array[0]);
		// Slots 4 to 7 of the player array take the kill counts in the order infantry, sniper,
		// vehicle, aircraft.
		Assert.Equal(new[] { 6, 2, 1, 1 }, Stuff.mg_player_array.Skip(4).Take(4));
		Assert.Equal(1, Stuff.current_missions_infinite[2]);
	}

	[Fact]
	public void LocationArrayListPicksItsRandomSubsetOfMissions()
	{
		Game.New("war_map");
		// missions_shown is set before Awake; after half a second exactly that many location IDs
		// must be marked 1.
		Location_Array_list list = Attach<Location_Array_list>("Location_Array_list", l => l.missions_shown = 3);
		Host.Wait(0.5f);
		Assert.Equal(3, list.location_ID.Count(id => id == 1));
	}

	[Fact]
	public void TemporaryButtonsLoadTheirLevels()
	{
		Game.New("war_map");
		Host.Add("temp_city", "temp_button_load_city_A");
		Host.Click("temp_city");
		Assert.Equal("level_city_street_A", Application.loadedLevelName);
		// The city button also sets 20 zombies on screen before loading its level.
		Assert.Equal(20, Stuff.zombies_onscreen);
		Host.Add("temp_hood", "temp_button_load_hood_A");
		Host.Click("temp_hood");
		Assert.Equal("level_hood_A", Application.loadedLevelName);
	}

	[Fact]
	public void MissionDebugOverlaysShowTheirValues()
	{
		Game.New();
		GiveGun();
		Application.LoadLevel("level_sewer_A");
		Host.Wait(0.1f);
		// These two values are what the position overlay prints as "XP" and "money".
		Stuff.level_xp = 120;
		Stuff.level_money_earned = 75;
		foreach (string overlay in new[] { "debug_armor", "debug_helmet", "debug_player_position_check" }) Overlay("Debug/" + overlay, overlay);
		Host.Add("Debug/velocity", "GUIText");
		// The velocity script goes on its own GUIText and watches the Player, who stands still, so
		// it shows "velocity z:  0".
		Attach<debug_print_badguy_velocity>("Debug/velocity", d => d.badguy = GameObject.Find("Player"));
		// The check moves the Player to this point, as the assertion on the Player's position
		// confirms.
		Attach<player_position_check>("Debug/position", p => p.position_check = new Vector3(1, 0, 2));
		Host.Wait(3.5f);
		// The armor overlay starts with the weapon string GiveGun put in weapons_equipped[0].
		Assert.StartsWith("Stuff.weapons_equipped[0]   3454370\n", Shown("Debug/debug_armor"));
		Assert.StartsWith("level_kills  0\nlevel_headshots  0", Shown("Debug/debug_helmet"));
		Assert.StartsWith("XP: 120\nmoney: 75\n\nzombie distance: ", Shown("Debug/debug_player_position_check"));
		Assert.Equal("velocity z:  0", Shown("Debug/velocity"));
		Assert.Equal(new Vector3(1, 0, 2), GameObject.Find("Player").transform.position);
		NoErrorsUnder("Debug");
	}

	[Fact]
	public void DebugOverlaysShowTheirValues()
	{
		Game.New("war_map");
		// The facebook overlay shows this string as it is.
		Stuff.debug = "fb-state";
		Stuff.mission_title = "Daily Mission 1";
		Stuff.total_enemies = 25;
		Overlay("Debug/fps", "FPS_counter");
		Overlay("Debug/facebook", "debug_facebook");
		Overlay("Debug/mission", "debug_mission_info");
		((debug_player_rotation)Overlay("Debug/rotation", "debug_player_rotation")).player.transform.eulerAngles = new Vector3(0, 90, 0);
		Transform bar = Host.Add("Debug/fps_bar", "FPS_ngui_bar").transform;
		debug_change_language language = (debug_change_language)Host.Add("Debug/language", "debug_change_language");
		UISprite sprite = (UISprite)Host.Add("Debug/color", "UISprite");
		Host.Add("Debug/color", "test_change_color");
		exSpriteAnimation anim = (exSpriteAnimation)Host.Add("Debug/anim", "exSpriteAnimation");
		Host.Add("Debug/anim", "menu_playanim");
		// sizeCm2 set before Awake gives control zone 0 a size of 2 × 2 cm.
		control_freak_test cf = Attach<control_freak_test>("Debug/cf", c => c.sizeCm2 = true);
		Attach<control_freak_test2>("Debug/cf2", c => c.turn_off_fire = true);
		// A two-node path from the origin to z = 30 under the name "path_sky_1"; the plane's
		// script is expected to move it to positive z.
		Attach<iTweenPath>("Debug/path_sky_1", p => { p.pathName = "path_sky_1"; p.nodes.Add(Vector3.zero); p.nodes.Add(new Vector3(0, 0, 30)); });
		Transform plane = Host.Add("Debug/plane", "path_test").transform;
		Radio_debug radio = (Radio_debug)Host.Add("Debug/radio", "Radio_debug");
		radio.approaching_soldiers = true;
		debug_distance distance = (debug_distance)Host.Add("Debug/distance", "debug_distance");
		// The other object is expected at the origin, so the distance is √(3² + 4²) = 5.
		distance.object2.transform.position = new Vector3(3, 4, 0);
		Host.Add("Debug/crate_collision_test", "crate_collision_test");
		Host.Add("Debug/crate_collision_test", "BoxCollider").GetComponent<BoxCollider>().isTrigger = true;
		Host.Add("Debug/crate_collision_test", "MeshRenderer");
		Host.Add("Debug/box", "BoxCollider");
		Host.Wait(2f);
		// After the click the language button shows "Language" and "EN" on two lines.
		Host.Click("Debug/language");

		Assert.Equal("30.00", Shown("Debug/fps"));
		Assert.Equal(60f, bar.localScale.x, 3);
		Assert.Equal("fb-state", Shown("Debug/facebook"));
		Assert.Equal("Daily Mission 1\nStuff.mission_type:  \nStuff.total_enemies: 25\nStuff.mission_level: 0", Shown("Debug/mission"));
		Assert.StartsWith("90", Shown("Debug/rotation"));
		Assert.Equal("Language\nEN", language.button_text.text);
		Assert.Equal(new Color(0, 0, 0, 1), sprite.color);
		Assert.Equal("run_45R", anim.playingClip);
		Assert.Equal(new Vector2(2, 2), cf.ctrl.GetZone(0).sizeCm);
		Assert.True(plane.position.z > 0);
		Assert.True(Stuff.enemy_approaching);
		Assert.Equal(5f, distance.distance);
		// The crate's trigger collider and renderer are added so the script can hide the renderer.
		Assert.False(GameObject.Find("Debug/crate_collision_test").renderer.enabled);
		NoErrorsUnder("Debug");
	}

	[Fact]
	public void EditorScriptsDoTheirOneThing()
	{
		Game.New("war_map");
		// A deadTime of 1 s: the object is still present at 0.5 s and gone by 1.1 s.
		Attach<DeadTime>("Editor/Blood", d => d.deadTime = 1f);
		StopCAM cam = (StopCAM)Host.Add("Editor/StopCAM", "StopCAM");
		cam.camAnim.Play("cam_fly");
		VisibleBG bg = (VisibleBG)Host.Add("Editor/VisibleBG", "VisibleBG");
		Host.Wait(0.5f);
		Assert.NotNull(GameObject.Find("Editor/Blood"));
		Host.Wait(0.6f);
		Assert.Null(GameObject.Find("Editor/Blood"));

		// The first click on each button stops the camera animation and hides the background; the
		// second click restores both.
		Host.Click("Editor/StopCAM");
		Host.Click("Editor/VisibleBG");
		Assert.False(cam.camAnim.isPlaying);
		Assert.False(bg.BG.activeSelf);
		Host.Click("Editor/StopCAM");
		Host.Click("Editor/VisibleBG");
		Assert.True(cam.camAnim.isPlaying);
		Assert.True(bg.BG.activeSelf);
		NoErrorsUnder("Editor");
	}
}
