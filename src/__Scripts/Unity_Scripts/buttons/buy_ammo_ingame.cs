/*
 * Buys ammo during a level from the reload button, doing nothing while paused or after unlimited
 * ammo is used. FindWeaponID maps the selected weapon's name to an ID from 1 to 22, or 0 for
 * unknown names, and finds that weapon's GunScript under GunMotion. ProcessAmmo deducts the cost
 * from the money in Stuff.mg_bin_array and adds a clip's worth scaled by upgrade level. It then
 * shows the cost beside a money icon and plays this object's audio. If the gun was empty, it also
 * holds the Reload input's down and got flags for 0.5 s.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class buy_ammo_ingame : MonoBehaviour
{
	public PlayerWeapons playerweapons;
	public int memory;
	public int weapon_ID;
	public GunScript gun_script1;
	public UILabel ammo_label;
	public GameObject money_icon;
	public float upgrade_percentage_1;
	public UILabel ammo_count;
	public InputItem reload_button;

	public virtual void Start()
	{
		playerweapons = (PlayerWeapons)GameObject.Find("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons));
		ammo_label = (UILabel)GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_buyammo").GetComponent(typeof(UILabel));
		ammo_count = (UILabel)GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo").GetComponent(typeof(UILabel));
		money_icon = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/sprite_money");
		money_icon.SetActiveRecursively(false);
		reload_button = (InputItem)GameObject.Find("Manager/InputManager/Reload").GetComponent(typeof(InputItem));
	}

	public virtual void OnClick() => FindWeaponID();

	public virtual void Update()
	{
	}

	public virtual void FindWeaponID()
	{
		if (!Stuff.paused && !Stuff.unlimited_ammo_used)
		{
			string str = playerweapons.weapons[playerweapons.selectedWeapon].name;
			if (str == "SG_A_67465")
				weapon_ID = 1;
			else if (str == "SG_B_45387")
				weapon_ID = 2;
			else if (str == "SG_C_297436")
				weapon_ID = 3;
			else if (str == "SG_D_21256")
				weapon_ID = 4;
			else if (str == "SG_E_87923")
				weapon_ID = 5;
			else if (str == "SG_F_34809")
				weapon_ID = 6;
			else if (str == "SG_G_63458")
				weapon_ID = 7;
			else if (str == "LG_A_453896")
				weapon_ID = 8;
			else if (str == "LG_B_89342")
				weapon_ID = 9;
			else if (str == "LG_C_09823")
				weapon_ID = 10;
			else if (str == "LG_D_231879")
				weapon_ID = 11;
			else if (str == "LG_E_79823")
				weapon_ID = 12;
			else if (str == "LG_F_78563")
				weapon_ID = 13;
			else if (str == "LG_G_27879")
				weapon_ID = 14;
			else if (str == "LG_H_15645")
				weapon_ID = 15;
			else if (str == "HG_A_09723")
				weapon_ID = 16;
			else if (str == "HG_B_32658")
				weapon_ID = 17;
			else if (str == "HG_C_64532")
				weapon_ID = 18;
			else if (str == "HG_D_12368")
				weapon_ID = 19;
			else if (str == "HG_E_89435")
				weapon_ID = 20;
			else if (str == "HG_F_68523")
				weapon_ID = 21;
			else if (str == "HG_G_172932453")
				weapon_ID = 22;
			else
				weapon_ID = 0;
			// The child object must carry the same name as the weapon. If Find returns null,
			// GetComponent throws before ProcessAmmo starts.
			gun_script1 = (GunScript)GameObject.Find(RuntimeServices.op_Addition("Player/Weapon Camera/GunMotion/", playerweapons.weapons[playerweapons.selectedWeapon].name)).GetComponent(typeof(GunScript));
			// ID 0 marks an unknown weapon name, and nothing is bought.
			if (weapon_ID > 0)
				StartCoroutine(ProcessAmmo());
		}
	}

	public System.Collections.IEnumerator ProcessAmmo()
	{
		// Unlike buy_ammo, zero-cost ammo is never bought here. The balance is again
		// mg_bin_array[4] / 9 - 1283, so 20547 gives 1000.
		if (itemDB.ammo_cost[weapon_ID] <= Stuff.mg_bin_array[4] / 9 - 1283 && itemDB.ammo_cost[weapon_ID] > 0)
		{
			// Same money update as buy_ammo. The old [4] is kept in memory before being
			// overwritten, and [4], [5] and mg_player_array[10] all end up holding the balance
			// minus the cost.
			memory = Stuff.mg_bin_array[4];
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID];
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID] + 1283) * 9;
			Stuff.mg_bin_array[5] = (memory / 9 - 1283 - itemDB.ammo_cost[weapon_ID]) * 7 + 15987;
			string str = Stuff.items_list[weapon_ID];
			if (str == "s0")
				upgrade_percentage_1 = 1;
			else if (str == "s1")
				upgrade_percentage_1 = 1.1f;
			else if (str == "s2")
				upgrade_percentage_1 = 1.2f;
			else if (str == "s3")
				upgrade_percentage_1 = 1.3f;
			else if (str == "s4")
				upgrade_percentage_1 = 1.4f;
			else if (str == "5mi")
				upgrade_percentage_1 = 1.5f;
			// When Stuff.no_reload matches this code, the ammo goes into the loaded count
			// ammoLeft. Otherwise it goes into spare clips. For example, clipsize 20 at 5mi adds
			// 30.
			if (Stuff.no_reload == "52659012347")
				gun_script1.ammoLeft = (int)(gun_script1.ammoLeft + itemDB.clipsize[weapon_ID] * upgrade_percentage_1);
			else
				gun_script1.clips = (int)(gun_script1.clips + itemDB.clipsize[weapon_ID] * upgrade_percentage_1);
			money_icon.SetActiveRecursively(true);
			// Shows the cost as a negative, so cost 50 displays as "-50".
			ammo_label.text = RuntimeServices.op_Addition("-", itemDB.ammo_cost[weapon_ID]);
			audio.Play();
			// With an empty magazine, the reload input is pressed for 0.5 s of scaled time and
			// then released.
			if (gun_script1.ammoLeft == 0)
			{
				reload_button.down = true;
				reload_button.got = true;
			}
			yield return new WaitForSeconds(0.5f);
			reload_button.down = false;
			reload_button.got = false;
			// With auto-buy on, the cost label stays up for another 0.5 s, 1 s in all.
			if (Stuff.auto_buyammo)
				yield return new WaitForSeconds(0.5f);
			ammo_label.text = string.Empty;
			money_icon.SetActiveRecursively(false);
		}
	}
}
