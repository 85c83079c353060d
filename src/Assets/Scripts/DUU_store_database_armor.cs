/*
 * Fills the armor store panel with whichever item button a ray from this object hits. Each frame
 * Update casts along world -Z, and Item_Info turns the hit button's name into an itemDB id, shows
 * its name, sprite and boosts, and picks which of the owned, gold-only, level-locked or cash buy
 * buttons to show. It also writes the selected item, its name, prices and buy text into Stuff for
 * other scripts to read. Start must run first, since every label and button is found by a fixed
 * path under Panel_store_armor.
 */
using System;
using UnityEngine;

[Serializable]
public class DUU_store_database_armor : MonoBehaviour
{
	public string hit_item;
	public RaycastHit hit;
	public UILabel title;
	public UILabel description_armor;
	public UISprite picture;
	public GameObject buybutton;
	public GameObject maxed_out;
	public GameObject locked_button;
	public GameObject padlock;
	public GameObject gold_buy_button;
	public UILabel goldunlock_text;
	public UILabel goldbutton_text;
	public UILabel buybutton_text;
	public UILabel buybutton_label;
	public UILabel owned_text;
	public UILabel lockedlevel_text;
	/// <summary>
	/// These four are copied from itemDB for the selected item and zeroed when it is already owned.
	/// </summary>
	public int bin;
	public int aws;
	public int lux;
	public int na;
	public string selected_item;
	public int armor_ID;

	public virtual void Start()
	{
		title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		description_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/armor_info/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite;
		buybutton = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_buy");
		buybutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		buybutton_label = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_buy/Label_buy").GetComponent(typeof(UILabel)) as UILabel;
		maxed_out = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_maxed");
		owned_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_maxed/Label").GetComponent(typeof(UILabel)) as UILabel;
		locked_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_locked");
		lockedlevel_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_locked/Label_level").GetComponent(typeof(UILabel)) as UILabel;
		padlock = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/padlock");
		gold_buy_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_gold_buy");
		goldunlock_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_gold_buy/Label_buynow").GetComponent(typeof(UILabel)) as UILabel;
		goldbutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Update()
	{
		// Whatever collider lies behind this object along world -Z names the item; with no hit
		// only the title is cleared, and the other labels keep the last item.
		if (Physics.Raycast(transform.position, -Vector3.forward, out hit))
		{
			hit_item = hit.transform.name;
			Item_Info();
		}
		else
		{
			title.text = string.Empty;
		}
	}

	// item buttons are named after their sprites: arm1..arm11 (ids 36..46), hel1..hel11 (49..59), sho1..sho11 (62..72)
	public virtual void Item_Info()
	{
		// Names of three characters or fewer give an empty kind and are ignored, so the parse
		// below always has a suffix to read.
		string kind = hit_item.Length > 3 ? hit_item.Substring(0, 3) : string.Empty;
		if (kind != "arm" && kind != "hel" && kind != "sho")
		{
			return;
		}
		// The offsets map suffix to id: arm5 gives 5 + 35 = 40, hel1 gives 1 + 48 = 49, sho11
		// gives 11 + 61 = 72.
		armor_ID = UnityScript.Lang.UnityBuiltins.parseInt(hit_item.Substring(3)) + (kind == "hel" ? 48 : (kind == "sho" ? 61 : 35));
		title.text = itemDB.name[armor_ID];
		Stuff.item_name = title.text;
		picture.spriteName = hit_item;
		selected_item = itemDB.hgc[armor_ID];
		Stuff.selected_item = selected_item;
		// The boost tables count from the first armor, id 36, as index 1: hel1 (id 49) reads boost
		// entry 14.
		int boost_ID = armor_ID - 35;
		description_armor.text = Language.Get("STORE_HEALTH") + " +" + itemDB.healthboost[boost_ID] + "\n" + Language.Get("STORE_RELOADSPEED") + " +" + itemDB.reloadboost[boost_ID] + "%\n" + Language.Get("STORE_RUNSPEED") + " +" + itemDB.speedboost[boost_ID] + "%\n" + Language.Get("STORE_ACCBOOST") + " +" + itemDB.accuracyboost[boost_ID] + "%";

		bool owned;
		// An item counts as owned only when both items_list and items_check at its id hold that
		// kind's own pair of marker strings.
		if (kind == "hel")
		{
			owned = Stuff.items_list[armor_ID] == "b8l" && Stuff.items_check[armor_ID] == "9i8";
		}
		else if (kind == "sho")
		{
			owned = Stuff.items_list[armor_ID] == "xqh" && Stuff.items_check[armor_ID] == "q8m";
		}
		else
		{
			owned = Stuff.items_list[armor_ID] == "qv3" && Stuff.items_check[armor_ID] == "4a7";
		}

		// An owned item shows only the owned button and returns before Stuff.price and Stuff.gold
		// are set, so those keep the previous item's values.
		if (owned)
		{
			bin = 0;
			aws = 0;
			lux = 0;
			na = 0;
			buybutton.SetActiveRecursively(false);
			locked_button.SetActiveRecursively(false);
			gold_buy_button.SetActiveRecursively(false);
			padlock.SetActiveRecursively(false);
			maxed_out.SetActiveRecursively(true);
			owned_text.text = Language.Get("STORE_OWNED");
			return;
		}
		// An unlock level of 100 marks a gold-only item: no level check is made and only the gold
		// buy button shows.
		if (itemDB.lvl_unlock[armor_ID] == 100)
		{
			locked_button.SetActiveRecursively(false);
			gold_buy_button.SetActiveRecursively(true);
			buybutton.SetActiveRecursively(false);
			padlock.SetActiveRecursively(false);
			goldunlock_text.text = Language.Get("STORE_BUY");
			goldbutton_text.text = string.Empty + itemDB.goldprice[armor_ID];
		}
		else if (Stuff.player_level < itemDB.lvl_unlock[armor_ID])
		{
			// Below the unlock level the item is locked, but it can still be unlocked with gold;
			// the padlock and the required level are shown.
			locked_button.SetActiveRecursively(true);
			gold_buy_button.SetActiveRecursively(true);
			buybutton.SetActiveRecursively(false);
			padlock.SetActiveRecursively(true);
			goldunlock_text.text = Language.Get("STORE_UNLOCK");
			lockedlevel_text.text = string.Empty + itemDB.lvl_unlock[armor_ID];
			goldbutton_text.text = string.Empty + itemDB.goldprice[armor_ID];
		}
		else
		{
			// At or above the unlock level the item is bought with cash at its cashprice.
			locked_button.SetActiveRecursively(false);
			gold_buy_button.SetActiveRecursively(false);
			buybutton.SetActiveRecursively(true);
			padlock.SetActiveRecursively(false);
			buybutton_label.text = Language.Get("STORE_BUY");
			buybutton_text.text = string.Empty + itemDB.cashprice[armor_ID];
		}
		// Every non-owned branch ends here, so price, gold price and buy text always match the
		// item shown.
		bin = itemDB.bin[armor_ID];
		aws = itemDB.aws[armor_ID];
		lux = itemDB.lux[armor_ID];
		na = itemDB.na[armor_ID];
		Stuff.price = itemDB.cashprice[armor_ID];
		Stuff.gold = itemDB.goldprice[armor_ID];
		Stuff.buy_text = Language.Get("STORE_BUY") + "  " + title.text;
		// The owned button is hidden last, because only the owned branch shows it.
		maxed_out.SetActiveRecursively(false);
	}
}
