/*
 * Leaves the tutorial for the war_map scene like the normal exit button. Instead of saving a
 * loadout, it writes fixed entries into the shared Stuff item, equipment and slot arrays and sets
 * Stuff.tutorial_complete before loading.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause_exit_tutorial : MonoBehaviour
{
	public UILabel label_top;
	public UILabel label_bot;

	public virtual void Awake()
	{
	}

	public virtual void OnClick() => StartCoroutine(ExitLevel());

	public System.Collections.IEnumerator ExitLevel()
	{
		if ((bool)GameObject.Find("_SuperSpawner"))
			UnityEngine.Object.Destroy(GameObject.Find("_SuperSpawner"));
		Time.timeScale = 0.1f;
		Stuff.exit_mission = true;
		label_top.text = string.Empty;
		label_bot.text = Language.Get("LOAD_SCREEN_LOADING");
		// These codes are used as they stand. The same strings appear in buy_ammo's lookups, where
		// "3454370" selects weapon 2 and "s0" gives a 1.0 ammo multiplier.
		Stuff.items_list[2] = "s0";
		Stuff.items_check[2] = "357174";
		Stuff.items_list[36] = "qv3";
		Stuff.items_check[36] = "4a7";
		Stuff.items_list[62] = "xqh";
		Stuff.items_check[62] = "q8m";
		Stuff.weapons_equipped[0] = "3454370";
		Stuff.armor_equipped = "7645875";
		Stuff.shoes_equipped = "32758934";
		Stuff.tech_slot_equipped[14] = "23086752";
		Stuff.equip[3] = 3;
		Stuff.equip[23] = 69;
		Stuff.tech_slot_equipped[15] = "47289143";
		Stuff.equip[5] = 3;
		Stuff.equip[25] = 75;
		Stuff.tutorial_complete = true;
		// Same 0.03 s scaled wait as the normal exit, about 0.3 s of real time at time scale 0.1.
		yield return new WaitForSeconds(0.03f);
		Application.LoadLevel("war_map");
	}
}
