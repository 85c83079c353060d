/*
 * Tallies a finished mission, shows the results on the summary labels and commits the rewards into
 * the global Stuff state. Start takes the player_setup from the INIT object, which supplies the
 * money and XP boost percentages, so ShowStats must run after Start. ShowStats fills the labels
 * and picks the title. It computes gold, money and XP for a completed or failed mission and adds
 * the level tallies into Stuff.mg_player_array. It then rewrites the paired encoded totals in
 * Stuff.mg_bin_array, advances per-location and daily progress, and ends with MasterSave.Save.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_end_updater : MonoBehaviour
{
	public UILabel location;

	public UILabel title;

	public UILabel kills_total;

	public UILabel soldiers;

	public UILabel headshots;

	public UILabel snipers;

	public UILabel aircraft;

	public UILabel tanks;

	public UILabel boss;

	public UILabel xp;

	public UILabel money;

	public UILabel money_total;

	public UILabel gold;

	public GameObject gold_icon;

	/// <summary>
	/// Keeps the previous mg_bin_array[7] while that slot is overwritten in the gold update;
	/// memory_money does the same for slot 4.
	/// </summary>
	public int memory;

	public int memory_money;

	/// <summary>
	/// Money and XP credited by this call. Only the complete and failed branches set them, so
	/// otherwise they keep their previous values, which are 0 on a fresh component.
	/// </summary>
	public int add_money;

	public int add_xp;

	public bool did_show_stats;

	public player_setup playersetup;

	public float bonus_money;

	public float bonus_xp;

	public mission_end_updater()
	{
	}

	public virtual void Start()
	{
		// ShowStats reads the boost percentages through this reference, so the scene needs an
		// object named INIT that carries a player_setup.
		playersetup = GameObject.Find("INIT").GetComponent(typeof(player_setup)) as player_setup;
		return;
	}

	public virtual void ShowStats()
	{
		kills_total.text = string.Empty + Stuff.level_kills;
		soldiers.text = string.Empty + Stuff.level_infantry_kills;
		headshots.text = string.Empty + Stuff.level_headshots;
		snipers.text = string.Empty + Stuff.level_sniper_kills;
		aircraft.text = string.Empty + Stuff.level_aircraft_kills;
		tanks.text = string.Empty + Stuff.level_vehicle_kills;
		boss.text = string.Empty + Stuff.level_boss_kills;
		// The counter at index 12 rises on every call whatever the outcome; index 16 below rises
		// only on completion.
		Stuff.mg_player_array[12] += 1;
		string current_location = Stuff.location;
		// Maps the location key to a localized name. Unmatched keys leave the label unchanged.
		if (current_location == "airbase")
		{
			location.text = Language.Get("STATS_MISSIONS_AIRBASE");
		}
		else
		{
			if (current_location == "walled_city")
			{
				location.text = Language.Get("STATS_MISSIONS_DISTRICTH");
			}
			else
			{
				if (current_location == "alley")
				{
					location.text = Language.Get("STATS_MISSIONS_ALLEY");
				}
				else
				{
					if (current_location == "ruined_city")
					{
						location.text = Language.Get("STATS_MISSIONS_BOMBEDZONE");
					}
					else
					{
						if (current_location == "future_city")
						{
							location.text = Language.Get("STATS_MISSIONS_FUTURECITY");
						}
						else
						{
							if (current_location == "desertbase")
							{
								location.text = Language.Get("STATS_MISSIONS_DESERTBASE");
							}
							else
							{
								if (current_location == "snowbase")
								{
									location.text = Language.Get("STATS_MISSIONS_MOUNTAINOUTPOST");
								}
							}
						}
					}
				}
			}
		}
		// Complete is tested first. If both flags are set, the title reads complete but the reward
		// code below takes the failed branch. If neither flag is set, the title and rewards are
		// left untouched.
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
			// Daily slots 0 through 6 pay 1 through 7 gold. Any other slot keeps whatever
			// gold_reward already held.
			if (Stuff.is_daily_mission)
			{
				int daily_index = Stuff.loaded_mission;
				if (daily_index == 0)
				{
					Stuff.gold_reward = 1;
				}
				else
				{
					if (daily_index == 1)
					{
						Stuff.gold_reward = 2;
					}
					else
					{
						if (daily_index == 2)
						{
							Stuff.gold_reward = 3;
						}
						else
						{
							if (daily_index == 3)
							{
								Stuff.gold_reward = 4;
							}
							else
							{
								if (daily_index == 4)
								{
									Stuff.gold_reward = 5;
								}
								else
								{
									if (daily_index == 5)
									{
										Stuff.gold_reward = 6;
									}
									else
									{
										if (daily_index == 6)
										{
											Stuff.gold_reward = 7;
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// Regular missions pay by mission_level band. For example, level 12 falls in 10–13
				// and earns 4 gold. Levels above 25 or below 0 fall to the default of 1.
				switch (Stuff.mission_level)
				{
					case 0:
					case 1:
					case 2:
					case 3:
						Stuff.gold_reward = 1;
						break;
					case 4:
					case 5:
					case 6:
						Stuff.gold_reward = 2;
						break;
					case 7:
					case 8:
					case 9:
						Stuff.gold_reward = 3;
						break;
					case 10:
					case 11:
					case 12:
					case 13:
						Stuff.gold_reward = 4;
						break;
					case 14:
					case 15:
					case 16:
						Stuff.gold_reward = 5;
						break;
					case 17:
					case 18:
					case 19:
						Stuff.gold_reward = 6;
						break;
					case 20:
						Stuff.gold_reward = 7;
						break;
					case 21:
					case 22:
					case 23:
					case 24:
					case 25:
						Stuff.gold_reward = 8;
						break;
					default:
						Stuff.gold_reward = 1;
						break;
				}
			}
			gold_icon.SetActive(true);
			gold.text = string.Empty + Stuff.gold_reward;
			// The base is level earnings plus cash_reward plus a flat 30, and the boost adds a
			// percentage of that base. Example: 120 earned, a 50 reward and a 0.25 boost give base
			// 200 and bonus 50, so the label reads "200+25%" and the total is 250.
			bonus_money = (Stuff.level_money_earned + Stuff.cash_reward + 30) * playersetup.moneyboost_percent;
			// The XP base counts 60% of xp_reward plus a flat 50. For example, level_xp 100 and
			// xp_reward 25 give 165, and a 0.2 boost adds 33 for 198.
			bonus_xp = (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50) * playersetup.xp_boost_percent;
			money.text = string.Empty + (Stuff.level_money_earned + Stuff.cash_reward + 30) + "+" + (playersetup.moneyboost_percent * 100) + "%";
			money_total.text = "= " + (Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money));
			add_money = Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money);
			// The label shows the float sum, while add_xp truncates it with an int cast.
			xp.text = string.Empty + (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + Mathf.RoundToInt(bonus_xp));
			add_xp = (int)(Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + Mathf.RoundToInt(bonus_xp));
		}
		else
		{
			// A failure with no earnings pays nothing. With earnings, money is half of (earned +
			// 30) by integer division plus the boost on that half, so 45 earned gives 37 before
			// the boost. XP is 75% of (level_xp + 50 + bonus).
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
						bonus_money = (Stuff.level_money_earned + 30) / 2 * playersetup.moneyboost_percent;
						bonus_xp = (Stuff.level_xp + 50) * playersetup.xp_boost_percent;
						money.text = string.Empty + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2) + "+" + (playersetup.moneyboost_percent * 100) + "%";
						money_total.text = "= " + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
						add_money = Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
						xp.text = string.Empty + Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.75f);
						add_xp = Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.75f);
					}
				}
			}
		}
		// Lifetime counters: each level tally is added to its own slot whether the mission
		// succeeded or not.
		Stuff.mg_player_array[2] += Stuff.level_kills;
		Stuff.mg_player_array[4] += Stuff.level_infantry_kills;
		Stuff.mg_player_array[3] += Stuff.level_headshots;
		Stuff.mg_player_array[5] += Stuff.level_sniper_kills;
		Stuff.mg_player_array[6] += Stuff.level_vehicle_kills;
		Stuff.mg_player_array[7] += Stuff.level_aircraft_kills;
		Stuff.mg_player_array[8] += Stuff.level_mech_kills;
		Stuff.mg_player_array[9] += Stuff.level_boss_kills;
		Stuff.mg_player_array[14] += Stuff.level_medkits_used;
		Stuff.mg_player_array[15] += Stuff.level_airstrikes_used;
		// A gold_reward of 10 or more is zeroed and not credited. Below 10, only a completed
		// mission credits it.
		if (Stuff.gold_reward >= 10)
		{
			Stuff.gold_reward = 0;
		}
		else
		{
			if (Stuff.gold_reward < 10 && Stuff.mission_complete && !Stuff.mission_failed)
			{
				// Gold is held in two encoded slots. The new total is (slot 10 − 2763) / 13 plus
				// the reward. Slot 7 is rebuilt from the old slot 10, and slot 10 from the old
				// slot 7, which is saved in memory first because it is overwritten one line
				// earlier. Example: slot 10 = 2828 and reward 2 give a total of 7 and slot 7 =
				// 8784.
				memory = Stuff.mg_bin_array[7];
				Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward;
				Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward + 1457) * 6;
				Stuff.mg_bin_array[10] = (memory / 6 - 1457 + Stuff.gold_reward) * 13 + 2763;
			}
		}
		// Money uses the same crossed two-slot update with slots 4 and 5. It runs on every call,
		// so a failure adds whatever add_money was set to above.
		memory_money = Stuff.mg_bin_array[4];
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + add_money;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + add_money + 1283) * 9;
		Stuff.mg_bin_array[5] = (memory_money / 9 - 1283 + add_money) * 7 + 15987;
		Stuff.mg_player_array[0] += add_xp;
		// On completion, the location's count in current_missions_infinite rises; slots 0 through
		// 6 follow the same location order as the name lookup above.
		if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			string completed_location = Stuff.location;
			if (completed_location == "airbase")
			{
				Stuff.current_missions_infinite[0] += 1;
			}
			else
			{
				if (completed_location == "walled_city")
				{
					Stuff.current_missions_infinite[1] += 1;
				}
				else
				{
					if (completed_location == "alley")
					{
						Stuff.current_missions_infinite[2] += 1;
					}
					else
					{
						if (completed_location == "ruined_city")
						{
							Stuff.current_missions_infinite[3] += 1;
						}
						else
						{
							if (completed_location == "future_city")
							{
								Stuff.current_missions_infinite[4] += 1;
							}
							else
							{
								if (completed_location == "desertbase")
								{
									Stuff.current_missions_infinite[5] += 1;
								}
								else
								{
									if (completed_location == "snowbase")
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
		if (Stuff.is_daily_mission && Stuff.mission_complete && !Stuff.mission_failed)
		{
			// Marks the finished daily slot as success and opens the next one as "select" unless
			// it is already completed. Slot 6 has no successor.
			Stuff.daily_missions[Stuff.loaded_mission] = "success";
			if (Stuff.loaded_mission < 6 && Stuff.daily_missions[Stuff.loaded_mission + 1] != "success")
			{
				Stuff.daily_missions[Stuff.loaded_mission + 1] = "select";
			}
		}
		// Saving comes last so that all of the Stuff changes above are persisted.
		MasterSave.Save();
		return;
	}

	public virtual void Main()
	{
	}
}
