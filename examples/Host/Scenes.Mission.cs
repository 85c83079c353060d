// Scene objects: the mission scenes (the seven level_* scenes of Mission_Selector_Infinite_ZO, level_hood_A and the daily missions'
// scenes): INIT, the player and his guns, the spawner holder, Control Freak, the timer, the input items and the HUD with its pause and revive panels.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	const string Hud = "NGUI_root/Camera/Anchor";
	static readonly string[] MissionScenes = { "level_sewer_A", "level_factory_B", "level_factory_C", "level_highway_A", "level_camp_A", "level_city_street_A", "level_lab_A", "level_hood_A" };
	// player_setup's gunweapon[1..29], in the order of its ids
	static readonly string[] Guns = { "SG_A_67465", "SG_B_45387", "SG_C_297436", "SG_D_21256", "SG_E_87923", "SG_F_34809", "SG_G_63458",
		"LG_A_453896", "LG_B_89342", "LG_C_09823", "LG_D_231879", "LG_E_79823", "LG_F_78563", "LG_G_27879", "LG_H_15645",
		"HG_A_09723", "HG_B_32658", "HG_C_64532", "HG_D_12368", "HG_E_89435", "HG_F_68523", "HG_G_172932453",
		"MEL_A_98327", "MEL_B_4739863", "MEL_C_809437", "MEL_D_789322", "MEL_E_321235", "MEL_F_8907323", "MEL_G_978346543" };

	static bool Mission(string scene)
	{
		if (Array.IndexOf(MissionScenes, scene) < 0 && Array.IndexOf(DailyScenes, scene) < 0) return false;
		MissionPlayer();
		MissionHud();
		MissionSettings();
		MissionInit();
		MissionLevel();
		MissionEnemies(scene);
		MissionEnd(scene);
		MissionWire();
		return true;
	}

	// The saved scene's references between its scripts: a null public field of a component type (not hidden from the inspector,
	// as Zombie_Count's player and rescue soldiers are: they are found or set at run time) gets that component of its own
	// object, else the scene's one script of that type (INIT's level_INIT, the player's PlayerHealth...), so that the host does
	// not fill it with a second copy.
	static void MissionWire()
	{
		MonoBehaviour[] all = Engine.SceneObjects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
		foreach (MonoBehaviour c in all.Where(c => c.GetType().Assembly == typeof(Stuff).Assembly))
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!typeof(Component).IsAssignableFrom(f.FieldType) || (UnityEngine.Object)f.GetValue(c) != null || f.IsDefined(typeof(HideInInspector), false)) continue;
				Component own = c.GetComponent(f.FieldType);
				MonoBehaviour[] one = all.Where(o => f.FieldType.IsInstanceOfType(o)).ToArray();
				if (own != null && own != c) f.SetValue(c, own);
				else if (one.Length == 1 && typeof(MonoBehaviour).IsAssignableFrom(f.FieldType)) f.SetValue(c, one[0]);
			}
	}

	static GameObject Node(string path) { return Host.Make(path, new string[0]); }

	static T Get<T>(string path, params string[] scripts) where T : Component { return Host.Make(path, scripts).GetComponent<T>(); }

	// A prefab: an object kept out of the scene that Instantiate copies.
	static GameObject MissionAsset(string name, params string[] scripts) { return Engine.MakeAsset(Host.Make(name, scripts)); }

	static void MissionPlayer()
	{
		GameObject player = Host.Make("Player", "CharacterController", "CharacterMotor", "DemoFppCharaJS", "PlayerHealth", "ImpactReceiver", "melee_hitboxes", "AudioSource");
		player.tag = "Player";
		GameObject cam = Host.Make("Player/Weapon Camera", "PlayerWeapons", "SmartCrosshair");
		Host.Make("Player/Weapon Camera/cam_animnode", "Animation");
		Host.Make("Player/Weapon Camera/cam_animnode/mainCam", "Animation", "DeathEffects");
		Host.Make("Player/Weapon Camera/cam_animnode/mainCam/fade_black", "UISprite");
		Node("Player/Weapon Camera/cam_animnode/mainCam/Gather_Cam");
		Get<aim_at>("Player/Weapon Camera/GunMotion", "aim_at").to = cam.transform;
		UILabel ammo = Get<UILabel>(Hud + "/Panel_weapon/Button_reload/Label_ammo", "UILabel");
		foreach (string gun in Guns) Get<GunScript>("Player/Weapon Camera/GunMotion/" + gun, "GunScript", "AudioSource").ammoDisplay = ammo;
		Get<InputItem>("Manager/InputManager/Fire", "InputItem").id = "Fire1";
		Get<InputItem>("Manager/InputManager/Reload", "InputItem").id = "Reload";
		Get<InputItem>("Manager/InputManager/SwitchWeapon", "InputItem").id = "SwitchWeapon";
		Host.Make("Control_Freak", "DemoFppGameJS");
		TouchController ctrl = Get<TouchController>("Control_Freak/CONTROL-FREAK", "TouchController");
		ControlLayout(ctrl);
		cam.transform.localPosition = new Vector3(0, 1.6f, 0); // eye height, once its children are in place
	}

	// control_freak_test's and control_freak_tutorial's layout: stick 0 walks; zones 0 fire, 1 zoom, 2 reload, 3 aim (DemoFppGameJS), 4 pause
	static void ControlLayout(TouchController ctrl)
	{
		ctrl.sticks = new[] { new TouchStick { name = "walk" } };
		ctrl.touchZones = new[] { new TouchZone { name = "fire" }, new TouchZone { name = "zoom" }, new TouchZone { name = "reload" }, new TouchZone { name = "aim" }, new TouchZone { name = "pause" } };
	}

	static void MissionHud()
	{
		Host.Make(Hud + "/Panel/mission_status_text", "UILabel", "Animation");
		Host.Make(Hud + "/Panel/mission_status_background", "UISprite", "Animation");
		Host.Make(Hud + "/Panel/mission_status_text_failed", "UILabel", "Animation");
		Host.Make(Hud + "/Panel/mission_status_background_failed", "UISprite", "Animation");
		Get<turn180>(Hud + "/Panel/Button_180_left", "turn180").left_button = true;
		Host.Make(Hud + "/Panel/Button_180_right", "turn180");
		button_crouch_icon crouch = Get<button_crouch_icon>(Hud + "/Panel/Button_crouch", "button_crouch_icon");
		crouch.stand = Host.Make(Hud + "/Panel/Button_crouch/stand", "UISprite");
		crouch.crouch = Host.Make(Hud + "/Panel/Button_crouch/crouch", "UISprite");

		// pause: the button, its panel (sliders, resume, exit)
		button_pause pause = Get<button_pause>(Hud + "/Panel/Button_pause", "button_pause");
		pause.pause_panel = Node(Hud + "/Panel_pause");
		pause.slider = Get<UISlider>(Hud + "/Panel_pause/Slider_look", "UISlider");
		pause.slider_smoothing = Get<UISlider>(Hud + "/Panel_pause/Slider_smoothing", "UISlider");
		Host.Make(Hud + "/Panel_pause/Button_resume", "button_pause_resume");
		Get<button_pause_exit>(Hud + "/Panel_pause/Button_exit", "button_pause_exit").label_top = Get<UILabel>(Hud + "/Panel_pause/Label_top", "UILabel");
		pause.pause_panel.SetActive(false);

		// revive
		GameObject revive = Node(Hud + "/Panel_revive");
		revive.transform.localPosition = new Vector3(0, 1400, 0);
		Get<button_revive_yes>(Hud + "/Panel_revive/Button_yes", "button_revive_yes").panel_revive = revive;
		Get<button_revive_no>(Hud + "/Panel_revive/Button_no", "button_revive_no").panel_revive = revive;

		// health, armor and helmet bars
		Get<bar_health_update>(Hud + "/Panel_health/bar_health", "UISlicedSprite", "bar_health_update", "bar_disable_enable").label = Get<UILabel>(Hud + "/Panel_health/Label_health", "UILabel");
		Get<bar_armor_update>(Hud + "/Panel_health/bar_armor", "UISlicedSprite", "bar_armor_update", "bar_disable_enable").armor_label = Get<UILabel>(Hud + "/Panel_health/Label_armor", "UILabel");
		Get<bar_helmet_update>(Hud + "/Panel_health/bar_helmet", "UISlicedSprite", "bar_helmet_update", "bar_disable_enable").helmet_label = Get<UILabel>(Hud + "/Panel_health/Label_helmet", "UILabel");
		bar_health_label_update hello = Get<bar_health_label_update>(Hud + "/Panel_health/Label_bar", "UILabel", "bar_health_label_update");
		hello.label = hello.GetComponent<UILabel>();

		// weapon panel: buy ammo / reload, ammo count, second gun, fire
		buy_ammo_ingame buy = Get<buy_ammo_ingame>(Hud + "/Panel_weapon/Button_reload", "buy_ammo_ingame", "UIButtonScale", "AudioSource");
		Host.Make(Hud + "/Panel_weapon/Button_reload/sprite_money", "UISprite");
		buy.ammo_label = Get<UILabel>(Hud + "/Panel_weapon/Button_reload/Label_buyammo", "UILabel");
		buy.ammo_count = Get<UILabel>(Hud + "/Panel_weapon/Button_reload/Label_ammo", "UILabel");
		radio_outofammo radio = Get<radio_outofammo>(Hud + "/Panel_weapon/Button_reload/Label_ammo", "radio_outofammo", "AudioSource");
		radio.label = buy.ammo_count;
		buy.reload_button = Get<InputItem>("Manager/InputManager/Reload", "InputItem");
		buy.gun_script1 = Get<GunScript>("Player/Weapon Camera/GunMotion/" + Guns[0], "GunScript");
		radio.buyammo_scale = buy.GetComponent<UIButtonScale>();
		radio.buyammo_script = buy;
		Node(Hud + "/Panel_weapon/Button_next_gun");
		Get<UISprite>(Hud + "/Panel_weapon/Button_next_gun/weapon_2nd", "UISprite").spriteName = "ammo_icon";
		Get<button_gunempty>(Hud + "/Panel_weapon/Button_fire", "button_gunempty", "AudioSource").ammo_label = buy.ammo_count;

		// top panel: tech (medkit, air strike) and the four equipment slots
		Get<button_healthpack>(Hud + "/Panel_top/Button_healthpack", "button_healthpack").label = Get<UILabel>(Hud + "/Panel_top/Button_healthpack/Label", "UILabel");
		button_airstrike_labal_start strike = Get<button_airstrike_labal_start>(Hud + "/Panel_top/Button_airstrike/Label", "UILabel", "button_airstrike_labal_start");
		strike.text = strike.GetComponent<UILabel>();
		Get<button_airstrike>(Hud + "/Panel_top/Button_airstrike", "button_airstrike", "AudioSource").label = strike.text;
		button_equipment_prefabs prefabs = Get<button_equipment_prefabs>(Hud + "/Panel_top", "button_equipment_prefabs");
		GameObject grenade = MissionAsset("grenade_player", "Rigidbody", "BoxCollider", "bullet_grenade_player");
		prefabs.grenade = prefabs.dynamite = prefabs.landmine = prefabs.proxitmymine = grenade;
		prefabs.hologram_blue = prefabs.hologram_red = MissionAsset("hologram", "Rigidbody");
		prefabs.slowmo_grenade = MissionAsset("slowmo_grenade", "Rigidbody", "BoxCollider", "MeshRenderer", "AudioSource", "slowmo_grenade");
		for (int i = 0; i < 4; i++)
		{
			string slot = Hud + "/Panel_top/button" + i;
			button_equipment equipment = Get<button_equipment>(slot, "button_equipment", "AudioSource");
			equipment.label = Get<UILabel>(slot + "/Label", "UILabel");
			equipment.sprite = Get<UISprite>(slot + "/Sprite", "UISprite");
			equipment.sprite_transform = equipment.sprite.transform;
			equipment.shootfrom = Node("Player/Weapon Camera/shoot_equip");
			typeof(button_equipment_prefabs).GetField("equipbutton_" + i).SetValue(prefabs, equipment);
		}
		button_grenade thrower = Get<button_grenade>(Hud + "/Panel_top/Button_grenade", "button_grenade", "AudioSource");
		thrower.bulletPrefab = grenade;
		thrower.label = Get<UILabel>(Hud + "/Panel_top/Button_grenade/Label", "UILabel");
		thrower.shootfrom = Node("Player/Weapon Camera/heart");

		timer_reader time = Get<timer_reader>(Hud + "/Panel_timer/Label_timer", "UILabel", "timer_reader");
		time.label = time.GetComponent<UILabel>();
		Host.Make(Hud + "/Panel_zcounter/Button_zcounter/Label_counter", "UILabel");
		// the buttons' own sounds (click, cash register, throw): blank one-second clips
		foreach (AudioSource sound in Node(Hud).GetComponentsInChildren<AudioSource>(true))
			if (sound.clip == null) sound.clip = new AudioClip(sound.name + "_sound") { length = 1f };
	}

	// INIT with level_INIT and player_setup (the mission-type props are the enemies' side), the spawner holder, timer, music, Everyplay
	static void MissionInit()
	{
		Host.Make("_SuperSpawner", "spawner_global", "Zombie_Count", "Zombie_Spawn");
		Host.Make("Timer", "timer");
		Host.Make("MusicPlayer", "AudioSource", "music_player");
		Host.Make("EveryplayListener_ZO", "EveryplayListener_ZO");
		level_INIT init = Get<level_INIT>("INIT", "level_INIT", "player_setup");
		init.label_zcounter = Get<UILabel>(Hud + "/Panel_zcounter/Button_zcounter/Label_counter", "UILabel");
		player_setup setup = init.GetComponent<player_setup>();
		setup.gunweapon[1] = Host.FindAny("Player/Weapon Camera/GunMotion/SG_A_67465");
		setup.gun_script1 = setup.gun_script2 = setup.gunweapon[1].GetComponent<GunScript>(); // Start points them at the equipped guns
	}

	// The level's own dressing, each with its small script.
	static void MissionLevel()
	{
		Host.Make("level/battle_audio", "AudioSource", "audio_slowmotion", "music_off");
		Get<sprite_lookat>("level/billboard", "sprite_lookat").target = Node("Player/Weapon Camera");
		Host.Make("level/shadow_zone", "BoxCollider", "trigger_shadow_script").GetComponent<BoxCollider>().isTrigger = true;
		Host.Make("level/trailer", "LODGroup", "trailer_LOD");
		Host.Make("level/detail_props", "destroy_for_lowpowerphones");
		Host.Make("level/muzzle_flash", "muzzleflash_destroy");
	}
}
