/// <summary>
/// Turns a melee zombie's attack animations into hits from one hand's trigger collider. Each frame,
/// Update reads the root Animator's layer-0 state and enables the collider only in the states this
/// hand owns: Attack_A_0 for the right hand, and Attack_A_1 or the running swipe for the left. It
/// disables the collider once the mission ends or the player dies. OnTriggerEnter repeats the same
/// state and hand check, then sends damage and knockback and plays a hit sound.
/// </summary>
[System.Serializable]
public class EnemyAttack_melee : UnityEngine.MonoBehaviour
{
	public PlayerHealth playerhealth;
	public UnityEngine.AudioClip playerhit_sound;
	/// <summary>
	/// Set per instance so each hand's collider counts only in its own attack states.
	/// </summary>
	public bool is_right_hand;
	public UnityEngine.Animator meca_animator;
	/// <summary>
	/// These hashes must match the Animator's full state paths exactly, because they are compared
	/// with the layer-0 state's nameHash.
	/// </summary>
	public int attackState_0 = UnityEngine.Animator.StringToHash("Base Layer.Attack_A_0");
	public int attackState_1 = UnityEngine.Animator.StringToHash("Base Layer.Attack_A_1");
	public int running_swipe = UnityEngine.Animator.StringToHash("Base Layer.mutant_swipe_running");
	public object[] sendArray = new object[2];
	public UnityEngine.Transform player_location;
	public ImpactReceiver player_impact_receiver;
	public UnityEngine.Vector3 dir;
	public Zombie_Count zombiecount;
	public UnityEngine.GameObject defend_damage_prefab;
	public UnityEngine.AudioClip defendtarget_hit_sound;
	public Zombie_Brain zombie_brain;
	public int random_choice;
	public virtual  void Awake()
	{
		zombiecount = UnityEngine.GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		audio.rolloffMode = UnityEngine.AudioRolloffMode.Linear;
		audio.maxDistance = 50;
		zombie_brain = (transform.root as UnityEngine.Transform).GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
		playerhealth = UnityEngine.GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
	}

	public virtual  void Start()
	{
		meca_animator = (transform.root as UnityEngine.Transform).GetComponent(typeof(UnityEngine.Animator)) as UnityEngine.Animator;
		player_location = UnityEngine.GameObject.Find("Player").transform;
		player_impact_receiver = UnityEngine.GameObject.Find("Player").GetComponent(typeof(ImpactReceiver)) as ImpactReceiver;
		if (Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER")
		{
			// In defend and sniper missions the prefab and sound come from Zombie_Count; otherwise
			// the prefab stays unset, and the null check on a DefendTarget hit skips spawning.
			defend_damage_prefab = zombiecount.defend_damage_prefab;
			defendtarget_hit_sound = zombiecount.defendtarget_hit_sound;
		}
	}

	public virtual  void OnTriggerEnter( UnityEngine.Collider collisionInfo )
	{
		if (!(zombie_brain.hitpoints <= 0))
		{
			if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player" || (collisionInfo.transform as UnityEngine.Transform).tag == "DefendTarget" || (collisionInfo.transform as UnityEngine.Transform).tag == "SoldierHurt")
			{
				// && binds tighter than ||, so this reads as the right hand in Attack_A_0 or the
				// left hand in Attack_A_1.
				if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_0 && is_right_hand || meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_1 && !is_right_hand)
				{
					sendArray[0] = zombie_brain.attack_damage;
					sendArray[1] = false;
					(collisionInfo.transform as UnityEngine.Transform).SendMessage("ApplyDamagetoPlayer", sendArray, UnityEngine.SendMessageOptions.DontRequireReceiver);
					if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player")
					{
						dir = ((transform.root as UnityEngine.Transform).position - player_location.position);
						// A normal hit pushes with a force of -1 times attack_damage. With
						// attack_damage 10 that is 10 damage and force -10, while the running
						// swipe below sends 20 damage and force -20.
						player_impact_receiver.force = - 1 * zombie_brain.attack_damage;
						(collisionInfo.transform as UnityEngine.Transform).SendMessage("AddImpact", dir, UnityEngine.SendMessageOptions.DontRequireReceiver);
						audio.clip = playerhit_sound;
					}
					if ((collisionInfo.transform as UnityEngine.Transform).tag == "DefendTarget" && defend_damage_prefab != null)
					{
						UnityEngine.Object.Instantiate(defend_damage_prefab, transform.position, UnityEngine.Quaternion.identity);
						audio.clip = defendtarget_hit_sound;
					}
					audio.pitch = UnityEngine.Random.Range(0.9f, 1.05f);
					audio.Play();
				}
				if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == running_swipe && !is_right_hand)
				{
					sendArray[0] = zombie_brain.attack_damage * 2;
					sendArray[1] = false;
					(collisionInfo.transform as UnityEngine.Transform).SendMessage("ApplyDamagetoPlayer", sendArray, UnityEngine.SendMessageOptions.DontRequireReceiver);
					if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player")
					{
						dir = ((transform.root as UnityEngine.Transform).position - player_location.position);
						player_impact_receiver.force = - 2 * zombie_brain.attack_damage;
						(collisionInfo.transform as UnityEngine.Transform).SendMessage("AddImpact", dir, UnityEngine.SendMessageOptions.DontRequireReceiver);
						audio.clip = playerhit_sound;
					}
					audio.pitch = UnityEngine.Random.Range(0.9f, 1.05f);
					audio.Play();
					// Range(0, 3) yields 0 to 2, so one swipe hit in three sets
					// runningattack_onplayer.
					random_choice = UnityEngine.Random.Range(0, 3);
					if (random_choice == 0)
					{
						zombiecount.runningattack_onplayer = true;
					}
				}
			}
		}
	}

	public virtual  void Update()
	{
		// Disables the collider outside all three attack states, whichever hand this is. A
		// collider left on in the other hand's state still deals no damage, because OnTriggerEnter
		// repeats the hand check.
		if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash != attackState_0)
		{
			if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash != attackState_1)
			{
				if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash != running_swipe)
				{
					if (collider.enabled)
					{
						collider.enabled = false;
					}
				}
			}
		}
		if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_0 && is_right_hand || (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_1 && !is_right_hand || meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == running_swipe && !is_right_hand))
		{
			if (!collider.enabled && !Stuff.mission_complete)
			{
				collider.enabled = true;
			}
		}
		// Runs last so a finished mission or a dead player overrides the enable above within the
		// same frame.
		if (collider.enabled)
		{
			if (Stuff.mission_complete || playerhealth.dead)
			{
				collider.enabled = false;
			}
		}
	}

	public virtual  void Main()
	{
	}

}
