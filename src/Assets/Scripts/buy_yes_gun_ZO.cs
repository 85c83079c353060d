/*
 * Completes a purchase once it is confirmed. It re-checks the decoded price from Stuff.item_bin
 * and item_aws against mg_bin_array[4] and [5], then writes the reduced values back in the same
 * encodings. Next it equips the item according to Stuff.store_category and records it through
 * MarkasBought. Start fills empty weapon slots with "000", the placeholder that the slot rules in
 * OnClick compare against. MarkasBought sends weapon identifiers to ProcessGun, which advances an
 * upgrade string, and stores fixed markers for the other items. CheckRealWeapon must run before
 * the gun branch reads is_real_weapon.
 */
using UnityEngine;
using System;using Boo.Lang.Runtime;

[Serializable]
public class buy_yes_gun_ZO : MonoBehaviour
{
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	private int count;
	/// <summary>
	/// Holds the old mg_bin_array[4] while that slot is overwritten, because the new
	/// mg_bin_array[5] is still computed from it.
	/// </summary>
	public  int memory;
	public  int upgrade_level;
	/// <summary>
	/// This is the last random prefix ProcessGun used in a check string.
	/// </summary>
	public  int random_3digits;
	/// <summary>
	/// CheckRealWeapon resets this field on every call, and it is only read right after that call.
	/// </summary>
	public  bool is_real_weapon;
	
	public virtual void Start()
	{
		if (buy_screen_text==null){ buy_screen_text = ((UILabel) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/Label_text").GetComponent(typeof(UILabel))); }
		// Slot strings must never be null or empty here, because OnClick treats "000" as the empty
		// slot.
		if (Stuff.weapons_equipped[0] == null || Stuff.weapons_equipped[0] == string.Empty){ Stuff.weapons_equipped[0] = "000"; }
		if (Stuff.weapons_equipped[1] == null || Stuff.weapons_equipped[1] == string.Empty){ Stuff.weapons_equipped[1] = "000"; }
	}
	
	public virtual void OnClick() {
		count = 0;
		if ((((Stuff.item_bin-34765) <= ((Stuff.mg_bin_array[4]/9)-1283)) && (((Stuff.item_aws/3)-7546) <= ((Stuff.mg_bin_array[5]-15987)/7))) && Stuff.item_bin - 34765 > 0)
		{
			memory = (Stuff.mg_bin_array[4]);
			// Stores the decoded mg_bin_array[5] value minus the price. For example, 100 minus a
			// price of 30 gives 70.
			Stuff.mg_player_array[10] = ((Stuff.mg_bin_array[5] - 15987) / 7) - (Stuff.item_bin - 34765);
			// Re-encodes what is left after the purchase into the format of index 4, starting from
			// the old index 5 value. With a decoded 100 and a price of 30, this gives (100 - 30 +
			// 1283) * 9 = 12177, which decodes back to 12177/9 - 1283 = 70.
			Stuff.mg_bin_array[4] = ((((Stuff.mg_bin_array[5] - 15987) / 7) - ((Stuff.item_aws / 3) - 7546) + 1283) * 9);
			// Re-encodes the old index 4 value minus the price into the format of index 5. With a
			// decoded 100 and a price of 30, this gives 70 * 7 + 15987 = 16477, which decodes back
			// to (16477 - 15987)/7 = 70.
			Stuff.mg_bin_array[5] = (((((memory / 9) - 1283) - (Stuff.item_bin - 34765)) * 7) + 15987);
			count = 0;
			// store_category decides which equipment field receives Stuff.selected_item. Any other
			// category equips nothing but still goes on to MarkasBought.
			string _switchValue_System_String_1179159005 = ((object) Stuff.store_category).ToString();
			if (_switchValue_System_String_1179159005 == "guns")
			{
				// Only identifiers in CheckRealWeapon's list may change the weapon slots. Other
				// items in the guns category are still marked bought.
				CheckRealWeapon();
				if ((is_real_weapon)) {
					// When both slots are empty, or locked_slots[8] holds anything but the one
					// value compared here, the item always goes into slot 0 and may overwrite it.
					if (Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] == "000" || Stuff.locked_slots[8] != "dsa4532g")
					{
						Stuff.weapons_equipped[0] = Stuff.selected_item;
					}
					else if (Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] != "000" && Stuff.weapons_equipped[1] != Stuff.selected_item)
					{
						Stuff.weapons_equipped[0] = Stuff.selected_item;
					}
					else if (Stuff.weapons_equipped[1] == "000" && Stuff.weapons_equipped[0] != Stuff.selected_item)
					{
						Stuff.weapons_equipped[1] = Stuff.selected_item;
					}
					else if (Stuff.weapons_equipped[0] != "000" && Stuff.weapons_equipped[1] != "000" && Stuff.weapons_equipped[0] != Stuff.selected_item && Stuff.weapons_equipped[1] != Stuff.selected_item)
					{
						Stuff.weapons_equipped[0] = Stuff.selected_item;
					}
				}
			}
			else if (_switchValue_System_String_1179159005 == "armor")
			{
				Stuff.armor_equipped = Stuff.selected_item;
			}
			else if (_switchValue_System_String_1179159005 == "helmets")
			{
				Stuff.helmet_equipped = Stuff.selected_item;
			}
			else if (_switchValue_System_String_1179159005 == "shoes")
			{
				Stuff.shoes_equipped = Stuff.selected_item;
			}
			// The item is recorded after equipping. Setting equip_purchase and hiding the panel
			// run only on a successful purchase.
			MarkasBought();
			Stuff.equip_purchase = true;
			buy_screen.SetActiveRecursively(false);
		}
	}
	
	/// <summary>
	/// Maps Stuff.selected_item to an entry in Stuff.items_list and items_check. Weapon identifiers
	/// go to ProcessGun, indices 1 to 22 and 27 to 33. Other identifiers get a fixed marker pair
	/// written at indices 36 to 46, 49 to 59 or 62 to 72, with animate_star set to 0. An unknown
	/// identifier changes no entry.
	/// </summary>
	public virtual void MarkasBought() {
		string _switchValue_System_String_266815879 = ((object) Stuff.selected_item).ToString();
		if (_switchValue_System_String_266815879 == "76845628")
		{
			ProcessGun(1);
		}
		else if (_switchValue_System_String_266815879 == "3454370")
		{
			ProcessGun(2);
		}
		else if (_switchValue_System_String_266815879 == "435891")
		{
			ProcessGun(3);
		}
		else if (_switchValue_System_String_266815879 == "15143")
		{
			ProcessGun(4);
		}
		else if (_switchValue_System_String_266815879 == "89442")
		{
			ProcessGun(5);
		}
		else if (_switchValue_System_String_266815879 == "89437563")
		{
			ProcessGun(6);
		}
		else if (_switchValue_System_String_266815879 == "13863734")
		{
			ProcessGun(7);
		}
		else if (_switchValue_System_String_266815879 == "9784338")
		{
			ProcessGun(8);
		}
		else if (_switchValue_System_String_266815879 == "784376236")
		{
			ProcessGun(9);
		}
		else if (_switchValue_System_String_266815879 == "2305986")
		{
			ProcessGun(10);
		}
		else if (_switchValue_System_String_266815879 == "973263")
		{
			ProcessGun(11);
		}
		else if (_switchValue_System_String_266815879 == "883156")
		{
			ProcessGun(12);
		}
		else if (_switchValue_System_String_266815879 == "684367754")
		{
			ProcessGun(13);
		}
		else if (_switchValue_System_String_266815879 == "54672")
		{
			ProcessGun(14);
		}
		else if (_switchValue_System_String_266815879 == "53135436")
		{
			ProcessGun(15);
		}
		else if (_switchValue_System_String_266815879 == "789964")
		{
			ProcessGun(16);
		}
		else if (_switchValue_System_String_266815879 == "4768906")
		{
			ProcessGun(17);
		}
		else if (_switchValue_System_String_266815879 == "314297655")
		{
			ProcessGun(18);
		}
		else if (_switchValue_System_String_266815879 == "272308974")
		{
			ProcessGun(19);
		}
		else if (_switchValue_System_String_266815879 == "14865743")
		{
			ProcessGun(20);
		}
		else if (_switchValue_System_String_266815879 == "42348690")
		{
			ProcessGun(21);
		}
		else if (_switchValue_System_String_266815879 == "62736354")
		{
			ProcessGun(22);
		}
		else if (_switchValue_System_String_266815879 == "8923710")
		{
			ProcessGun(27);
		}
		else if (_switchValue_System_String_266815879 == "43569724")
		{
			ProcessGun(28);
		}
		else if (_switchValue_System_String_266815879 == "5408763")
		{
			ProcessGun(29);
		}
		else if (_switchValue_System_String_266815879 == "984516")
		{
			ProcessGun(30);
		}
		else if (_switchValue_System_String_266815879 == "2539475")
		{
			ProcessGun(31);
		}
		else if (_switchValue_System_String_266815879 == "1876456")
		{
			ProcessGun(32);
		}
		else if (_switchValue_System_String_266815879 == "78943163")
		{
			ProcessGun(33);
		}
		else if (_switchValue_System_String_266815879 == "7645875")
		{
			// Indices 36 to 46 all share this same marker pair, so the entry records only that the
			// item is owned and holds no level.
			Stuff.items_list[36] = "qv3";
			Stuff.items_check[36] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "265768")
		{
			Stuff.items_list[37] = "qv3";
			Stuff.items_check[37] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "6846437")
		{
			Stuff.items_list[38] = "qv3";
			Stuff.items_check[38] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "89458")
		{
			Stuff.items_list[39] = "qv3";
			Stuff.items_check[39] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "24362754")
		{
			Stuff.items_list[40] = "qv3";
			Stuff.items_check[40] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "43218907")
		{
			Stuff.items_list[41] = "qv3";
			Stuff.items_check[41] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "1835781")
		{
			Stuff.items_list[42] = "qv3";
			Stuff.items_check[42] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "5464334")
		{
			Stuff.items_list[43] = "qv3";
			Stuff.items_check[43] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "16576854")
		{
			Stuff.items_list[44] = "qv3";
			Stuff.items_check[44] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "3645784")
		{
			Stuff.items_list[45] = "qv3";
			Stuff.items_check[45] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "51765343")
		{
			Stuff.items_list[46] = "qv3";
			Stuff.items_check[46] = "4a7";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "8097443")
		{
			// Indices 49 to 59 use a different fixed marker pair.
			Stuff.items_list[49] = "b8l";
			Stuff.items_check[49] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "135475")
		{
			Stuff.items_list[50] = "b8l";
			Stuff.items_check[50] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "3165423")
		{
			Stuff.items_list[51] = "b8l";
			Stuff.items_check[51] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "42657")
		{
			Stuff.items_list[52] = "b8l";
			Stuff.items_check[52] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "5437365")
		{
			Stuff.items_list[53] = "b8l";
			Stuff.items_check[53] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "452643")
		{
			Stuff.items_list[54] = "b8l";
			Stuff.items_check[54] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "5472241")
		{
			Stuff.items_list[55] = "b8l";
			Stuff.items_check[55] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "367424")
		{
			Stuff.items_list[56] = "b8l";
			Stuff.items_check[56] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "528275")
		{
			Stuff.items_list[57] = "b8l";
			Stuff.items_check[57] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "13890257")
		{
			Stuff.items_list[58] = "b8l";
			Stuff.items_check[58] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "891574")
		{
			Stuff.items_list[59] = "b8l";
			Stuff.items_check[59] = "9i8";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "32758934")
		{
			// Indices 62 to 72 use a third fixed marker pair.
			Stuff.items_list[62] = "xqh";
			Stuff.items_check[62] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "29073421")
		{
			Stuff.items_list[63] = "xqh";
			Stuff.items_check[63] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "9834243")
		{
			Stuff.items_list[64] = "xqh";
			Stuff.items_check[64] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "28097417")
		{
			Stuff.items_list[65] = "xqh";
			Stuff.items_check[65] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "87534093")
		{
			Stuff.items_list[66] = "xqh";
			Stuff.items_check[66] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "83490231")
		{
			Stuff.items_list[67] = "xqh";
			Stuff.items_check[67] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "64538976")
		{
			Stuff.items_list[68] = "xqh";
			Stuff.items_check[68] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "78436482")
		{
			Stuff.items_list[69] = "xqh";
			Stuff.items_check[69] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "18923637")
		{
			Stuff.items_list[70] = "xqh";
			Stuff.items_check[70] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "83497641")
		{
			Stuff.items_list[71] = "xqh";
			Stuff.items_check[71] = "q8m";
			Stuff.animate_star = 0;
		}
		else if (_switchValue_System_String_266815879 == "53476246")
		{
			Stuff.items_list[72] = "xqh";
			Stuff.items_check[72] = "q8m";
			Stuff.animate_star = 0;
		}
		// This flag is set for every identifier, including ones that matched no branch.
		Stuff.inventory_item_selected = true;
	}
	
	/// <summary>
	/// Advances the level string stored in items_list[gun_ID] by one step, from s0 through s4 to
	/// the fifth-level string. It sets animate_star to the new level and rewrites
	/// items_check[gun_ID]. gun_ID must be a valid index into items_list and items_check.
	/// </summary>
	public virtual void ProcessGun(int gun_ID) {
		// Range with int bounds excludes the maximum, so the value is 111 to 998 and always has
		// three digits.
		random_3digits = UnityEngine.Random.Range(111, 999);
		string _switchValue_System_String_260925277 = Stuff.items_list[gun_ID];
		if (_switchValue_System_String_260925277 == "s0")
		{
			Stuff.items_list[gun_ID] = ((object) "s1").ToString();
			Stuff.animate_star = 1;
		}
		else if (_switchValue_System_String_260925277 == "s1")
		{
			Stuff.items_list[gun_ID] = ((object) "s2").ToString();
			Stuff.animate_star = 2;
		}
		else if (_switchValue_System_String_260925277 == "s2")
		{
			Stuff.items_list[gun_ID] = ((object) "s3").ToString();
			Stuff.animate_star = 3;
		}
		else if (_switchValue_System_String_260925277 == "s3")
		{
			Stuff.items_list[gun_ID] = ((object) "s4").ToString();
			Stuff.animate_star = 4;
		}
		else if (_switchValue_System_String_260925277 == "s4")
		{
			Stuff.items_list[gun_ID] = ((object) "5mi").ToString();
			Stuff.animate_star = 5;
		}
		else 
		{
			// Any value outside the s0 to s4 chain starts the weapon at s0 and level 0.
			Stuff.items_list[gun_ID] = ((object) "s0").ToString();
			Stuff.animate_star = 0;
			// Ammo is refilled from itemDB.clipsize only for indices below 27, so weapons 27 to 33
			// skip this step.
			if (gun_ID < 27)
			{
				Stuff.weapon_ammo[gun_ID] = itemDB.clipsize[gun_ID];
			}
		}
		// The check string is the random prefix followed by 87 times gun_ID. For example, a prefix
		// of 432 with gun_ID 5 gives "432435".
		Stuff.items_check[gun_ID] = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Convert.ToString(random_3digits)), string.Empty), Convert.ToString((87 * gun_ID)));
	}
	
	/// <summary>
	/// Sets is_real_weapon to true only for the identifiers that MarkasBought passes to ProcessGun.
	/// Every other value leaves it false.
	/// </summary>
	public virtual void CheckRealWeapon() {
		is_real_weapon = false;
		string _switchValue_System_String_2505450367 = Stuff.selected_item;
		if (_switchValue_System_String_2505450367 == "76845628")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "3454370")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "435891")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "15143")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "89442")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "89437563")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "13863734")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "9784338")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "784376236")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "2305986")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "973263")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "883156")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "684367754")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "54672")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "53135436")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "789964")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "4768906")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "314297655")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "272308974")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "14865743")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "42348690")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "62736354")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "8923710")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "43569724")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "5408763")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "984516")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "2539475")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "1876456")
		{
			is_real_weapon = true;
		}
		else if (_switchValue_System_String_2505450367 == "78943163")
		{
			is_real_weapon = true;
		}
		else 
		{
			is_real_weapon = false;
		}
	}
}
