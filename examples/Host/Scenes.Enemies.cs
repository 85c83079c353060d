// Scene objects: the enemies' spawners and objectives in a mission, and the enemy prefabs.
// Enemy-side objects are made bare (their runtime references are set by the scripts, not by the saved scene), with only
// what the saved scene or prefab would hold wired here: sounds, prefabs, positions.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	// Everything objective-related sits around the level's centre: spawn points on a ring of 35 m (spawn_point_switch opens
	// those more than 20 m from the player and 30-140 m from a target), random positions on a ring of 25 m (15-70 m).
	static void MissionEnemies(string scene)
	{
		Bare("_SuperSpawnerPoints", "spawnpoints_setup");
		Bare("_Random_Positions", "spawnpoints_setup_randomposition");
		for (int i = 0; i < 8; i++)
		{
			Bare("_SuperSpawnerPoints/zombie_spawn_" + i, "spawn_point_switch").transform.position = Ring(i, 8, 35f);
			Bare("_Random_Positions/position_" + i, "spawn_point_random_position").transform.position = Ring(i + 0.5f, 8, 25f);
		}

		// the radio and its subtitle line
		Radio_Dispatcher_ZO radio = Bare("Radio", "AudioSource", "Radio_Dispatcher_ZO").GetComponent<Radio_Dispatcher_ZO>();
		radio.rescue_soldierhurt_zombie = new AudioClip[4]; // the saved scene's four clips (the script's own default holds two, and it plays 2 and 3)
		Clips(radio);
		Bare("NGUI_root/Camera/Anchor/Panel/Subtitle", "UILabel", "subtitle_cleaner").transform.localScale = new Vector3(38, 40, 1);

		// birds circling high over the level
		Bare("BirdFlock", "FlockController").transform.position = new Vector3(0, 15, 0);
		for (int i = 0; i < 3; i++)
		{
			GameObject bird = Bare("BirdFlock/bird_" + i, "FlockChild", "BirdDamageReceiver", "BirdAttack", "AudioSource", "BoxCollider");
			bird.transform.position = new Vector3(i * 3f, 15, 0);
			bird.GetComponent<BoxCollider>().isTrigger = true;
			bird.GetComponent<BirdDamageReceiver>().deathEffect = Engine.MakeAsset(Bare("bird_dead", "Rigidbody")).transform;
			Clips(bird.GetComponent<BirdAttack>());
		}

		// the objectives that level_INIT sets up by mission type
		level_INIT init = Host.Make("INIT", "level_INIT").GetComponent<level_INIT>();
		init.defend_targets = new[] { DefendTarget("defend_target_A", Vector3.zero), DefendTarget("defend_target_B", new Vector3(3, 0, 0)) };
		init.defend_health_bar_prefab = Engine.MakeAsset(Bare("defend_health_bar", "defend_healthbar_resize"));
		init.soldierhurt_health_bar_prefab = Engine.MakeAsset(Bare("soldierhurt_health_bar", "defend_healthbar_resize"));

		GameObject sniper = Bare("sniper_position_0", "sniper_pos_info");
		sniper.transform.position = new Vector3(0, 10, -60);
		sniper_pos_info info = sniper.GetComponent<sniper_pos_info>();
		for (int i = 0; i < info.sniper_vehicle_pos.Length; i++)
			(info.sniper_vehicle_pos[i] = Bare("sniper_position_0/vehicle_pos_" + i).transform).position = new Vector3(0, 0, 10 * i);
		init.sniper_positions = new[] { sniper };
		GameObject car = Bare("red_car", "defend_target_health", "BoxCollider", "AudioSource");
		car.tag = "DefendTarget";
		init.sniper_vehicle_prefab = Engine.MakeAsset(Wired(car));

		Transform dump = Bare("gather_dump_food_0").transform;
		Bare("gather_dump_food_0/player_position").transform.position = new Vector3(0, 0, -2);
		init.gather_dump_positions_food = new[] { dump };
		init.gather_dump_positions_gas = new Transform[0];
		init.gather_dump_prefab = Pickup("gather_dump", true);
		init.gather_food_prefab = Pickup("gather_food", false);
		init.gather_gas_prefab = Pickup("gather_gas", false);
		init.gather_item_positions = new Transform[6];
		init.gather_item_positions_occuppied = new bool[6];
		for (int i = 0; i < 6; i++)
			(init.gather_item_positions[i] = Bare("gather_item_" + i).transform).position = Ring(i, 6, 24f);

		init.rescue_soldier_pos = new Transform[2];
		init.rescue_soldier_pos_occuppied = new bool[2];
		for (int i = 0; i < 2; i++)
		{
			Transform at = init.rescue_soldier_pos[i] = Bare("rescue_soldier_pos_" + i).transform;
			at.position = new Vector3(0, 0, i == 0 ? 10 : -10);
			Bare("rescue_soldier_pos_" + i + "/teammate_a").transform.position = at.position + new Vector3(1.5f, 0, 0);
			Bare("rescue_soldier_pos_" + i + "/teammate_b").transform.position = at.position + new Vector3(-1.5f, 0, 0);
		}
		GameObject soldier = Bare("soldier_hurt", "soldier_hurt_health", "BoxCollider", "AudioSource");
		soldier.tag = "SoldierHurt";
		soldier.GetComponent<BoxCollider>().size = new Vector3(1, 2, 1);
		soldier_hurt_health hurt = soldier.GetComponent<soldier_hurt_health>();
		hurt.blood_emit = Bare("soldier_hurt/blood_emit").transform;
		hurt.damage_prefab = Engine.MakeAsset(Bare("blood_splat"));
		Bare("soldier_hurt/healthbar").transform.position = new Vector3(0, 2.2f, 0);
		init.rescue_soldier_prefab = Engine.MakeAsset(soldier);
	}

	// Enemy Strike leftovers that no Zombie Objective scene holds, on objects of their own in a loaded mission: their ways
	// (iTweenPath by name), the barrier the tanks aim at, the red car, the sniper spawner snipers report to, the enemy-points
	// bar. Ways run from ahead of the player (+z) towards him.
	public static void EnemyStrikeLeftovers()
	{
		Engine.BeginLoad();
		Way(Stuff.location + "_path_sniper_1", new Vector3(5, 6, 15));
		Way("defend_path_1", new Vector3(-6, 0, 30), new Vector3(-6, 0, 10));
		Way("tank_path_1", new Vector3(-10, 0, 40));
		Bare("Barrier_System/tank_target").transform.position = new Vector3(0, 1, 0);

		SniperSpawner_script snipers = Bare("_SuperSpawner", "SniperSpawner_script").GetComponent<SniperSpawner_script>();
		snipers.enemy_amount = 1; // the sniper below, as the spawner counted it
		snipers.path_occupied[0] = true;
		sniper_control sniper = Body("sniper", new Vector3(5, 0, 25), "sniper_control").GetComponent<sniper_control>();
		sniper.path_name = Stuff.location + "_path_sniper_1";
		sniper.hitpoints_max = 100f;
		sniper.xp_earn = sniper.money_earn = 10f;

		defend_enemy_control soldier = Body("defend_soldier", new Vector3(-6, 0, 40), "defend_enemy_control", "defend_enemy_direction").GetComponent<defend_enemy_control>();
		soldier.path_name = "defend_path_1";
		GameObject turn = Bare("defend_turn", "BoxCollider", "defend_change_direction");
		turn.transform.position = new Vector3(-6, 1, 20);
		turn.GetComponent<BoxCollider>().isTrigger = true;
		turn.GetComponent<defend_change_direction>().set_direction = "left";
		Defend_enemy_points points = Bare("NGUI_root/Camera/Anchor/Panel_enemypoints/bar", "UISlicedSprite", "Defend_enemy_points").GetComponent<Defend_enemy_points>();
		points.label = Bare("NGUI_root/Camera/Anchor/Panel_enemypoints/Label", "UILabel").GetComponent<UILabel>();

		Gun(Body("defend_tank_A", new Vector3(-10, 0, 60), "tank_control", "tank_fire", "AudioSource"), "tank_fire").GetComponent<tank_control>().path_name = "tank_path_1";
		Gun(Body("mortar", new Vector3(20, 8, 60), "tank_fire_grenade", "AudioSource"), "tank_fire_grenade");

		Bare("Sniper_RedCar_control", "redcar_health_control");
		GameObject car = Bare("Sniper_RedCar_control/red_car", "BoxCollider", "car_damagefromPlayer");
		car.transform.position = new Vector3(3, 0, 12);
		car.GetComponent<BoxCollider>().center = new Vector3(0, 0.75f, 0);
		car.GetComponent<BoxCollider>().size = new Vector3(2, 1.5f, 4);

		Engine.EndLoad();
	}

	// An explosive that the player's shots set off (GrenadeDamageReceiver); its explosion prefab has no code in src.
	public static void Explosive(Vector3 at)
	{
		Engine.BeginLoad();
		GrenadeDamageReceiver explosive = Bare("explosive", "BoxCollider", "GrenadeDamageReceiver").GetComponent<GrenadeDamageReceiver>();
		explosive.transform.position = at;
		explosive.deathEffect = Engine.MakeAsset(Bare("explosion")).transform;
		explosive.dud = Engine.MakeAsset(Bare("dud")).transform;
		Engine.EndLoad();
	}

	static void Way(string name, params Vector3[] nodes)
	{
		iTweenPath path = Bare("paths/" + name, "iTweenPath").GetComponent<iTweenPath>();
		path.pathName = name;
		path.nodes.AddRange(nodes);
	}

	static GameObject Body(string name, Vector3 at, params string[] scripts)
	{
		GameObject body = Bare(name, new[] { "BoxCollider", "EnemyDamageReceiver" }.Concat(scripts).ToArray());
		body.tag = "Enemy";
		body.transform.position = at;
		body.GetComponent<BoxCollider>().center = new Vector3(0, 0.9f, 0);
		body.GetComponent<BoxCollider>().size = new Vector3(1, 1.8f, 1);
		return body;
	}

	// A gun (tank_fire or tank_fire_grenade) with its muzzle, shell and flash, shooting at Barrier_System/tank_target.
	static GameObject Gun(GameObject body, string script)
	{
		Bare(body.name + "/shoot_from").transform.localPosition = new Vector3(0, 2, 2);
		Component gun = body.GetComponent(Host.Script(script));
		gun.GetType().GetField("bulletPrefab").SetValue(gun, Engine.MakeAsset(Bare(body.name + "_shell", "Rigidbody")).transform);
		gun.GetType().GetField("muzzleflash").SetValue(gun, Engine.MakeAsset(Bare(body.name + "_flash")).transform);
		Clips(gun);
		return body;
	}

	// The game's enemy prefabs by their Resources names (the mission generator's zombie_array), and the sniper's look-at helper.
	static GameObject EnemyPrefab(string name)
	{
		GameObject es = EnemyStrikePrefab(name); if (es != null) return es;
		if (name == "Sniper_LookAt") return Bare(name, "sniper_lookat");
		if (!name.StartsWith("zombie_") || name.Length < 11 || !char.IsDigit(name[7])) return null;
		bool dog = name.Contains("_dog_"), puker = name.Contains("_puker_"), boss = name.Contains("_Boss_");
		GameObject z = Bare(name, dog ? "Zombie_Dog_Brain" : "Zombie_Brain", dog ? "Animation" : "Animator", "EnemyDamageReceiver", "BoxCollider", "AudioSource", "SkinnedMeshRenderer", "change_material");
		z.tag = "Enemy";
		BoxCollider body = z.GetComponent<BoxCollider>();
		body.center = new Vector3(0, 0.9f, 0);
		body.size = new Vector3(0.8f, 1.8f, 0.8f);
		Zombie_Brain brain = z.GetComponent<Zombie_Brain>();
		brain.is_puker = puker;
		// chosen here, as the prefabs would hold them
		brain.hitpoints = boss ? 1000f : dog ? 60f : 100f;
		brain.attack_damage = boss ? 25f : dog ? 8f : 10f;
		brain.zombie_sounds = new[] { new AudioClip(name + "_groan") { length = 2f } };

		GameObject head = Bare(name + "/head", "BoxCollider", "EnemyHeadDamageReceiver");
		head.transform.localPosition = new Vector3(0, 2f, 0);
		head.GetComponent<BoxCollider>().size = new Vector3(0.4f, 0.4f, 0.4f);
		head.GetComponent<EnemyHeadDamageReceiver>().hitPoints = brain.hitpoints / 4;

		// attack reach: trigger boxes in front of the zombie that the attack scripts switch on during a swing
		foreach (string hand in dog ? new[] { "mouth" } : new[] { "hand_L", "hand_R" })
		{
			GameObject h = Bare(name + "/" + hand, "BoxCollider", "AudioSource", dog ? "DogAttack" : "EnemyAttack_melee");
			h.transform.localPosition = new Vector3(0, 1f, 0.9f);
			h.GetComponent<BoxCollider>().isTrigger = true;
			h.GetComponent<BoxCollider>().size = new Vector3(1.4f, 1f, 1.4f);
			if (dog) Clips(h.GetComponent<DogAttack>());
			else
			{
				EnemyAttack_melee melee = h.GetComponent<EnemyAttack_melee>();
				melee.is_right_hand = hand == "hand_R";
				Clips(melee);
			}
		}
		GameObject sound = Bare(name + "/sound_trigger", "BoxCollider", "zombie_sound_trigger");
		sound.GetComponent<BoxCollider>().isTrigger = true;
		sound.GetComponent<BoxCollider>().size = new Vector3(4, 2, 4);
		Bare(name + "/pointer", "zombie_lookat").transform.localPosition = new Vector3(0, 1.5f, 0);
		if (puker)
		{
			// the puke: a projectile that bursts on what it touches into a splash that hurts the player
			GameObject splash = Bare("puke_splash", "BoxCollider", "AudioSource", "BirdAttack");
			splash.GetComponent<BoxCollider>().isTrigger = true;
			splash.GetComponent<BoxCollider>().size = new Vector3(1.5f, 1.5f, 1.5f);
			splash.GetComponent<BirdAttack>().damage = 5f;
			Clips(splash.GetComponent<BirdAttack>());
			GameObject ball = Bare("puke_projectile", "Rigidbody", "BoxCollider", "zombie_projectile");
			ball.GetComponent<BoxCollider>().isTrigger = true;
			ball.GetComponent<BoxCollider>().size = new Vector3(0.3f, 0.3f, 0.3f);
			ball.GetComponent<zombie_projectile>().explosion = Engine.MakeAsset(splash);
			GameObject mouth = Bare(name + "/puke_mouth", "zombie_fire_shoot");
			mouth.transform.localPosition = new Vector3(0, 1.6f, 0.5f);
			zombie_fire_shoot shoot = mouth.GetComponent<zombie_fire_shoot>();
			shoot.fireball = Engine.MakeAsset(ball);
			shoot.time_wait = 1f;
			shoot.bullet_speed = 300f;
		}
		return z;
	}

	// An object of the scene (or a prefab in the making) with these components, without the host's inspector filling.
	static GameObject Bare(string path, params string[] components)
	{
		GameObject go = Host.Make(path, new Type[0]);
		foreach (string c in components)
			if (go.GetComponent(Host.Script(c)) == null) go.AddComponent(Host.Script(c));
		return go;
	}

	// The sound fields of a script, as its saved object holds them: blank clips of two seconds.
	static void Clips(Component script)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.FieldType == typeof(AudioClip) && f.GetValue(script) == null) f.SetValue(script, new AudioClip(f.Name) { length = 2f });
			else if (f.FieldType == typeof(AudioClip[]) && f.GetValue(script) is AudioClip[] clips)
				for (int i = 0; i < clips.Length; i++) clips[i] = clips[i] ?? new AudioClip(f.Name + "_" + i) { length = 2f };
	}

	// The target to defend: zombies walk to it and hit it (tag DefendTarget); level_INIT puts the player at defend_player_pos.
	static GameObject DefendTarget(string name, Vector3 at)
	{
		GameObject target = Wired(Bare(name, "defend_target_health", "BoxCollider", "MeshRenderer"));
		target.tag = "DefendTarget";
		target.transform.position = at;
		target.GetComponent<BoxCollider>().size = new Vector3(2, 2, 2);
		Bare(name + "/defend_player_pos").transform.position = at + new Vector3(0, 0, -3);
		target.SetActive(false);
		return target;
	}

	static GameObject Wired(GameObject target)
	{
		defend_target_health health = target.GetComponent<defend_target_health>();
		health.damage_prefab = Engine.MakeAsset(Bare(target.name + "_hit"));
		Clips(health);
		return target;
	}

	// The GATHER supplies and the dump they are brought to.
	static GameObject Pickup(string name, bool dump)
	{
		GameObject p = Bare(name, "BoxCollider", "gather_pickup");
		p.GetComponent<BoxCollider>().isTrigger = true;
		p.GetComponent<BoxCollider>().size = new Vector3(2, 2, 2);
		p.GetComponent<gather_pickup>().is_dump = dump;
		return Engine.MakeAsset(p);
	}

	static Vector3 Ring(float i, int n, float radius)
	{
		float a = i * 2f * Mathf.PI / n;
		return new Vector3(Mathf.Sin(a) * radius, 0, Mathf.Cos(a) * radius);
	}
}
