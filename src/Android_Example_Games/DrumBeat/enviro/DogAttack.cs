/// <summary>
/// Turns a zombie dog's bite and jump animations into damage, knockback and sounds on whatever its
/// trigger touches. Update keeps the trigger on only while the root object plays bite or jump and
/// the mission is unfinished. OnTriggerEnter sizes the hit by the animation that is playing. Start
/// caches the player and, in defend and sniper missions, the defend target's damage prefab and hit
/// sound.
/// </summary>
[System.Serializable]
public class DogAttack : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip playerhit_sound;
	public Zombie_Dog_Brain zombie_brain;
	public UnityEngine.GameObject dog_root;
	/// <summary>
	/// Reused for every hit, with damage in slot 0 and false in slot 1.
	/// </summary>
	public object[] sendArray = new object[2];
	public UnityEngine.Transform player_location;
	public ImpactReceiver player_impact_receiver;
	public UnityEngine.Vector3 dir;
	public Zombie_Count zombiecount;
	public UnityEngine.GameObject defend_damage_prefab;
	public UnityEngine.AudioClip defendtarget_hit_sound;
	public int random_choice;
	public virtual  void Awake()
	{
		dog_root = (transform.root as UnityEngine.Transform).gameObject;
		zombiecount = UnityEngine.GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		audio.rolloffMode = UnityEngine.AudioRolloffMode.Linear;
		audio.maxDistance = 50;
		zombie_brain = (transform.root as UnityEngine.Transform).GetComponent(typeof(Zombie_Dog_Brain)) as Zombie_Dog_Brain;
	}

	/// <summary>
	/// Runs as a coroutine so defend and sniper missions wait a second before looking up the target
	/// named by zombiecount.selected_defend_target.
	/// </summary>
	public virtual  System.Collections.IEnumerator Start()
	{
		player_location = UnityEngine.GameObject.Find("Player").transform;
		player_impact_receiver = UnityEngine.GameObject.Find("Player").GetComponent(typeof(ImpactReceiver)) as ImpactReceiver;
		if (Stuff.mission_type == "DEFEND" || Stuff.mission_type == "SNIPER")
		{
			yield return new UnityEngine.WaitForSeconds(1);
			defend_damage_prefab = (UnityEngine.GameObject.Find(zombiecount.selected_defend_target).GetComponent(typeof(defend_target_health)) as defend_target_health).damage_prefab;
			defendtarget_hit_sound = (UnityEngine.GameObject.Find(zombiecount.selected_defend_target).GetComponent(typeof(defend_target_health)) as defend_target_health).hit_sound;
		}
	}

	public virtual  void OnTriggerEnter( UnityEngine.Collider collisionInfo )
	{
		// A dead dog deals no damage even while its trigger is still enabled.
		if (!(zombie_brain.hitpoints <= 0))
		{
			if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player" || (collisionInfo.transform as UnityEngine.Transform).tag == "DefendTarget" || (collisionInfo.transform as UnityEngine.Transform).tag == "SoldierHurt")
			{
				// Bite and jump are checked separately, so if both were playing, one touch would
				// apply both hits.
				if ((dog_root as UnityEngine.GameObject).animation.IsPlaying("bite"))
				{
					sendArray[0] = zombie_brain.attack_damage;
					sendArray[1] = false;
					(collisionInfo.transform as UnityEngine.Transform).SendMessage("ApplyDamagetoPlayer", sendArray, UnityEngine.SendMessageOptions.DontRequireReceiver);
					if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player")
					{
						// For the SoldierHurt tag no clip is assigned here, so the last clip set
						// is replayed.
						audio.clip = playerhit_sound;
					}
					if ((collisionInfo.transform as UnityEngine.Transform).tag == "DefendTarget")
					{
						UnityEngine.Object.Instantiate(defend_damage_prefab, transform.position, UnityEngine.Quaternion.identity);
						audio.clip = defendtarget_hit_sound;
					}
					audio.pitch = UnityEngine.Random.Range(0.9f, 1.05f);
					audio.Play();
				}
				if ((dog_root as UnityEngine.GameObject).animation.IsPlaying("jump"))
				{
					// A jump hits four times as hard as a bite. With attack_damage 10 it sends 40
					// damage and sets the player's impact force to -30 before AddImpact receives
					// the player-to-dog direction.
					sendArray[0] = zombie_brain.attack_damage * 4;
					sendArray[1] = false;
					(collisionInfo.transform as UnityEngine.Transform).SendMessage("ApplyDamagetoPlayer", sendArray, UnityEngine.SendMessageOptions.DontRequireReceiver);
					if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player")
					{
						dir = ((transform.root as UnityEngine.Transform).position - player_location.position);
						player_impact_receiver.force = - 3 * zombie_brain.attack_damage;
						(collisionInfo.transform as UnityEngine.Transform).SendMessage("AddImpact", dir, UnityEngine.SendMessageOptions.DontRequireReceiver);
						audio.clip = playerhit_sound;
					}
					audio.pitch = UnityEngine.Random.Range(0.9f, 1.05f);
					audio.Play();
					// Range(0, 2) yields 0 or 1, so half of jump hits set the shared
					// runningattack_onplayer flag.
					random_choice = UnityEngine.Random.Range(0, 2);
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
		if (collider.enabled && Stuff.mission_complete)
		{
			collider.enabled = false;
		}
		// The collider stays off outside the attack animations, so merely touching the player
		// never counts as a hit.
		if (!(dog_root as UnityEngine.GameObject).animation.IsPlaying("jump") && !(dog_root as UnityEngine.GameObject).animation.IsPlaying("bite") && collider.enabled)
		{
			collider.enabled = false;
		}
		if ((dog_root as UnityEngine.GameObject).animation.IsPlaying("jump") || (dog_root as UnityEngine.GameObject).animation.IsPlaying("bite"))
		{
			if (!collider.enabled && !Stuff.mission_complete)
			{
				collider.enabled = true;
			}
		}
	}

	public virtual  void Main()
	{
	}

}
