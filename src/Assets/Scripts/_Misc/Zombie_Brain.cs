/*
 * Drives one zombie. Awake finds the shared kill counter on _SuperSpawner, the player's health and
 * its own damage receivers. Start seeds the receiver's hit points and derives speed. Update reads
 * the damage back from the receiver, picks a target, walks toward it and swings when in range. Die
 * counts the kill once and destroys the object after a delay. Movement and attack timing use a
 * frame time that is slowed while the slow-motion grenade is on.
 */
using System;
using UnityEngine;

[Serializable]
public class Zombie_Brain : MonoBehaviour
{
	// hitpoints, attack_damage, xp_earn and money_earn are chosen here: the saved prefabs held them, the code does not
	public float hitpoints = 100f;
	public float attack_damage = 10f;
	public float attack_range = 1.8f;
	public float attack_time = 1.5f;
	public float swing_time = 0.5f;
	public float speed;
	public int speed_type;
	public bool angry;
	public bool is_dead;
	public bool is_boss;
	public bool is_puker;
	public bool is_burnt;
	public bool is_red;
	public bool player_is_dead;
	public bool headshot;
	public float pointer_rotation_y;
	public int random_skincolor_select;
	public int xp_earn = 10;
	public int money_earn = 5;
	public float destroy_delay = 3f;
	public AudioClip[] zombie_sounds;
	public Transform target;
	public float dist_to_target;
	public float attack_timer;
	public float swing_left;
	public bool right_hand;
	public bool ran_at_target;
	public string state = string.Empty;
	public Zombie_Count zombiecount;
	public EnemyDamageReceiver damage_receiver;
	public EnemyHeadDamageReceiver head_receiver;
	public PlayerHealth playerhealth;
	public Animator meca_animator;
	public CharacterController controller;

	public virtual void Awake()
	{
		// Integer Range excludes the maximum, so this gives 0 to 4.
		random_skincolor_select = UnityEngine.Random.Range(0, 5);
		if ((bool)GameObject.Find("_SuperSpawner"))
		{
			zombiecount = GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		}
		if ((bool)GameObject.Find("Player"))
		{
			playerhealth = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		}
		damage_receiver = GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		// A receiver is added when missing, so Start and Update can use it without checks.
		if (!(bool)damage_receiver)
		{
			damage_receiver = gameObject.AddComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		}
		head_receiver = GetComponentInChildren(typeof(EnemyHeadDamageReceiver)) as EnemyHeadDamageReceiver;
		meca_animator = GetComponent(typeof(Animator)) as Animator;
		controller = GetComponent(typeof(CharacterController)) as CharacterController;
	}

	// the spawner sets speed_type, angry, colour and boss before this
	public virtual void Start()
	{
		// From here on the live hit points sit on the receiver, and Update copies them back each
		// frame.
		damage_receiver.hitPoints = hitpoints;
		// A speed of 0 or below is derived: speed_type 2 gives 1 + 0.5 × 2 = 2, doubled to 4 when
		// angry.
		if (speed <= 0)
		{
			speed = 1f + 0.5f * speed_type;
		}
		if (angry)
		{
			speed *= 2f;
		}
		Animate("walk");
	}

	public virtual void Update()
	{
		if (is_dead)
		{
			return;
		}
		hitpoints = damage_receiver.hitPoints;
		if (is_boss && (bool)zombiecount)
		{
			zombiecount.boss_current_health = Mathf.Max(0, (int)hitpoints);
		}
		// The zombie dies either when its body hit points run out or when the head receiver
		// reports dead.
		if (hitpoints <= 0 || ((bool)head_receiver && head_receiver.dead))
		{
			Die();
			return;
		}
		player_is_dead = (bool)playerhealth && playerhealth.dead;
		float dt = Time.deltaTime * (Stuff.slowmo_grenade_on ? 0.3f : 1f); // the slow-motion grenade: zombies move and swing at 0.3, the pitch audio_slowmotion gives the sound (factor chosen here)
		// The attack cooldown keeps running down even during a swing.
		attack_timer -= dt;
		// While a swing plays the zombie neither moves nor turns, and it goes idle when the swing
		// ends.
		if (swing_left > 0)
		{
			swing_left -= dt;
			if (swing_left <= 0)
			{
				Animate("idle");
			}
			return;
		}
		FindTarget();
		// The zombie stands idle when there is no target, when the mission is won, or when the
		// target is the dead player.
		if (!(bool)target || Stuff.mission_complete || (player_is_dead && target == playerhealth.transform))
		{
			Animate("idle");
			return;
		}
		Vector3 to = target.position - transform.position;
		// The vector is flattened, so facing and movement stay horizontal.
		to.y = 0f;
		dist_to_target = to.magnitude;
		if (dist_to_target > 0.01f)
		{
			transform.rotation = Quaternion.LookRotation(to);
		}
		// Falling back beyond three times the attack range (5.4 with 1.8) re-arms the angry
		// running swipe.
		if (dist_to_target > attack_range * 3f)
		{
			ran_at_target = false;
		}
		if (dist_to_target > attack_range)
		{
			Vector3 step = to.normalized * speed * dt;
			if ((bool)controller)
			{
				controller.Move(step);
			}
			else
			{
				transform.position += step;
			}
			Animate(angry ? "run" : "walk");
		}
		else if (attack_timer <= 0)
		{
			// An angry zombie opens each approach with one running swipe, then alternates the two
			// hand attacks.
			if (angry && !ran_at_target)
			{
				ran_at_target = true;
				Swing("mutant_swipe_running");
			}
			else
			{
				right_hand = !right_hand;
				Swing(right_hand ? "Attack_A_0" : "Attack_A_1");
			}
		}
		else
		{
			Animate("idle");
		}
	}

	// the player, or the target to defend (DEFEND, SNIPER); on RESCUE the first hurt soldier when nearer
	public virtual void FindTarget()
	{
		// On DEFEND and SNIPER with a target name set, the zombie only ever chases that object.
		// Once found it is kept; until then target stays null and the zombie idles.
		if ((bool)zombiecount && (Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER") && !string.IsNullOrEmpty(zombiecount.selected_defend_target))
		{
			if (!(bool)target && (bool)GameObject.Find(zombiecount.selected_defend_target))
			{
				target = GameObject.Find(zombiecount.selected_defend_target).transform;
			}
			return;
		}
		target = (bool)playerhealth ? playerhealth.transform : null;
		// On RESCUE the soldier is chosen when it is nearer than the player, or when there is no
		// player.
		if (Stuff.mission_type == "RESCUE" && (bool)zombiecount && (bool)zombiecount.rescue_soldier_1 && (!(bool)target || Vector3.Distance(transform.position, zombiecount.rescue_soldier_1.position) < Vector3.Distance(transform.position, target.position)))
		{
			target = zombiecount.rescue_soldier_1;
		}
	}

	// the attack states are what EnemyAttack_melee and zombie_fire_shoot test
	public virtual void Swing(string attack)
	{
		Animate(attack);
		// With the defaults a swing lasts 0.5 s and the next one can start 1.5 s after this one,
		// which leaves 1 s of idle.
		swing_left = swing_time;
		attack_timer = attack_time;
	}

	public virtual void Animate(string name)
	{
		// The clip is replayed only when the state changes, so calling this every frame does not
		// restart it; state is recorded even without an Animator.
		if (state != name)
		{
			state = name;
			if ((bool)meca_animator)
			{
				meca_animator.Play(name);
			}
		}
	}

	// sent by EnemyDamageReceiver at 0 hit points
	public virtual void Die()
	{
		// This guard keeps a second call from counting the kill again or rescheduling destruction.
		if (is_dead)
		{
			return;
		}
		is_dead = true;
		hitpoints = 0;
		// Headshot is read before the kill is counted, so the kill is credited as a headshot.
		headshot = (bool)head_receiver && head_receiver.dead;
		Animate("death");
		if ((bool)collider)
		{
			// The collider is turned off so the corpse no longer collides.
			collider.enabled = false;
		}
		if ((bool)zombiecount)
		{
			CountKill();
		}
		// The destroy delay leaves time for the death animation to play.
		UnityEngine.Object.Destroy(gameObject, destroy_delay);
	}

	public virtual void CountKill()
	{
		zombiecount.ZombieKilled(headshot, (bool)damage_receiver && damage_receiver.melee_hit, is_boss, xp_earn, money_earn);
	}

	// sent by zombie_sound_trigger
	public virtual void PlayZombieSound()
	{
		if (is_dead || !(bool)audio)
		{
			return;
		}
		// With no sounds set, the clip already on the AudioSource plays.
		if (zombie_sounds != null && zombie_sounds.Length > 0)
		{
			audio.clip = zombie_sounds[UnityEngine.Random.Range(0, zombie_sounds.Length)];
		}
		// A sound that is still playing is not cut off.
		if (!audio.isPlaying)
		{
			audio.Play();
		}
	}
}
