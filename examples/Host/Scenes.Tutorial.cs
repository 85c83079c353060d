// Scene objects: the tutorial scene (the guided first mission, Tutorial_Control_ZO) and the war-map tour for new players.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// The HUD root shared by the guided tutorial and the Enemy Strike layout. It sits under
	/// NGUI_root rather than the war map's UI_Root.
	/// </summary>
	const string TutHud = "NGUI_root/Camera/Anchor";
	// the player wakes at TutStart; the tutorial's way runs ahead of him, 5 degrees right of north (the heading its first step asks for)
	public static readonly Vector3 TutStart = new Vector3(-83.8f, 0f, -77f);
	/// <summary>
	/// Turns the way's forward axis 5 degrees about y and scales it by metres. For example,
	/// TutWay(20) ≈ TutStart + (20 sin 5°, 0, 20 cos 5°) ≈ (-82.06, 0, -57.08).
	/// </summary>
	public static Vector3 TutWay(float metres) { return TutStart + Quaternion.Euler(0f, 5f, 0f) * Vector3.forward * metres; }

	// the war map's tour: the voice, the subtitle (cleared by subtitle_cleaner_warmap) and the three arrows
	static void WarMapTour()
	{
		Host.Make("Tutorial_warmap", "AudioSource", "tutorial_warmap");
		// The subtitle object carries both its label and the cleaner, and the next lines give both
		// scripts that same label.
		Host.Make("Tutorial_warmap/subtitle", "UILabel", "subtitle_cleaner_warmap");
		tutorial_warmap tour = Host.FindAny("Tutorial_warmap").GetComponent<tutorial_warmap>();
		tour.subtitle = Host.FindAny("Tutorial_warmap/subtitle").GetComponent<UILabel>();
		tour.subtitle.GetComponent<subtitle_cleaner_warmap>().subtitle = tour.subtitle;
	}

	static void Tutorial()
	{
		music_player music = Host.Make("MusicPlayer", "AudioSource", "music_player").GetComponent<music_player>();
		Host.Make("_SuperSpawner", "Zombie_Count");

		// The player is tagged so that lookups by the Player tag find it.
		GameObject player = Host.Make("Player", "PlayerHealth", "CharacterController", "DemoFppCharaJS");
		player.tag = "Player";
		PlayerWeapons weapons = Host.Make("Player/Weapon Camera", "PlayerWeapons").GetComponent<PlayerWeapons>();
		Host.Make("Player/Weapon Camera/shoot_equip", new string[0]);
		GameObject gun = Host.Make("Player/Weapon Camera/GunMotion/SG_A_67465", "GunScript");
		GunScript gunScript = gun.GetComponent<GunScript>();
		// The gun starts with no clips and switched off; the tutorial control gets both the object
		// and its GunScript.
		gunScript.clips = 0;
		gun.SetActive(false);
		player.transform.position = TutStart; // children first: they keep their place under the player
		Host.Make("Manager/InputManager/Fire1", "InputItem").GetComponent<InputItem>().id = "Fire1";
		Host.Make("Manager/InputManager/Reload", "InputItem").GetComponent<InputItem>().id = "Reload";
		// The tutorial's touch script is given the TouchController on its own object, and
		// ControlLayout receives that same controller.
		GameObject controls = Host.Make("Control_Freak/CONTROL-FREAK", "TouchController", "control_freak_tutorial", "DemoFppGameJS");
		controls.GetComponent<control_freak_tutorial>().ctrl = controls.GetComponent<TouchController>();
		ControlLayout(controls.GetComponent<TouchController>());

		// the HUD
		Host.Make(TutHud + "/Panel/Subtitle", "UILabel");
		// The label is made before the button because Label() reads it with FindAny and
		// GetComponent and would fail on a missing path.
		Host.Make(TutHud + "/Panel/Button_skip/Label", "UILabel");
		Host.Make(TutHud + "/Panel/Button_skip", "tutorial_skiptutorial").GetComponent<tutorial_skiptutorial>().label = Label(TutHud + "/Panel/Button_skip/Label");
		localization_tutorial words = Host.Make(TutHud + "/Panel", "localization_tutorial").GetComponent<localization_tutorial>();
		// The skip label serves both the skip button and the localization's TUTORIAL_SKIP.
		words.TUTORIAL_SKIP = Label(TutHud + "/Panel/Button_skip/Label");
		words.subtitles = Label(TutHud + "/Panel/Subtitle");
		Host.Make(TutHud + "/Panel/zombie_killcount/Label", "UILabel");
		GameObject grenade = Engine.MakeAsset(Host.Make("grenade", "Rigidbody", "BoxCollider", "bullet_grenade_player")); // the thrown grenade's prefab
		// The grenade asset gets a 0.3-unit collider cube and becomes the equipment panel's
		// grenade.
		grenade.GetComponent<BoxCollider>().size = Vector3.one * 0.3f;
		button_equipment_prefabs equipment = Host.Make(TutHud + "/Panel_top", "button_equipment_prefabs").GetComponent<button_equipment_prefabs>();
		equipment.grenade = grenade;
		button_pause_tutorial pause = Host.Make(TutHud + "/Panel_top/Button_pause", "button_pause_tutorial").GetComponent<button_pause_tutorial>();
		pause.pause_panel = Host.Make(TutHud + "/Panel_pause", new string[0]);
		// The resume button holds the pause button's script, not the panel.
		Host.Make(TutHud + "/Panel_pause/Button_resume", "button_pause_resume_tutorial").GetComponent<button_pause_resume_tutorial>().pausebutton = pause;
		Host.Make(TutHud + "/Panel_pause/Label_top", "UILabel");
		Host.Make(TutHud + "/Panel_pause/Label_bot", "UILabel");
		button_pause_exit_tutorial exit = Host.Make(TutHud + "/Panel_pause/Button_exit", "button_pause_exit_tutorial").GetComponent<button_pause_exit_tutorial>();
		exit.label_top = Label(TutHud + "/Panel_pause/Label_top");
		exit.label_bot = Label(TutHud + "/Panel_pause/Label_bot");
		// The pause panel is hidden only after its labels have been found for the exit button.
		pause.pause_panel.SetActive(false);
		// Each pass wires one slot by reflection into equipbutton_i. For example, i = 1 makes
		// Panel_equipment/button1, stores it in equipbutton_1, and the control later takes it as
		// its grenade button. A missing field would make GetField return null and throw.
		for (int i = 0; i < 4; i++) // the four equipment slots; the tutorial's are the first two (medkit, grenade), the locked ones hide themselves
		{
			string path = TutHud + "/Panel_equipment/button" + i;
			button_equipment slot = Host.Make(path, "AudioSource", "button_equipment").GetComponent<button_equipment>();
			slot.label = Host.Make(path + "/Label", "UILabel").GetComponent<UILabel>();
			slot.sprite = Host.Make(path + "/Sprite", "UISprite").GetComponent<UISprite>();
			typeof(button_equipment_prefabs).GetField("equipbutton_" + i).SetValue(equipment, slot);
		}
		Host.Make(TutHud + "/Panel_weapon/Button_reload/Label_buyammo", "UILabel");
		Host.Make(TutHud + "/Panel_weapon/Button_reload/sprite_money", new string[0]);
		// The buy-ammo button works on this scene's single gun script.
		buy_ammo_ingame_Tutorial buy = Host.Make(TutHud + "/Panel_weapon/Button_reload", "AudioSource", "UIButtonScale", "buy_ammo_ingame_Tutorial").GetComponent<buy_ammo_ingame_Tutorial>();
		buy.gun_script1 = gunScript;
		buy.ammo_label = Label(TutHud + "/Panel_weapon/Button_reload/Label_buyammo");
		// The ammo label carries the out-of-ammo script. It is both that script's label and the
		// gun's ammoDisplay.
		radio_outofammo_Tutorial outOfAmmo = Host.Make(TutHud + "/Panel_weapon/Label_ammo", "UILabel", "AudioSource", "radio_outofammo_Tutorial").GetComponent<radio_outofammo_Tutorial>();
		outOfAmmo.label = Label(TutHud + "/Panel_weapon/Label_ammo");
		gunScript.ammoDisplay = outOfAmmo.label;
		outOfAmmo.buyammo_script = buy;
		// The out-of-ammo script is given the buy-ammo script and its button scale, both on one
		// object.
		outOfAmmo.buyammo_scale = buy.GetComponent<UIButtonScale>();

		// the tutorial's voice and steps
		Tutorial_Control_ZO control = Host.Make("Tutorial", "AudioSource", "Tutorial_Control_ZO").GetComponent<Tutorial_Control_ZO>();
		control.musicplayer = music;
		control.player = player.GetComponent<PlayerHealth>();
		control.player_transform = player;
		control.player_weapons = weapons;
		control.gun = gun;
		control.gun_script = gunScript;
		// The medkit and grenade buttons are slots 0 and 1 from the loop above.
		control.medkit_button = Host.FindAny(TutHud + "/Panel_equipment/button0");
		control.grenade_button = Host.FindAny(TutHud + "/Panel_equipment/button1");
		control.grenade_equipscript = control.grenade_button.GetComponent<button_equipment>();
		control.buyammo_button = buy.gameObject;
		control.zombie_killcount = Host.FindAny(TutHud + "/Panel/zombie_killcount");
		control.label_zcounter = Label(TutHud + "/Panel/zombie_killcount/Label");
		// Each turn button reports its push to the control. Its turn180 knows its side, and it is
		// stored in the matching button180 field.
		foreach (string side in new[] { "left", "right" })
		{
			GameObject button = Host.Make(TutHud + "/Panel/button180_" + side, "Tutorial_180button_pushed", "turn180");
			button.GetComponent<Tutorial_180button_pushed>().tutorial_control = control;
			button.GetComponent<turn180>().left_button = side == "left";
			if (side == "left") control.button180_left = button; else control.button180_right = button;
		}

		// the way: the gun to pick up, the places that start the next steps, the tutorial zombies
		TutTrigger("pickup_gun", 0, 8f);
		TutTrigger("trigger_1stzombie", 1, 20f);
		TutTrigger("trigger_2nd", 2, 40f);
		TutTrigger("trigger_3rd", 3, 55f);
		TutTrigger("trigger_4th", 4, 85f);
		TutZombie("zombie_1st", 1, 30f);
		TutZombie("zombie_3rd_A", 2, 65f);
		TutZombie("zombie_3rd_B", 3, 68f);
		TutZombie("zombie_4th", 4, 95f);
	}

	/// <summary>
	/// Returns the UILabel on an existing object. An unknown path makes FindAny's result null and
	/// the call throws.
	/// </summary>
	static UILabel Label(string path) { return Host.FindAny(path).GetComponent<UILabel>(); }

	static void TutTrigger(string name, int trigger, float at)
	{
		GameObject go = Host.Make("Tutorial_triggers/" + name, "BoxCollider", "Tutorial_Trigger_ZO");
		go.layer = 2; // Ignore Raycast: shots go through
		go.transform.position = TutWay(at);
		go.GetComponent<BoxCollider>().isTrigger = true;
		// A 6 by 4 by 2 trigger box centred on the way point.
		go.GetComponent<BoxCollider>().size = new Vector3(6f, 4f, 2f);
		go.GetComponent<Tutorial_Trigger_ZO>().trigger = trigger;
	}

	static void TutZombie(string name, int which, float at)
	{
		GameObject go = Host.Make(name, "BoxCollider", "Zombie_Brain_Tutorial");
		// Tagged Enemy, given a 1 by 2 by 1 box, and told its tutorial index.
		go.tag = "Enemy";
		go.transform.position = TutWay(at);
		go.GetComponent<BoxCollider>().size = new Vector3(1f, 2f, 1f);
		go.GetComponent<Zombie_Brain_Tutorial>().tutorial_zombie = which;
	}
}

// The Enemy Strike tutorial (Tutorial_Control): its layout, loaded as the `tutorial` scene, and its soldier, sniper and tank.
public static partial class Scenes
{
	// Enemies come from the north (+z); the player wakes facing 15 degrees right of it and looks round to face them.
	public static void EnemyStrikeTutorial()
	{
		// The scene builder is swapped so that loading "tutorial" runs EnemyStrikeLayout whatever
		// name is passed. The finally block puts the previous builder back even if the load
		// throws.
		System.Func<string, bool> builder = Engine.SceneBuilder;
		Engine.SceneBuilder = scene => { EnemyStrikeLayout(); return true; };
		try { Engine.LoadScene("tutorial"); } finally { Engine.SceneBuilder = builder; }
		Engine.BeginLoad(); // the host attaches the tutorial; its inspector references are the layout's, not placeholders
		// Adds Tutorial_Control to the Tutorial object the layout made.
		Tutorial_Control control = (Tutorial_Control)Host.Add("Tutorial", "Tutorial_Control");
		// Removes every child of the tutorial except the spawn_ points. ToList copies the children
		// first, so the destroys do not alter the sequence being walked.
		foreach (Transform placeholder in control.transform.Cast<Transform>().Where(t => !t.name.StartsWith("spawn_")).ToList()) Object.DestroyImmediate(placeholder.gameObject);
		// its spawners and air strike, on the same object
		GameObject tutorial = control.gameObject;
		Tutorial_InfantrySpawner infantry = tutorial.AddComponent<Tutorial_InfantrySpawner>();
		GameObject soldier = (GameObject)Resources.Load("soldier_ES");
		// Every slot of the spawner's enemy array, whatever its length, gets the same soldier.
		for (int i = 0; i < infantry.enemy.Length; i++) infantry.enemy[i] = soldier;
		infantry.spawn_point = Host.FindAny("Tutorial/spawn_infantry").transform;
		Tutorial_SniperSpawner snipers = tutorial.AddComponent<Tutorial_SniperSpawner>();
		snipers.enemy = (GameObject)Resources.Load("sniper_ES");
		// The three sniper points all stand at (4, 0, 30), as the layout places them.
		for (int i = 0; i < 3; i++) snipers.spawn_point[i] = Host.FindAny("Tutorial/spawn_sniper_" + i).transform;
		Tutorial_VehicleSpawner tanks = tutorial.AddComponent<Tutorial_VehicleSpawner>();
		tanks.enemy = (GameObject)Resources.Load("tank_ES");
		tanks.spawn_point = Host.FindAny("Tutorial/spawn_tank").transform;
		Tutorial_Airstrike strike = tutorial.AddComponent<Tutorial_Airstrike>();
		strike.position_list = Host.FindAny("position_list").GetComponent<position_list_script>();
		strike.bomb_prefab = Engine.MakeAsset(Bare("bomb"));
		strike.bomb_prefab_sound = Engine.MakeAsset(Bare("bomb_sound", "AudioSource"));
		// The chained assignment gives the control and the air strike the same camera node.
		control.playeranim = strike.cam_anim = Host.FindAny("Player/Weapon Camera/cam_animnode");
		control.fade_black = Host.FindAny("Player/Weapon Camera/cam_animnode/mainCam/fade_black");
		control.gun_script = Host.FindAny("Player/Weapon Camera/GunMotion/SG_B_45387").GetComponent<GunScript>();
		control.loading_label = Label(TutHud + "/Panel/Label_loading");
		string[] buttons = { "medkit", "buyammo", "reload", "shoot", "crouch", "aim", "airstrike" };
		foreach (string b in buttons)
		{
			// For example, "shoot" sets shoot_button and arrow_shoot from
			// Panel_controls/Button_shoot and arrow_shoot.
			typeof(Tutorial_Control).GetField(b + "_button").SetValue(control, Host.FindAny(TutHud + "/Panel_controls/Button_" + b));
			typeof(Tutorial_Control).GetField("arrow_" + b).SetValue(control, Host.FindAny(TutHud + "/Panel_controls/arrow_" + b));
		}
		control.arrow_drag = Host.FindAny(TutHud + "/Panel_controls/arrow_drag");
		foreach (string input in new[] { "mouse_x", "mouse_y", "crouch", "fire1", "aim", "reload", "switchweapon" })
			typeof(Tutorial_Control).GetField("input_" + input).SetValue(control, Host.FindAny("Manager/InputManager/" + EsInputs[input]).GetComponent<InputItem>());
		// Ends the load that BeginLoad opened, after all references are set.
		Engine.EndLoad();
	}

	static readonly System.Collections.Generic.Dictionary<string, string> EsInputs = new System.Collections.Generic.Dictionary<string, string>
		{ { "mouse_x", "MouseX" }, { "mouse_y", "MouseY" }, { "crouch", "Crouch" }, { "fire1", "Fire" }, { "aim", "Aim" }, { "reload", "Reload" }, { "switchweapon", "SwitchWeapon" } };

	static void EnemyStrikeLayout()
	{
		MissionPlayer();
		Host.FindAny("Player").transform.rotation = Quaternion.Euler(0f, 15f, 0f);
		// The four inputs the steps watch are each made with a Drag component.
		foreach (string axis in new[] { "MouseX", "MouseY", "Crouch", "Aim" }) Bare("Manager/InputManager/" + axis, "InputItem", "Drag");
		Bare(TutHud + "/Panel_weapon/Button_next_gun/weapon_2nd", "UISprite").GetComponent<UISprite>().spriteName = "ammo_icon";
		// Slot 1 of player_setup's guns is the SG_A gun object under GunMotion.
		Bare("INIT", "player_setup").GetComponent<player_setup>().gunweapon[1] = Host.FindAny("Player/Weapon Camera/GunMotion/SG_A_67465");
		NGUI_setup_script_Tutorial ngui = Bare("NGUI_setup", "NGUI_setup_script_Tutorial").GetComponent<NGUI_setup_script_Tutorial>();
		foreach (string b in new[] { "fire", "aim", "reload", "crouch" })
			typeof(NGUI_setup_script_Tutorial).GetField(b + "_button").SetValue(ngui, Bare("NGUI_setup/" + b, "TouchButton").GetComponent<TouchButton>());
		ngui.prev_next_button = Bare("NGUI_setup/prev_next", "SelectTouch").GetComponent<SelectTouch>();
		Bare("_SuperSpawner", "spawner_global", "SniperSpawner_script"); // sniper_control reports its death to the mission's sniper spawner
		Bare(TutHud + "/Panel/Label_loading", "UILabel");

		// the buttons the steps reveal (each tells the tutorial it was pushed) and the arrows pointing at them
		string[] scripts = { "medkit", "buyammo", "reload", "firebutton", "crouch", "aim", "airstrike" };
		string[] buttons = { "medkit", "buyammo", "reload", "shoot", "crouch", "aim", "airstrike" };
		for (int i = 0; i < buttons.Length; i++)
		{
			Bare(TutHud + "/Panel_controls/Button_" + buttons[i], "BoxCollider", "Tutorial_" + scripts[i] + "_pushed").SetActive(buttons[i] == "reload");
			Bare(TutHud + "/Panel_controls/arrow_" + buttons[i], "UISprite").SetActive(false);
		}
		Bare(TutHud + "/Panel_controls/arrow_drag", "UISprite").SetActive(false);

		// the enemies' ways: soldiers walk at the player, the sniper climbs to a roof ahead, the tank drives up
		EsPath("ruined_city_path_infantry_1", new Vector3(0, 0, 24), new Vector3(0, 0, 10));
		EsPath("ruined_city_path_sniper_2", new Vector3(4, 0, 30), new Vector3(0, 0, 20));
		EsPath("ruined_city_path_ground_1", new Vector3(0, 0, 60), new Vector3(0, 0, 30));
		position_list_script bombs = Bare("position_list", "position_list_script").GetComponent<position_list_script>();
		// Open position i stands at x = i - 2 on z 30, so i = 0 gives x -2 and i = 4 gives x 2.
		for (int i = 0; i < bombs.open_positions.Length; i++)
			(bombs.open_positions[i] = Bare("position_list/open_" + i).transform).position = new Vector3(i - 2, 0, 30);

		Bare("Tutorial", "AudioSource");
		Bare("Tutorial/spawn_infantry").transform.position = new Vector3(0, 0, 24);
		for (int i = 0; i < 3; i++) Bare("Tutorial/spawn_sniper_" + i).transform.position = new Vector3(4, 0, 30);
		Bare("Tutorial/spawn_tank").transform.position = new Vector3(0, 0, 60);
	}

	static void EsPath(string name, Vector3 from, Vector3 to)
	{
		// pathName is the name the soldier's path_name refers to, and the nodes are its start and
		// end.
		iTweenPath path = Bare("paths/" + name, "iTweenPath").GetComponent<iTweenPath>();
		path.pathName = name;
		path.nodes.Add(from);
		path.nodes.Add(to);
	}

	// The Enemy Strike tutorial's enemies: a soldier (counts an infantry kill), a sniper and a tank, each shot or bombed through its EnemyDamageReceiver.
	static GameObject EnemyStrikePrefab(string name)
	{
		// Picks the control script by name. Any other name yields null and no object.
		string script = name == "soldier_ES" ? "defend_enemy_control" : name == "sniper_ES" ? "sniper_control" : name == "tank_ES" ? "tank_control" : null;
		if (script == null) return null;
		GameObject enemy = Bare(name, "BoxCollider", "EnemyDamageReceiver", script);
		enemy.tag = "Enemy";
		BoxCollider body = enemy.GetComponent<BoxCollider>();
		// The centre sits at half the height, so each box's bottom rests at y 0: the tank's is 1.5
		// - 3/2 and the soldier's and sniper's is 0.9 - 1.8/2.
		body.center = new Vector3(0, name == "tank_ES" ? 1.5f : 0.9f, 0);
		body.size = name == "tank_ES" ? new Vector3(3, 3, 5) : new Vector3(0.8f, 1.8f, 0.8f);
		// The soldier follows the infantry path laid out by EsPath.
		if (name == "soldier_ES") enemy.GetComponent<defend_enemy_control>().path_name = "ruined_city_path_infantry_1";
		if (name == "sniper_ES") enemy.GetComponent<sniper_control>().hitpoints_max = 100f;
		// The tank's hit points are set on its damage receiver, and the sniper's are set on
		// sniper_control.
		if (name == "tank_ES") enemy.GetComponent<EnemyDamageReceiver>().hitPoints = 1000f;
		return enemy;
	}
}
