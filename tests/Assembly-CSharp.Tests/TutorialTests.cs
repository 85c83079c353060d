// Tutorial jobs: the guided first mission, its pause/exit/skip, the Enemy Strike tutorial, the war-map tour.
using System;
using UnityEngine;
using Xunit;

public class TutorialTests
{
	/// <summary>
	/// Hud is the prefix of every in-mission UI path used below.
	/// </summary>
	const string Hud = "NGUI_root/Camera/Anchor/";

	static string Subtitle() { return GameObject.Find(Hud + "Panel/Subtitle").GetComponent<UILabel>().text; }
	static string Ammo() { return GameObject.Find(Hud + "Panel_weapon/Label_ammo").GetComponent<UILabel>().text; }
	/// <summary>
	/// Tour reads the subtitle of the war-map tour, which is separate from the mission HUD.
	/// </summary>
	static string Tour() { return GameObject.Find("Tutorial_warmap/subtitle").GetComponent<UILabel>().text; }

	// a finger dragged px pixels right on the aim side of the screen
	static void Look(float px) { Host.Command("drag Control_Freak/CONTROL-FREAK/aim " + px + " 0"); }

	// the walk stick pushed ahead (3.7 m/s) and the fire button held, as the host holds them
	static void Walk(float metres) { Host.Hold("Control_Freak/CONTROL-FREAK/walk", metres / 3.7f); }
	/// <summary>
	/// Fire holds the Fire1 input for the given number of seconds.
	/// </summary>
	static void Fire(float seconds) { Host.Hold("Manager/InputManager/Fire1", seconds); }

	[Fact]
	public void GuidedFirstMissionRunsItsStepsAndGivesTheStarterKit()
	{
		Game.New();
		// From a fresh game, splash and title take about 5 s to reach the tutorial, and eight more
		// seconds bring the medkit step.
		Host.Wait(5.1f);
		Assert.Equal("tutorial", Application.loadedLevelName);
		Host.Wait(8f);
		Assert.Equal(Language.Get("TUTORIAL_MEDKIT"), Subtitle());
		// The 5000 starter cash is already in both cash slots by the medkit step.
		Assert.Equal(5000, Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(5000, (Stuff.mg_bin_array[5] - 15987) / 7);
		// Each step below does what the current subtitle asks, then waits until the next subtitle
		// shows.
		Host.Click(Hud + "Panel_equipment/button0");
		Host.Wait(6f);
		Assert.Equal(Language.Get("TUTORIAL_DRAGRIGHT"), Subtitle());
		Look(45);
		Host.Wait(4.5f);
		Assert.Equal(Language.Get("TUTORIAL_USELEFT"), Subtitle());
		// Walk holds the stick for metres / 3.7 s, so 3.5 m is about 0.95 s.
		Walk(3.5f);
		Host.Wait(3f);
		Assert.Equal(Language.Get("TUTORIAL_BUTTON180"), Subtitle());
		Host.Click(Hud + "Panel/button180_left");
		Host.Click(Hud + "Panel/button180_right");
		Host.Wait(5f);
		Assert.Equal(Language.Get("TUTORIAL_FINDWEAPON"), Subtitle());
		Walk(5f);
		Host.Wait(7f);
		Assert.Equal(Language.Get("TUTORIAL_BUTTONBUYAMMO"), Subtitle());
		Assert.Equal("0/0", Ammo()); // the picked-up gun comes empty: the out-of-ammo radio sees it
		Assert.True(Stuff.out_of_ammo);
		// Reload on the empty gun gives a clip of 10 and clears the out-of-ammo flag.
		Host.Click(Hud + "Panel_weapon/Button_reload");
		Host.Wait(6f);
		Assert.Equal(Language.Get("TUTORIAL_GODOWNSTAIRS"), Subtitle());
		Assert.Equal("10/0", Ammo());
		Assert.False(Stuff.out_of_ammo);
		Walk(12f);
		Host.Wait(2f);
		Assert.Equal(Language.Get("TUTORIAL_SHOOTZOMBIE"), Subtitle());
		Fire(2.5f);
		Host.Wait(8f);
		Assert.Equal(Language.Get("TUTORIAL_KEEPGODOWNSTAIRS"), Subtitle());
		Walk(20f);
		Host.Wait(1f);
		Assert.Equal(Language.Get("TUTORIAL_EXITLEFT"), Subtitle());
		Walk(15f);
		Host.Wait(4f);
		Assert.Equal(Language.Get("TUTORIAL_BUTTONAIM"), Subtitle());
		// Two reload-and-fire rounds bring the kill counter to 3 of 4.
		for (int i = 0; i < 2; i++) { Host.Click(Hud + "Panel_weapon/Button_reload"); Host.Wait(2f); Fire(2.5f); }
		Assert.Equal("3/4", GameObject.Find(Hud + "Panel/zombie_killcount/Label").GetComponent<UILabel>().text);
		Host.Wait(4f);
		Assert.Equal(Language.Get("SUBTITLES_PRAISE_KEEPGOING"), Subtitle());
		Walk(30f);
		Host.Wait(5f);
		Assert.Equal(Language.Get("TUTORIAL_USEGRENADE"), Subtitle());
		// button1 picks the grenade before the last reload and fire.
		Host.Click(Hud + "Panel_equipment/button1");
		Host.Click(Hud + "Panel_weapon/Button_reload");
		Host.Wait(2f);
		Fire(2.5f);
		Host.Wait(4.5f);
		Assert.Equal(Language.Get("TUTORIAL_CAMP"), Subtitle());
		Host.Wait(3.5f);
		Assert.Equal("war_map", Application.loadedLevelName);
		// There are four reload clicks in all (one on the empty gun, two in the loop and one
		// before the grenade), and each costs ammo_cost[1], taken from both cash slots.
		Assert.Equal(5000 - 4 * itemDB.ammo_cost[1], Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(5000 - 4 * itemDB.ammo_cost[1], (Stuff.mg_bin_array[5] - 15987) / 7);
		Assert.Equal("3454370", Stuff.weapons_equipped[0]);
		// The starter kit sets these four equip slots, and the exit path in the next test must set
		// the same values.
		Assert.Equal(new[] { 3, 69, 3, 75 }, new[] { Stuff.equip[3], Stuff.equip[23], Stuff.equip[5], Stuff.equip[25] });
		// No exception may be logged during the whole run.
		Assert.Empty(Engine.Exceptions);
		Host.Wait(0.6f);
		Assert.Equal(Language.Get("TUTORIAL_MAPCITY"), Tour()); // the first map visit's tour
		// Once the tutorial is done, the tour does not play again: a restart through the title
		// goes straight to the war map with an empty subtitle.
		Game.Restart("title_screen");
		Host.Wait(3.1f);
		Assert.Equal("war_map", Application.loadedLevelName);
		Assert.Equal("", Tour());
	}

	[Fact]
	public void TutorialPausesResumesExitsToWarMapAndSkipsToTitle()
	{
		Game.New("tutorial");
		Host.Wait(1f);
		Host.Click(Hud + "Panel_top/Button_pause");
		// Pause sets the flag and nearly stops time; resume sets the scale back to 1 and removes
		// the pause panel within 0.3 s.
		Assert.True(Stuff.paused);
		Assert.True(Time.timeScale < 0.001f);
		Host.Click(Hud + "Panel_pause/Button_resume");
		Host.Wait(0.3f);
		Assert.False(Stuff.paused);
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(GameObject.Find(Hud + "Panel_pause"));
		// Escape reopens the pause panel. Its exit first shows the loading text, then the war map
		// is loaded within 0.4 s.
		Host.Key("Escape");
		Host.Click(Hud + "Panel_pause/Button_exit");
		Assert.Equal(Language.Get("LOAD_SCREEN_LOADING"), GameObject.Find(Hud + "Panel_pause/Label_bot").GetComponent<UILabel>().text);
		Host.Wait(0.4f);
		Assert.Equal("war_map", Application.loadedLevelName);
		// Exiting counts as finishing: the tutorial is marked complete, and the three owned items,
		// the equipped gun, armor and shoes, and the equip slots match the finished run.
		Assert.True(Stuff.tutorial_complete);
		Assert.Equal(new[] { "s0", "qv3", "xqh" }, new[] { Stuff.items_list[2], Stuff.items_list[36], Stuff.items_list[62] });
		Assert.Equal(new[] { "3454370", "7645875", "32758934" }, new[] { Stuff.weapons_equipped[0], Stuff.armor_equipped, Stuff.shoes_equipped });
		Assert.Equal(new[] { 3, 69, 3, 75 }, new[] { Stuff.equip[3], Stuff.equip[23], Stuff.equip[5], Stuff.equip[25] });

		Game.New("tutorial");
		Host.Wait(0.5f);
		// Skip goes straight to the title, marks the tutorial complete and also fills the second
		// weapon slot.
		Host.Click(Hud + "Panel/Button_skip");
		Assert.Equal("title_screen", Application.loadedLevelName);
		Assert.True(Stuff.tutorial_complete);
		Assert.Equal(new[] { "3454370", "15143" }, new[] { Stuff.weapons_equipped[0], Stuff.weapons_equipped[1] });
	}

	[Fact]
	public void WarMapTourPointsToStoreLoadoutAndSkullOnlyForANewPlayer()
	{
		Game.New("war_map");
		Stuff.tutorial_complete = false; // a new player: Game.New's re-run of Stuff's static constructor leaves fields without initializers as other tests set them
		Host.Wait(0.6f);
		Assert.Equal(Language.Get("TUTORIAL_MAPCITY"), Tour());
		// The arrows are kept for checks across the steps. Each step shows only its own arrow, and
		// the last step hides them all.
		GameObject[] arrows = { Host.FindAny("Tutorial_warmap/arrow_store"), Host.FindAny("Tutorial_warmap/arrow_loadout"), Host.FindAny("Tutorial_warmap/arrow_skull") };
		Host.Wait(2f);
		// From arrival, the steps show by 0.6 s (city), 2.6 s (store), 7.1 s (equip), 11.6 s (icon
		// map) and 17.9 s (that's all), and the text is empty by 20.9 s.
		Assert.Equal(Language.Get("TUTORIAL_VISITSTORE"), Tour());
		Assert.True(arrows[0].activeSelf);
		Host.Wait(4.5f);
		Assert.Equal(Language.Get("TUTORIAL_EQUIPMENU"), Tour());
		Assert.Equal(new[] { false, true }, new[] { arrows[0].activeSelf, arrows[1].activeSelf });
		Host.Wait(4.5f);
		Assert.Equal(Language.Get("TUTORIAL_ICONMAP"), Tour());
		Assert.Equal(new[] { false, true }, new[] { arrows[1].activeSelf, arrows[2].activeSelf });
		Host.Wait(6.3f);
		Assert.Equal(Language.Get("TUTORIAL_THATSALL"), Tour());
		Assert.False(arrows[2].activeSelf);
		Host.Wait(3f);
		Assert.Equal("", Tour());

		// A second load of the map in the same session plays no tour, and no voice clip is set.
		Application.LoadLevel("war_map");
		Host.Wait(2.6f);
		Assert.Equal("", Tour());
		Assert.Null(Host.FindAny("Tutorial_warmap").audio.clip);
	}

	[Fact]
	public void EnemyStrikeTutorialRunsItsStepsWhenAttachedAndEndsAtTitle()
	{
		const string Es = Hud + "Panel_controls/";
		// voice reads the name of the clip set on the Tutorial object's audio, which changes with
		// each step.
		Func<string> voice = () => GameObject.Find("Tutorial").audio.clip.name;
		Game.New("tutorial");
		Stuff.weapons_equipped = new[] { "3454370", "3454370" }; // the Enemy Strike player wakes with the rifle the tutorial has him fire
		Stuff.items_list[2] = "s0";
		// Item 2 is marked owned with a check value, and its 100 rounds keep it firing through the
		// whole run.
		Stuff.items_check[2] = "357174";
		Stuff.weapon_ammo[2] = 100;
		// Scenes.EnemyStrikeTutorial attaches the Enemy Strike steps to the tutorial scene that is
		// already loaded.
		Scenes.EnemyStrikeTutorial();
		Host.Wait(15.2f);
		Assert.Equal("C_medkit", voice());
		// The medkit step begins with the player's health at 20.
		Assert.Equal(20f, GameObject.Find("Player").GetComponent<PlayerHealth>().health);
		Host.Click(Es + "Button_medkit");
		Host.Wait(5.5f);
		Assert.Equal("E_dragscreen", voice());
		Look(-15f * Screen.height / 80f); // round to face the enemies' side
		Host.Wait(7.5f);
		Assert.Equal("H_shootbutton", voice());
		Host.Click(Es + "Button_shoot");
		Host.Hold("Manager/InputManager/Fire", 4f);
		Host.Wait(2f);
		Assert.Equal(3, Stuff.level_infantry_kills); // both soldiers down (the tutorial then moves the count on to 3)
		Assert.Equal("J_buyammo", voice());
		Host.Click(Es + "Button_buyammo");
		Host.Wait(1f);
		Host.Click(Es + "Button_reload");
		Host.Wait(5f);
		Assert.Equal("N_crouch", voice());
		Host.Click(Es + "Button_crouch");
		Host.Wait(5f);
		Assert.Equal("P_aim", voice());
		Host.Click(Es + "Button_aim");
		// Holding fire for 5 s while aimed brings the sniper step on at once; 12 s later the
		// airstrike step arrives with a tank spawned.
		Host.Hold("Manager/InputManager/Fire", 5f);
		Assert.Equal("Q_sniperdown", voice());
		Host.Wait(12f);
		Assert.Equal("T_airstrike", voice());
		Assert.NotNull(GameObject.Find("tank_ES(Clone)"));
		Host.Click(Es + "Button_airstrike");
		Host.Wait(2f);
		Assert.Null(GameObject.Find(Es + "arrow_airstrike"));
		// The airstrike removes its arrow and counts two vehicle kills.
		Assert.Equal(2, Stuff.level_vehicle_kills);
		Host.Wait(9f);
		// Nine seconds later the run ends at the title, marked complete, with the second weapon
		// slot set.
		Assert.Equal("title_screen", Application.loadedLevelName);
		Assert.True(Stuff.tutorial_complete);
		Assert.Equal("15143", Stuff.weapons_equipped[1]);
		Assert.Empty(Engine.Exceptions);
	}
}
