/*
 * Buys ammo for the item chosen in the store, Stuff.selected_item. OnClick maps the item code to a
 * weapon ID from 1 to 22, then checks the price against the money held in Stuff.mg_bin_array and
 * deducts it. MarkasBought then looks the ID up again and adds a clip's worth of ammo to
 * Stuff.weapon_ammo, scaled by the weapon's upgrade level.
 */
using System;
using UnityEngine;

[Serializable]
public class buy_ammo : MonoBehaviour
{
	public int memory;
	public int weapon_ID;
	public float upgrade_percentage_1;

	public virtual void OnClick()
	{
		string str = Stuff.selected_item;
		// A code with no match leaves weapon_ID at its previous or serialized value.
		if (str == "76845628")
			weapon_ID = 1;
		else if (str == "3454370")
			weapon_ID = 2;
		else if (str == "435891")
			weapon_ID = 3;
		else if (str == "15143")
			weapon_ID = 4;
		else if (str == "89442")
			weapon_ID = 5;
		else if (str == "89437563")
			weapon_ID = 6;
		else if (str == "13863734")
			weapon_ID = 7;
		else if (str == "9784338")
			weapon_ID = 8;
		else if (str == "784376236")
			weapon_ID = 9;
		else if (str == "2305986")
			weapon_ID = 10;
		else if (str == "973263")
			weapon_ID = 11;
		else if (str == "883156")
			weapon_ID = 12;
		else if (str == "684367754")
			weapon_ID = 13;
		else if (str == "54672")
			weapon_ID = 14;
		else if (str == "53135436")
			weapon_ID = 15;
		else if (str == "789964")
			weapon_ID = 16;
		else if (str == "4768906")
			weapon_ID = 17;
		else if (str == "314297655")
			weapon_ID = 18;
		else if (str == "272308974")
			weapon_ID = 19;
		else if (str == "14865743")
			weapon_ID = 20;
		else if (str == "42348690")
			weapon_ID = 21;
		else if (str == "62736354")
			weapon_ID = 22;
		// The balance is read as mg_bin_array[4] / 9 - 1283. For example, 20547 / 9 - 1283 = 1000,
		// so any cost up to 1000 passes. Zero-cost ammo is bought only for item "3454370".
		if (itemDB.ammo_cost[weapon_ID] <= Stuff.mg_bin_array[4] / 9 - 1283)
			if (itemDB.ammo_cost[weapon_ID] > 0 || Stuff.selected_item == "3454370")
			{
				// memory keeps the old [4] because [4] is overwritten before the new [5] is
				// computed from it. [5] holds the balance as (value - 15987) / 7, and [4], [5] and
				// mg_player_array[10] all receive the balance minus the cost. For example, balance
				// 1000 and cost 50 give [4] = (950 + 1283) * 9 = 20097 and [5] = 950 * 7 + 15987 =
				// 22637.
				memory = Stuff.mg_bin_array[4];
				Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID];
				Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID] + 1283) * 9;
				Stuff.mg_bin_array[5] = (memory / 9 - 1283 - itemDB.ammo_cost[weapon_ID]) * 7 + 15987;
				MarkasBought();
			}
	}

	public virtual void MarkasBought()
	{
		string str = Stuff.selected_item;
		if (str == "76845628")
			weapon_ID = 1;
		else if (str == "3454370")
			weapon_ID = 2;
		else if (str == "435891")
			weapon_ID = 3;
		else if (str == "15143")
			weapon_ID = 4;
		else if (str == "89442")
			weapon_ID = 5;
		else if (str == "89437563")
			weapon_ID = 6;
		else if (str == "13863734")
			weapon_ID = 7;
		else if (str == "9784338")
			weapon_ID = 8;
		else if (str == "784376236")
			weapon_ID = 9;
		else if (str == "2305986")
			weapon_ID = 10;
		else if (str == "973263")
			weapon_ID = 11;
		else if (str == "883156")
			weapon_ID = 12;
		else if (str == "684367754")
			weapon_ID = 13;
		else if (str == "54672")
			weapon_ID = 14;
		else if (str == "53135436")
			weapon_ID = 15;
		else if (str == "789964")
			weapon_ID = 16;
		else if (str == "4768906")
			weapon_ID = 17;
		else if (str == "314297655")
			weapon_ID = 18;
		else if (str == "272308974")
			weapon_ID = 19;
		else if (str == "14865743")
			weapon_ID = 20;
		else if (str == "42348690")
			weapon_ID = 21;
		else if (str == "62736354")
			weapon_ID = 22;
		// items_list[weapon_ID] holds the upgrade code. The codes s0 to s4 and 5mi give
		// multipliers from 1.0 to 1.5, and any other code keeps the previous multiplier.
		string str1 = Stuff.items_list[weapon_ID];
		if (str1 == "s0")
			upgrade_percentage_1 = 1;
		else if (str1 == "s1")
			upgrade_percentage_1 = 1.1f;
		else if (str1 == "s2")
			upgrade_percentage_1 = 1.2f;
		else if (str1 == "s3")
			upgrade_percentage_1 = 1.3f;
		else if (str1 == "s4")
			upgrade_percentage_1 = 1.4f;
		else if (str1 == "5mi")
			upgrade_percentage_1 = 1.5f;
		// Adds clipsize times the multiplier, truncated by the int cast. For example, clipsize 20
		// at 5mi adds 30, while clipsize 7 at s1 adds 7, because 7.7 is truncated.
		Stuff.weapon_ammo[weapon_ID] = (int)(Stuff.weapon_ammo[weapon_ID] + itemDB.clipsize[weapon_ID] * upgrade_percentage_1);
	}
}
