/*
 * Runs one mission level from setup to the end screen. Awake clears the per-level static counters
 * in Stuff and looks up scene objects by hierarchy path. Start reads Stuff.mission_type to choose
 * the HUD panels, place the player, and spawn the targets, vehicles, pickups or hurt soldiers for
 * that mission, then starts the spawner delay and the fade-in. Each frame, Update keeps the
 * completion and failure flags in step between Stuff and the Zombie_Count component, and decides
 * when the mission is won, lost, bombed or revived. Winning runs PlaySong and losing runs
 * PlaySong_Failed; each shows the mission-end panel once, guarded by flags such as
 * level_done_playing, play_fail_song and revive_menu.
 */
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang.Runtime;

[Serializable]
public class level_INIT : MonoBehaviour
{
	/// <summary>
	/// Once PlaySong sets this, Update's bombing condition for SURVIVE and RESCUE is met and Bombs
	/// is called each frame while the player is alive and the mission has not failed.
	/// </summary>
	public bool play_again;

	public bool times_up;

	/// <summary>
	/// Once set by Bombs, SwatTeam or the kill-count check, it stops those paths from starting
	/// PlaySong a second time.
	/// </summary>
	public bool bombs_dropped;

	public position_list_script position_list;

	public GameObject bomb_prefab;

	public GameObject bomb_prefab_sound;

	/// <summary>
	/// Bombs flips this after every spawn, so the sound bomb and the plain bomb alternate along the
	/// positions, starting with the sound one.
	/// </summary>
	public bool bomb_alternate = true;

	/// <summary>
	/// Index into zombiecount.random_position of the next bomb drop. It is reset to 0 at the end of
	/// each bomb run.
	/// </summary>
	public int position_count;

	/// <summary>
	/// Seconds between two bomb drops. Bombs copies it into time_wait_count after each drop, and
	/// Update then counts that copy down.
	/// </summary>
	public float time_wait = 0.05f;

	public float time_wait_count;

	/// <summary>
	/// Bombs keeps dropping until bomb_run_count reaches this. The mission is marked complete as
	/// soon as the first run has finished.
	/// </summary>
	public int bomb_runs = 3;

	public int bomb_run_count;

	/// <summary>
	/// Two-element argument sent with the "ApplyDamage" message in SwatTeam. Awake, Bombs and
	/// SwatTeam each rewrite both slots before use.
	/// </summary>
	public object[] sendArray = new object[2];

	public bool all_dead;

	public int missile_position_count;

	public int missle_run_count;

	public bool onscreen_dead;

	public spawner_global spawnerglobal;

	public PlayerHealth playerhealth;

	public player_setup playersetup;

	public GameObject cam_anim;

	/// <summary>
	/// Limits the bomb camera shake to a single play. MissileAttack clears it again.
	/// </summary>
	public bool played_once;

	public GameObject mission_text;

	public GameObject mission_background;

	public GameObject mission_text_failed;

	public GameObject mission_background_failed;

	public bool mission_failed;

	public bool game_stopped;

	/// <summary>
	/// Holds Stuff.mg_bin_array[7] from before MissileAttack rewrites that entry, so the old value
	/// can still be used to compute mg_bin_array[10].
	/// </summary>
	public int memory;

	public bool radio_mission_complete;

	/// <summary>
	/// Latch that makes Update start PlaySong_Failed only once.
	/// </summary>
	public bool play_fail_song;

	public music_player musicplayer;

	public bool airstrike;

	public mission_end_updater_ZO mission_end;

	public GameObject panel_mission_end;

	public GameObject panel_achievement;

	public GameObject panel;

	public GameObject panel_weapon;

	public GameObject panel_health;

	public GameObject panel_top;

	public GameObject panel_revive;

	public GameObject panel_timer;

	public GameObject panel_zcounter;

	public UILabel label_zcounter;

	public GameObject player;

	public GameObject fade_black;

	public Transform[] player_start_pos = new Transform[10];

	public int player_start_pos_selected;

	public Transform[] player_start_RESCUE = new Transform[5];

	public DemoFppCharaJS player_controlfreak;

	public DemoFppGameJS controlfreak;

	public Zombie_Count zombiecount;

	public GameObject[] defend_targets = new GameObject[5];

	public int defend_target_select;

	public Transform defend_player_pos;

	public GameObject defend_health_bar_prefab;

	public GameObject soldierhurt_health_bar_prefab;

	/// <summary>
	/// Set to the most recently created health bar (defend, sniper or hurt soldier). Earlier bars
	/// stay in the scene but lose this reference.
	/// </summary>
	private GameObject defend_health_bar;

	private Vector3 soldier_healthbar_pos;

	public GameObject[] sniper_positions = new GameObject[5];

	public int sniper_pos_select;

	public sniper_pos_info sniperpos_info;

	/// <summary>
	/// Index into sniperpos_info.sniper_vehicle_pos, chosen in Start from
	/// Stuff.sniper_target_distance.
	/// </summary>
	public int sniper_target_select;

	public GameObject sniper_vehicle_prefab;

	public GameObject sniper_vehicle;

	public GameObject sniper_lookat_prefab;

	public GameObject button_180left;

	public GameObject button_180right;

	public GameObject gather_vehicle_prefab;

	public GameObject gather_vehicle;

	public Transform[] gather_dump_positions_food = new Transform[5];

	public Transform gather_dump_food_player;

	public Transform[] gather_dump_positions_gas = new Transform[5];

	public Transform gather_dump_gas_player;

	public Transform gather_dump_gas_vehicle;

	public int gather_dump_pos_select;

	public GameObject gather_dump_prefab;

	public GameObject gather_dump_instance;

	public GameObject gather_food_prefab;

	public GameObject gather_gas_prefab;

	public Transform[] gather_item_positions = new Transform[21];

	/// <summary>
	/// Parallel to gather_item_positions by index. A true entry means the slot is already filled or
	/// lies too close to the player's start.
	/// </summary>
	public bool[] gather_item_positions_occuppied = new bool[21];

	public int gather_item_positions_occ_count;

	public int gather_item_positions_selected;

	public float gather_item_height_difference;

	public Transform[] rescue_soldier_pos = new Transform[20];

	/// <summary>
	/// Parallel to rescue_soldier_pos by index. A true entry means the slot is outside the allowed
	/// distance band from the player.
	/// </summary>
	public bool[] rescue_soldier_pos_occuppied = new bool[20];

	public int rescue_soldier_pos_count;

	public int rescue_soldier_pos_selected;

	public Transform second_soldier_pos;

	public Transform third_soldier_pos;

	public int soldier_random_select;

	public GameObject rescue_soldier_prefab;

	public GameObject rescue_soldier_instance;

	public bool swatteam_activated;

	public float dist_to_player;

	public SmartCrosshair smartcrosshair;

	public TouchController ctrl;

	public TouchZone fireZone;

	public int ZONE_FIRE;

	public EveryplayListener_ZO everyplayListener;

	/// <summary>
	/// Clears every per-level static in Stuff, because static fields persist when a new scene is
	/// loaded. It also puts Time.timeScale back to 1, since the end coroutines leave it at 0.3. It
	/// then caches the scene references that the rest of the script uses. Any hierarchy path that
	/// GameObject.Find cannot resolve makes the chained GetComponent call throw, so the path
	/// strings must match the scene.
	/// </summary>
	public virtual void Awake ()
	{
		Time.timeScale = 1f;
		times_up = false;
		position_count = 0;
		bomb_run_count = 0;
		airstrike = false;
		Stuff.mission_complete = false;
		Stuff.mission_failed = false;
		mission_failed = false;
		Stuff.is_levelup = false;
		Stuff.level_money_earned = 0;
		Stuff.level_xp = 0;
		Stuff.level_done_playing = false;
		Stuff.level_kills = 0;
		Stuff.level_infantry_kills = 0;
		Stuff.level_headshots = 0;
		Stuff.level_sniper_kills = 0;
		Stuff.level_vehicle_kills = 0;
		Stuff.level_aircraft_kills = 0;
		Stuff.level_mech_kills = 0;
		Stuff.level_boss_kills = 0;
		Stuff.level_medkits_used = 0;
		Stuff.level_airstrikes_used = 0;
		Stuff.defend_kills = 0;
		Stuff.total_enemy_spawns = 0;
		Stuff.defend_last_enemy = false;
		Stuff.current_enemy_points = 0;
		Stuff.approach_type = "none";
		Stuff.already_shared = false;
		Stuff.missionend_checkfacebook = false;
		Stuff.exit_mission = false;
		Stuff.out_of_ammo = false;
		Stuff.revive_menu = false;
		Stuff.paused = false;
		Stuff.gather_pickups_received = 0;
		Stuff.gather_is_carrying_pickup = false;
		Stuff.slowmo_grenade_on = false;
		Stuff.soldier_healed = false;
		Stuff.soldier_first_hit = false;
		Stuff.soldier_halfdead = false;
		Stuff.soldier_canyellat_Player = false;
		Stuff.car_canyellat_Player = false;
		Stuff.defendtarget_50health = false;
		Stuff.defendtarget_25health = false;
		Stuff.explosives_used = 0;
		Stuff.videoUpload_progress = 0;
		Stuff.reviveMenu_activate = false;
		Stuff.replayUpload_complete = false;
		sendArray[0] = 1000;
		sendArray[1] = false;
		spawnerglobal = GameObject.Find ("_SuperSpawner").GetComponent (typeof(spawner_global)) as spawner_global;
		playerhealth = GameObject.Find ("Player").GetComponent (typeof(PlayerHealth)) as PlayerHealth;
		cam_anim = GameObject.Find ("Player/Weapon Camera/cam_animnode");
		mission_text = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/mission_status_text");
		mission_background = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/mission_status_background");
		mission_text_failed = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/mission_status_text_failed");
		mission_background_failed = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/mission_status_background_failed");
		musicplayer = GameObject.Find ("MusicPlayer").GetComponent (typeof(music_player)) as music_player;
		GameObject.Find ("Player").BroadcastMessage ("UnFreeze");
		mission_end = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_missionend").GetComponent (typeof(mission_end_updater_ZO)) as mission_end_updater_ZO;
		panel_mission_end = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_missionend");
		panel_achievement = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_achievement");
		panel = GameObject.Find ("NGUI_root/Camera/Anchor/Panel");
		panel_weapon = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_weapon");
		panel_health = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_health");
		panel_top = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_top");
		panel_revive = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_revive");
		panel_timer = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_timer");
		panel_zcounter = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_zcounter");
		label_zcounter = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_zcounter/Button_zcounter/Label_counter").GetComponent (typeof(UILabel)) as UILabel;
		zombiecount = GameObject.Find ("_SuperSpawner").GetComponent (typeof(Zombie_Count)) as Zombie_Count;
		player = GameObject.Find ("Player");
		player.BroadcastMessage ("UnFreeze");
		fade_black = GameObject.Find ("Player/Weapon Camera/cam_animnode/mainCam/fade_black");
		playersetup = GameObject.Find ("INIT").GetComponent (typeof(player_setup)) as player_setup;
		smartcrosshair = GameObject.Find ("Player/Weapon Camera").GetComponent (typeof(SmartCrosshair)) as SmartCrosshair;
		player_controlfreak = GameObject.Find ("Player").GetComponent (typeof(DemoFppCharaJS)) as DemoFppCharaJS;
		controlfreak = GameObject.Find ("Control_Freak").GetComponent (typeof(DemoFppGameJS)) as DemoFppGameJS;
		button_180left = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/Button_180_left");
		button_180right = GameObject.Find ("NGUI_root/Camera/Anchor/Panel/Button_180_right");
		ctrl = GameObject.Find ("Control_Freak/CONTROL-FREAK").GetComponent (typeof(TouchController)) as TouchController;
		// Caches the fire zone at index ZONE_FIRE. Gui_Prefs and both end coroutines toggle its
		// disableGui flag.
		fireZone = ctrl.GetZone (ZONE_FIRE);
		everyplayListener = GameObject.Find ("EveryplayListener_ZO").GetComponent (typeof(EveryplayListener_ZO)) as EveryplayListener_ZO;
	}

	/// <summary>
	/// Runs after Awake has cached its references, because it uses zombiecount, the panels and
	/// player right away. Each mission-type block below is independent, so a type that matches none
	/// of them only gets the shared HUD, spawner delay and fade setup.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		zombiecount.mission_type = Stuff.mission_type;
		zombiecount.mission_complete = false;
		zombiecount.angry_ratio = Stuff.angry_ratio;
		zombiecount.speed_type = Stuff.speed_type;
		zombiecount.boss_health = Stuff.boss_health;
		zombiecount.level_kills = 0;
		zombiecount.level_headshots = 0;
		zombiecount.level_boss_kills = 0;
		zombiecount.level_meleekills = 0;
		zombiecount.level_money_earned = 0;
		zombiecount.level_xp = 0;
		zombiecount.count = 0;
		panel_mission_end.SetActive (false);
		panel_achievement.SetActive (false);
		panel_revive.SetActive (false);
		// SURVIVE and RESCUE use a fixed target of 100 kills and show the timer panel.
		if (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE")
		{
			Stuff.total_enemies = 100;
			panel_timer.SetActiveRecursively (true);
		}
		else
		{
			panel_timer.SetActiveRecursively (false);
		}
		// Only kill-count missions show the "kills/total" counter, which LateUpdate refreshes
		// every frame.
		if (Stuff.mission_type == "ATTACK" || Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER")
		{
			panel_zcounter.SetActiveRecursively (true);
		}
		else
		{
			panel_zcounter.SetActiveRecursively (false);
		}
		if (Stuff.mission_type == "ATTACK" || Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "BOSS" || Stuff.mission_type == "RESCUE")
		{
			RandomPlayerStartPosition ();
		}
		if (Stuff.mission_type == "DEFEND")
		{
			Debug.Log ("DEFEND Mission Init");
			// Random.Range with ints excludes its upper bound, so any index from 0 to Length-1 can
			// be picked. The targets that were not picked are deactivated below.
			defend_target_select = UnityEngine.Random.Range (0, defend_targets.Length);
			Debug.Log (RuntimeServices.op_Addition ("defend_target_select:  ", defend_target_select));
			defend_targets[defend_target_select].SetActive (true);
			zombiecount.selected_defend_target = defend_targets[defend_target_select].name;
			defend_health_bar = UnityEngine.Object.Instantiate (defend_health_bar_prefab, defend_targets[defend_target_select].transform.position, Quaternion.identity) as GameObject;
			defend_player_pos = defend_targets[defend_target_select].transform.Find ("defend_player_pos");
			player.transform.position = defend_player_pos.position;
			// Turns the player's horizontal aim to the yaw of the marker, so the view starts
			// facing the way the marker faces.
			player_controlfreak.aimHorz = defend_player_pos.eulerAngles.y;
			for (int i = 0; i < defend_targets.Length; i++)
			{
				if (i != defend_target_select)
				{
					defend_targets[i].SetActive (false);
				}
			}
			StartCoroutine (DefendBlink ());
		}
		if (Stuff.mission_type == "SNIPER")
		{
			Debug.Log ("SNIPER Mission Init");
			sniper_pos_select = UnityEngine.Random.Range (0, sniper_positions.Length);
			sniperpos_info = sniper_positions[sniper_pos_select].GetComponent (typeof(sniper_pos_info)) as sniper_pos_info;
			// Higher distance settings pick later entries of sniper_vehicle_pos. Example: with 6
			// entries, setting 1 picks Range(1,5), an index from 1 to 4, and setting 2 picks
			// Range(3,6), an index from 3 to 5. With 4 entries, setting 2 takes the last index, 3.
			// Any other setting leaves sniper_target_select at its previous value.
			if (Stuff.sniper_target_distance == 0)
			{
				sniper_target_select = 0;
			}
			else if (Stuff.sniper_target_distance == 1)
			{
				if (sniperpos_info.sniper_vehicle_pos.Length <= 3)
				{
					sniper_target_select = UnityEngine.Random.Range (1, sniperpos_info.sniper_vehicle_pos.Length);
				}
				else
				{
					sniper_target_select = UnityEngine.Random.Range (1, sniperpos_info.sniper_vehicle_pos.Length - 1);
				}
			}
			else if (Stuff.sniper_target_distance == 2)
			{
				if (sniperpos_info.sniper_vehicle_pos.Length >= 5)
				{
					sniper_target_select = UnityEngine.Random.Range (3, sniperpos_info.sniper_vehicle_pos.Length);
				}
				else
				{
					sniper_target_select = sniperpos_info.sniper_vehicle_pos.Length - 1;
				}
			}
			sniper_vehicle = UnityEngine.Object.Instantiate (sniper_vehicle_prefab, sniperpos_info.sniper_vehicle_pos[sniper_target_select].position, Quaternion.identity) as GameObject;
			sniper_vehicle.transform.rotation = sniperpos_info.sniper_vehicle_pos[sniper_target_select].rotation;
			zombiecount.selected_defend_target = sniper_vehicle.name;
			// The bar is placed 2 units above the vehicle's spawn point.
			defend_health_bar = UnityEngine.Object.Instantiate (soldierhurt_health_bar_prefab, sniperpos_info.sniper_vehicle_pos[sniper_target_select].position + new Vector3 (0f, 2f, 0f), Quaternion.identity) as GameObject;
			player.transform.position = sniper_positions[sniper_pos_select].transform.position;
			sniper_lookat_prefab = Resources.Load ("Sniper_LookAt") as GameObject;
			UnityEngine.Object.Instantiate (sniper_lookat_prefab, player.transform.position, Quaternion.identity);
		}
		if (Stuff.mission_type == "GATHER")
		{
			Debug.Log ("GATHER Mission Init");
			Stuff.total_enemies = 100;
			// The (bool) cast on a Unity object tests whether it exists. So GAS falls back to FOOD
			// when there is no gas dump position, or when the first one is unassigned or
			// destroyed.
			if (Stuff.gather_type == "GAS" && (gather_dump_positions_gas.Length == 0 || !(bool)gather_dump_positions_gas[0]))
			{
				Stuff.gather_type = "FOOD";
			}
			if (Stuff.gather_type == "FOOD")
			{
				gather_dump_pos_select = UnityEngine.Random.Range (0, gather_dump_positions_food.Length);
				gather_dump_food_player = gather_dump_positions_food[gather_dump_pos_select].transform.Find ("player_position");
				gather_dump_instance = UnityEngine.Object.Instantiate (gather_dump_prefab, gather_dump_positions_food[gather_dump_pos_select].position, Quaternion.identity) as GameObject;
				gather_dump_instance.transform.rotation = gather_dump_positions_food[gather_dump_pos_select].transform.rotation;
				player.transform.position = gather_dump_food_player.position;
				player_controlfreak.aimHorz = gather_dump_food_player.eulerAngles.y;
			}
			else if (Stuff.gather_type == "GAS")
			{
				gather_dump_pos_select = UnityEngine.Random.Range (0, gather_dump_positions_gas.Length);
				gather_dump_gas_player = gather_dump_positions_gas[gather_dump_pos_select].transform.Find ("player_position");
				// Gas dumps also need a "van_position" child, where the gather vehicle is spawned
				// at 1.2× scale.
				gather_dump_gas_vehicle = gather_dump_positions_gas[gather_dump_pos_select].transform.Find ("van_position");
				gather_dump_instance = UnityEngine.Object.Instantiate (gather_dump_prefab, gather_dump_positions_gas[gather_dump_pos_select].position, Quaternion.identity) as GameObject;
				gather_dump_instance.transform.rotation = gather_dump_positions_gas[gather_dump_pos_select].transform.rotation;
				gather_vehicle = UnityEngine.Object.Instantiate (gather_vehicle_prefab, gather_dump_gas_vehicle.position, Quaternion.identity) as GameObject;
				gather_vehicle.transform.rotation = gather_dump_gas_vehicle.transform.rotation;
				gather_vehicle.transform.localScale = new Vector3 (1.2f, 1.2f, 1.2f);
				player.transform.position = gather_dump_gas_player.position;
				player_controlfreak.aimHorz = gather_dump_gas_player.eulerAngles.y;
			}
			// Started only after the player has been moved, because it reads the player's position
			// to keep pickups away from the start point.
			StartCoroutine (Spawn_Gather_Item ());
		}
		if (Stuff.mission_type == "RESCUE")
		{
			Debug.Log ("RESCUE Mission Init");
			Stuff.total_enemies = 100;
			Stuff.hurt_soldier_count = 0;
			Stuff.hurt_soldier_spawned = 0;
			zombiecount.rescue_soldier_amount = Stuff.rescue_soldier_amount;
			StartCoroutine (Spawn_Hurt_Soldier ());
		}
		StartCoroutine (StartGame ());
		Gui_Prefs ();
		// Fades the black overlay out over 1.5 s after a 0.2 s delay, so it finishes at about 1.7
		// s. The overlay is deactivated once the 2.5 s wait has passed.
		iTween.FadeTo (fade_black, iTween.Hash ("alpha", 0, "time", 1.5f, "delay", 0.2f, "easetype", iTween.EaseType.easeInOutSine));
		yield return new WaitForSeconds (2.5f);
		fade_black.SetActive (false);
	}

	/// <summary>
	/// Applies the player's settings to the HUD. It shows or hides both 180° turn buttons and hides
	/// the fire zone's GUI when autofire is on. MissileAttack calls it again to restore the buttons
	/// that Update hid when the player died.
	/// </summary>
	public virtual void Gui_Prefs ()
	{
		if (Stuff.buttons_180)
		{
			button_180left.SetActive (true);
			button_180right.SetActive (true);
		}
		else
		{
			button_180left.SetActive (false);
			button_180right.SetActive (false);
		}
		zombiecount.autofire_on = Stuff.autofire_on;
		fireZone.disableGui = zombiecount.autofire_on;
	}

	/// <summary>
	/// Completion moves both ways between Stuff and zombiecount, but failure moves only from Stuff
	/// to zombiecount. Each win path starts PlaySong behind its own guard, so the song runs once
	/// per level.
	/// </summary>
	public virtual void Update ()
	{
		Stuff.level_kills = zombiecount.level_kills;
		if (Stuff.mission_complete && !zombiecount.mission_complete)
		{
			zombiecount.mission_complete = true;
		}
		if (zombiecount.mission_complete && !Stuff.mission_complete)
		{
			Stuff.mission_complete = true;
		}
		if (Stuff.mission_failed && !zombiecount.mission_failed)
		{
			zombiecount.mission_failed = true;
		}
		// Kill-count wins are for every type except BOSS and GATHER. Example: with total_enemies
		// 100, the hundredth kill sets mission_complete, and that same flag stops this branch from
		// firing again.
		if (Stuff.level_kills >= Stuff.total_enemies && !Stuff.mission_complete && Stuff.mission_type != "BOSS" && Stuff.mission_type != "GATHER")
		{
			Stuff.mission_complete = true;
			Stuff.level_done_playing = true;
			all_dead = true;
			StartCoroutine (PlaySong ());
		}
		// BOSS and GATHER are won only when mission_complete is set by other code.
		// level_done_playing keeps this from starting the song again on later frames.
		if (Stuff.mission_complete && !Stuff.level_done_playing && (Stuff.mission_type == "BOSS" || Stuff.mission_type == "GATHER"))
		{
			Stuff.level_done_playing = true;
			StartCoroutine (PlaySong ());
		}
		if (times_up && !(playerhealth.health <= 0) && (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE") && !Stuff.mission_failed)
		{
			Bombs ();
		}
		// In CLEAR missions, clear_type chooses which kill counter has to reach clear_total. An
		// unknown clear_type never completes through this block.
		if (Stuff.mission_type == "CLEAR" && !Stuff.mission_complete)
		{
			string clearType = Stuff.clear_type;
			if (clearType == "SNIPER")
			{
				if (Stuff.level_sniper_kills >= Stuff.clear_total)
				{
					Stuff.mission_complete = true;
					Stuff.level_done_playing = true;
					StartCoroutine (PlaySong ());
				}
			}
			else if (clearType == "VEHICLE")
			{
				if (Stuff.level_vehicle_kills >= Stuff.clear_total)
				{
					Stuff.mission_complete = true;
					Stuff.level_done_playing = true;
					StartCoroutine (PlaySong ());
				}
			}
			else if (clearType == "AIRCRAFT")
			{
				if (Stuff.level_aircraft_kills >= Stuff.clear_total)
				{
					Stuff.mission_complete = true;
					Stuff.level_done_playing = true;
					StartCoroutine (PlaySong ());
				}
			}
			else if (clearType == "MECH" && Stuff.level_mech_kills >= Stuff.clear_total)
			{
				Stuff.mission_complete = true;
				Stuff.level_done_playing = true;
				StartCoroutine (PlaySong ());
			}
		}
		if (playerhealth.Missile_Attack)
		{
			MissileAttack ();
		}
		if (airstrike)
		{
			MissileAttack ();
		}
		// The mission_complete check keeps a failure that arrives after a win from showing the
		// failed screen on top of the win screen.
		if (Stuff.mission_failed && !play_fail_song && !Stuff.mission_complete)
		{
			play_fail_song = true;
			Stuff.level_done_playing = true;
			StartCoroutine (PlaySong_Failed ());
		}
		// Runs once per death, because revive_menu is set at the end. Controls and turn buttons
		// are disabled first. When Stuff.mg_player_array[11] is at least 5, the revive menu opens;
		// otherwise the mission fails after 3 s.
		if (playerhealth.dead && !Stuff.revive_menu && !Stuff.mission_failed)
		{
			controlfreak.enabled = false;
			button_180left.SetActive (false);
			button_180right.SetActive (false);
			if (Stuff.mg_player_array[11] >= 5)
			{
				StartCoroutine (DelayOpenReviveMenu ());
			}
			else
			{
				StartCoroutine (FailMissionDelay ());
			}
			Stuff.revive_menu = true;
		}
		if (Stuff.mission_type == "BOSS")
		{
			Stuff.boss_current_health = zombiecount.boss_current_health;
		}
	}

	/// <summary>
	/// Runs in LateUpdate so the label shows the kill count that Update copied this frame. Example:
	/// 12 kills of 40 shows "12/40".
	/// </summary>
	public virtual void LateUpdate ()
	{
		if (Stuff.mission_type == "ATTACK" || Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER")
		{
			label_zcounter.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Stuff.level_kills), "/"), Stuff.total_enemies);
		}
	}

	/// <summary>
	/// Stuff.reviveMenu_activate is reset only in Awake, so this coroutine shows the revive panel
	/// at most once per level, even if it is started again. An active Everyplay recording is paused
	/// before the panel appears.
	/// </summary>
	public virtual IEnumerator DelayOpenReviveMenu ()
	{
		if (!Stuff.reviveMenu_activate)
		{
			Stuff.reviveMenu_activate = true;
			yield return new WaitForSeconds (1.2f);
			if (Stuff.replay_ON && Everyplay.IsRecording() && !Everyplay.IsPaused())
			{
				Everyplay.PauseRecording ();
			}
			yield return new WaitForSeconds (0.4f);
			panel_revive.SetActive (true);
			Vector3 localPosition = panel_revive.transform.localPosition;
			localPosition.y = 0f;
			panel_revive.transform.localPosition = localPosition;
		}
	}

	/// <summary>
	/// Win sequence. Time.timeScale steps down to 0.2, the win music plays, and the scale ramps
	/// back to 1. WaitForSeconds uses scaled time, so real waits are longer: 0.2 s at scale 0.2
	/// lasts about 1 real second. After the banner and a further 5 s, any recording is stopped, the
	/// HUD is hidden, and the game is left running at 0.3 behind the stats panel.
	/// </summary>
	public virtual IEnumerator PlaySong ()
	{
		if (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE")
		{
			panel_timer.SetActiveRecursively (false);
		}
		if (Stuff.mission_type == "ATTACK" || Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER")
		{
			panel_zcounter.SetActiveRecursively (false);
		}
		Time.timeScale = 0.9f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.8f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.7f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.6f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.5f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.4f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.3f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.2f;
		yield return new WaitForSeconds (0.2f);
		musicplayer.PlayMissionComplete ();
		yield return new WaitForSeconds (0.4f);
		Time.timeScale = 0.4f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.6f;
		yield return new WaitForSeconds (0.1f);
		Time.timeScale = 0.8f;
		yield return new WaitForSeconds (0.1f);
		// Setting times_up here also meets Update's bombing condition for SURVIVE and RESCUE from
		// this point on.
		times_up = true;
		mission_text.animation.Play ("mission_status_text");
		mission_background.animation.Play ("mission_status_background");
		Time.timeScale = 1f;
		radio_mission_complete = true;
		yield return new WaitForSeconds (5);
		if (Everyplay.IsRecording() || Everyplay.IsPaused())
		{
			Everyplay.StopRecording ();
			everyplayListener.LoadThumbnail ();
		}
		panel.SetActiveRecursively (false);
		panel_weapon.SetActiveRecursively (false);
		panel_health.SetActiveRecursively (false);
		panel_top.SetActiveRecursively (false);
		fireZone.disableGui = true;
		Time.timeScale = 0.3f;
		panel_mission_end.SetActive (true);
		panel_achievement.SetActive (true);
		Vector3 localPosition = panel_mission_end.transform.localPosition;
		// Moves the end panel to y = -20 in its parent's space before ShowStats fills it in.
		localPosition.y = -20f;
		panel_mission_end.transform.localPosition = localPosition;
		mission_end.ShowStats ();
		smartcrosshair.enabled = false;
	}

	/// <summary>
	/// Loss sequence. It freezes the player, hides the counters, and plays the same banner
	/// animation clips on the failed text and background objects. After 5 s it ends the same way
	/// PlaySong does.
	/// </summary>
	public virtual IEnumerator PlaySong_Failed ()
	{
		GameObject.Find ("Player").BroadcastMessage ("Freeze");
		if (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE")
		{
			panel_timer.SetActiveRecursively (false);
		}
		if (Stuff.mission_type == "ATTACK" || Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER")
		{
			panel_zcounter.SetActiveRecursively (false);
		}
		mission_text_failed.animation.Play ("mission_status_text");
		mission_background_failed.animation.Play ("mission_status_background");
		musicplayer.PlayMissionFailed ();
		yield return new WaitForSeconds (5);
		if (Everyplay.IsRecording() || Everyplay.IsPaused())
		{
			Everyplay.StopRecording ();
			everyplayListener.LoadThumbnail ();
		}
		Time.timeScale = 0.3f;
		panel.SetActiveRecursively (false);
		panel_weapon.SetActiveRecursively (false);
		panel_health.SetActiveRecursively (false);
		panel_top.SetActiveRecursively (false);
		fireZone.disableGui = true;
		panel_mission_end.SetActive (true);
		panel_achievement.SetActive (true);
		Vector3 localPosition = panel_mission_end.transform.localPosition;
		localPosition.y = -20f;
		panel_mission_end.transform.localPosition = localPosition;
		mission_end.ShowStats ();
		smartcrosshair.enabled = false;
	}

	/// <summary>
	/// Update calls this once per frame, and each call does at most one step: drop a bomb, finish a
	/// run, or count down the delay. Example: with 4 random positions and a 0.05 s delay, bombs
	/// fall at positions 0 to 3 about 0.05 s apart. On the next step position_count is 4, so the
	/// run counter rises to 1, and the completion block below starts PlaySong.
	/// </summary>
	public virtual void Bombs ()
	{
		sendArray[0] = 10000;
		sendArray[1] = false;
		if (position_count > 1 && !played_once)
		{
			played_once = true;
			cam_anim.animation.Play ("camshake_bombs");
		}
		if (bomb_run_count < bomb_runs)
		{
			// position_count is compared against random_position_totalsize, so it must not exceed
			// the real length of zombiecount.random_position.
			if (!(time_wait_count > 0) && position_count != zombiecount.random_position_totalsize)
			{
				if (bomb_alternate)
				{
					UnityEngine.Object.Instantiate (bomb_prefab_sound, zombiecount.random_position[position_count].transform.position, Quaternion.identity);
					bomb_alternate = false;
				}
				else if (!bomb_alternate)
				{
					UnityEngine.Object.Instantiate (bomb_prefab, zombiecount.random_position[position_count].transform.position, Quaternion.identity);
					bomb_alternate = true;
				}
				position_count++;
				time_wait_count = time_wait;
			}
			else if (position_count >= zombiecount.random_position_totalsize)
			{
				position_count = 0;
				bomb_run_count++;
			}
			else
			{
				time_wait_count = Mathf.Max (0f, time_wait_count - Time.deltaTime);
			}
		}
		if (bomb_run_count >= 1 && !all_dead)
		{
			all_dead = true;
			Stuff.mission_complete = true;
			Stuff.level_done_playing = true;
			StartCoroutine (PlaySong ());
		}
	}

	/// <summary>
	/// Applies the sendArray damage message to every object tagged "Enemy" and ends the mission as
	/// won. swatteam_activated keeps this from running more than once.
	/// </summary>
	public virtual void SwatTeam ()
	{
		if (!swatteam_activated)
		{
			swatteam_activated = true;
			sendArray[0] = 1000;
			sendArray[1] = false;
			GameObject[] enemies = null;
			enemies = GameObject.FindGameObjectsWithTag ("Enemy");
			int index = 0;
			GameObject[] targets = enemies;
			int length = targets.Length;
			while (index < length)
			{
				// SendMessageUpwards with DontRequireReceiver lets tagged objects that have no
				// ApplyDamage handler be skipped without an error.
				targets[index].SendMessageUpwards ("ApplyDamage", sendArray, SendMessageOptions.DontRequireReceiver);
				index++;
			}
			all_dead = true;
			Stuff.mission_complete = true;
			Stuff.level_done_playing = true;
			StartCoroutine (PlaySong ());
		}
	}

	/// <summary>
	/// Update calls this whenever playerhealth.Missile_Attack or airstrike is set. Both paths
	/// re-enable the controls and HUD preferences and clear the missile and airstrike state. Only
	/// Missile_Attack also rewrites the Stuff counters, restores full health, moves the player and
	/// spawns a sound bomb at the player.
	/// </summary>
	public virtual void MissileAttack ()
	{
		memory = Stuff.mg_bin_array[7];
		controlfreak.enabled = true;
		Gui_Prefs ();
		if (playerhealth.Missile_Attack)
		{
			// These three assignments depend on their order. mg_bin_array[7] is overwritten before
			// mg_bin_array[10] is computed, which is why the old value of [7] comes from memory,
			// saved at the top of the method.
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 - 5;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 - 5 + 1457) * 6;
			Stuff.mg_bin_array[10] = (memory / 6 - 1457 - 5) * 13 + 2763;
			playerhealth.Missile_Attack = false;
			playerhealth.health = playerhealth.maxHealth;
			// In RESCUE, DEFEND and SNIPER the player keeps the position tied to the mission. In
			// other types the player is moved to a random spawn position, lifted 2.4 units.
			if (Stuff.mission_type != "RESCUE" && Stuff.mission_type != "DEFEND" && Stuff.mission_type != "SNIPER")
			{
				player.transform.position = zombiecount.random_position[UnityEngine.Random.Range (0, zombiecount.random_position_totalsize)].transform.position + new Vector3 (0f, 2.4f, 0f);
			}
			UnityEngine.Object.Instantiate (bomb_prefab_sound, player.transform.position, Quaternion.identity);
		}
		missile_position_count = 0;
		missle_run_count = 0;
		onscreen_dead = false;
		played_once = false;
		airstrike = false;
	}

	/// <summary>
	/// Delays spawning by setting spawnerglobal.ready late. The checks are tried in this order, so
	/// the level name can take priority over the mission type. Example: RESCUE on level_highway_A
	/// waits 0.5 s, RESCUE on level_factory_B waits 6 s, and ATTACK on any other level waits 4 s.
	/// </summary>
	public virtual IEnumerator StartGame ()
	{
		if (Application.loadedLevelName == "level_highway_A")
		{
			yield return new WaitForSeconds (0.5f);
			spawnerglobal.ready = true;
		}
		else if (Stuff.mission_type == "SNIPER")
		{
			yield return new WaitForSeconds (0.5f);
			spawnerglobal.ready = true;
		}
		else if (Application.loadedLevelName == "level_factory_B" && Stuff.mission_type != "RESCUE")
		{
			yield return new WaitForSeconds (2);
			spawnerglobal.ready = true;
		}
		else if (Stuff.mission_type == "RESCUE")
		{
			yield return new WaitForSeconds (6);
			spawnerglobal.ready = true;
		}
		else
		{
			yield return new WaitForSeconds (4);
			spawnerglobal.ready = true;
		}
	}

	/// <summary>
	/// Only sets the static failure flag. Update picks the flag up on a later frame and starts
	/// PlaySong_Failed.
	/// </summary>
	public virtual IEnumerator FailMissionDelay ()
	{
		yield return new WaitForSeconds (3);
		Stuff.mission_failed = true;
	}

	/// <summary>
	/// First marks every slot within 4 units of height and 20 units of distance from the player as
	/// occupied. It then places Stuff.gather_pickups_goal items, each at a randomly chosen free
	/// slot, with a random whole-degree yaw from 0 to 359. Each chosen slot is marked so no two
	/// items share one.
	/// </summary>
	public virtual IEnumerator Spawn_Gather_Item ()
	{
		Debug.Log ("Spawn_Gather_Item Init");
		gather_item_positions_occ_count = 0;
		yield return new WaitForSeconds (0.3f);
		Debug.Log ("GATHER item spawn");
		for (int i = 0; i < gather_item_positions.Length; i++)
		{
			gather_item_height_difference = Mathf.Abs (gather_item_positions[i].position.y - player.transform.position.y);
			if (gather_item_height_difference < 4)
			{
				dist_to_player = Vector3.Distance (gather_item_positions[i].position, player.transform.position);
				if (dist_to_player < 20)
				{
					gather_item_positions_occuppied[i] = true;
				}
			}
		}
		for (int j = 0; j < Stuff.gather_pickups_goal; j++)
		{
			Debug.Log (RuntimeServices.op_Addition ("GATHER spawn item#  ", j));
			// Draws random indices until it finds a slot whose occupied flag is false.
			while (true)
			{
				gather_item_positions_selected = UnityEngine.Random.Range (0, gather_item_positions.Length);
				if (gather_item_positions_occuppied[gather_item_positions_selected] != true)
				{
					break;
				}
			}
			gather_item_positions_occuppied[gather_item_positions_selected] = true;
			Quaternion rotation = Quaternion.Euler (0f, UnityEngine.Random.Range (0, 360), 0f);
			if (Stuff.gather_type == "FOOD")
			{
				UnityEngine.Object.Instantiate (gather_food_prefab, gather_item_positions[gather_item_positions_selected].position, rotation);
			}
			else if (Stuff.gather_type == "GAS")
			{
				UnityEngine.Object.Instantiate (gather_gas_prefab, gather_item_positions[gather_item_positions_selected].position, rotation);
			}
		}
	}

	/// <summary>
	/// Spawns the first hurt soldier at a slot between 20 and 70 units from the player. Second and
	/// third soldiers use the "teammate_a" and "teammate_b" children of that slot. The soldier
	/// transforms are handed to zombiecount, and each soldier gets a health bar at its "healthbar"
	/// child.
	/// </summary>
	public virtual IEnumerator Spawn_Hurt_Soldier ()
	{
		rescue_soldier_pos_count = 0;
		yield return new WaitForSeconds (0.2f);
		Debug.Log ("HURT SOLDIER choose location");
		for (int i = 0; i < rescue_soldier_pos.Length; i++)
		{
			dist_to_player = Vector3.Distance (rescue_soldier_pos[i].position, player.transform.position);
			if (dist_to_player > 70 || dist_to_player < 20)
			{
				rescue_soldier_pos_occuppied[i] = true;
			}
		}
		Debug.Log ("HURT SOLDIER spawn");
		rescue_soldier_pos_selected = UnityEngine.Random.Range (0, rescue_soldier_pos.Length);
		// Walks forward from a random start and wraps around to the first free slot. Example: with
		// 20 slots, a start at 18, and slots 18 and 19 occupied, it settles on slot 0. If every
		// slot is occupied, the scan goes all the way round and ends back at the random start.
		for (int k = 0; k < rescue_soldier_pos.Length && rescue_soldier_pos_occuppied[rescue_soldier_pos_selected]; k++)
		{
			rescue_soldier_pos_selected = (rescue_soldier_pos_selected + 1) % rescue_soldier_pos.Length;
		}
		rescue_soldier_instance = UnityEngine.Object.Instantiate (rescue_soldier_prefab, rescue_soldier_pos[rescue_soldier_pos_selected].position, rescue_soldier_pos[rescue_soldier_pos_selected].rotation) as GameObject;
		zombiecount.rescue_soldier_1 = rescue_soldier_instance.transform;
		soldier_healthbar_pos = rescue_soldier_instance.transform.Find ("healthbar").position;
		defend_health_bar = UnityEngine.Object.Instantiate (soldierhurt_health_bar_prefab, soldier_healthbar_pos, Quaternion.identity) as GameObject;
		int soldierAmount = Stuff.rescue_soldier_amount;
		// With 2 soldiers, one teammate slot is chosen at random. With 3, both are used. Any other
		// amount spawns only the first soldier.
		if (soldierAmount == 2)
		{
			soldier_random_select = UnityEngine.Random.Range (0, 2);
			if (soldier_random_select == 0)
			{
				second_soldier_pos = rescue_soldier_pos[rescue_soldier_pos_selected].transform.Find ("teammate_a");
			}
			else
			{
				second_soldier_pos = rescue_soldier_pos[rescue_soldier_pos_selected].transform.Find ("teammate_b");
			}
			rescue_soldier_instance = UnityEngine.Object.Instantiate (rescue_soldier_prefab, second_soldier_pos.position, second_soldier_pos.rotation) as GameObject;
			zombiecount.rescue_soldier_2 = rescue_soldier_instance.transform;
			soldier_healthbar_pos = rescue_soldier_instance.transform.Find ("healthbar").position;
			defend_health_bar = UnityEngine.Object.Instantiate (soldierhurt_health_bar_prefab, soldier_healthbar_pos, Quaternion.identity) as GameObject;
		}
		else if (soldierAmount == 3)
		{
			second_soldier_pos = rescue_soldier_pos[rescue_soldier_pos_selected].transform.Find ("teammate_a");
			third_soldier_pos = rescue_soldier_pos[rescue_soldier_pos_selected].transform.Find ("teammate_b");
			rescue_soldier_instance = UnityEngine.Object.Instantiate (rescue_soldier_prefab, second_soldier_pos.position, second_soldier_pos.rotation) as GameObject;
			zombiecount.rescue_soldier_2 = rescue_soldier_instance.transform;
			soldier_healthbar_pos = rescue_soldier_instance.transform.Find ("healthbar").position;
			defend_health_bar = UnityEngine.Object.Instantiate (soldierhurt_health_bar_prefab, soldier_healthbar_pos, Quaternion.identity) as GameObject;
			rescue_soldier_instance = UnityEngine.Object.Instantiate (rescue_soldier_prefab, third_soldier_pos.position, third_soldier_pos.rotation) as GameObject;
			zombiecount.rescue_soldier_3 = rescue_soldier_instance.transform;
			soldier_healthbar_pos = rescue_soldier_instance.transform.Find ("healthbar").position;
			defend_health_bar = UnityEngine.Object.Instantiate (soldierhurt_health_bar_prefab, soldier_healthbar_pos, Quaternion.identity) as GameObject;
		}
	}

	/// <summary>
	/// RESCUE draws from its own 5-entry start list and other types from the 10-entry list. The
	/// player's yaw is copied from the chosen start point.
	/// </summary>
	public virtual void RandomPlayerStartPosition ()
	{
		if (Stuff.mission_type == "RESCUE")
		{
			player_start_pos_selected = UnityEngine.Random.Range (0, player_start_RESCUE.Length);
			player.transform.position = player_start_RESCUE[player_start_pos_selected].position;
			player_controlfreak.aimHorz = player_start_RESCUE[player_start_pos_selected].eulerAngles.y;
		}
		else
		{
			player_start_pos_selected = UnityEngine.Random.Range (0, player_start_pos.Length);
			player.transform.position = player_start_pos[player_start_pos_selected].position;
			player_controlfreak.aimHorz = player_start_pos[player_start_pos_selected].eulerAngles.y;
		}
	}

	/// <summary>
	/// After 1 s, the chosen defend target's renderer is switched on and off every 0.7 s. There are
	/// six on and six off states, ending hidden about 8.7 s after the coroutine starts.
	/// </summary>
	public virtual IEnumerator DefendBlink ()
	{
		yield return new WaitForSeconds (1);
		defend_targets[defend_target_select].renderer.enabled = true;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = false;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = true;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = false;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = true;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = false;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = true;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = false;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = true;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = false;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = true;
		yield return new WaitForSeconds (0.7f);
		defend_targets[defend_target_select].renderer.enabled = false;
	}
}
