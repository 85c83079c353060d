/*
 * Mission-end summary for the zombie mode. It copies the level tallies from the Zombie_Count on
 * _SuperSpawner into Stuff, shows them, and commits gold, money and XP before saving. Awake must
 * find both _SuperSpawner and INIT, because ShowStats reads zombiecount and the player_setup
 * boosts. Besides the shared encoded money and gold slots, ShowStats keeps five more encoded
 * totals in Stuff.equip. It decodes them first and writes them back after adding this mission's
 * results. Completion counts are kept per mission type rather than per location.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_end_updater_ZO : MonoBehaviour
{
	public Zombie_Count zombiecount;

	public UILabel title;

	public UILabel kills_total;

	public UILabel headshots;

	public UILabel melee_kills;

	public UILabel xp;

	public UILabel money;

	public UILabel money_total;

	public UILabel gold;

	public GameObject gold_icon;

	public int memory;

	public int memory_money;

	public int add_money;

	public int add_xp;

	public bool did_show_stats;

	public player_setup playersetup;

	public float bonus_money;

	public float bonus_xp;

	public mission_end_updater_ZO()
	{
	}

	public virtual void Awake()
	{
		// Only the spawner lookup is guarded; ShowStats still reads zombiecount, so it needs that
		// object to have been found.
		if (GameObject.Find("_SuperSpawner"))
		{
			zombiecount = GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		}
		playersetup = GameObject.Find("INIT").GetComponent(typeof(player_setup)) as player_setup;
		return;
	}

	public virtual void ShowStats()
	{
		int zo_level_1_first = 0;
		// Each equip slot stores a total in its own affine form, decoded as (stored − offset) /
		// factor. For example, equip[55] = 218 decodes to (218 − 48) / 17 = 10. All five are read
		// before anything changes and re-encoded near the end.
		zo_level_1_first = Stuff.equip[1] / 3 - 1287;
		int zo_level_2_first = 0;
		zo_level_2_first = (Stuff.equip[55] - 48) / 17;
		int zo_level_3_first = 0;
		zo_level_3_first = (Stuff.equip[56] - 19) / 23;
		int zo_level_4_first = 0;
		zo_level_4_first = (Stuff.equip[57] - 63) / 37;
		int zo_level_5_first = 0;
		zo_level_5_first = (Stuff.equip[54] - 93) / 12;
		// Negative decodes are clamped to 0, so a stored value below its offset restarts that
		// total at zero.
		if (zo_level_1_first < 0)
		{
			zo_level_1_first = 0;
		}
		if (zo_level_2_first < 0)
		{
			zo_level_2_first = 0;
		}
		if (zo_level_3_first < 0)
		{
			zo_level_3_first = 0;
		}
		if (zo_level_4_first < 0)
		{
			zo_level_4_first = 0;
		}
		if (zo_level_5_first < 0)
		{
			zo_level_5_first = 0;
		}
		// Overwrites the Stuff tallies with this level's counts from zombiecount before the labels
		// and counters below use them.
		Stuff.ad_view_count = 0;
		Stuff.level_kills = zombiecount.level_kills;
		Stuff.level_headshots = zombiecount.level_headshots;
		Stuff.level_boss_kills = zombiecount.level_boss_kills;
		Stuff.level_money_earned = zombiecount.level_money_earned;
		Stuff.level_xp = zombiecount.level_xp;
		Stuff.level_meleekills = zombiecount.level_meleekills;
		kills_total.text = string.Empty + Stuff.level_kills;
		headshots.text = string.Empty + Stuff.level_headshots;
		melee_kills.text = string.Empty + Stuff.level_meleekills;
		Stuff.mg_player_array[12] += 1;
		if (Stuff.mission_complete)
		{
			title.text = Language.Get("INGAME_MISSIONCOMPLETE");
			Stuff.mg_player_array[16] += 1;
		}
		else
		{
			if (Stuff.mission_failed)
			{
				title.text = Language.Get("INGAME_MISSIONFAILED");
			}
		}
		if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			int zo_daily_gold = 0;
			// The daily branch sets 1 gold for slots 0–6, but the difficulty check right after
			// replaces it whenever difficulty is 0, 1 or 2.
			if (Stuff.is_daily_mission)
			{
				zo_daily_gold = Stuff.loaded_mission;
				if (zo_daily_gold == 0)
				{
					Stuff.gold_reward = 1;
				}
				else
				{
					if (zo_daily_gold == 1)
					{
						Stuff.gold_reward = 1;
					}
					else
					{
						if (zo_daily_gold == 2)
						{
							Stuff.gold_reward = 1;
						}
						else
						{
							if (zo_daily_gold == 3)
							{
								Stuff.gold_reward = 1;
							}
							else
							{
								if (zo_daily_gold == 4)
								{
									Stuff.gold_reward = 1;
								}
								else
								{
									if (zo_daily_gold == 5)
									{
										Stuff.gold_reward = 1;
									}
									else
									{
										if (zo_daily_gold == 6)
										{
											Stuff.gold_reward = 1;
										}
									}
								}
							}
						}
					}
				}
			}
			// boss_mission_count grows on each completed mission once player_level is at least 3;
			// a BOSS mission resets it to 0.
			if (Stuff.player_level >= 3)
			{
				Stuff.boss_mission_count += 1;
			}
			int difficulty = Stuff.difficulty;
			// Difficulty 0 pays no gold and hides the icon, 1 pays 1 and 2 pays 2. A BOSS mission
			// then overrides this with 3.
			if (difficulty == 0)
			{
				Stuff.gold_reward = 0;
				gold_icon.SetActive(false);
				gold.text = string.Empty;
			}
			else
			{
				if (difficulty == 1)
				{
					Stuff.gold_reward = 1;
					gold_icon.SetActive(true);
					gold.text = string.Empty + Stuff.gold_reward;
				}
				else
				{
					if (difficulty == 2)
					{
						Stuff.gold_reward = 2;
						gold_icon.SetActive(true);
						gold.text = string.Empty + Stuff.gold_reward;
					}
				}
			}
			if (Stuff.mission_type == "BOSS")
			{
				Stuff.boss_mission_count = 0;
				Stuff.gold_reward = 3;
				gold_icon.SetActive(true);
				gold.text = string.Empty + Stuff.gold_reward;
			}
			bonus_money = (Stuff.level_money_earned + Stuff.cash_reward + 30) * playersetup.moneyboost_percent;
			bonus_xp = (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50) * playersetup.xp_boost_percent;
			// The base and boost line is shown only while a boost is active. XP pays 30% of the
			// boosted sum, so a sum of 198 gives 59.
			if (playersetup.moneyboost_percent > 0)
			{
				money.text = string.Empty + (Stuff.level_money_earned + Stuff.cash_reward + 30) + "+" + (playersetup.moneyboost_percent * 100) + "%";
			}
			else
			{
				money.text = string.Empty;
			}
			money_total.text = "= " + (Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money));
			add_money = Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money);
			xp.text = string.Empty + Mathf.RoundToInt((Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + bonus_xp) * 0.3f);
			add_xp = Mathf.RoundToInt((Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + bonus_xp) * 0.3f);
		}
		else
		{
			if (Stuff.mission_failed)
			{
				Stuff.gold_reward = 0;
				gold_icon.SetActive(false);
				gold.text = string.Empty;
				if (Stuff.level_money_earned == 0)
				{
					money.text = string.Empty;
					money_total.text = "0";
					xp.text = "0";
					add_money = 0;
					add_xp = 0;
				}
				else
				{
					if (Stuff.level_money_earned > 0)
					{
						// A failure with earnings pays half of (earned + 30) by integer division
						// plus the boost. XP is only 10% of (level_xp + 50 + bonus).
						bonus_money = (Stuff.level_money_earned + 30) / 2 * playersetup.moneyboost_percent;
						bonus_xp = (Stuff.level_xp + 50) * playersetup.xp_boost_percent;
						if (playersetup.moneyboost_percent > 0)
						{
							money.text = string.Empty + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2) + "+" + (playersetup.moneyboost_percent * 100) + "%";
						}
						else
						{
							money.text = string.Empty;
						}
						money_total.text = "= " + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
						add_money = Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
						xp.text = string.Empty + Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.1f);
						add_xp = Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.1f);
					}
				}
			}
		}
		// Melee kills go into slot 4, which the regular updater fills with infantry kills.
		Stuff.mg_player_array[2] += Stuff.level_kills;
		Stuff.mg_player_array[3] += Stuff.level_headshots;
		Stuff.mg_player_array[4] += Stuff.level_meleekills;
		Stuff.mg_player_array[9] += Stuff.level_boss_kills;
		Stuff.mg_player_array[14] += Stuff.level_medkits_used;
		Stuff.mg_player_array[15] += Stuff.level_airstrikes_used;
		// Gold is capped at 4, so the test against 10 that follows always passes for a completed
		// mission.
		if (Stuff.gold_reward > 4)
		{
			Stuff.gold_reward = 4;
		}
		if (Stuff.gold_reward < 10 && Stuff.mission_complete && !Stuff.mission_failed)
		{
			// Same crossed update of the two gold slots as the regular updater: the total comes
			// from slot 10, and the old slot 7 is kept in memory before it is overwritten.
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward + 1457) * 6;
			Stuff.mg_bin_array[10] = (memory / 6 - 1457 + Stuff.gold_reward) * 13 + 2763;
		}
		// Money slots 4 and 5 are updated the same way on every call, whatever the outcome.
		memory_money = Stuff.mg_bin_array[4];
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + add_money;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + add_money + 1283) * 9;
		Stuff.mg_bin_array[5] = (memory_money / 9 - 1283 + add_money) * 7 + 15987;
		Stuff.mg_player_array[0] += add_xp;
		// The total decoded from equip[1] gains this mission's XP and is re-encoded as (total +
		// 1287) × 3, the inverse of the decode at the top.
		zo_level_1_first += add_xp;
		Stuff.equip[1] = (zo_level_1_first + 1287) * 3;
		Stuff.debug_add_xp = add_xp;
		Stuff.xp_before_check = Stuff.mg_player_array[0];
		// The other four totals gain kills, headshots, boss kills and melee kills and are
		// re-encoded with their own factor and offset. For example, 10 plus 4 kills gives 14 × 17
		// + 48 = 286 in equip[55].
		zo_level_2_first += Stuff.level_kills;
		zo_level_3_first += Stuff.level_headshots;
		zo_level_4_first += Stuff.level_boss_kills;
		zo_level_5_first += Stuff.level_meleekills;
		Stuff.equip[55] = zo_level_2_first * 17 + 48;
		Stuff.equip[56] = zo_level_3_first * 23 + 19;
		Stuff.equip[57] = zo_level_4_first * 37 + 63;
		Stuff.equip[54] = zo_level_5_first * 12 + 93;
		if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			// The completion slot is chosen by mission type, ATTACK through BOSS as 0 through 6.
			// Other types are not counted.
			string mission_type = Stuff.mission_type;
			if (mission_type == "ATTACK")
			{
				Stuff.current_missions_infinite[0] += 1;
			}
			else
			{
				if (mission_type == "SURVIVE")
				{
					Stuff.current_missions_infinite[1] += 1;
				}
				else
				{
					if (mission_type == "GATHER")
					{
						Stuff.current_missions_infinite[2] += 1;
					}
					else
					{
						if (mission_type == "RESCUE")
						{
							Stuff.current_missions_infinite[3] += 1;
						}
						else
						{
							if (mission_type == "DEFEND")
							{
								Stuff.current_missions_infinite[4] += 1;
							}
							else
							{
								if (mission_type == "SNIPER")
								{
									Stuff.current_missions_infinite[5] += 1;
								}
								else
								{
									if (mission_type == "BOSS")
									{
										Stuff.current_missions_infinite[6] += 1;
									}
								}
							}
						}
					}
				}
			}
		}
		MasterSave.Save();
		return;
	}

	public virtual void Main()
	{
	}
}
