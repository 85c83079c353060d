// Scene objects: the tutorial scene (the guided first mission, Tutorial_Control_ZO) and the war-map tour for new players.
using UnityEngine;

public static partial class Scenes
{
	const string TutHud = "NGUI_root/Camera/Anchor";
	// the player wakes at TutStart; the tutorial's way runs ahead of him, 5 degrees right of north (the heading its first step asks for)
	public static readonly Vector3 TutStart = new Vector3(-83.8f, 0f, -77f);
	public static Vector3 TutWay(float metres) { return TutStart + Quaternion.Euler(0f, 5f, 0f) * Vector3.forward * metres; }

	// the war map's tour: the voice, the subtitle (cleared by subtitle_cleaner_warmap) and the three arrows
	static void WarMapTour()
	{
		Host.Make("Tutorial_warmap", "AudioSource", "tutorial_warmap");
		Host.Make("Tutorial_warmap/subtitle", "UILabel", "subtitle_cleaner_warmap");
		tutorial_warmap tour = Host.FindAny("Tutorial_warmap").GetComponent<tutorial_warmap>();
		tour.subtitle = Host.FindAny("Tutorial_warmap/subtitle").GetComponent<UILabel>();
		tour.subtitle.GetComponent<subtitle_cleaner_warmap>().subtitle = tour.subtitle;
	}

	static void Tutorial()
	{
		music_player music = Host.Make("MusicPlayer", "AudioSource", "music_player").GetComponent<music_player>();
		Host.Make("_SuperSpawner", "Zombie_Count");

		GameObject player = Host.Make("Player", "PlayerHealth", "CharacterController", "DemoFppCharaJS");
		player.tag = "Player";
		PlayerWeapons weapons = Host.Make("Player/Weapon Camera", "PlayerWeapons").GetComponent<PlayerWeapons>();
		Host.Make("Player/Weapon Camera/shoot_equip", new string[0]);
		GameObject gun = Host.Make("Player/Weapon Camera/GunMotion/SG_A_67465", "GunScript");
		GunScript gunScript = gun.GetComponent<GunScript>();
		gunScript.clips = 0;
		gun.SetActive(false);
		player.transform.position = TutStart; // children first: they keep their place under the player
		Host.Make("Manager/InputManager/Fire1", "InputItem").GetComponent<InputItem>().id = "Fire1";
		Host.Make("Manager/InputManager/Reload", "InputItem").GetComponent<InputItem>().id = "Reload";
		GameObject controls = Host.Make("Control_Freak/CONTROL-FREAK", "TouchController", "control_freak_tutorial", "DemoFppGameJS");
		controls.GetComponent<control_freak_tutorial>().ctrl = controls.GetComponent<TouchController>();

		// the HUD
		Host.Make(TutHud + "/Panel/Subtitle", "UILabel");
		Host.Make(TutHud + "/Panel/Button_skip/Label", "UILabel");
		Host.Make(TutHud + "/Panel/Button_skip", "tutorial_skiptutorial").GetComponent<tutorial_skiptutorial>().label = Label(TutHud + "/Panel/Button_skip/Label");
		localization_tutorial words = Host.Make(TutHud + "/Panel", "localization_tutorial").GetComponent<localization_tutorial>();
		words.TUTORIAL_SKIP = Label(TutHud + "/Panel/Button_skip/Label");
		words.subtitles = Label(TutHud + "/Panel/Subtitle");
		Host.Make(TutHud + "/Panel/zombie_killcount/Label", "UILabel");
		GameObject grenade = Engine.MakeAsset(Host.Make("grenade", "Rigidbody", "BoxCollider", "bullet_grenade_player")); // the thrown grenade's prefab
		grenade.GetComponent<BoxCollider>().size = Vector3.one * 0.3f;
		button_equipment_prefabs equipment = Host.Make(TutHud + "/Panel_top", "button_equipment_prefabs").GetComponent<button_equipment_prefabs>();
		equipment.grenade = grenade;
		button_pause_tutorial pause = Host.Make(TutHud + "/Panel_top/Button_pause", "button_pause_tutorial").GetComponent<button_pause_tutorial>();
		pause.pause_panel = Host.Make(TutHud + "/Panel_pause", new string[0]);
		Host.Make(TutHud + "/Panel_pause/Button_resume", "button_pause_resume_tutorial").GetComponent<button_pause_resume_tutorial>().pausebutton = pause;
		Host.Make(TutHud + "/Panel_pause/Label_top", "UILabel");
		Host.Make(TutHud + "/Panel_pause/Label_bot", "UILabel");
		button_pause_exit_tutorial exit = Host.Make(TutHud + "/Panel_pause/Button_exit", "button_pause_exit_tutorial").GetComponent<button_pause_exit_tutorial>();
		exit.label_top = Label(TutHud + "/Panel_pause/Label_top");
		exit.label_bot = Label(TutHud + "/Panel_pause/Label_bot");
		pause.pause_panel.SetActive(false);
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
		buy_ammo_ingame_Tutorial buy = Host.Make(TutHud + "/Panel_weapon/Button_reload", "AudioSource", "UIButtonScale", "buy_ammo_ingame_Tutorial").GetComponent<buy_ammo_ingame_Tutorial>();
		buy.gun_script1 = gunScript;
		buy.ammo_label = Label(TutHud + "/Panel_weapon/Button_reload/Label_buyammo");
		radio_outofammo_Tutorial outOfAmmo = Host.Make(TutHud + "/Panel_weapon/Label_ammo", "UILabel", "AudioSource", "radio_outofammo_Tutorial").GetComponent<radio_outofammo_Tutorial>();
		outOfAmmo.label = Label(TutHud + "/Panel_weapon/Label_ammo");
		outOfAmmo.buyammo_script = buy;
		outOfAmmo.buyammo_scale = buy.GetComponent<UIButtonScale>();

		// the tutorial's voice and steps
		Tutorial_Control_ZO control = Host.Make("Tutorial", "AudioSource", "Tutorial_Control_ZO").GetComponent<Tutorial_Control_ZO>();
		control.musicplayer = music;
		control.player = player.GetComponent<PlayerHealth>();
		control.player_transform = player;
		control.player_weapons = weapons;
		control.gun = gun;
		control.gun_script = gunScript;
		control.medkit_button = Host.FindAny(TutHud + "/Panel_equipment/button0");
		control.grenade_button = Host.FindAny(TutHud + "/Panel_equipment/button1");
		control.grenade_equipscript = control.grenade_button.GetComponent<button_equipment>();
		control.buyammo_button = buy.gameObject;
		control.zombie_killcount = Host.FindAny(TutHud + "/Panel/zombie_killcount");
		control.label_zcounter = Label(TutHud + "/Panel/zombie_killcount/Label");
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

	static UILabel Label(string path) { return Host.FindAny(path).GetComponent<UILabel>(); }

	static void TutTrigger(string name, int trigger, float at)
	{
		GameObject go = Host.Make("Tutorial_triggers/" + name, "BoxCollider", "Tutorial_Trigger_ZO");
		go.layer = 2; // Ignore Raycast: shots go through
		go.transform.position = TutWay(at);
		go.GetComponent<BoxCollider>().isTrigger = true;
		go.GetComponent<BoxCollider>().size = new Vector3(6f, 4f, 2f);
		go.GetComponent<Tutorial_Trigger_ZO>().trigger = trigger;
	}

	static void TutZombie(string name, int which, float at)
	{
		GameObject go = Host.Make(name, "BoxCollider", "Zombie_Brain_Tutorial");
		go.tag = "Enemy";
		go.transform.position = TutWay(at);
		go.GetComponent<BoxCollider>().size = new Vector3(1f, 2f, 1f);
		go.GetComponent<Zombie_Brain_Tutorial>().tutorial_zombie = which;
	}
}
