/*
 * Tutorial version of the in-game ammo purchase. Only the weapon names SG_A_67465 and SG_B_45387
 * map to IDs 1 and 2, and any other name buys nothing. It uses the same money check and update as
 * buy_ammo_ingame. It adds clipsize to ammoLeft when Stuff.no_reload matches; otherwise it adds a
 * flat 10 clips and sets Stuff.Tutorial_boughtammo. It always shows "-5".
 */
using System;
using UnityEngine;

[Serializable]
public class buy_ammo_ingame_Tutorial : MonoBehaviour
{
	public PlayerWeapons playerweapons;
	public int memory;
	public int weapon_ID;
	/// <summary>
	/// Start never looks this up, so it must be assigned in the Inspector before a purchase.
	/// </summary>
	public GunScript gun_script1;
	public UILabel ammo_label;
	public GameObject money_icon;
	public InputItem reload_button;

	public virtual void Start()
	{
		playerweapons = (PlayerWeapons)GameObject.Find("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons));
		ammo_label = (UILabel)GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_buyammo").GetComponent(typeof(UILabel));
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
			else
				weapon_ID = 0;
			if (weapon_ID > 0)
				StartCoroutine(ProcessAmmo());
		}
	}

	public System.Collections.IEnumerator ProcessAmmo()
	{
		if (itemDB.ammo_cost[weapon_ID] <= Stuff.mg_bin_array[4] / 9 - 1283)
			if (itemDB.ammo_cost[weapon_ID] > 0 || Stuff.selected_item == "3454370")
			{
				memory = Stuff.mg_bin_array[4];
				Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID];
				Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID] + 1283) * 9;
				Stuff.mg_bin_array[5] = (memory / 9 - 1283 - itemDB.ammo_cost[weapon_ID]) * 7 + 15987;
				if (Stuff.no_reload == "52659012347")
					gun_script1.ammoLeft += itemDB.clipsize[weapon_ID];
				else
				{
					gun_script1.clips += 10;
					Stuff.Tutorial_boughtammo = true;
				}
				money_icon.SetActiveRecursively(true);
				// The label is fixed at "-5" whatever itemDB.ammo_cost holds.
				ammo_label.text = "-" + 5;
				audio.Play();
				if (gun_script1.ammoLeft == 0)
				{
					reload_button.down = true;
					reload_button.got = true;
				}
				yield return new WaitForSeconds(0.5f);
				reload_button.down = false;
				reload_button.got = false;
				// Unlike buy_ammo_ingame, the label always stays up for another 0.5 s, 1 s in all.
				yield return new WaitForSeconds(0.5f);
				ammo_label.text = string.Empty;
				money_icon.SetActiveRecursively(false);
			}
	}
}
