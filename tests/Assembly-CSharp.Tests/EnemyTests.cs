// In-mission enemy jobs: spawning, zombie attacks, kills, the mission objectives and the radio.
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests
{
	// A mission as the map's panel sets it up (the generator loads the zombie kinds by name), opened from the loader.
	static void Enter(string type, int total = 5, int onscreen = 3, System.Action kit = null)
	{
		Game.New();
		Stuff.items_list[2] = "s0";
		Stuff.items_check[2] = "357174";
		Stuff.weapons_equipped[0] = "3454370";
		Stuff.weapon_ammo[2] = 60;
		Stuff.location = "level_sewer_A";
		Stuff.mission_type = type;
		Stuff.total_enemies = total;
		Stuff.zombies_onscreen = onscreen;
		Stuff.speed_type = 2;
		Stuff.time = 120;
		Stuff.volume_voice = 1;
		Stuff.subtitles_on = true;
		// The default zombie kind is loaded by name before the kit runs, so a kit can replace it.
		Stuff.zombie_1 = (GameObject)Resources.Load("zombie_00_female_casual");
		// The kit runs after all the defaults and before the load, so it can change any of them,
		// even the scene loaded on the next line.
		if (kit != null) kit();
		Application.LoadLevel(Stuff.location);
		Host.Wait(0.1f);
	}

	/// <summary>
	/// Only living zombies count; every object tagged Enemy is expected to carry a Zombie_Brain.
	/// </summary>
	static GameObject[] Zombies() { return GameObject.FindGameObjectsWithTag("Enemy").Where(z => !z.GetComponent<Zombie_Brain>().is_dead).ToArray(); }
	/// <summary>
	/// Both properties look the object up on each read, so they follow a new scene after a reload.
	/// </summary>
	static Transform Player { get { return GameObject.Find("Player").transform; } }
	static Zombie_Count Count { get { return GameObject.Find("_SuperSpawner").GetComponent<Zombie_Count>(); } }

	// Waits until a zombie comes within reach (or the time is up).
	static GameObject Reach(float reach = 2f, float seconds = 30f)
	{
		// Polls every 0.2 s, so the default 30 s allows 150 checks; it returns the first living
		// zombie inside the reach, or null when time is up.
		for (float t = 0; t < seconds; t += 0.2f)
		{
			GameObject z = Zombies().FirstOrDefault(g => Vector3.Distance(g.transform.position, Player.position) < reach);
			if (z != null) return z;
			Host.Wait(0.2f);
		}
		return null;
	}

	// The player keeps his gun on a part of the zombie (as his drag on the aim zone would) and fires until it falls.
	static void Shoot(GameObject zombie, string part)
	{
		// At most 40 bursts, re-aiming at the named child (such as "head" or "hand_L") each time,
		// because the zombie moves between shots.
		for (int i = 0; i < 40 && !zombie.GetComponent<Zombie_Brain>().is_dead; i++) Fire(zombie.transform.Find(part).position);
	}

	static void Fire(Vector3 at)
	{
		// Aims from the active gun under the player's root; First throws if no gun is active.
		Aim(at, Object.FindObjectsOfType(typeof(GunScript)).Cast<GunScript>().First(g => g.gameObject.activeInHierarchy && g.transform.root == Player).transform);
		Host.Hold("Manager/InputManager/Fire", 0.2f);
	}

	static void Aim(Vector3 at, Transform from)
	{
		Vector3 d = at - from.position;
		// Yaw is atan2(x, z) because z is forward. Pitch is negated, so a target higher up gives a
		// negative angle: d = (0, 1, 1) gives -45°.
		Look(Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg, -Mathf.Atan2(d.y, new Vector2(d.x, d.z).magnitude) * Mathf.Rad2Deg);
	}

	// The look drag on the aim zone that turns the player to these angles: a drag of a screen height turns him
	// horzAimSpeed (vertAimSpeed) x 4 x aimSensitivity degrees.
	static void Look(float horz, float vert)
	{
		DemoFppCharaJS chara = Player.GetComponent<DemoFppCharaJS>();
		// Pixels per degree before the speed factor. From the rule above, with a height of 480,
		// sensitivity 1 and horzAimSpeed 2, one screen height turns 8°, so a 90° turn is a drag of
		// 5400 px.
		float px = Screen.height / (4f * chara.aimSensitivity);
		// DeltaAngle takes the short way round: going from 350° to 10° drags for 20°, not -340°.
		Host.Drag("Control_Freak/CONTROL-FREAK/aim", Mathf.DeltaAngle(chara.aimHorz, horz) * px / chara.horzAimSpeed, (chara.aimVert - vert) * px / chara.vertAimSpeed);
		Host.Wait(0.2f);
	}

	[Fact]
	public void ZombiesSpawnAtSpawnPointsUpToOnScreenAndTotal()
	{
		Enter("ATTACK", total: 5, onscreen: 3);
		Host.Wait(3.5f);
		// No zombie is up before 3.5 s; by 7.5 s the on-screen limit of 3 is reached.
		Assert.Empty(Zombies());
		Host.Wait(4f);
		GameObject[] first = Zombies();
		Assert.Equal(3, first.Length);
		// Spawn points lie 25 to 35.1 units from the scene origin.
		Assert.All(first, z => Assert.InRange(Vector3.Distance(z.transform.position, Vector3.zero), 25f, 35.1f));
		foreach (GameObject z in first) z.SendMessageUpwards("ApplyDamage", new object[] { 1000f, true });
		Host.Wait(5f);
		// The three deaths free places, but only 2 more of the 5 in total may come.
		Assert.Equal(2, Zombies().Length);
		Assert.Equal(5, Stuff.total_enemy_spawns);
	}

	[Fact]
	public void DogsBitePukersSpitAndBirdsSwoop()
	{
		foreach (string kind in new[] { "zombie_20_dog_A", "zombie_16_puker_female_sport" })
		{
			Enter("ATTACK", total: 1, onscreen: 1, kit: () => Stuff.zombie_1 = (GameObject)Resources.Load(kind));
			Assert.NotNull(Reach());
			Host.Wait(3f);
			Assert.InRange(Player.GetComponent<PlayerHealth>().health, 1f, 99f);
		}
		// The splash is left by the second kind, the puker, from the last pass of the loop.
		Assert.NotNull(GameObject.Find("puke_splash(Clone)"));
		Enter("ATTACK", onscreen: 0);
		// The bird is put a unit above the player; its swoop costs exactly 5 of the 100 health.
		GameObject.Find("BirdFlock/bird_0").transform.position = Player.position + new Vector3(0, 1, 0);
		Host.Wait(0.1f);
		Assert.Equal(95f, Player.GetComponent<PlayerHealth>().health);
	}

	[Fact]
	public void ShotsKillZombiesAndHeadShotsCountUntilMissionIsComplete()
	{
		Enter("ATTACK", total: 2, onscreen: 1);
		GameObject z = Reach(12f);
		Shoot(z, "head");
		Assert.True(z.GetComponent<Zombie_Brain>().is_dead);
		Assert.Equal(1, Count.level_kills);
		Assert.Equal(1, Count.level_headshots);
		// A single head-shot kill gives 10 XP and 5 money.
		Assert.Equal(10, Count.level_xp);
		Assert.Equal(5, Count.level_money_earned);
		Assert.Contains("Panel_zcounter/Button_zcounter/Label_counter: 1/2", Host.Show());
		z = Reach();
		// The hand is shot so the second kill counts without a head shot; it is the last of 2, so
		// the mission completes.
		Shoot(z, "hand_L");
		Assert.Equal(2, Count.level_kills);
		Assert.Equal(1, Count.level_headshots);
		Assert.True(Stuff.mission_complete);
	}

	// The grenade button throws the kit's grenade: it hits a zombie (here one worn down to 5 points) for its damage, bursts into its
	// explosion, and the kill counts as any other. An explosive shot by the player blows up.
	[Fact]
	public void GrenadeKillsCountAndShotExplosivesBlowUp()
	{
		Enter("ATTACK", total: 2, onscreen: 1, kit: () => { Stuff.equip[5] = 1; Stuff.equip[25] = 25; });
		GameObject z = Reach(3f);
		// Five hit points left, so the grenade's damage alone must kill.
		z.GetComponent<EnemyDamageReceiver>().hitPoints = 5;
		Aim(z.transform.position + Vector3.up, GameObject.Find("Player/Weapon Camera/heart").transform);
		Host.Click("NGUI_root/Camera/Anchor/Panel_top/Button_grenade");
		Host.Wait(0.7f);
		// Both grenade equip slots the kit filled are used up by the one throw.
		Assert.Equal(new[] { 0, 0 }, new[] { Stuff.equip[5], Stuff.equip[25] });
		Assert.True(z.GetComponent<Zombie_Brain>().is_dead);
		Assert.Equal(new[] { 1, 0 }, new[] { Count.level_kills, Count.level_headshots });
		Assert.NotNull(GameObject.Find("explosivePrefab(Clone)"));
		Scenes.Explosive(Player.position + new Vector3(0, 1, 5));
		GameObject explosive = GameObject.Find("explosive");
		// A destroyed object compares equal to null in Unity, so the loop stops once the explosive
		// is gone, after at most 20 shots.
		for (int i = 0; i < 20 && explosive != null; i++) Fire(explosive.transform.position);
		Assert.Null(GameObject.Find("explosive"));
		Assert.NotNull(GameObject.Find("explosion(Clone)"));
	}

	[Fact]
	public void SlowMotionGrenadeSlowsTheZombies()
	{
		Enter("ATTACK", total: 1, onscreen: 1, kit: () => { Stuff.tech_slot_equipped[15] = "89435731"; Stuff.equip[4] = 1; Stuff.equip[24] = 24; });
		GameObject z = Reach(20f);
		Host.Click("NGUI_root/Camera/Anchor/Panel_top/button1");
		Host.Wait(2.1f);
		Assert.True(Stuff.slowmo_grenade_on);
		Vector3 at = z.transform.position;
		Host.Wait(1f);
		// Under the grenade a zombie covers about 0.3 of its speed in one second, to one decimal
		// place: a speed of 2 gives 0.6.
		Assert.Equal(0.3f * z.GetComponent<Zombie_Brain>().speed, Vector3.Distance(at, z.transform.position), 1);
	}

	static void Walk(Vector3 to)
	{
		Vector3 d = to - Player.position;
		// The turn is level (pitch 0) so the walk goes straight at the target.
		Look(Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg, 0f);
		Host.Wait(0.3f);
		// Holds for distance / 3.7 s plus half a second: 7.4 units gives 2.5 s.
		Host.Hold("Control_Freak/CONTROL-FREAK/walk", new Vector2(d.x, d.z).magnitude / 3.7f + 0.5f);
	}

	[Fact]
	public void GatherSuppliesAreCarriedToTheDump()
	{
		Enter("", kit: () => Stuff.location = "war_map"); // the map's first mission (seed 0) is to gather one supply in the sewer
		Host.Wait(1f);
		Host.Click("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00");
		Host.Wait(0.5f);
		Host.Click("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_begin");
		// The begin button loads the sewer; 9 s lets the mission objects spawn.
		Host.Wait(9f);
		GameObject food = GameObject.Find("gather_food(Clone)");
		Walk(food.transform.position);
		Assert.True(Stuff.gather_is_carrying_pickup);
		Walk(GameObject.Find("gather_dump(Clone)").transform.position);
		Assert.Equal(1, Stuff.gather_pickups_received);
		Host.Wait(0.5f);
		Assert.True(Stuff.mission_complete);
	}

	[Fact]
	public void DefendTargetLosesHealthToZombiesAndMissionFailsWhenItFalls()
	{
		Enter("DEFEND", onscreen: 2, kit: () => Stuff.defendtarget_sethealth = 30);
		GameObject target = GameObject.Find(Count.selected_defend_target);
		// The player is placed at the target's player spot.
		Assert.Equal(target.transform.Find("defend_player_pos").position, Player.position);
		defend_target_health health = target.GetComponent<defend_target_health>();
		// Polls for up to 60 s, leaving as soon as the mission fails.
		for (int i = 0; i < 120 && !Stuff.mission_failed; i++) Host.Wait(0.5f);
		Assert.Equal(0f, health.health);
		// The quarter-health flag was raised on the way down.
		Assert.True(Stuff.defendtarget_25health);
		Assert.True(Stuff.mission_failed);
	}

	// DEFEND won by play: the player turns to each zombie at the target with a look drag, up to its head, and fires;
	// the last kill completes the mission, and the end screen shows the head shots.
	[Fact]
	public void DefendIsWonByTurningToTheZombiesAndShootingTheirHeads()
	{
		Enter("DEFEND", total: 3, onscreen: 3);
		defend_target_health target = GameObject.Find(Count.selected_defend_target).GetComponent<defend_target_health>();
		for (int i = 0; i < 60 && !Stuff.mission_complete; i++)
		{
			// Only zombies within 4 units of the target are shot; otherwise the loop waits. There
			// are at most 60 rounds.
			GameObject z = Zombies().FirstOrDefault(g => Vector3.Distance(g.transform.position, target.transform.position) < 4f);
			if (z != null) Shoot(z, "head"); else Host.Wait(0.5f);
		}
		Assert.True(Stuff.mission_complete && !Stuff.mission_failed);
		Assert.True(target.health > 0);
		// The wait lets the end screen appear with its head-shot count.
		Host.Wait(10f);
		Assert.True(Stuff.level_headshots > 0);
		Assert.Contains("Panel_missionend/headshots: " + Stuff.level_headshots, Host.Show());
	}

	[Fact]
	public void RescueSoldierTakesZombieHits()
	{
		Enter("RESCUE", onscreen: 4);
		for (int i = 0; i < 120 && !Stuff.soldier_first_hit; i++) Host.Wait(0.5f);
		Assert.True(Stuff.soldier_first_hit);
		Assert.InRange(Stuff.hurt_soldier_1_hitpoints, 0f, 99f);
	}

	[Fact]
	public void SniperLooksAtTheCarThatZombiesGoFor()
	{
		Enter("SNIPER", onscreen: 1);
		Host.Wait(1f);
		Transform car = GameObject.Find("red_car(Clone)").transform;
		DemoFppCharaJS chara = Player.GetComponent<DemoFppCharaJS>();
		Vector3 d = car.position - Player.position;
		// DeltaAngle(0, a) puts the yaw in -180..180, the range of Atan2, before the 1°
		// comparison.
		Assert.Equal(Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg, Mathf.DeltaAngle(0, chara.aimHorz), 1);
		// By the sign rule in Aim, a positive pitch looks down from the roof.
		Assert.True(chara.aimVert > 0);
		Host.Wait(5f);
		Assert.NotEmpty(Zombies());
		Assert.All(Zombies(), z => Assert.Same(car, z.GetComponent<Zombie_Brain>().target));
		Assert.InRange(Count.zombie_distance - Zombies().Min(z => Vector3.Distance(z.transform.position, Player.position)), -1f, 1f); // the radio's distance, from the player's roof
	}

	[Fact]
	public void RadioGivesIntroAndLowHealthAdviceWithSubtitles()
	{
		Enter("ATTACK", onscreen: 0);
		Host.Wait(1.6f);
		AudioSource radio = GameObject.Find("Radio").audio;
		string[] intros = { "SUBTITLES_WAVE_LETSHAVE", "SUBTITLE_LETSDOTHIS", "SUBTITLE_LOCKLOAD", "SUBTITLES_WAVE_ZOMBIEHUNT", "SUBTITLES_WAVE_KICKBUTT" };
		Assert.Contains(GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent<UILabel>().text, intros.Select(Language.Get));
		Assert.True(radio.isPlaying);
		Assert.Equal(Stuff.volume_voice, radio.volume);
		Host.Wait(8f);
		// 60 damage drops the health low enough for the low-health advice, which is gone again
		// within 4 s.
		Player.SendMessage("ApplyDamagetoPlayer", new object[] { 60f, false });
		Host.Wait(0.5f);
		Assert.Contains("Panel/Subtitle: " + Language.Get("SUBTITLES_ADVICE_HEALTHLOW"), Host.Show());
		Host.Wait(4f);
		Assert.DoesNotContain("Panel/Subtitle: " + Language.Get("SUBTITLES_ADVICE_HEALTHLOW"), Host.Show());
	}

	/// <summary>
	/// Reads the label's text directly, without the path prefix that Host.Show adds.
	/// </summary>
	static string Said() { return GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent<UILabel>().text; }

	// In a BOSS mission the radio calls the boss when it comes, praises a head shot, and tells the player when his gun is empty.
	[Fact]
	public void RadioCallsBossPraisesHeadShotsAndWarnsOfNoAmmo()
	{
		// Only 20 rounds, so holding fire empties the gun within the loop below.
		Enter("BOSS", total: 2, onscreen: 2, kit: () => { Stuff.boss_prefab = (GameObject)Resources.Load("zombie_23_Boss_A"); Stuff.boss_health = 1000; Stuff.weapon_ammo[2] = 20; });
		Host.Wait(9.1f);
		// Single also proves there is exactly one boss.
		Assert.True(Zombies().Single(z => z.GetComponent<Zombie_Brain>().is_boss).name.StartsWith("zombie_23_Boss_A"));
		Assert.Equal(Language.Get("SUBTITLES_ADVICE_HEADSUP"), Said());
		Host.Wait(1f);
		Assert.Contains(Said(), new[] { "SUBTITLES_BOSS_COMING", "SUBTITLES_BOSS_HEADED" }.Select(Language.Get));
		Host.Wait(4f);
		Shoot(Zombies().First(z => !z.GetComponent<Zombie_Brain>().is_boss), "head");
		Host.Wait(1f);
		Assert.Contains(Said(), new[] { "SUBTITLES_PRAISE_NICESHOT", "SUBTITLES_PRAISE_GREATJOB" }.Select(Language.Get));
		Host.Wait(2f);
		// Holds fire for up to 20 half-second bursts, until the game flags the gun as empty.
		for (int i = 0; i < 20 && !Stuff.out_of_ammo; i++) Host.Hold("Manager/InputManager/Fire", 0.5f);
		Host.Wait(0.2f);
		Assert.Equal(Language.Get("SUBTITLES_ADVICE_NOAMMO"), Said());
		Assert.Equal(Stuff.volume_voice, GameObject.Find("Radio").audio.volume);
	}

	[Fact]
	public void EnemyStrikeLeftoversWalkTheirWaysShootAndTakeDamage()
	{
		Enter("ATTACK", onscreen: 0, kit: () => { Stuff.enemy_win_points = 150; Stuff.defend_wave_enemy_amount = 5; Stuff.defend_max_waves = 1; });
		Scenes.EnemyStrikeLeftovers();
		GameObject sniper = GameObject.Find("sniper");
		defend_enemy_direction soldier = GameObject.Find("defend_soldier").GetComponent<defend_enemy_direction>();
		Host.Wait(4f);
		Assert.Equal(new Vector3(5, 6, 15), sniper.transform.position);
		Assert.True(Stuff.sniper_on_roof);
		// Aims a unit above the sniper's position, stopping at the first sniper kill.
		for (int i = 0; i < 20 && Stuff.level_sniper_kills == 0; i++) Fire(sniper.transform.position + Vector3.up);
		Assert.Equal(1, Stuff.level_sniper_kills);
		// The kill frees sniper path 0.
		Assert.False(GameObject.Find("_SuperSpawner").GetComponent<SniperSpawner_script>().path_occupied[0]);
		Host.Wait(10f);
		Assert.Equal("left", soldier.direction);
		Assert.Contains("Panel_enemypoints/Label: 100/150", Host.Show());
		Host.Wait(8f);
		Assert.True(Stuff.take_out_tank);
		GameObject.Find("defend_tank_A").GetComponent<tank_fire>().ready_to_fire = true; // as the tank's animation sets it
		Host.Wait(6f);
		Assert.NotNull(GameObject.Find("defend_tank_A_shell(Clone)"));
		redcar_health_control car = GameObject.Find("Sniper_RedCar_control").GetComponent<redcar_health_control>();
		// Shoots the car until its health moves off 500, for at most 10 shots.
		for (int i = 0; i < 10 && car.health == 500; i++) Fire(GameObject.Find("Sniper_RedCar_control/red_car").transform.position + Vector3.up);
		Assert.Equal(498f, car.health); // a tenth of the 20-point shot
		Assert.True(Stuff.car_canyellat_Player);
	}
}
