// War map jobs: arrival, mission generator, mission panel, locked locations 5 and 6, the way into a mission, map texts.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class WarMapTests
{
	/// <summary>
	/// WR is the war map's window root; Grid holds the location buttons, Panel is the mission panel
	/// and Gold is the gold confirmation.
	/// </summary>
	const string WR = "UI_Root/Camera/Anchor/Window_Root", Grid = WR + "/UIPanel (Clipped View)/UIGrid", Panel = WR + "/Panel_mission", Gold = WR + "/Panel_buy_confirmation_gold";
	/// <summary>
	/// Scene names by location index: tapping location i must set Stuff.location to Scenes[i].
	/// </summary>
	static readonly string[] Scenes = { "level_sewer_A", "level_factory_B", "level_factory_C", "level_highway_A", "level_camp_A", "level_city_street_A", "level_lab_A" };

	// A returning player with this saved state, arrived on the war map through splash and title.
	static _Mission_Generator_ZO WarMap(int level = 3, int gold = 0, string gun = "000", int bosses = 0, bool paid = false, string language = null)
	{
		// The state is written, saved with MasterSave and brought back by Game.Restart, so the map
		// sees it as loaded save data; the 4 s wait covers splash and title.
		Game.New();
		Stuff.player_level = level;
		Stuff.boss_mission_count = bosses;
		// Gold uses two scaled slots, as cash does; 120 gold gives slot 10 = 120*13+2763 = 4323
		// and slot 7 = (120+1457)*6 = 9462.
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		// paid writes a fixed value to slot 1, and the Begin test expects such a game to keep its
		// banner.
		Stuff.mg_bin_array[1] = paid ? 73896123 : 0;
		Stuff.equip[58] = Stuff.equip[59] = 0;
		// The default "000" leaves no gun equipped, and with it Begin stays on the map.
		Stuff.weapons_equipped[0] = gun;
		Stuff.weapons_equipped[1] = "000";
		if (language != null) PlayerPrefs.SetString("current_language", language);
		MasterSave.Save();
		Game.Restart();
		Host.Wait(4f);
		Assert.Equal("war_map", Application.loadedLevelName);
		return GameObject.Find("MISSION_GENERATOR").GetComponent<_Mission_Generator_ZO>();
	}

	/// <summary>
	/// GoldNow decodes slot 10 alone.
	/// </summary>
	static int GoldNow() { return (Stuff.mg_bin_array[10] - 2763) / 13; }
	static GameObject At(string path) { return Host.FindAny(path); }

	static int TapFirstShownLocation(_Mission_Generator_ZO mg)
	{
		// Only locations 0 to 4 are searched, and First throws if none of them is active.
		int i = Enumerable.Range(0, 5).First(n => mg.locations[n].activeInHierarchy);
		Host.Click(Grid + "/location_0" + i);
		Host.Wait(0.3f);
		return i;
	}

	[Fact]
	public void ArrivalResetsTimeFlagsAndSpawner()
	{
		Game.New();
		Assert.NotNull(GameObject.Find("_SuperSpawner"));
		// Slowed time, leftover mission flags and the previous scene's spawner must all be reset
		// when the map loads.
		Time.timeScale = 0.2f;
		Stuff.restart_currentmission = Stuff.is_daily_mission = true;
		Stuff.tutorial_complete = false;
		Application.LoadLevel("war_map");
		Host.Wait(0.1f);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Stuff.restart_currentmission || Stuff.is_daily_mission);
		Assert.Null(GameObject.Find("_SuperSpawner"));
		Transform blocker = GameObject.Find(WR + "/Blocker").transform;
		// Just after the load, the blocker still covers the screen at x 0.
		Assert.Equal(0f, blocker.localPosition.x);
		Host.Wait(2f); // the transition blocker hides it after 0.3 s, blocker_reset_timer after 1.2 s (an ad may show it again)
		Assert.Equal(-2000f, blocker.localPosition.x);
		Assert.True(At("Tutorial_warmap/subtitle").GetComponent<subtitle_cleaner_warmap>().can_play_subtitles);
	}

	[Fact]
	public void GeneratorShowsMissionsOfPlayerLevelWithBossAndRedoesTextsOnLanguageChange()
	{
		_Mission_Generator_ZO mg = WarMap(level: 5, bosses: 4);
		// Exactly one mission is a boss, and at player level 5 its mission level is 5.
		int boss = Array.IndexOf(mg.type_mission, "BOSS");
		Assert.Single(mg.type_mission, t => t == "BOSS");
		Assert.All(mg.type_mission, t => Assert.Contains(t, new[] { "ATTACK", "SURVIVE", "GATHER", "RESCUE", "DEFEND", "SNIPER", "BOSS" }));
		Assert.Equal(5, mg.mission_level[boss]);
		string shown = Host.Show(Grid);
		Assert.Contains("location_0" + boss + "/Label: " + Language.Get("MAP_BOSSATTACK"), shown);
		// Active locations other than the boss show their type's label, with RESCUE shown through
		// the PROTECT key.
		for (int i = 0; i < 5; i++)
			if (i != boss && mg.locations[i].activeSelf)
				Assert.Contains("location_0" + i + "/Label: " + Language.Get("MISSIONTYPE_" + mg.type_mission[i].Replace("RESCUE", "PROTECT")), shown);
		// At level 5, locations 5 and 6 stay off.
		Assert.False(mg.locations[5].activeSelf || mg.locations[6].activeSelf);
		// The descriptions are emptied so the check proves that the language button writes them
		// again.
		mg.decription_mission_all = new string[7];
		// change_language_button is attached by hand before the click.
		Host.Add(WR + "/Button_language", "change_language_button");
		Host.Wait(0.1f);
		Host.Click(WR + "/Button_language");
		Assert.Equal(Language.Get("MISSIONTYPE_BOSS_DESCRIP"), mg.decription_mission_all[boss]);
	}

	[Fact]
	public void TappingLocationShowsMissionPanelAndHoldsMission()
	{
		_Mission_Generator_ZO mg = WarMap(level: 8);
		int i = TapFirstShownLocation(mg);
		// Tapping a location copies its generated values into Stuff for the mission scene.
		Assert.Equal(Scenes[i], Stuff.location);
		Assert.Equal(mg.type_mission[i], Stuff.mission_type);
		Assert.Equal(mg.mission_difficulty[i], Stuff.difficulty);
		Assert.Equal(mg.xp_reward_mission[i], Stuff.xp_reward);
		Assert.Equal(mg.cash_reward_mission[i], Stuff.cash_reward);
		Assert.Equal(mg.recommended_weapon[i], Stuff.recommended_weapon);
		// zombies_onscreen must fall between 6 and 15 inclusive.
		Assert.InRange(Stuff.zombies_onscreen, 6, 15);
		Assert.Equal(mg.total_enemies_mission[i], Stuff.total_enemies);
		Assert.StartsWith("zombie_", Stuff.zombie_1.name);
		string label = At(Grid + "/location_0" + i + "/Label").GetComponent<UILabel>().text;
		Assert.Equal(At(Panel + "/mission_title").GetComponent<UILabel>().text, Stuff.mission_title);
		// The panel's title is the one held in Stuff and ends in " - " plus the location's label.
		Assert.EndsWith(" - " + label, Stuff.mission_title);
		Assert.Equal(mg.decription_mission_all[i], At(Panel + "/mission_description").GetComponent<UILabel>().text);
		Assert.Equal(itemDB.sprite[Stuff.recommended_weapon], At(Panel + "/Button_RecWeapon/sprite_Recweapon").GetComponent<UISprite>().spriteName);
		mission_select_texture_load panel = At(Panel).GetComponent<mission_select_texture_load>();
		// Skull 2 is fully opaque only for difficulty above 0, and skull 3 only above 1.
		Assert.Equal(Stuff.difficulty > 0, panel.skull2.color.a == 1f);
		Assert.Equal(Stuff.difficulty > 1, panel.skull3.color.a == 1f);
	}

	[Fact]
	public void GoldUnlocksLockedLocation()
	{
		_Mission_Generator_ZO mg = WarMap(level: 3, gold: 120);
		Assert.False(mg.locations[5].activeSelf);
		Assert.True(At(Grid + "/location_05_blocker/sign_locked").activeInHierarchy);
		Host.Click(Grid + "/location_05_blocker");
		string shown = Host.Show(Gold);
		Assert.Contains("Label_text: " + Language.Get("STORE_UNLOCK") + "  " + Language.Get("STATS_MISSIONS_CITY"), shown);
		// The city unlock costs 50 gold, so 120 leaves 70.
		Assert.Contains("Label_price: 50", shown);
		Host.Click(Gold + "/button_yes");
		Assert.Equal(70, GoldNow());
		Assert.False(At(Gold).activeSelf);
		Assert.True(mg.locations[5].activeSelf);
		Assert.False(mg.location_5_blocker.activeSelf);
		// After a restart location 5 is still open, and location 6, never bought, is absent.
		Game.Restart();
		Host.Wait(4f);
		Assert.NotNull(GameObject.Find(Grid + "/location_05"));
		Assert.Null(GameObject.Find(Grid + "/location_06"));
	}

	[Fact]
	public void BeginGoesThroughLoadersIntoMissionScene()
	{
		// AdMobAndroid.Reset clears the banner flag so this run's state can be read.
		AdMobAndroid.Reset();
		_Mission_Generator_ZO mg = WarMap(level: 8, gun: "1");
		TapFirstShownLocation(mg);
		Host.Click(Panel + "/Button_begin");
		Host.Wait(0.1f);
		Assert.Equal("mission_loader", Application.loadedLevelName);
		// An unpaid game destroys the banner on the way into the loader.
		Assert.True(AdMobAndroid.bannerDestroyed);
		string type = Stuff.mission_type, tip = GameObject.Find("UI_Root/Camera/Anchor/Label_tip").GetComponent<UILabel>().text;
		// The tip must be one of 8 general keys, 4 reminder keys, 3 keys for the mission's type,
		// or TIPS_LOW_4: 16 keys in all.
		string[] keys = Enumerable.Range(0, 8).Select(k => "TIP_GENERAL_" + k).Concat(Enumerable.Range(0, 4).Select(k => "TIP_REMINDER_" + k))
			.Concat(Enumerable.Range(0, 3).Select(k => "TIP_" + type + "_" + k)).Append("TIPS_LOW_4").ToArray();
		Assert.Contains(tip, keys.Select(Language.Get));
		Transform bar = GameObject.Find("UI_Root/Camera/Anchor/loadbar").transform;
		Host.Wait(2.4f);
		// The load bar is between 150 and 250 wide at 2.4 s and full at 400 by 5 s, when the
		// mission's scene is loaded.
		Assert.InRange(bar.localScale.x, 150f, 250f);
		Host.Wait(2.6f);
		Assert.Equal(new Vector3(400, 30, 1), bar.localScale);
		Assert.Equal(Stuff.location, Application.loadedLevelName);
	}

	[Fact]
	public void MapTextsComeFromStringsFileInLanguageFont()
	{
		// With Korean saved, the map labels use the Korean font.
		WarMap(language: "KO");
		localization_map texts = At("UI_Root/Camera/Anchor/localization").GetComponent<localization_map>();
		Assert.Same(texts.korean_font, texts.sidemenu_store.font);
		Assert.Same(texts.korean_font, texts.MISSION_BEGIN_BUTTON.font);
		string shown = Host.Show();
		Assert.Contains(Panel + "/Button_begin/Label: " + Language.Get("MISSION_BEGIN_BUTTON"), shown);
		// Location 5's blocker states the level it needs, 10.
		Assert.Contains(Grid + "/location_05_blocker/Label_requires: " + Language.Get("STORE_REQUIRESLEVEL") + " 10", shown);
		Assert.Contains("localization/sidemenu_store: " + Language.Get("MAP_SIDEBAR_STORE"), shown);
		Host.Add(WR + "/Button_language", "change_language_button");
		Host.Wait(0.1f);
		// The language button switches back to English and swaps the font back.
		Host.Click(WR + "/Button_language");
		Assert.Equal(LanguageCode.EN, Language.CurrentLanguage());
		Assert.Same(texts.english_font, texts.sidemenu_store.font);
	}

	// Different seeds give different missions; each level gets its difficulty mix and mission levels.
	[Fact]
	public void MissionsFollowSeedAndLevelRules()
	{
		// The seed is set before the 0.3 s wait in which the generator fills its missions.
		Func<int, int, _Mission_Generator_ZO> generate = (seed, level) =>
		{
			Game.New("war_map");
			Stuff.player_level = level;
			UnityEngine.Random.InitState(seed);
			Host.Wait(0.3f);
			return GameObject.Find("MISSION_GENERATOR").GetComponent<_Mission_Generator_ZO>();
		};
		// missions joins the types and then the levels into one string, so two runs can be
		// compared.
		Func<_Mission_Generator_ZO, string> missions = mg => string.Join(",", mg.type_mission.Concat(mg.mission_level.Select(l => l.ToString())));
		Assert.NotEqual(missions(generate(1, 8)), missions(generate(2, 8)));
		// Each pair is a player level and the sorted difficulties of its seven missions: level 1
		// gives seven 0s, 2 gives four 0s and three 1s, 4 gives three 0s, three 1s and one 2, and
		// 8 and 20 give two 0s, three 1s and two 2s.
		var mixes = new[] { (1, "0000000"), (2, "0000111"), (4, "0001112"), (8, "0011122"), (20, "0011122") };
		foreach (var (level, mix) in mixes)
		{
			_Mission_Generator_ZO mg = generate(level * 7, level);
			Assert.Equal(mix, string.Concat(mg.mission_difficulty.OrderBy(d => d)));
			// The difficulties are also saved to Stuff in the same order.
			Assert.Equal(mg.mission_difficulty, Stuff.random_difficulties_SAVED);
			for (int i = 0; i < 7; i++)
			{
				int lv = mg.mission_level[i], lo = level / 2, d = mg.mission_difficulty[i];
				// Difficulty 0 runs from level/2 to level/2 + level/5 - 1, never below level/2 (at
				// 20: 10 to 13, at 8: exactly 4). Difficulty 1 runs from level - level/6 to level
				// (at 20: 17 to 20), and difficulty 2 is exactly level + 1.
				if (d == 0) Assert.InRange(lv, lo, Math.Max(lo, lo + Mathf.RoundToInt(level / 5) - 1));
				else if (d == 1) Assert.InRange(lv, level - level / 6, level);
				else Assert.Equal(level + 1, lv);
			}
		}
	}

	// Too little gold keeps a location locked; level 10 opens location 5 alone.
	[Fact]
	public void LocationsStayLockedWithoutGoldOrLevel()
	{
		// 30 gold is short for location 6: the prompt shows not enough in brackets, offers only
		// okay, and spends nothing.
		_Mission_Generator_ZO mg = WarMap(level: 3, gold: 30);
		Host.Click(Grid + "/location_06_blocker");
		Assert.Contains("Label_text: (" + Language.Get("STORE_NOTENOUGH") + ")", Host.Show(Gold));
		Assert.False(At(Gold + "/button_yes").activeSelf);
		Assert.True(At(Gold + "/button_okay").activeSelf);
		Assert.Equal(30, GoldNow());
		Assert.False(mg.locations[6].activeSelf);
		// Level 10 opens location 5 without gold but leaves 6 locked behind its blocker.
		mg = WarMap(level: 10);
		Assert.True(mg.locations[5].activeSelf);
		Assert.False(mg.location_5_blocker.activeSelf);
		Assert.False(mg.locations[6].activeSelf);
		Assert.True(mg.location_6_blocker.activeSelf);
	}

	// Begin is refused with no gun equipped; a paid game keeps its banner.
	[Fact]
	public void BeginNeedsGunAndPaidGameKeepsBanner()
	{
		_Mission_Generator_ZO mg = WarMap(level: 3);
		TapFirstShownLocation(mg);
		// With "000" in the first weapon slot, Begin leaves the game on the war map.
		Host.Click(Panel + "/Button_begin");
		Host.Wait(0.1f);
		Assert.Equal("war_map", Application.loadedLevelName);
		AdMobAndroid.Reset();
		// A paid game with gun "2" begins the mission, and the banner is not destroyed.
		mg = WarMap(level: 3, gun: "2", paid: true);
		TapFirstShownLocation(mg);
		Host.Click(Panel + "/Button_begin");
		Host.Wait(0.1f);
		Assert.Equal("mission_loader", Application.loadedLevelName);
		Assert.False(AdMobAndroid.bannerDestroyed);
	}
}
