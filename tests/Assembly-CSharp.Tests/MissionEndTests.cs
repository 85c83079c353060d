// Mission end jobs: payout, achievements, next, the level-up panel on the war map, the older level-up screen, the replay reward.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the mission-end screens: the payout of cash, XP and gold, the achievement banners, the
/// next buttons, both level-up screens and the replay reward. FinishMission sets up level_sewer_A
/// as a finished mission leaves it. It writes money, gold and XP into Stuff in two-slot encodings,
/// fills Zombie_Count and the player_setup boosts, then calls ShowStats itself. Each test then
/// reads the shown labels through Host.Show and the saved values back out of Stuff and PlayerPrefs.
/// The last test reaches the same screens through Host commands alone, as a player would.
/// </summary>
public class MissionEndTests
{
	const string End = "NGUI_root/Camera/Anchor/Panel_missionend", Ach = "NGUI_root/Camera/Anchor/Panel_achievement";
	const string LevelUp = "UI_Root/Camera/Anchor/Window_Root/Panel_levelup";

	// A mission scene left as a mission leaves it (12 kills, 5 head shots, $200 and 300 XP earned, mission reward $100 and 500 XP),
	// then the panels shown and ShowStats called as level_INIT does. The player starts with $1000, 5 gold and the XP given.
	static void FinishMission(bool complete, int xp = 900, int level = 2, int difficulty = 2, string type = "ATTACK", bool keep = false, int kills = 12, int money = 200)
	{
		// keep lets a test set Stuff first, or run a second mission on the same save.
		if (!keep) Game.New(); // the first scene fills the item database
		Application.LoadLevel("level_sewer_A");
		Host.Wait(0.1f);
		// Cash is 1000 in two encodings, (1000+1283)*9 in slot 4 and 1000*7+15987 in slot 5; gold
		// is 5 in slots 10 and 7, as in the loadout tests.
		Stuff.mg_bin_array[4] = (1000 + 1283) * 9; Stuff.mg_bin_array[5] = 1000 * 7 + 15987;
		Stuff.mg_bin_array[10] = 5 * 13 + 2763; Stuff.mg_bin_array[7] = (5 + 1457) * 6;
		// XP is also kept twice: plainly in mg_player_array[0] and as (xp+1287)*3 in equip[1].
		Stuff.mg_player_array[0] = xp; Stuff.equip[1] = (xp + 1287) * 3; Stuff.player_level = level;
		Stuff.difficulty = difficulty; Stuff.mission_type = type; Stuff.cash_reward = 100; Stuff.xp_reward = 500;
		Zombie_Count count = GameObject.Find("_SuperSpawner").GetComponent<Zombie_Count>();
		count.level_kills = kills; count.level_headshots = 5; count.level_money_earned = money; count.level_xp = 300;
		player_setup boosts = GameObject.Find("INIT").GetComponent<player_setup>();
		// Boosts of 50% money and 25% XP, which the completed mission's figures include.
		boosts.moneyboost_percent = 0.5f; boosts.xp_boost_percent = 0.25f;
		Stuff.mission_complete = complete; Stuff.mission_failed = !complete;
		Host.FindAny(End).SetActive(true);
		Host.FindAny(Ach).SetActive(true);
		Host.FindAny(End).GetComponent<mission_end_updater_ZO>().ShowStats();
		Host.Wait(0.1f);
	}

	[Fact]
	public void CompletedMissionShowsStatsAndPaysBoostedCashXpAndGold()
	{
		FinishMission(true);
		string shown = Host.Show(End);
		Assert.Contains(End + "/title: " + Language.Get("INGAME_MISSIONCOMPLETE"), shown);
		Assert.Contains(End + "/kills_total: 12", shown);
		Assert.Contains(End + "/headshots: 5", shown);
		Assert.Contains(End + "/money: 330+50%", shown); // 200 + 100 + 30, +50%
		Assert.Contains(End + "/money_total: = 495", shown);
		Assert.Contains(End + "/xp: 244", shown); // (300 + 500*0.6 + 50) * 1.25 * 0.3
		Assert.Contains(End + "/gold: 2", shown);
		// Both cash slots decode to 1000 + 495 = 1495.
		Assert.Equal(1495, Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(1495, (Stuff.mg_bin_array[5] - 15987) / 7);
		// Gold is 5 + 2 = 7, again in both slots.
		Assert.Equal(7, (Stuff.mg_bin_array[10] - 2763) / 13);
		Assert.Equal((7 + 1457) * 6, Stuff.mg_bin_array[7]);
		// XP is 900 + 244 = 1144, in both its plain form and equip[1]'s encoding.
		Assert.Equal(1144, Stuff.mg_player_array[0]);
		Assert.Equal((1144 + 1287) * 3, Stuff.equip[1]);
		// The kill and head-shot records in equip[55] and equip[56] now hold this mission's 12 and
		// 5, in the n*17+48 and n*23+19 forms.
		Assert.Equal(12 * 17 + 48, Stuff.equip[55]);
		Assert.Equal(5 * 23 + 19, Stuff.equip[56]);
		Assert.Equal(12, Stuff.mg_player_array[2]);
		// mg_player_array[12] and [16] each become 1 here; a failed mission raises only [12].
		Assert.Equal(1, Stuff.mg_player_array[12]);
		Assert.Equal(1, Stuff.mg_player_array[16]);
	}

	[Theory]
	[InlineData(0, "ATTACK", 0)]
	[InlineData(1, "ATTACK", 1)]
	[InlineData(0, "BOSS", 3)]
	public void GoldFollowsDifficultyAndBossPaysThree(int difficulty, string type, int gold)
	{
		// In these cases an ATTACK pays its difficulty in gold and a BOSS pays 3 at difficulty 0;
		// the gold icon is shown only when something is paid.
		FinishMission(true, difficulty: difficulty, type: type);
		Assert.Equal(5 + gold, (Stuff.mg_bin_array[10] - 2763) / 13);
		Assert.Equal(gold > 0, Host.FindAny(End + "/gold_icon").activeSelf);
	}

	[Fact]
	public void FailedMissionPaysNothing()
	{
		// A failed mission with no money earned leaves cash, gold and XP at their starting 1000, 5
		// and 900.
		FinishMission(false, money: 0);
		string shown = Host.Show(End);
		Assert.Contains(End + "/title: " + Language.Get("INGAME_MISSIONFAILED"), shown);
		Assert.Contains(End + "/money_total: 0", shown);
		Assert.Contains(End + "/xp: 0", shown);
		Assert.False(Host.FindAny(End + "/gold_icon").activeSelf);
		Assert.Equal(1000, Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(5, (Stuff.mg_bin_array[10] - 2763) / 13);
		Assert.Equal(900, Stuff.mg_player_array[0]);
		Assert.Equal(1, Stuff.mg_player_array[12]);
		Assert.Equal(0, Stuff.mg_player_array[16]);
	}

	[Fact]
	public void AchievementBannerShowsOnceWhenAThresholdIsCrossed()
	{
		Game.New();
		// Set after Game.New and kept through keep: true, so the mission adds its 12 kills to
		// these 40.
		Stuff.mg_player_array[2] = 40;
		FinishMission(true, keep: true); // 40 + 12 kills crosses 50: "Marine"
		Assert.Contains(Ach + "/title: New Achievement!", Host.Show(Ach));
		Assert.Contains(Ach + "/achievement_banner_1/title: Marine", Host.Show(Ach));
		// The achievement slot only has to hold a value from 10 to 99; a second mission must
		// neither show a banner nor change that value.
		Assert.InRange(Stuff.achievements[50], 10, 99);
		int marine = Stuff.achievements[50];
		FinishMission(true, keep: true); // 64 kills: no new threshold
		Assert.False(Host.FindAny(Ach + "/achievement_banner_1").activeSelf);
		Assert.Equal(marine, Stuff.achievements[50]);
	}

	[Fact]
	public void FourAchievementsAtOnceAreAllAwardedAndTheFirstThreeShown()
	{
		Game.New();
		Stuff.mg_player_array[15] = 15; // two air-strike tiers
		Stuff.mg_player_array[7] = 20; // Air Scout
		Stuff.mg_player_array[2] = 40;
		FinishMission(true, keep: true); // and Marine
		// Four achievements are awarded, but the banners shown stop at the third, which is Air
		// Scout.
		string shown = Host.Show(Ach);
		Assert.Contains(Ach + "/title: 4 New Achievements!", shown);
		Assert.Contains(Ach + "/achievement_banner_3/title: Air Scout", shown);
		Assert.InRange(Stuff.achievements[50], 10, 99);
	}

	[Fact]
	public void NextRecomputesLevelSavesAndReturnsToWarMap()
	{
		FinishMission(true); // 900 + 244 XP: level 2 -> 3
		// The achievement panel's next button recomputes the level, marks a level-up and saves
		// mg_player_array with XP first; war_map loads a moment later.
		Host.Click(Ach + "/achievement_nextbutton");
		Assert.Equal(3, Stuff.player_level);
		Assert.True(Stuff.is_levelup);
		Assert.Equal("1144", PlayerPrefs.GetString("mg_player_array").Split(',')[0]);
		Host.Wait(0.1f);
		Assert.Equal("war_map", Application.loadedLevelName);
	}

	[Fact]
	public void LevelUpPanelShowsUnlocksLeadsIntoStoreAndCloseUnlocksLocation()
	{
		FinishMission(true, xp: 19900, level: 9); // +244 XP: level 10
		// This time the mission-end panel's own next button is used, and on war_map the level-up
		// panel opens for level 10.
		Host.Click(End + "/mission_end_nextbutton");
		Host.Wait(0.5f);
		Assert.Equal("war_map", Application.loadedLevelName);
		Assert.Contains(LevelUp + "/levelup_title: " + Language.Get("MAP_TOP_LEVEL") + " 10", Host.Show(LevelUp));
		// The panel is brought forward to z -10 and lists two unlocks, gun 11's sprite and sho5,
		// with no third button.
		Assert.Equal(new Vector3(0, 0, -10), GameObject.Find(LevelUp).transform.localPosition);
		Assert.Equal(itemDB.sprite[11], GameObject.Find(LevelUp + "/button1/sprite").GetComponent<UISprite>().spriteName);
		Assert.Equal("sho5", GameObject.Find(LevelUp + "/button2/sprite").GetComponent<UISprite>().spriteName);
		Assert.Null(GameObject.Find(LevelUp + "/button3"));
		// Choosing an unlock opens the store on the long-gun list scrolled to 467.5 and records
		// Panel_levelup as the store's back target.
		Host.Click(LevelUp + "/button1");
		Assert.Equal("Panel_levelup", Stuff.store_back_button);
		Assert.Equal("buttontop_longguns", Stuff.current_button);
		Assert.Equal(467.5f, GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_longguns").transform.localPosition.y);
		// Closing the panel clears is_levelup and sets equip[58] to 55.
		Host.Click(LevelUp + "/button_close");
		Assert.False(Stuff.is_levelup);
		Assert.Equal(55, Stuff.equip[58]);
	}

	[Fact]
	public void OlderLevelUpScreenShowsTheNewLevelThenGoesToWarMap()
	{
		Game.New();
		Stuff.player_level = 4;
		Stuff.is_levelup = true;
		// Builds the older level-up screen from bare objects: a level label, markers level_2 to
		// level_20, the updater, a next button and levelup_control, whose two panels get Animation
		// components.
		Host.Add("Root/Camera/Anchor/Panel/Label_level", "UILabel");
		for (int i = 2; i <= 20; i++) Host.Add("Root/Camera/Anchor/Panel/level_" + i, "Transform");
		Host.Add("Root/Camera/Anchor/Panel", "level_up_updater");
		Host.Add("Root/Camera/Anchor/Panel/button_next", "level_up_nextbutton");
		levelup_control store = (levelup_control)Host.Add("Root/levelup_control", "levelup_control");
		store.panel_buttons.AddComponent<Animation>();
		store.panel_store.AddComponent<Animation>();
		// After 0.6 s the updater has written the level, left only the level_4 marker active
		// (GameObject.Find skips inactive objects), cleared is_levelup and opened the store's gun
		// list at y 787.4999.
		Host.Wait(0.6f);
		Assert.Contains("Root/Camera/Anchor/Panel/Label_level: Level 4", Host.Show("Root"));
		Assert.NotNull(GameObject.Find("Root/Camera/Anchor/Panel/level_4"));
		Assert.Null(GameObject.Find("Root/Camera/Anchor/Panel/level_3"));
		Assert.False(Stuff.is_levelup);
		Assert.Equal("button_guns", Stuff.current_button);
		Assert.Equal(787.4999f, store.gun_panel.localPosition.y);
		Host.Click("Root/Camera/Anchor/Panel/button_next");
		Assert.Equal("war_map", Application.loadedLevelName);
	}

	[Fact]
	public void ReplayRewardComesFromTheMissionResult()
	{
		FinishMission(true, xp: 11000, level: 8); // level 8, hard, 12 kills: 2 gold
		// With replay on, next opens the replay panel instead of going straight to the map.
		Stuff.replay_ON = true;
		Host.Click(End + "/mission_end_nextbutton");
		// The replay reward equals the mission's gold, 2 here.
		Assert.Equal(2, Stuff.video_share_reward);
		const string Replay = "NGUI_root/Camera/Anchor/Panel_videoreplay";
		Assert.Contains(Replay + "/replay_gold_amount: 2", Host.Show(Replay));
		Assert.Contains(Replay + "/replay_descript: " + Language.Get("REPLAY_REWARDED"), Host.Show(Replay));
		Assert.Equal(new Vector3(0, -20, 0), GameObject.Find(Replay).transform.localPosition);
		// The tagline in Everyplay's metadata is the title Awesome_Meter generated for this
		// mission, and it must not be empty.
		Assert.Equal(GameObject.Find(End + "/mission_end_nextbutton").GetComponent<Awesome_Meter>().generated_title, Everyplay.metadata["tagline"]);
		Assert.False(string.IsNullOrEmpty((string)Everyplay.metadata["tagline"]));
		Host.Click(Replay + "/mission_end_nextbuttonReplay");
		Assert.Equal("war_map", Application.loadedLevelName);
	}

	// From the host as a player plays it: a new player leaves the tutorial with the starter kit, wins the map's first mission
	// (SURVIVE: shoots the zombie ahead, turns, shoots the one behind, turns back and outruns the rest until the timer ends),
	// then loses an ATTACK mission by standing still until the zombies kill him (no gold: no revive offer).
	[Fact]
	public void HostPlayerWinsThenLosesAMissionAndReturnsToTheMap()
	{
		Game.New();
		string map = "UI_Root/Camera/Anchor/Window_Root/", grid = map + "UIPanel (Clipped View)/UIGrid/", hud = "NGUI_root/Camera/Anchor/";
		string[] leave = { "wait 7", "click " + hud + "Panel_top/Button_pause", "click " + hud + "Panel_pause/Button_exit", "wait 1" };
		string[] win = { "click " + grid + "location_00", "wait 0.5", "click " + map + "Panel_mission/Button_begin", "wait 34",
			"hold Manager/InputManager/Fire 1.5", "click " + hud + "Panel/Button_180_right", "wait 0.5", "hold Manager/InputManager/Fire 1.5",
			"click " + hud + "Panel/Button_180_right", "hold Control_Freak/CONTROL-FREAK/walk 40", "wait 10" };
		foreach (string line in leave.Concat(win)) Host.Command(line);
		Assert.Contains(End + "/title: " + Language.Get("INGAME_MISSIONCOMPLETE"), Host.Show(End));
		Assert.Contains(End + "/kills_total: 2", Host.Show(End));
		Host.Command("click " + End + "/mission_end_nextbutton");
		Host.Command("wait 2");
		Assert.Equal("war_map", Host.Command("scene"));
		// Saved cash is read back from PlayerPrefs: slot 4 of mg_bin_array decodes to 5040.
		Assert.Equal(5040, PlayerPrefs.GetString("mg_bin_array").Split(',').Select(int.Parse).ElementAt(4) / 9 - 1283);
		// The saved mg_player_array starts with 21 XP, then 0, then 2 kills.
		Assert.Equal("21,0,2", string.Join(",", PlayerPrefs.GetString("mg_player_array").Split(',').Take(3)));
		Assert.Contains(grid + "location_04/Label: Attack", Host.Show(grid.TrimEnd('/')));
		foreach (string line in new[] { "click " + grid + "location_04", "wait 0.5", "click " + map + "Panel_mission/Button_begin", "wait 63" }) Host.Command(line);
		Assert.Contains(End + "/title: " + Language.Get("INGAME_MISSIONFAILED"), Host.Show(End));
		Assert.Contains(End + "/money_total: 0", Host.Show(End));
		Host.Command("click " + End + "/mission_end_nextbutton");
		Host.Command("wait 2");
		Assert.Equal("war_map", Host.Command("scene"));
		// After the loss the record keeps 21 XP and 2 kills, index 10 matches the 5040 cash, index
		// 12 has counted both missions and index 16 only the win.
		Assert.Equal("21,0,2,0,0,0,0,0,0,0,5040,0,2,0,0,0,1", string.Join(",", PlayerPrefs.GetString("mg_player_array").Split(',').Take(17)));
	}
}
