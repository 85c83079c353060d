// Scene objects: the store on the war map. Panel_store (the categories) and the four store panels are off until a button
// slides them in (UIButtonPlayAnimation_ZO enables its panel) and off again when a back button slides them out. Each store
// panel lists its items (gunN, arm1.., hel1.., sho1.., equ1.., pow1..) in scrolling lists (UIPanel + SpringPanel) that
// the store's database under "Centered Item Highlight" finds with a ray along -z; an item 160 units down the list comes
// under the ray when the list is 160 higher. The buy confirmations (cash and gold) are shared by the panels.
using System;
using UnityEngine;

public static partial class Scenes
{
	const string StRoot = "UI_Root/Camera/Anchor/Window_Root";

	static UILabel StLabel(string path, string text = "") { UILabel l = Host.Make(path, "UILabel").GetComponent<UILabel>(); l.text = text; return l; }

	// A script whose Start finds every object it uses: the saved scene leaves its fields empty, so the host does not fill them.
	static T StFinds<T>(string path) where T : Component { GameObject go = Host.Make(path, new Type[0]); return go.GetComponent<T>() ?? go.AddComponent<T>(); }

	// A button that slides a panel in (enabling it) or out (disabling it).
	static void StSlides(string button, GameObject panel, bool open)
	{
		UIButtonPlayAnimation_ZO a = Host.Make(button, typeof(UIButtonPlayAnimation_ZO)).GetComponent<UIButtonPlayAnimation_ZO>();
		a.target = panel.GetComponent<Animation>();
		a.enableThenPlay = open;
		a.disableWhenFinished = !open;
	}

	static GameObject StPanel(string name) { return Host.Make(StRoot + "/" + name, typeof(Animation)); }

	// A scrolling list of items named prefix+n for n in first..last; item n sits under the ray when the list is at y = -12.5 + 160 (n - top).
	static void StList(string path, string prefix, int first, int last, int top)
	{
		GameObject list = Host.Make(path, typeof(UIPanel));
		list.transform.localPosition = new Vector3(0, -12.5f + 160 * (first - top), 0);
		list.AddComponent<SpringPanel>();
		for (int n = first; n <= last; n++)
		{
			GameObject item = Host.Make(path + "/" + prefix + n, typeof(BoxCollider));
			item.transform.localPosition = new Vector3(0, 12.5f - 160 * (n - top), -10);
			item.GetComponent<BoxCollider>().size = new Vector3(300, 150, 1);
		}
	}

	static void StTabs(string panel, params string[] tabs)
	{
		foreach (string tab in tabs)
		{
			Host.Make(panel + "/" + tab, "current_button_generic");
			Host.Make(panel + "/" + tab + "/Background", new Type[0]);
			Host.Make(panel + "/" + tab + "/Background_dark", new Type[0]);
		}
	}

	// Back buttons: each saves the purchases and slides its panel out.
	static void StBacks(string panel, GameObject slides, params string[] backs)
	{
		foreach (string back in backs)
		{
			Host.Make(panel + "/" + back, "store_save_transactions");
			StSlides(panel + "/" + back, slides, false);
		}
	}

	static void WarMapStore()
	{
		localization_map texts = Host.Make("UI_Root/Camera/Anchor/localization", "localization_map").GetComponent<localization_map>();

		// the categories, opened from the map and from the mission panel
		string front = StRoot + "/Panel_store";
		GameObject store = StPanel("Panel_store");
		StFinds<DUU_switch_store>(front);
		StBacks(front, store, "button_back_default", "button_back_mission");
		texts.storefront_selectcategory = StLabel(front + "/Label_title");
		Host.Make(StRoot + "/Panel_buttons/Button_store", "current_button_store");
		StSlides(StRoot + "/Panel_buttons/Button_store", store, true);
		Host.Make(StRoot + "/Panel_mission/Button_store", "current_button_store_fromMission");
		StSlides(StRoot + "/Panel_mission/Button_store", store, true);

		// the guns
		string g = StRoot + "/Panel_store_guns";
		GameObject guns = StPanel("Panel_store_guns");
		StFinds<DUU_switch_store_guns>(g);
		StList(g + "/UIPanel_store_smallguns", "gun", 1, 7, 2);
		StList(g + "/UIPanel_store_longguns", "gun", 8, 15, 8);
		StList(g + "/UIPanel_store_melee", "gun", 27, 33, 27);
		StList(g + "/UIPanel_store_heavyguns", "gun", 16, 22, 16);
		StTabs(g, "buttontop_smallguns", "buttontop_longguns", "buttontop_melee", "buttontop_heavyguns");
		texts.store_smallguns = StLabel(g + "/buttontop_smallguns/Label");
		texts.store_longguns = StLabel(g + "/buttontop_longguns/Label");
		texts.store_melee = StLabel(g + "/buttontop_melee/Label");
		texts.store_heavyguns = StLabel(g + "/buttontop_heavyguns/Label");
		StBacks(g, guns, "button_back_default", "button_back_mission", "button_back_levelup");
		DUU_store_database_guns gunsDB = StFinds<DUU_store_database_guns>(g + "/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot");
		StLabel(g + "/Buttons/Label_title");
		Host.Make(g + "/Buttons/weapon_image", "UISprite");
		StLabel(g + "/Buttons/Button_buy/Label");
		StLabel(g + "/Buttons/Button_buy/Label_buy");
		Host.Make(g + "/Buttons/Button_maxed", new Type[0]);
		texts.STORE_MAXED = StLabel(g + "/Buttons/Button_maxed/Label");
		texts.store_locked = StLabel(g + "/Buttons/Button_locked/Label_locked");
		StLabel(g + "/Buttons/Button_locked/Label_level");
		Host.Make(g + "/Buttons/padlock", new Type[0]);
		StLabel(g + "/Buttons/Button_gold_buy/Label_buynow");
		StLabel(g + "/Buttons/Button_gold_buy/Label");
		for (int i = 0; i < 5; i++) Host.Make(g + "/Buttons/Star_level/star_" + i, typeof(UISprite), typeof(Animation));
		StLabel(g + "/gun_info/Label_description");
		StLabel(g + "/gun_info/Label_ammo");
		Host.Make(g + "/gun_info/Button_buy_ammo", "buy_ammo");
		StLabel(g + "/gun_info/Button_buy_ammo/Label_price");
		texts.store_buyammo = StLabel(g + "/gun_info/Button_buy_ammo/Label");
		foreach (string bar in new[] { "damage", "accuracy", "range", "firerate", "clip", "reloadspeed", "weight" })
			foreach (string part in new[] { "default", "Background", "upgrade" }) Host.Make(g + "/gun_info/bar_" + bar + "/" + part, new Type[0]);
		foreach (string label in new[] { "Label_accuracy", "Label_clip", "Label_reloadspeed" }) Host.Make(g + "/gun_info/" + label, new Type[0]);
		upgrade_animation stars = Host.Make(g + "/Buttons", "AudioSource", "upgrade_animation").GetComponent<upgrade_animation>();
		for (int i = 0; i < 5; i++)
		{
			GameObject star = Host.FindAny(g + "/Buttons/Star_level/star_" + i);
			typeof(upgrade_animation).GetField("star_" + i).SetValue(stars, star);
			typeof(upgrade_animation).GetField("star_" + i + "_sprite").SetValue(stars, star.GetComponent<UISprite>());
		}
		stars.maxed_button = Host.FindAny(g + "/Buttons/Button_maxed");
		stars.gun_position = Host.FindAny(g + "/Buttons/weapon_image").transform;
		stars.blocker = Host.Make(StRoot + "/Blocker", new Type[0]).transform;

		// armor, helmets and shoes
		string a = StRoot + "/Panel_store_armor";
		GameObject armor = StPanel("Panel_store_armor");
		StFinds<DUU_switch_store_armor>(a);
		StList(a + "/UIPanel_store_armor", "arm", 1, 11, 1);
		StList(a + "/UIPanel_store_helmets", "hel", 1, 11, 1);
		StList(a + "/UIPanel_store_shoes", "sho", 1, 11, 1);
		StTabs(a, "buttontop_armor", "buttontop_helmets", "buttontop_shoes");
		texts.store_armor = StLabel(a + "/buttontop_armor/Label");
		texts.store_helmets = StLabel(a + "/buttontop_helmets/Label");
		texts.store_shoes = StLabel(a + "/buttontop_shoes/Label");
		StBacks(a, armor, "button_back_default", "button_back_mission", "button_back_levelup");
		DUU_store_database_armor armorDB = StFinds<DUU_store_database_armor>(a + "/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot");
		StLabel(a + "/Buttons/Label_title");
		Host.Make(a + "/Buttons/weapon_image", "UISprite");
		StLabel(a + "/Buttons/Button_buy/Label");
		StLabel(a + "/Buttons/Button_buy/Label_buy");
		StLabel(a + "/Buttons/Button_maxed/Label");
		texts.store_armor_locked = StLabel(a + "/Buttons/Button_locked/Label_locked");
		StLabel(a + "/Buttons/Button_locked/Label_level");
		Host.Make(a + "/Buttons/padlock", new Type[0]);
		StLabel(a + "/Buttons/Button_gold_buy/Label_buynow");
		StLabel(a + "/Buttons/Button_gold_buy/Label");
		StLabel(a + "/armor_info/Label_description");

		// equipment and power-ups (gold only)
		string e = StRoot + "/Panel_store_equipment";
		GameObject equipment = StPanel("Panel_store_equipment");
		StFinds<DUU_switch_store_equipment>(e);
		StList(e + "/UIPanel_store_equipment", "equ", 1, 8, 1);
		StList(e + "/UIPanel_store_powerups", "pow", 1, 7, 1);
		StTabs(e, "buttontop_equipment", "buttontop_powerups");
		texts.store_equipment = StLabel(e + "/buttontop_equipment/Label");
		texts.store_powerups = StLabel(e + "/buttontop_powerups/Label");
		StBacks(e, equipment, "button_back_default", "button_back_mission");
		DUU_store_database_equipment equipmentDB = StFinds<DUU_store_database_equipment>(e + "/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot");
		StLabel(e + "/Buttons/Label_title");
		StLabel(e + "/Buttons/Label_owned");
		Host.Make(e + "/Buttons/weapon_image", "UISprite");
		Host.Make(e + "/Buttons/Button_maxed", new Type[0]);
		StLabel(e + "/Buttons/Button_gold_buy/Label_buynow");
		StLabel(e + "/Buttons/Button_gold_buy/Label");

		// boosts and tech
		string b = StRoot + "/Panel_store_boosttech";
		GameObject tech = StPanel("Panel_store_boosttech");
		StFinds<DUU_switch_store_boosttech>(b);
		foreach (string part in new[] { "UIPanel_store_tech", "tech_info", "buttontop_tech/Background", "buttontop_tech/Background_dark", "UIPanel_store_window", "Buttons/weapon_image", "Buttons/Button_buy_tech", "Buttons/Button_owned_tech" })
			Host.Make(b + "/" + part, new Type[0]);
		StLabel(b + "/Buttons/Label_title");
		StBacks(b, tech, "button_back_default", "button_back_mission");

		// the category buttons
		StSlides(front + "/Button_guns", guns, true);
		Host.Make(front + "/Button_guns", "current_button_store_guns");
		StSlides(front + "/Button_armor", armor, true);
		Host.Make(front + "/Button_armor", "current_button_store_armor");
		StSlides(front + "/Button_equipment", equipment, true);
		Host.Make(front + "/Button_equipment", "current_button_store_equipment");
		StSlides(front + "/Button_boosttech", tech, true);
		Host.Make(front + "/Button_boosttech", "current_button_store_boosttech");
		Host.Make(front + "/Button_bank", "current_button_store_bank");
		texts.storefront_weapons = StLabel(front + "/Button_guns/Label");
		texts.storefront_armor = StLabel(front + "/Button_armor/Label");
		texts.storefront_equipment = StLabel(front + "/Button_equipment/Label");
		texts.store_bank = StLabel(front + "/Button_bank/Label");

		// leaving the loadout saves too (the loadout's scene code makes the rest of its panel)
		foreach (string back in new[] { "button_back_default", "button_back_mission" }) Host.Make(StRoot + "/Panel_loadout/" + back, "loadout_save");

		// the bank's back buttons follow where it was opened from
		StFinds<DUU_switch_store_bank>(StRoot + "/Panel_bank");
		foreach (string back in new[] { "button_back_default", "button_back_mission", "button_back_store" }) Host.Make(StRoot + "/Panel_bank/" + back, new Type[0]);

		// the mission's recommended weapon: the guns store, scrolled to it
		string rec = StRoot + "/Panel_mission/Button_RecWeapon";
		current_button_store_RecWeapon recWeapon = Host.Make(rec, "current_button_store_RecWeapon").GetComponent<current_button_store_RecWeapon>();
		StSlides(rec, guns, true);
		foreach (string list in new[] { "smallguns", "longguns", "heavyguns", "melee" })
		{
			GameObject l = Host.FindAny(g + "/UIPanel_store_" + list);
			typeof(current_button_store_RecWeapon).GetField(list + "_panel").SetValue(recWeapon, l.transform);
			typeof(current_button_store_RecWeapon).GetField(list + "_panel_clipping").SetValue(recWeapon, l.GetComponent<UIPanel>());
			typeof(current_button_store_RecWeapon).GetField(list + "_panel_spring").SetValue(recWeapon, l.GetComponent<SpringPanel>());
		}

		// the cash confirmation: yes buys, no and okay close it, add-money slides the store out towards the bank (the bank's scene code
		// adds the opening of the bank to that button)
		string c = StRoot + "/Panel_buy_confirmation";
		GameObject cash = Host.Make(c, new Type[0]);
		UILabel text = StLabel(c + "/Label_text"), price = StLabel(c + "/Label_price");
		buy_yes_gun_ZO yes = Host.Make(c + "/button_yes", "buy_yes_gun_ZO").GetComponent<buy_yes_gun_ZO>();
		yes.buy_screen = cash;
		yes.buy_screen_text = text;
		yes.buy_screen_price = price;
		texts.store_add_money = StLabel(c + "/Button_add_money/Label");
		texts.store_okay_money = StLabel(c + "/button_okay/Label");
		foreach (string button in new[] { "/button_no", "/button_okay" }) Host.Make(c + button, "buy_no").GetComponent<buy_no>().buy_screen = cash;
		GameObject addMoney = StAddMoney(c + "/Button_add_money", cash, guns, armor, equipment, tech);
		foreach (string path in new[] { g, a })
		{
			buy_store_item buy = Host.Make(path + "/Buttons/Button_buy", "buy_store_item").GetComponent<buy_store_item>();
			buy.buy_screen = cash; buy.buy_screen_text = text; buy.buy_screen_price = price;
			buy.database_store_guns = gunsDB; buy.database_store_armor = armorDB;
			buy.button_buy_yes = yes.gameObject;
			buy.button_buy_no = Host.FindAny(c + "/button_no");
			buy.button_okay = Host.FindAny(c + "/button_okay");
			buy.button_addmoney = addMoney;
		}

		// the gold confirmation (the mission panel's scene code makes it, for the locations): the same, in gold
		string cg = StRoot + "/Panel_buy_confirmation_gold";
		GameObject gold = Host.Make(cg, new Type[0]);
		UILabel goldText = StLabel(cg + "/Label_text"), goldPrice = StLabel(cg + "/Label_price");
		buy_yes_gun_gold_ZO goldYes = Host.Make(cg + "/button_yes", "buy_yes_gun_gold_ZO").GetComponent<buy_yes_gun_gold_ZO>();
		goldYes.buy_screen = gold; goldYes.buy_screen_text = goldText; goldYes.buy_screen_price = goldPrice;
		texts.store_add_gold = StLabel(cg + "/Button_add_money/Label");
		texts.store_okay_gold = StLabel(cg + "/button_okay/Label");
		foreach (string button in new[] { "/button_no", "/button_okay" }) Host.Make(cg + button, "buy_no").GetComponent<buy_no>().buy_screen = gold;
		GameObject addGold = StAddMoney(cg + "/Button_add_money", gold, guns, armor, equipment, tech);
		foreach (string path in new[] { g, a, e })
		{
			buy_store_item_gold buy = Host.Make(path + "/Buttons/Button_gold_buy", "buy_store_item_gold").GetComponent<buy_store_item_gold>();
			buy.buy_screen = gold; buy.buy_screen_text = goldText; buy.buy_screen_price = goldPrice;
			buy.database_store_guns = gunsDB; buy.database_store_armor = armorDB; buy.database_store_equipment = equipmentDB;
			buy.button_buy_yes = goldYes.gameObject;
			buy.button_buy_no = Host.FindAny(cg + "/button_no");
			buy.button_okay = Host.FindAny(cg + "/button_okay");
			buy.button_addmoney = addGold;
		}

		// equipment and armor show a short effect on a purchase, the guns their stars
		foreach (string path in new[] { a, e })
		{
			upgrade_animation_notGun effect = Host.Make(path + "/Buttons", "upgrade_animation_notGun").GetComponent<upgrade_animation_notGun>();
			effect.blocker = stars.blocker;
			effect.gun_position = Host.FindAny(path + "/Buttons/weapon_image").transform;
		}

		cash.SetActive(false);
		gold.SetActive(false);
		// the panels side by side, so that each store's ray meets only its own items
		GameObject[] panels = { store, guns, armor, equipment, tech };
		for (int i = 0; i < panels.Length; i++)
		{
			panels[i].transform.localPosition = new Vector3(10000 * i, 0, 0);
			panels[i].SetActive(false);
		}
	}

	static GameObject StAddMoney(string path, GameObject screen, GameObject guns, GameObject armor, GameObject equipment, GameObject tech)
	{
		GameObject go = Host.Make(path, "button_addmoney");
		button_addmoney add = go.GetComponent<button_addmoney>();
		Host.Make(path, typeof(UIButtonPlayAnimation_DUU)).GetComponent<UIButtonPlayAnimation_DUU>().disableWhenFinished = true;
		add.buy_screen = screen;
		add.store_guns = guns.GetComponent<Animation>();
		add.store_armor = armor.GetComponent<Animation>();
		add.store_equipment = equipment.GetComponent<Animation>();
		add.store_boosttech = tech.GetComponent<Animation>();
		return go;
	}
}
