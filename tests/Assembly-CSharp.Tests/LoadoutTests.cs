// Loadout, stats and settings jobs: equipping and buying in the loadout, unlocking a slot, the stats tabs, the settings
// checkboxes, the language button, the replay toggle and the look sliders.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the war map's loadout, stats and settings screens through Host clicks, then checks the
/// Stuff fields and PlayerPrefs that each click leaves. Start builds one returning player in Stuff,
/// saves it with MasterSave and restarts the host on that save, so every test begins on war_map
/// with the same inventory. Mission jumps straight into a mission level, with Stuff set as the
/// map's mission panel would set it. The helpers read the UI by scene path. On sees only active
/// objects, because GameObject.Find skips inactive ones. Gold is read back through GoldNow from the
/// encoding that Start writes.
/// </summary>
public class LoadoutTests
{
	/// <summary>
	/// Scene paths: the war map's windows sit under W, the loadout, gold-confirmation and settings
	/// panels sit under W, and the in-mission HUD sits under Hud.
	/// </summary>
	const string W = "UI_Root/Camera/Anchor/Window_Root/", L = W + "Panel_loadout/", Gold = W + "Panel_buy_confirmation_gold/", S = W + "Panel_settings/", Hud = "NGUI_root/Camera/Anchor/";

	// A returning player on the war map, owning gun 1 (equipped), armor 37, two of equipment 77 and some kills, with this gold and level.
	static void Start(int gold = 0, int level = 5)
	{
		Game.New();
		// Every item slot is emptied first, so only items 1 and 37 count as owned;
		// AnItemNotOwnedIsNotEquipped relies on nothing else being owned.
		for (int i = 0; i < Stuff.items_list.Length; i++) { Stuff.items_list[i] = ""; Stuff.items_check[i] = "0000"; }
		// Clears equip[3] through equip[40], 38 entries, before the counts below are set.
		System.Array.Clear(Stuff.equip, 3, 38);
		Stuff.items_list[1] = "s0"; Stuff.items_check[1] = "123" + 87;
		Stuff.items_list[37] = "qv3"; Stuff.items_check[37] = "4a7";
		// Two of equipment 77 are held in equip[5], with its companion value in equip[25];
		// MissionTests sets the same pair and sees a grenade throw take equip[5] from 2 to 1.
		Stuff.equip[5] = 2; Stuff.equip[25] = 50;
		// Kill counts are stored as n*k+c: 40 kills, 12 head shots, 3 boss kills and 5 melee
		// kills, which the stats tab is expected to show back.
		Stuff.equip[55] = 40 * 17 + 48; Stuff.equip[56] = 12 * 23 + 19; Stuff.equip[57] = 3 * 37 + 63; Stuff.equip[54] = 5 * 12 + 93;
		Stuff.weapons_equipped = new[] { "76845628", "000" };
		Stuff.armor_equipped = Stuff.helmet_equipped = Stuff.shoes_equipped = "";
		Stuff.tech_slot_equipped = Enumerable.Repeat("", 18).ToArray();
		Stuff.locked_slots = Enumerable.Repeat("", 9).ToArray();
		// Gold is written twice in two encodings; with gold 10, slot 7 gets (10+1457)*6 = 8802 and
		// slot 10 gets 10*13+2763 = 2893, which GoldNow turns back into (2893-2763)/13 = 10.
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
		Stuff.player_level = level;
		// All three sound and subtitle settings start at 1, so the checkbox test can see each
		// click turn one of them to 0.
		Stuff.volume_music_INT = Stuff.volume_voice_INT = Stuff.subtitle_INT = 1;
		// Game.Restart resets Stuff to its start-up copy, so the fields set above reach the game
		// only through this save.
		MasterSave.Save();
		Restart();
	}

	/// <summary>
	/// Allows 4 seconds for the host to pass the first scene and land on war_map; the assertion
	/// stops a test early if it does not get there.
	/// </summary>
	static void Restart() { Game.Restart(); Host.Wait(4f); Assert.Equal("war_map", Application.loadedLevelName); }
	/// <summary>
	/// Sets Stuff for a 120-second SURVIVE in level_sewer_A, clears both end flags and loads the
	/// level directly, without the map.
	/// </summary>
	static void Mission() { Stuff.location = "level_sewer_A"; Stuff.mission_type = "SURVIVE"; Stuff.time = 120; Stuff.mission_complete = Stuff.mission_failed = false; Application.LoadLevel(Stuff.location); Host.Wait(0.2f); }
	/// <summary>
	/// The 0.1 s after each click lets the UI react before the next click or check.
	/// </summary>
	static void Click(string path) { Host.Click(path); Host.Wait(0.1f); }
	static bool On(string path) { return GameObject.Find(path) != null; }
	static T Find<T>(string path) where T : Component { return Host.FindAny(path).GetComponent<T>(); }
	static string Text(string path) { return Find<UILabel>(path).text; }
	static int GoldNow() { return (Stuff.mg_bin_array[10] - 2763) / 13; }
	/// <summary>
	/// Opens the mission panel by clicking the first location in the mission generator's list that
	/// is currently active.
	/// </summary>
	static void ShownLocation() { Click(Host.PathOf(Object.FindObjectOfType<_Mission_Generator_ZO>().locations.First(l => l.activeInHierarchy))); }

	[Fact]
	public void LoadoutOpensFromMapAndMissionEquipsBuysAndResets()
	{
		// Ten gold covers the tech item bought below; the expected balance is 10 minus its gold
		// price.
		Start(gold: 10);
		Click(W + "Panel_buttons/Button_loadout");
		Assert.True(On(L + "button_back_default") && !On(L + "button_back_mission"));
		Click(L + "Select Armor");
		Assert.True(On(L + "UIPanel_armor") && !On(L + "UIPanel_guns"));
		// arm2 equips armor 37, which Start made owned; both the button label and
		// Stuff.armor_equipped change, and no inventory window is left open.
		Click(L + "UIPanel_armor/arm2");
		Assert.Equal(itemDB.hgc[37], Stuff.armor_equipped);
		Assert.Equal(itemDB.name[37], Text(L + "Select Armor/Label"));
		Assert.False(On(L + "inventory_window"));
		Click(L + "Select Equip 1");
		// equ3 is equipment 77, owned twice through equip[5]; it goes into tech slot 14 under
		// Select Equip 1.
		Click(L + "UIPanel_equ/UIGrid_equ/equ3/Buttons/button_equip");
		Assert.Equal(itemDB.hgc[77], Stuff.tech_slot_equipped[14]);
		Click(L + "Tech 1");
		Click(L + "UIPanel_tech/UIGrid_tech/pow1/Buttons/button_buy");
		// Buying pow1 (item 85) takes its gold price and writes 1 and 35 into equip[15] and
		// equip[35]; only then can the same row's equip button put it into tech slot 0.
		Click(Gold + "button_yes");
		Assert.Equal(10 - itemDB.goldprice[85], GoldNow());
		Assert.Equal(new[] { 1, 35 }, new[] { Stuff.equip[15], Stuff.equip[35] });
		Click(L + "UIPanel_tech/UIGrid_tech/pow1/Buttons/button_equip");
		Assert.Equal(itemDB.hgc[85], Stuff.tech_slot_equipped[0]);
		Click(L + "Tech 2");
		Click(L + "button_back_default");
		Assert.False(On(W + "Panel_loadout"));
		// Reopening the loadout from a mission panel must show the mission back button and open
		// with the inventory and tech panels closed.
		ShownLocation();
		Click(W + "Panel_mission/Button_loadout");
		Assert.True(On(L + "button_back_mission") && !On(L + "button_back_default"));
		Assert.False(On(L + "inventory_window") || On(L + "UIPanel_tech"));
	}

	[Fact]
	public void AnItemNotOwnedIsNotEquipped()
	{
		Start();
		Click(W + "Panel_buttons/Button_loadout");
		// Start gave no helmet and nothing behind equ2, so both clicks must leave the slots empty,
		// and the equipment panel stays open.
		Click(L + "Select Helmet");
		Click(L + "UIPanel_helmets/hel3");
		Click(L + "Select Equip 2");
		Click(L + "UIPanel_equ/UIGrid_equ/equ2/Buttons/button_equip");
		Assert.True(string.IsNullOrEmpty(Stuff.helmet_equipped));
		Assert.Equal("", Stuff.tech_slot_equipped[15]);
		Assert.True(On(L + "UIPanel_equ"));
	}

	[Fact]
	public void GoldUnlocksALoadoutSlot()
	{
		// Sixty gold against a slot price of 50 leaves 10.
		Start(gold: 60);
		Click(W + "Panel_buttons/Button_loadout");
		Click(L + "Select Weapon 2");
		// While the second weapon slot is locked, selecting it opens nothing.
		Assert.False(On(L + "inventory_window"));
		Click(L + "Select Weapon 2 LOCK");
		Assert.Equal("50", Text(Gold + "Label_price"));
		Click(Gold + "button_yes");
		// The unlock is stored as a code string in locked_slots[8]; after that the LOCK button is
		// gone and the slot takes gun 1, the same code as slot 0.
		Assert.Equal("dsa4532g", Stuff.locked_slots[8]);
		Assert.Equal(10, GoldNow());
		Assert.False(On(L + "Select Weapon 2 LOCK"));
		Click(L + "Select Weapon 2");
		Click(L + "UIPanel_guns/gun1");
		Assert.Equal("76845628", Stuff.weapons_equipped[1]);
	}

	[Fact]
	public void TooLittleGoldKeepsTheSlotLocked()
	{
		// Twenty gold is below the price of Tech 3's slot, so the confirmation shows the
		// not-enough message and offers only an okay button.
		Start(gold: 20);
		Click(W + "Panel_buttons/Button_loadout");
		Click(L + "Tech 3 LOCK");
		Assert.StartsWith("(" + Language.Get("STORE_NOTENOUGH") + ")", Text(Gold + "Label_text"));
		Assert.True(On(Gold + "button_okay") && !On(Gold + "button_yes"));
		Click(Gold + "button_okay");
		// Pressing okay changes nothing: locked_slots[5] stays empty, gold stays at 20 and the
		// lock button is still shown.
		Assert.Equal(new object[] { "", 20, true }, new object[] { Stuff.locked_slots[5], GoldNow(), On(L + "Tech 3 LOCK") });
	}

	[Fact]
	public void StatsAndAchievementTabsShowRebuiltCounts()
	{
		Start();
		// A wrong lifetime kill count is planted, so the test can see the stats tab rebuild it
		// from equip[55] as 40.
		Stuff.mg_player_array[2] = 999;
		Click(W + "Panel_buttons/Button_stats");
		Host.Wait(0.5f);
		string s = W + "Panel_stats/";
		Assert.Equal(new[] { "40", "12", "3", "5" }, new[] { "total_kills", "headshots", "boss_kills", "melee_kills" }.Select(l => Text(s + "UIPanel_stats/" + l)));
		Assert.Equal(40, Stuff.mg_player_array[2]);
		Click(s + "button_achievements");
		Assert.True(On(s + "UIPanel_achievements") && !On(s + "UIPanel_stats"));
		Assert.Equal(80, GameObject.Find(s + "button_achievements/Background").transform.localScale.y);
		Assert.Equal("80%", Text(s + "UIPanel_achievements/total_kills_01/Label_percent"));
		Assert.Equal("30%", Text(s + "UIPanel_achievements/boss_kills_01/Label_percent"));
		Click(s + "button_missionlog");
		// Switching to the mission log closes the achievements panel and leaves
		// Stuff.check_missions false.
		Assert.False(On(s + "UIPanel_achievements") || Stuff.check_missions);
	}

	[Fact]
	public void CheckboxesSaveTheirSettingsInMenuAndMission()
	{
		Start();
		AudioSource music = GameObject.Find("MusicPlayer").GetComponent<AudioSource>();
		Host.Wait(1f); // the map's arrival fades the music in
		Click(W + "Panel_buttons/Button_settings");
		Click(S + "checkbox_music");
		Click(S + "checkbox_voice");
		Click(S + "checkbox_subtitle");
		Host.Wait(0.5f);
		// Each checkbox writes 0 to its own PlayerPrefs key.
		Assert.Equal(new[] { 0, 0, 0 }, new[] { "volume_music_INT", "volume_voice_INT", "subtitle_INT" }.Select(k => PlayerPrefs.GetInt(k)));
		Assert.False(On(S + "checkbox_music/checkbox_sprite") || On(S + "checkbox_voice/checkbox_sprite"));
		Assert.Equal(0, Find<Transform>(S + "checkbox_subtitle/sprite_on").localScale.x);
		// Turning music off keeps the player running at volume 0 instead of stopping it.
		Assert.True(music.isPlaying && music.volume == 0f);
		// After a restart the saved values come back from PlayerPrefs: the music checkbox stays
		// cleared and subtitles stay off.
		Restart();
		Click(W + "Panel_buttons/Button_settings");
		Assert.False(On(S + "checkbox_music/checkbox_sprite") || Stuff.subtitles_on);
		Mission();
		Click(Hud + "Panel/Button_pause");
		// The pause menu in a mission reads the same keys; a cleared checkbox shows sprite_on at x
		// scale 0 and a set one at 33.
		Assert.Equal(0, Find<Transform>(Hud + "Panel_pause/checkbox_music/sprite_on").localScale.x);
		Click(Hud + "Panel_pause/checkbox_music");
		Click(Hud + "Panel_pause/checkbox_subtitle");
		Assert.Equal(new[] { 1, 1 }, new[] { PlayerPrefs.GetInt("volume_music_INT"), PlayerPrefs.GetInt("subtitle_INT") });
		Assert.Equal(33, Find<Transform>(Hud + "Panel_pause/checkbox_music/sprite_on").localScale.x);
		Assert.True(Stuff.subtitles_on);
	}

	[Fact]
	public void LanguageButtonCyclesSavesAndRefreshesTheTexts()
	{
		Start();
		localization_map map = Find<localization_map>("UI_Root/Camera/Anchor/localization");
		Click(W + "Panel_buttons/Button_settings");
		// Blanking an item name shows whether the language switch reloads the item database: after
		// one click the name is filled again.
		itemDB.name[1] = null;
		Click(S + "button_language");
		// With no language saved, the first click saves EN.
		Assert.Equal("EN", PlayerPrefs.GetString("current_language"));
		Assert.Equal(Language.Get("LANGUAGE_NAME"), Text(S + "Label_language"));
		Assert.NotNull(itemDB.name[1]);
		Click(S + "button_language");
		Click(S + "button_language"); // ZH, then ZH_CN is skipped for FR
		Assert.Equal("FR", PlayerPrefs.GetString("current_language"));
		for (int i = 0; i < 3; i++) Click(S + "button_language"); // DE, ID, JA
		Assert.Equal(LanguageCode.JA, Language.CurrentLanguage());
		// Each switch also raises the flags that refresh the equipment and daily descriptions, and
		// the map's side menu takes the Japanese font.
		Assert.True(Stuff.user_changed_language && Stuff.language_has_changed_equip && Stuff.language_has_changed_dailydescrip);
		Assert.Same(map.japanese_font, map.sidemenu_equip.font);
		// The chosen language carries into a mission, where the in-game texts use the Japanese
		// font too.
		Mission();
		localization_ingame ingame = Find<localization_ingame>(Hud + "localization");
		Assert.Same(ingame.japanese_font, ingame.SETTINGS_MUSIC.font);
		// Game restores only Stuff and itemDB, so the language is switched back here for the tests
		// that follow.
		Language.SwitchLanguage("EN");
	}

	[Fact]
	public void ReplayToggleFromLevelFourIsSaved()
	{
		// At level 3 the replay button only names the level it needs, and clicking it changes
		// nothing, not even the saved key.
		Start(level: 3);
		Click(W + "Panel_buttons/Button_settings");
		Host.Wait(0.6f);
		Assert.Equal(Language.Get("STORE_REQUIRESLEVEL") + " 4", Text(S + "button_recordvideo/Label"));
		Click(S + "button_recordvideo");
		Assert.False(Stuff.replay_ON || PlayerPrefs.HasKey("replay_toggle") || Host.FindAny(W + "Panel_mission/Button_videotoggle").activeSelf);
		// Level 4 is saved and the game restarted, so the settings panel reads the new level when
		// it opens.
		Stuff.player_level = 4;
		MasterSave.Save();
		Restart();
		Click(W + "Panel_buttons/Button_settings");
		Host.Wait(0.6f);
		Assert.Equal(Language.Get("SETTINGS_ON"), Text(S + "button_recordvideo/Label"));
		Click(S + "button_recordvideo");
		// From level 4 the button's first click turns replay off and saves 0; the mission panel's
		// toggle then turns it on and saves 1.
		Assert.Equal(0, PlayerPrefs.GetInt("replay_toggle"));
		ShownLocation();
		Click(W + "Panel_mission/Button_videotoggle");
		Assert.True(Stuff.replay_ON && On(W + "Panel_mission/Button_videotoggle/toggle"));
		Assert.Equal(1, PlayerPrefs.GetInt("replay_toggle"));
	}

	[Fact]
	public void LookSlidersAreSavedAndAppliedToThePlayer()
	{
		Start();
		Mission();
		Transform player = GameObject.Find("Player").transform;
		// Drags the aim control 90 to the right for a second and returns the yaw turned;
		// DeltaAngle keeps the result in -180..180 across the 0/360 wrap.
		System.Func<float> look = () => { float y = player.eulerAngles.y; Host.Command("drag Control_Freak/CONTROL-FREAK/aim 90 0"); Host.Wait(1f); return Mathf.DeltaAngle(y, player.eulerAngles.y); };
		float turned = look();
		Click(Hud + "Panel/Button_pause");
		Host.Command("drag " + Hud + "Panel_pause/Slider_look 60 0");
		Host.Command("drag " + Hud + "Panel_pause/Slider_smoothing -50 0");
		Click(Hud + "Panel_pause/Button_resume");
		// Dragging look by 60 gives look_pref 0.8, and dragging smoothing back by 50 gives
		// smooth_pref 0.25; both are saved by the time resume is clicked.
		Assert.Equal(0.8f, PlayerPrefs.GetFloat("look_pref"), 3);
		Assert.Equal(0.25f, PlayerPrefs.GetFloat("smooth_pref"), 3);
		// The turn scales with look_pref: the same drag now turns 0.8/0.5 times as far as the
		// first one, which ran at 0.5.
		Assert.Equal(turned * 0.8f / 0.5f, look(), 1);
		Mission();
		// Smoothing is applied when a mission starts: the new mission's player gets
		// aimSmoothingTime 0.05 from smooth_pref 0.25.
		Assert.Equal(0.05f, Find<DemoFppCharaJS>("Player").aimSmoothingTime, 3);
	}
}
