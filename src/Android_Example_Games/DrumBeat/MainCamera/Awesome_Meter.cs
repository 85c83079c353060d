/// <summary>
/// Builds a random tagline for a shared gameplay video from the level's results and attaches it to
/// Everyplay as metadata, together with player level, difficulty and mission type. It also counts
/// how many video-share rewards the level earned. GenerateVideoTitle first calls GetWeaponName so
/// weapon_name is current. It then rebuilds all four title pools, because kill counts and the
/// weapon name are baked into the strings, and picks one pool and one entry. CheckForReward reads
/// the same Stuff statics and writes its total back to Stuff.video_share_reward, so both methods
/// depend on the level's statistics already being set.
/// </summary>
[System.Serializable]
public class Awesome_Meter : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Pool sizes must match the entries written in GenerateVideoTitle, because the picks below
	/// index with each array's Length or with fixed ranges such as 9 to 11, and a shorter array
	/// would throw.
	/// </summary>
	public string[] killed_alot_zombies = new string[12];
	public string[] by_weapon_used = new string[11];
	public bool is_gold_weapon;
	public string weapon_name;
	public string[] generic_successful = new string[12];
	public string[] generic_failed = new string[17];
	public string generated_title;
	/// <summary>
	/// Holds the last roll; it is reused first to choose a pool and then to choose an entry inside
	/// that pool.
	/// </summary>
	public int random_number;
	/// <summary>
	/// Set by CheckForReward when either weapon slot holds an ID from its list.
	/// </summary>
	public bool coolweapon_used;
	public virtual  void GenerateVideoTitle()
	{
		// Must run before the templates so the weapon-name titles do not keep the name from an
		// earlier call.
		GetWeaponName();
		// Rebuilt on every call because these strings embed the current headshot and kill counts.
		killed_alot_zombies[0] = string.Empty + Stuff.level_headshots + " Zombie Headshots!";
		killed_alot_zombies[1] = string.Empty + Stuff.level_kills + " Zombies Killed!";
		killed_alot_zombies[2] = string.Empty + Stuff.level_kills + " Ways to Kill a Zombie";
		killed_alot_zombies[3] = "How to Kill " + Stuff.level_kills + " Zombies";
		killed_alot_zombies[4] = string.Empty + Stuff.level_kills + " Zombies removed from the zombie apocalypse!";
		killed_alot_zombies[5] = "Me versus " + Stuff.level_kills + " Zombies";
		killed_alot_zombies[6] = "Cutting through " + Stuff.level_kills + " zombies like decaying butter!";
		killed_alot_zombies[7] = "Lots of bullets for lots of zombies!";
		killed_alot_zombies[8] = "This is how you get rid of " + Stuff.level_kills + " Zombies!";
		killed_alot_zombies[9] = string.Empty + Stuff.level_kills + " Zombies killed with a " + weapon_name;
		killed_alot_zombies[10] = string.Empty + Stuff.level_kills + " Ways to Kill a Zombie with a " + weapon_name;
		killed_alot_zombies[11] = "How to Kill " + Stuff.level_kills + " Zombies with a " + weapon_name;
		by_weapon_used[0] = "Zombies, meet my " + weapon_name + "!";
		by_weapon_used[1] = "Zombies, say hello to my " + weapon_name + "!";
		by_weapon_used[2] = "The cure for the zombie apocalypse is my " + weapon_name + "!";
		by_weapon_used[3] = "Some zombie fun with my " + weapon_name + "!";
		by_weapon_used[4] = "Killing Zombies - " + weapon_name + " Style!";
		by_weapon_used[5] = "Pure " + weapon_name + " Skill!";
		by_weapon_used[6] = "Surviving the Zombie Apocalypse with my " + weapon_name + "!";
		by_weapon_used[7] = "My " + weapon_name + " + Zombies = Good Times";
		by_weapon_used[8] = "Zombies vs. " + weapon_name + "!";
		by_weapon_used[9] = "Zombies?  No problem.  All I need is my " + weapon_name + "!";
		by_weapon_used[10] = string.Empty + weapon_name + " for the WIN!";
		generic_successful[0] = "I survived!!";
		generic_successful[1] = "Zombie Objective: Mission Completed!";
		generic_successful[2] = "Zombies cant touch me!";
		generic_successful[3] = "Target practice on zombies";
		generic_successful[4] = "The bigger the zombie, the harder they fall!";
		generic_successful[5] = "Just another day surviving the zombie apocalypse";
		generic_successful[6] = "How to get rid of your zombie problem";
		generic_successful[7] = "How to Survive the Zombie Apocalypse!";
		generic_successful[8] = "Crazy zombie action!!";
		generic_successful[9] = "These zombies had a bad day";
		generic_successful[10] = "How to get rid of zombies the easy way";
		generic_successful[11] = "How to troll a zombies day";
		generic_failed[0] = "Too many zombies!";
		// Unity's integer Range excludes the maximum, so the victim number is 100 to 998, rolled
		// fresh on each call.
		generic_failed[1] = "Victim #" + UnityEngine.Random.Range(100, 999) + " of the zombie apocalypse!";
		generic_failed[2] = "These zombies are too fast!";
		generic_failed[3] = "Surrounded by zombies!";
		generic_failed[4] = "Overrun by zombies!";
		generic_failed[5] = "Ouch!  Zombies hurt";
		generic_failed[6] = "On the wrong end of a zombie punch";
		generic_failed[7] = "Caution!  Dont make zombies angry!";
		generic_failed[8] = "Zombies punch really hard!";
		generic_failed[9] = "Zombie fail";
		generic_failed[10] = "Watch out for those zombies!";
		generic_failed[11] = "How not to survive the zombie apocalypse";
		generic_failed[12] = "Dont let the zombies surround you!";
		generic_failed[13] = "Almost survived!";
		generic_failed[14] = "Zombies like to eat humans";
		generic_failed[15] = "Zombie Objective: Mission Failed";
		generic_failed[16] = "Warning!  Stay away from zombies!";
		if (Stuff.mission_complete)
		{
			if (Stuff.only_used_oneweapon)
			{
				// Range(0, 4) yields 0 to 3. A 0 (one in four) gives a kill title that names the
				// weapon, a 1 (one in four) gives a generic success title, and a 2 or 3 (half)
				// gives a weapon-themed title.
				random_number = UnityEngine.Random.Range(0, 4);
				if (random_number == 0)
				{
					// Indices 9 to 11 are the kill titles that name the weapon, because only one
					// weapon was used.
					random_number = UnityEngine.Random.Range(9, 12);
					generated_title = killed_alot_zombies[random_number];
				}
				else
				{
					if (random_number == 1)
					{
						random_number = UnityEngine.Random.Range(0, generic_successful.Length);
						generated_title = generic_successful[random_number];
					}
					else
					{
						random_number = UnityEngine.Random.Range(0, by_weapon_used.Length);
						generated_title = by_weapon_used[random_number];
					}
				}
			}
			else
			{
				// With 25 or more kills, one roll in three picks a generic title and two in three
				// pick from kill titles 0 to 8.
				if (Stuff.level_kills >= 25)
				{
					random_number = UnityEngine.Random.Range(0, 3);
					if (random_number == 0)
					{
						random_number = UnityEngine.Random.Range(0, generic_successful.Length);
						generated_title = generic_successful[random_number];
					}
					else
					{
						// Range(0, 9) excludes 9, so the pick stays among entries that do not
						// mention a weapon.
						random_number = UnityEngine.Random.Range(0, 9);
						generated_title = killed_alot_zombies[random_number];
					}
				}
				else
				{
					// Below 25 kills the three outcomes are equally likely: a generic title, any
					// kill title including the weapon-name ones, or a weapon-themed title.
					random_number = UnityEngine.Random.Range(0, 3);
					if (random_number == 0)
					{
						random_number = UnityEngine.Random.Range(0, generic_successful.Length);
						generated_title = generic_successful[random_number];
					}
					else
					{
						if (random_number == 1)
						{
							random_number = UnityEngine.Random.Range(0, killed_alot_zombies.Length);
							generated_title = killed_alot_zombies[random_number];
						}
						else
						{
							random_number = UnityEngine.Random.Range(0, by_weapon_used.Length);
							generated_title = by_weapon_used[random_number];
						}
					}
				}
			}
		}
		else
		{
			// A failed mission ignores kills and weapons and draws only from the failure pool.
			random_number = UnityEngine.Random.Range(0, generic_failed.Length);
			generated_title = generic_failed[random_number];
		}
		// Metadata is set after selection so the tagline key gets this call's chosen title.
		Everyplay.SetMetadata("playerlevel", Stuff.player_level);
		Everyplay.SetMetadata("tagline", generated_title);
		int _switch1 = Stuff.difficulty;
		// Difficulty values other than 0, 1 and 2 match no case and set no difficulty key.
		switch (_switch1)
		{
			case 0:
				{
					Everyplay.SetMetadata("difficulty", "Easy");
					break;
				}
			case 1:
				{
					Everyplay.SetMetadata("difficulty", "Normal");
					break;
				}
			case 2:
				{
					Everyplay.SetMetadata("difficulty", "Hard");
					break;
				}
		}
		System.String _switch2 = Stuff.mission_type;
		// Mission types pass through unchanged except RESCUE, which is reported as PROTECT; any
		// other string sets no missiontype key.
		switch (_switch2)
		{
			case "ATTACK":
				{
					Everyplay.SetMetadata("missiontype", "ATTACK");
					break;
				}
			case "SURVIVE":
				{
					Everyplay.SetMetadata("missiontype", "SURVIVE");
					break;
				}
			case "GATHER":
				{
					Everyplay.SetMetadata("missiontype", "GATHER");
					break;
				}
			case "RESCUE":
				{
					Everyplay.SetMetadata("missiontype", "PROTECT");
					break;
				}
			case "DEFEND":
				{
					Everyplay.SetMetadata("missiontype", "DEFEND");
					break;
				}
			case "SNIPER":
				{
					Everyplay.SetMetadata("missiontype", "SNIPER");
					break;
				}
			case "BOSS":
				{
					Everyplay.SetMetadata("missiontype", "BOSS");
					break;
				}
		}
	}

	public virtual  void GetWeaponName()
	{
		// Maps the single-slot weapon ID to a category name used in titles; unlisted IDs, such as
		// 0 or 23 to 26, fall to the default "gun".
		int _switch3 = Stuff.weaponID_used_single;
		switch (_switch3)
		{
			case 1:
			case 2:
			case 4:
			case 5:
			case 6:
			case 7:
			case 11:
			case 12:
			case 14:
			case 15:
			{
				weapon_name = "Assault Rifle";
				return;
			}
			case 3:
			case 9:
			case 16:
			{
				weapon_name = "Shotgun";
				return;
			}
			case 8:
			case 10:
			case 13:
			case 19:
			{
				weapon_name = "Sniper Rifle";
				return;
			}
			case 17:
			case 18:
			case 20:
			{
				weapon_name = "Heavy Gun";
				return;
			}
			case 21:
			{
				weapon_name = "Grenade Launcher";
				break;
			}
			case 22:
			{
				weapon_name = "Dragon Disruptor";
				break;
			}
			case 27:
			{
				weapon_name = "Crowbar";
				break;
			}
			case 28:
			{
				weapon_name = "Hunting Knife";
				break;
			}
			case 29:
			{
				weapon_name = "Machete";
				break;
			}
			case 30:
			{
				weapon_name = "Axe";
				break;
			}
			case 31:
			{
				weapon_name = "Katana";
				break;
			}
			case 32:
			{
				weapon_name = "Dragon Sword";
				break;
			}
			case 33:
			{
				weapon_name = "Laser Sword";
				break;
			}
			default:
			{
				weapon_name = "gun";
				break;
			}
		}
	}

	public virtual  void CheckForReward()
	{
		// The reward total and the cool-weapon flag both start from zero on each call rather than
		// accumulating.
		Stuff.video_share_reward = 0;
		coolweapon_used = false;
		// Six independent checks each add one point. For example, difficulty 2, player level 16, a
		// completed mission, 10 kills, a cool weapon, 3 explosives and the city street level pass
		// all six checks for a total of 6, which the cap reduces to 5.
		if (Stuff.mission_complete && Stuff.difficulty >= 1 && Stuff.player_level >= 5)
		{
			Stuff.video_share_reward++;
		}
		if (Stuff.difficulty >= 2 && Stuff.player_level >= 8 && Stuff.level_kills >= 5)
		{
			Stuff.video_share_reward++;
		}
		if (Stuff.difficulty >= 1 && Stuff.player_level >= 15 && Stuff.level_kills >= 5)
		{
			Stuff.video_share_reward++;
		}
		int _switch4 = Stuff.weaponID_used_single;
		// Both slots are checked against the same ID list, so a listed weapon in either slot sets
		// the flag.
		switch (_switch4)
		{
			case 7:
			case 13:
			case 14:
			case 15:
			case 17:
			case 18:
			case 19:
			case 20:
			case 21:
			case 22:
			case 31:
			case 32:
			case 33:
			{
				coolweapon_used = true;
				break;
			}
		}
		int _switch5 = Stuff.weaponID_used_double;
		switch (_switch5)
		{
			case 7:
			case 13:
			case 14:
			case 15:
			case 17:
			case 18:
			case 19:
			case 20:
			case 21:
			case 22:
			case 31:
			case 32:
			case 33:
			{
				coolweapon_used = true;
				break;
			}
		}
		if (coolweapon_used && Stuff.level_kills >= 5)
		{
			Stuff.video_share_reward++;
		}
		if (Stuff.explosives_used >= 3 && Stuff.level_kills >= 3)
		{
			Stuff.video_share_reward++;
			// The explosive counter is cleared only when this reward is granted; uses below the
			// threshold are left in place.
			Stuff.explosives_used = 0;
		}
		if (Stuff.location == "level_city_street_A" || Stuff.location == "level_lab_A")
		{
			if (Stuff.level_kills >= 3)
			{
				Stuff.video_share_reward++;
			}
		}
		// Caps the total at 5, because the six checks can reach 6.
		if (Stuff.video_share_reward > 5)
		{
			Stuff.video_share_reward = 5;
		}
	}

	public virtual  void Main()
	{
	}

}
