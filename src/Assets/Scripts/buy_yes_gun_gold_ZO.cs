/*
 * Confirms a purchase in the store's confirmation window. OnClick checks the selected item's
 * stored values against two stored player values, rewrites those values, equips the item by store
 * category, then calls MarkasBought to record ownership and save. Values in the shared Stuff
 * arrays are kept scaled and offset, so each stored value v is first turned into a working value
 * such as v/6 - 1457 before any comparison. MarkasBought picks an action from the selected item's
 * ID string: ProcessGun, fixed string writes, equip counters, locked-slot markers or map unlocks.
 * It always ends with MasterSave.Save().
 */
using System;
using UnityEngine;

[Serializable]
public class buy_yes_gun_gold_ZO : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	private int count;

	/// <summary>
	/// Scratch copy of mg_bin_array[7] taken in OnClick, so the second update can still use the
	/// value from before the first update overwrote it.
	/// </summary>
	public int memory;

	public int upgrade_level;

	/// <summary>
	/// Starts at 1 from the constructor, and nothing shown here changes it.
	/// </summary>
	public int tech_inventory_slot;

	/// <summary>
	/// Set by the equip-counter, lock and item-74 branches of MarkasBought. MarkasBought reads it
	/// once and then resets it to false, so it never carries over between purchases.
	/// </summary>
	public bool is_EquPow;

	/// <summary>
	/// Last number drawn by ProcessGun or ProcessArmor. Random.Range with int bounds excludes the
	/// upper bound, so it lies in 111..998.
	/// </summary>
	public int random_3digits;

	/// <summary>
	/// Result of CheckRealWeapon for the current selected_item. OnClick recomputes it before every
	/// guns purchase.
	/// </summary>
	public bool is_real_weapon;

	/// <summary>
	/// Spawned at a map location by PlayMapStarAnim when that location is unlocked.
	/// </summary>
	public GameObject staranim_prefab;

	public GameObject location_5;

	public GameObject location_6;

	/// <summary>
	/// Hidden when the matching location item is bought, at the same moment its location object is
	/// shown.
	/// </summary>
	public GameObject location_5_blocker;

	public GameObject location_6_blocker;

	public buy_yes_gun_gold_ZO()
	{
		tech_inventory_slot = 1;
	}

	public virtual void Start()
	{
		// The label is looked up by hierarchy path only when the inspector left it empty. The
		// lookup throws if that path is missing, because GameObject.Find then returns null.
		if(!buy_screen_text)
		{
			buy_screen_text = ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)));
		}
	}

	public virtual void OnClick()
	{
		// Working values are item_lux/7 - 1188 and item_na/3 - 2363 for the item, and
		// mg_bin_array[7]/6 - 1457 and (mg_bin_array[10] - 2763)/13 for the player. The purchase
		// goes ahead only when each item value is within its player value and the first item value
		// is above zero; otherwise nothing changes. Integer division drops remainders, so an
		// off-scale stored value rounds toward zero.
		if(Stuff.item_lux/7 - 1188 <= Stuff.mg_bin_array[7]/6 - 1457 && Stuff.item_na/3 - 2363 <= (Stuff.mg_bin_array[10] - 2763)/13 && Stuff.item_lux/7 - 1188 > 0)
		{
			// Keep the old value, because the next line overwrites mg_bin_array[7] before its
			// working value is needed again.
			memory = Stuff.mg_bin_array[7];
			// Example with player working values 100 and 50 (stored 9342, 3413) and item values 12
			// and 5 (stored 8400, 7104). This stores 50 - 12 = 38. mg_bin_array[7] becomes (50 - 5
			// + 1457)*6 = 9012, working 45. mg_bin_array[10] becomes (100 - 12)*13 + 2763 = 3907,
			// working 88.
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763)/13 - (Stuff.item_lux/7 - 1188);
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763)/13 - (Stuff.item_na/3 - 2363) + 1457)*6;
			Stuff.mg_bin_array[10] = (memory/6 - 1457 - (Stuff.item_lux/7 - 1188))*13 + 2763;
			count = 0;
			// store_category decides which equip slot takes the item. Any other category is only
			// recorded by MarkasBought.
			var category = Stuff.store_category;
			if(category == "guns")
			{
				// Must run first, because is_real_weapon only matches the current selected_item
				// after this call.
				CheckRealWeapon();
				// Slot 0 takes the weapon when both slots hold "000", or when locked_slots[8]
				// differs from the marker that the "Select Weapon 2 LOCK" purchase writes. Until
				// that purchase, every gun lands in slot 0. After it, an empty slot 0 is filled
				// first, then an empty slot 1, and with both full slot 0 is replaced. A weapon
				// already held in either slot is never placed a second time.
				if(is_real_weapon)
					if(Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] == "000" || Stuff.locked_slots[8] != "dsa4532g")
						Stuff.weapons_equipped[0] = Stuff.selected_item;
					else if(Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] != "000" && Stuff.weapons_equipped[1] != Stuff.selected_item)
						Stuff.weapons_equipped[0] = Stuff.selected_item;
					else if(Stuff.weapons_equipped[1] == "000" && Stuff.weapons_equipped[0] != Stuff.selected_item)
						Stuff.weapons_equipped[1] = Stuff.selected_item;
					else if(Stuff.weapons_equipped[0] != "000" && Stuff.weapons_equipped[1] != "000" && Stuff.weapons_equipped[0] != Stuff.selected_item && Stuff.weapons_equipped[1] != Stuff.selected_item)
						Stuff.weapons_equipped[0] = Stuff.selected_item;
			}
			else if(category == "armor")
			{
					Stuff.armor_equipped = Stuff.selected_item;
			}
			else if(category == "helmets")
			{
					Stuff.helmet_equipped = Stuff.selected_item;
			}
			else if(category == "shoes")
			{
					Stuff.shoes_equipped = Stuff.selected_item;
			}
			// Records ownership and saves even for categories with no equip step.
			MarkasBought();
			Stuff.equip_purchase = true;
			// Reached only after a successful check, so a rejected purchase leaves the window
			// open.
			buy_screen.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// Maps selected_item to what owning it means. Gun IDs go to ProcessGun, some IDs write a fixed
	/// string pair at a set index, equip IDs bump a counter, lock IDs write a marker, and location
	/// IDs unlock a map spot. An unmatched ID changes nothing, but it still flags
	/// inventory_item_selected and saves.
	/// </summary>
	public virtual void MarkasBought()
	{
		var item = Stuff.selected_item;
		// Gun IDs map to slots 1-22 and 27-33. CheckRealWeapon lists the same 29 IDs, so the two
		// lists must change together.
		if(item == "76845628")
			ProcessGun(1);
		else if(item == "3454370")
			ProcessGun(2);
		else if(item == "435891")
			ProcessGun(3);
		else if(item == "15143")
			ProcessGun(4);
		else if(item == "89442")
			ProcessGun(5);
		else if(item == "89437563")
			ProcessGun(6);
		else if(item == "13863734")
			ProcessGun(7);
		else if(item == "9784338")
			ProcessGun(8);
		else if(item == "784376236")
			ProcessGun(9);
		else if(item == "2305986")
			ProcessGun(10);
		else if(item == "973263")
			ProcessGun(11);
		else if(item == "883156")
			ProcessGun(12);
		else if(item == "684367754")
			ProcessGun(13);
		else if(item == "54672")
			ProcessGun(14);
		else if(item == "53135436")
			ProcessGun(15);
		else if(item == "789964")
			ProcessGun(16);
		else if(item == "4768906")
			ProcessGun(17);
		else if(item == "314297655")
			ProcessGun(18);
		else if(item == "272308974")
			ProcessGun(19);
		else if(item == "14865743")
			ProcessGun(20);
		else if(item == "42348690")
			ProcessGun(21);
		else if(item == "62736354")
			ProcessGun(22);
		else if(item == "8923710")
			ProcessGun(27);
		else if(item == "43569724")
			ProcessGun(28);
		else if(item == "5408763")
			ProcessGun(29);
		else if(item == "984516")
			ProcessGun(30);
		else if(item == "2539475")
			ProcessGun(31);
		else if(item == "1876456")
			ProcessGun(32);
		else if(item == "78943163")
			ProcessGun(33);
		else if(item == "7645875")
		{
			// Indices 36-46 share one string pair, 49-59 another and 62-72 a third. Each of these
			// branches also resets animate_star.
			Stuff.items_list[36] = "qv3";
			Stuff.items_check[36] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "265768")
		{
			Stuff.items_list[37] = "qv3";
			Stuff.items_check[37] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "6846437")
		{
			Stuff.items_list[38] = "qv3";
			Stuff.items_check[38] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "89458")
		{
			Stuff.items_list[39] = "qv3";
			Stuff.items_check[39] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "24362754")
		{
			Stuff.items_list[40] = "qv3";
			Stuff.items_check[40] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "43218907")
		{
			Stuff.items_list[41] = "qv3";
			Stuff.items_check[41] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "1835781")
		{
			Stuff.items_list[42] = "qv3";
			Stuff.items_check[42] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "5464334")
		{
			Stuff.items_list[43] = "qv3";
			Stuff.items_check[43] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "16576854")
		{
			Stuff.items_list[44] = "qv3";
			Stuff.items_check[44] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "3645784")
		{
			Stuff.items_list[45] = "qv3";
			Stuff.items_check[45] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "51765343")
		{
			Stuff.items_list[46] = "qv3";
			Stuff.items_check[46] = "4a7";
			Stuff.animate_star = 0;
		}
		else if(item == "8097443")
		{
			Stuff.items_list[49] = "b8l";
			Stuff.items_check[49] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "135475")
		{
			Stuff.items_list[50] = "b8l";
			Stuff.items_check[50] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "3165423")
		{
			Stuff.items_list[51] = "b8l";
			Stuff.items_check[51] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "42657")
		{
			Stuff.items_list[52] = "b8l";
			Stuff.items_check[52] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "5437365")
		{
			Stuff.items_list[53] = "b8l";
			Stuff.items_check[53] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "452643")
		{
			Stuff.items_list[54] = "b8l";
			Stuff.items_check[54] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "5472241")
		{
			Stuff.items_list[55] = "b8l";
			Stuff.items_check[55] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "367424")
		{
			Stuff.items_list[56] = "b8l";
			Stuff.items_check[56] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "528275")
		{
			Stuff.items_list[57] = "b8l";
			Stuff.items_check[57] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "13890257")
		{
			Stuff.items_list[58] = "b8l";
			Stuff.items_check[58] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "891574")
		{
			Stuff.items_list[59] = "b8l";
			Stuff.items_check[59] = "9i8";
			Stuff.animate_star = 0;
		}
		else if(item == "32758934")
		{
			Stuff.items_list[62] = "xqh";
			Stuff.items_check[62] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "29073421")
		{
			Stuff.items_list[63] = "xqh";
			Stuff.items_check[63] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "9834243")
		{
			Stuff.items_list[64] = "xqh";
			Stuff.items_check[64] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "28097417")
		{
			Stuff.items_list[65] = "xqh";
			Stuff.items_check[65] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "87534093")
		{
			Stuff.items_list[66] = "xqh";
			Stuff.items_check[66] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "83490231")
		{
			Stuff.items_list[67] = "xqh";
			Stuff.items_check[67] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "64538976")
		{
			Stuff.items_list[68] = "xqh";
			Stuff.items_check[68] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "78436482")
		{
			Stuff.items_list[69] = "xqh";
			Stuff.items_check[69] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "18923637")
		{
			Stuff.items_list[70] = "xqh";
			Stuff.items_check[70] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "83497641")
		{
			Stuff.items_list[71] = "xqh";
			Stuff.items_check[71] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "53476246")
		{
			Stuff.items_list[72] = "xqh";
			Stuff.items_check[72] = "q8m";
			Stuff.animate_star = 0;
		}
		else if(item == "23086752")
		{
			// Each equip branch adds one to equip[i] and stores equip[i] * (i + 20) in equip[i +
			// 20]. For example, equip[3] going to 2 sets equip[23] to 46.
			Stuff.equip[3] = Stuff.equip[3] + 1;
			Stuff.equip[23] = Stuff.equip[3]*23;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "89435731")
		{
			Stuff.equip[4] = Stuff.equip[4] + 1;
			Stuff.equip[24] = Stuff.equip[4]*24;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "47289143")
		{
			Stuff.equip[5] = Stuff.equip[5] + 1;
			Stuff.equip[25] = Stuff.equip[5]*25;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "65342732")
		{
			Stuff.equip[6] = Stuff.equip[6] + 1;
			Stuff.equip[26] = Stuff.equip[6]*26;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "19086533")
		{
			Stuff.equip[7] = Stuff.equip[7] + 1;
			Stuff.equip[27] = Stuff.equip[7]*27;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "52349786")
		{
			Stuff.equip[8] = Stuff.equip[8] + 1;
			Stuff.equip[28] = Stuff.equip[8]*28;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "98721563")
		{
			Stuff.equip[9] = Stuff.equip[9] + 1;
			Stuff.equip[29] = Stuff.equip[9]*29;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "46237865")
		{
			Stuff.equip[10] = Stuff.equip[10] + 1;
			Stuff.equip[30] = Stuff.equip[10]*30;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "25437336")
		{
			Stuff.equip[15] = Stuff.equip[15] + 1;
			Stuff.equip[35] = Stuff.equip[15]*35;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "45387452")
		{
			Stuff.equip[16] = Stuff.equip[16] + 1;
			Stuff.equip[36] = Stuff.equip[16]*36;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "82439670")
		{
			Stuff.equip[17] = Stuff.equip[17] + 1;
			Stuff.equip[37] = Stuff.equip[17]*37;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "38967332")
		{
			Stuff.equip[18] = Stuff.equip[18] + 1;
			Stuff.equip[38] = Stuff.equip[18]*38;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "32564714")
		{
			Stuff.equip[19] = Stuff.equip[19] + 1;
			Stuff.equip[39] = Stuff.equip[19]*39;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "89461532")
		{
			Stuff.equip[20] = Stuff.equip[20] + 1;
			Stuff.equip[40] = Stuff.equip[20]*40;
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "67138496")
		{
			// Sets fixed values rather than counting, so buying this item again leaves the same
			// state.
			Stuff.equip[21] = 3;
			Stuff.equip[41] = 48;
			Stuff.items_list[74] = "51e53257";
			Stuff.items_check[74] = "521f9351";
			Stuff.animate_star = 0;
			is_EquPow = true;
		}
		else if(item == "Select Equip 3 LOCK")
		{
			// Lock items only write a marker. OnClick compares locked_slots[8] against its marker
			// to open the second weapon slot.
			Stuff.locked_slots[2] = "uiy564fg";
			is_EquPow = true;
		}
		else if(item == "Select Equip 4 LOCK")
		{
			Stuff.locked_slots[3] = "mb325cww";
			is_EquPow = true;
		}
		else if(item == "Tech 3 LOCK")
		{
			Stuff.locked_slots[5] = "asfd693v";
			is_EquPow = true;
		}
		else if(item == "Tech 4 LOCK")
		{
			Stuff.locked_slots[6] = "jvfdk9d3";
			is_EquPow = true;
		}
		else if(item == "Tech 5 LOCK")
		{
			Stuff.locked_slots[7] = "87df4hgd";
			is_EquPow = true;
		}
		else if(item == "Select Weapon 2 LOCK")
		{
			Stuff.locked_slots[8] = "dsa4532g";
			is_EquPow = true;
		}
		else if(item == "location_05_blocker")
		{
			// Location unlocks set a fixed equip value, show the location, hide its blocker and
			// spawn the star there. They do not set is_EquPow.
			Stuff.equip[58] = 55;
			location_5.SetActiveRecursively(true);
			location_5_blocker.SetActiveRecursively(false);
			PlayMapStarAnim(location_5);
		}
		else if(item == "location_06_blocker")
		{
			Stuff.equip[59] = 55;
			location_6.SetActiveRecursively(true);
			location_6_blocker.SetActiveRecursively(false);
			PlayMapStarAnim(location_6);
		}
		// Flags inventory_item_selected for gun, string-pair, location and unmatched IDs. The
		// equip and lock branches instead just clear is_EquPow for the next call.
		if(!is_EquPow)
		{
			Stuff.inventory_item_selected = true;
		}
		else
		{
			is_EquPow = false;
		}
		// Runs on every call, whichever branch matched.
		MasterSave.Save();
	}

	/// <summary>
	/// Marks gun slot gun_ID as owned with "s0" and resets animate_star. It then writes a check
	/// string of the three random digits followed by 87 * gun_ID; for example, 452 and gun 3 give
	/// "452261".
	/// </summary>
	public virtual void ProcessGun(int gun_ID)
	{
		random_3digits = UnityEngine.Random.Range(111, 999);
		Stuff.items_list[gun_ID] = "s0";
		Stuff.animate_star = 0;
		// IDs 27 and above skip the refill from itemDB.clipsize.
		if(gun_ID < 27)
		{
			Stuff.weapon_ammo[gun_ID] = itemDB.clipsize[gun_ID];
		}
		Stuff.items_check[gun_ID] = (string.Empty + random_3digits + string.Empty) + (87*gun_ID);
	}

	/// <summary>
	/// Works like ProcessGun but writes "qv3", uses a factor of 39 and has no ammo step. For
	/// example, 500 and armor 40 give "5001560".
	/// </summary>
	public virtual void ProcessArmor(int armor_ID)
	{
		random_3digits = UnityEngine.Random.Range(111, 999);
		Stuff.items_list[armor_ID] = "qv3";
		Stuff.animate_star = 0;
		Stuff.items_check[armor_ID] = (string.Empty + random_3digits + string.Empty) + (39*armor_ID);
	}

	/// <summary>
	/// Sets is_real_weapon to true only for the 29 gun IDs that MarkasBought sends to ProcessGun.
	/// The flag is cleared first, so a previous item's result never carries over.
	/// </summary>
	public virtual void CheckRealWeapon()
	{
		is_real_weapon = false;
		var item = Stuff.selected_item;
		if(item == "76845628" || item == "3454370" || item == "435891" || item == "15143" || item == "89442" || item == "89437563" || item == "13863734" || item == "9784338" || item == "784376236" || item == "2305986" || item == "973263" || item == "883156" || item == "684367754" || item == "54672" || item == "53135436" || item == "789964" || item == "4768906" || item == "314297655" || item == "272308974" || item == "14865743" || item == "42348690" || item == "62736354" || item == "8923710" || item == "43569724" || item == "5408763" || item == "984516" || item == "2539475" || item == "1876456" || item == "78943163")
			is_real_weapon = true;
		else
			is_real_weapon = false;
	}

	/// <summary>
	/// Spawns the star prefab at the given object's position and rotation. The spawned copy is not
	/// kept or destroyed here.
	/// </summary>
	public virtual void PlayMapStarAnim(GameObject where)
	{
		Instantiate(staranim_prefab, where.transform.position, where.transform.rotation);
	}

	public virtual void Main()
	{
	}
}
