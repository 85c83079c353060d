// In-mission jobs: loadout, start and end rules, timer, HUD bars, ammo, tech and equipment buttons, pause, revive.
using UnityEngine;
using Xunit;

public class MissionTests
{
	/// <summary>
	/// Every HUD lookup appends a child path to this prefix, so it must match the loaded scene's
	/// NGUI hierarchy exactly.
	/// </summary>
	const string Hud = "NGUI_root/Camera/Anchor/";

	// The start-up loads the save and item database; the map's mission panel sets Stuff; the loader opens Stuff.location.
	static void Enter(string type, int ammo = 60, int time = 120, int gold = 0, System.Action kit = null)
	{
		Game.New();
		if (kit != null) kit();
		Stuff.items_list[2] = "s0";
		Stuff.items_check[2] = "357174";
		Stuff.weapons_equipped[0] = "3454370";
		Stuff.weapon_ammo[2] = ammo;
		// Slots 4, 5, 7 and 10 hold arithmetic forms of plain values (500, 500 and gold). The
		// tests read them back by reversing the same arithmetic: slot 4 holds (500 + 1283) * 9,
		// and dividing by 9 then subtracting 1283 gives 500 again.
		Stuff.mg_bin_array[4] = (500 + 1283) * 9;
		Stuff.mg_bin_array[5] = 500 * 7 + 15987;
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		Stuff.mg_player_array[11] = gold;
		Stuff.location = "level_sewer_A";
		Stuff.mission_type = type;
		// Only ATTACK gets an enemy count here. Other types start at 0 unless the level sets one,
		// as RESCUE does.
		Stuff.total_enemies = type == "ATTACK" ? 20 : 0;
		Stuff.time = time;
		Stuff.zombies_onscreen = 0;
		Application.LoadLevel(Stuff.location);
		// The short wait lets the scene's start-up scripts run before any test looks up objects.
		Host.Wait(0.2f);
	}

	/// <summary>
	/// GameObject.Find returns null for a missing path, so a wrong path fails here with a
	/// NullReferenceException instead of a clear assertion.
	/// </summary>
	static T Find<T>(string path) where T : Component { return GameObject.Find(path).GetComponent<T>(); }
	static GunScript Gun() { return Find<PlayerWeapons>("Player/Weapon Camera").gun_script1; }
	static PlayerHealth Health() { return Find<PlayerHealth>("Player"); }
	/// <summary>
	/// SendMessage passes a single argument, so the damage and the flag travel together in one
	/// object array.
	/// </summary>
	static void Hit(float damage) { GameObject.Find("Player").SendMessage("ApplyDamagetoPlayer", new object[] { damage, false }); }

	[Fact]
	public void LoadoutGivesGunsHealthAndSpeed()
	{
		Enter("ATTACK", kit: () =>
		{
			Stuff.armor_equipped = "6846437";
			Stuff.shoes_equipped = "29073421";
			Stuff.tech_slot_equipped[0] = "25437336";
		});
		GunScript gun = Gun();
		Assert.Equal("SG_B_45387", gun.name);
		// Expected values follow the order of the array on the right: clip size, loaded rounds,
		// reserve rounds, fire interval, range, reload time and damage.
		Assert.Equal(new float[] { 20, 20, 40, 0.22f, 30, 2, 20 }, new[] { gun.ammoPerClip, gun.ammoLeft, gun.clips, gun.fireRate, gun.range, gun.reloadTime, gun.damage });
		Assert.Equal(100 + itemDB.healthboost[3] + itemDB.healthboost[28] + 50, Health().maxHealth);
		// Speed is 3.7 raised by a percentage. For example, a speedboost of 10 gives 3.7 * 1.1 =
		// 4.07, compared to 3 decimal places.
		Assert.Equal(3.7f * (1 + itemDB.speedboost[28] / 100f), Find<DemoFppCharaJS>("Player").walkSpeed, 3);
		Assert.Contains("Label_ammo: 20/40", Host.Show(Hud + "Panel_weapon"));
	}

	[Fact]
	public void TwoCopiesOfOneGunTakeTheDamageBoostOnce()
	{
		Enter("ATTACK", kit: () =>
		{
			Stuff.weapons_equipped[1] = "3454370";
			Stuff.tech_slot_equipped[0] = "45387452";
		});
		// Base damage is 20, as in the loadout test. 25 means the boost was added once, not once
		// per copy.
		Assert.Equal(25, Gun().damage);
	}

	[Fact]
	public void NonStopWeaponGivesAmmoOnlyWithItsCodes()
	{
		Enter("ATTACK");
		Assert.True(Gun().ammoLeft <= 20);
		Stuff.items_list[74] = "51e53257";
		Stuff.items_check[74] = "521f9351";
		// The wait gives the running scripts a frame to notice the new codes.
		Host.Wait(0.1f);
		Assert.True(Gun().ammoLeft >= 800);
	}

	[Fact]
	public void SurviveCompletesWhenTimeRunsOutWithPlayerAlive()
	{
		Enter("SURVIVE", time: 3);
		Host.Wait(11f);
		Assert.True(Stuff.mission_complete);
		music_player music = Find<music_player>("MusicPlayer");
		Assert.Same(music.mission_complete_song, music.audio.clip);
		Host.Wait(8f);
		Assert.NotNull(GameObject.Find(Hud + "Panel_missionend"));
		Assert.False(Stuff.mission_failed);
	}

	[Fact]
	public void SurviveWonByKillsEndsAndPaysOnce()
	{
		Enter("SURVIVE");
		Find<Zombie_Count>("_SuperSpawner").level_kills = 100;
		Host.Wait(25f);
		Assert.True(Stuff.mission_complete);
		// The counter must still read 1 after 25 s of frames past completion, so the win is paid
		// exactly once.
		Assert.Equal(1, Stuff.mg_player_array[12]);
	}

	[Fact]
	public void AttackFailsWhenPlayerDiesWithoutGold()
	{
		Enter("ATTACK");
		Hit(500);
		Host.Wait(3.5f);
		Assert.True(Stuff.mission_failed);
		// With gold 0 the revive offer never appears, and the mission fails straight away.
		Assert.Null(GameObject.Find(Hud + "Panel_revive"));
		Host.Wait(5.5f);
		Assert.NotNull(GameObject.Find(Hud + "Panel_missionend"));
	}

	[Fact]
	public void MissionTypesSetUpTheirProps()
	{
		Enter("DEFEND");
		level_INIT init = Find<level_INIT>("INIT");
		GameObject target = init.defend_targets[init.defend_target_select];
		Assert.Equal(target.name, Find<Zombie_Count>("_SuperSpawner").selected_defend_target);
		Assert.Equal(target.transform.Find("defend_player_pos").position, GameObject.Find("Player").transform.position);
		// Each Enter resets the game and reloads the level, so the three mission types don't
		// affect each other.
		Enter("RESCUE");
		Host.Wait(0.3f);
		Assert.NotNull(Find<Zombie_Count>("_SuperSpawner").rescue_soldier_1);
		Assert.Equal(100, Stuff.total_enemies);
		Enter("SNIPER");
		Assert.NotNull(Find<level_INIT>("INIT").sniper_vehicle);
	}

	[Fact]
	public void TimerCountsDownAndStopsWhilePaused()
	{
		Enter("SURVIVE", time: 60);
		Host.Wait(6f);
		Assert.Contains("Label_timer: :  58s", Host.Show(Hud + "Panel_timer"));
		Host.Click(Hud + "Panel/Button_pause");
		Host.Wait(3f);
		Host.Click(Hud + "Panel_pause/Button_resume");
		Host.Wait(0.1f);
		// The label must read the same as before the 3 s pause, so the timer must not run while
		// paused.
		Assert.Contains("Label_timer: :  58s", Host.Show(Hud + "Panel_timer"));
	}

	[Fact]
	public void HealthBarFollowsPlayerHealth()
	{
		Enter("ATTACK");
		Hit(40);
		Host.Wait(0.1f);
		Assert.Contains("Label_health: 60/100", Host.Show(Hud + "Panel_health"));
		Assert.Equal(120f, GameObject.Find(Hud + "Panel_health/bar_health").transform.localScale.x, 3);
	}

	[Fact]
	public void OutOfAmmoFlashesAndBuysAClip()
	{
		Enter("ATTACK", ammo: 20);
		// 20 rounds at a 0.22 s fire interval take about 4.4 s, so a 5 s hold empties the gun with
		// no reserve left.
		Host.Hold("Manager/InputManager/Fire", 5f);
		Host.Wait(4f);
		Assert.True(Stuff.out_of_ammo);
		Host.Click(Hud + "Panel_weapon/Button_fire");
		Assert.True(Find<AudioSource>(Hud + "Panel_weapon/Button_fire").isPlaying);
		Host.Click(Hud + "Panel_weapon/Button_reload");
		Host.Wait(2.5f);
		// After one clip is bought, the amount left is 500 minus that weapon's ammo cost.
		Assert.Equal(500 - itemDB.ammo_cost[2], Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Contains("Label_ammo: 20/0", Host.Show(Hud + "Panel_weapon"));

		Enter("ATTACK", ammo: 20);
		// With auto-buy on, running dry buys a clip without the reload button, and the same single
		// deduction is expected.
		Stuff.auto_buyammo = true;
		Host.Hold("Manager/InputManager/Fire", 5f);
		Host.Wait(5f);
		Assert.Equal(500 - itemDB.ammo_cost[2], Stuff.mg_bin_array[4] / 9 - 1283);
	}

	[Fact]
	public void TechAndEquipmentButtons()
	{
		Enter("ATTACK", kit: () =>
		{
			Stuff.tech_inv[0] = 1;
			Stuff.tech_inv_check[0] = 10000;
			Stuff.tech_inv[1] = 1;
			Stuff.tech_slot_equipped[14] = "47289143";
			Stuff.equip[5] = 2;
			Stuff.equip[25] = 50;
			Stuff.tech_slot_equipped[15] = "89435731";
			Stuff.equip[4] = 1;
			Stuff.equip[24] = 24;
		});
		Hit(70);
		Host.Click(Hud + "Panel_top/Button_healthpack");
		Host.Click(Hud + "Panel_top/Button_healthpack");
		Assert.Equal(100f, Health().health);
		// The second healthpack click does nothing because the stock is already 0. One use
		// restores health from 30 to 100 and lowers the check value by 2869.
		Assert.Equal(new[] { 0, 10000 - 2869, 1 }, new[] { Stuff.tech_inv[0], Stuff.tech_inv_check[0], Stuff.level_medkits_used });
		Host.Click(Hud + "Panel_top/Button_airstrike");
		Host.Wait(0.3f);
		Host.Click(Hud + "Panel_top/Button_airstrike");
		Host.Wait(1.1f);
		// The second click 0.3 s later must not start another strike.
		Assert.Equal(new[] { 0, 1 }, new[] { Stuff.tech_inv[1], Stuff.level_airstrikes_used });
		Host.Click(Hud + "Panel_top/button0");
		Assert.Equal(1, Stuff.equip[5]);
		Assert.NotNull(GameObject.Find("grenade_player(Clone)"));
		Host.Click(Hud + "Panel_top/button1");
		Host.Wait(2.1f);
		Assert.True(Stuff.slowmo_grenade_on);
		Assert.Equal(0.3f, Find<AudioSource>("level/battle_audio").pitch);
		Host.Wait(10f);
		Assert.False(Stuff.slowmo_grenade_on);
		Host.Click(Hud + "Panel/Button_180_left");
		Assert.Equal(-180f, Find<DemoFppCharaJS>("Player").aimHorz);
		Assert.NotNull(GameObject.Find(Hud + "Panel/Button_crouch/stand"));
	}

	[Fact]
	public void PauseResumesAndExitSavesAmmo()
	{
		Enter("ATTACK");
		Host.Key("Escape");
		Assert.True(Stuff.paused);
		Assert.NotNull(GameObject.Find(Hud + "Panel_pause/Button_resume"));
		Host.Wait(0.1f);
		Host.Key("Escape");
		Host.Wait(0.3f);
		Assert.False(Stuff.paused);
		// Resuming must restore normal time scale as well as clear the paused flag.
		Assert.Equal(1f, Time.timeScale);
		Host.Hold("Manager/InputManager/Fire", 0.5f);
		// Loaded and reserve rounds are summed, because exiting stores the weapon's total in one
		// slot.
		int left = Gun().ammoLeft + Gun().clips;
		Host.Click(Hud + "Panel/Button_pause");
		Host.Click(Hud + "Panel_pause/Button_exit");
		Host.Wait(0.5f);
		Assert.Equal("war_map", Application.loadedLevelName);
		Assert.Equal(left, Stuff.weapon_ammo[2]);
	}

	[Fact]
	public void ReviveWithGoldOrFail()
	{
		Enter("ATTACK", gold: 10);
		Hit(500);
		Host.Wait(2f);
		Host.Click(Hud + "Panel_revive/Button_yes");
		Host.Wait(0.1f);
		Assert.False(Health().dead);
		Assert.Equal(100f, Health().health);
		// Reviving spent 5 of the 10 gold, which is read back by reversing slot 10's arithmetic.
		Assert.Equal(5, (Stuff.mg_bin_array[10] - 2763) / 13);
		Hit(500);
		Host.Wait(2f);
		Host.Click(Hud + "Panel_revive/Button_no");
		Assert.True(Stuff.mission_failed);
	}
}
