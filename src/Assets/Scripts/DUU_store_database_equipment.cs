/*
 * Does for the equipment store panel what the armor store does: each frame a ray from this object
 * along world -Z picks the item button under it. Item_Info maps the button's name to an itemDB id
 * and shows the item's name, sprite, gold price and owned count. It also writes the selection and
 * its gold price into Stuff. Every item on this panel is bought with gold.
 */
using System;
using UnityEngine;

[Serializable]
public class DUU_store_database_equipment : MonoBehaviour
{
	public string hit_item;
	public RaycastHit hit;
	public UILabel title;
	public UILabel owned_amount;
	public UISprite picture;
	public GameObject maxed_out;
	public GameObject gold_buy_button;
	public UILabel goldunlock_text;
	public UILabel goldbutton_text;
	public int lux;
	public int na;
	public string selected_item;
	public int equip_ID;

	public virtual void Start()
	{
		title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		owned_amount = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_owned").GetComponent(typeof(UILabel)) as UILabel;
		picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite;
		maxed_out = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_maxed");
		gold_buy_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy");
		goldunlock_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy/Label_buynow").GetComponent(typeof(UILabel)) as UILabel;
		goldbutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Update()
	{
		if (Physics.Raycast(transform.position, -Vector3.forward, out hit))
		{
			hit_item = hit.transform.name;
			Item_Info();
		}
		else
		{
			// With no hit, both the title and the owned count are cleared.
			title.text = string.Empty;
			owned_amount.text = string.Empty;
		}
	}

	// item buttons are named after their sprites: equ1..equ8 (ids 75..82), pow1..pow7 (85..91), as in the loadout
	public virtual void Item_Info()
	{
		// Names of three characters or fewer give an empty kind and are ignored.
		string kind = hit_item.Length > 3 ? hit_item.Substring(0, 3) : string.Empty;
		if (kind != "equ" && kind != "pow")
		{
			return;
		}
		bool powerup = kind == "pow";
		// equ3 gives 3 + 74 = 77, and pow7 gives 7 + 84 = 91.
		equip_ID = UnityScript.Lang.UnityBuiltins.parseInt(hit_item.Substring(3)) + (powerup ? 84 : 74);
		title.text = itemDB.name[equip_ID];
		Stuff.item_name = title.text;
		picture.spriteName = hit_item;
		selected_item = itemDB.hgc[equip_ID];
		Stuff.selected_item = selected_item;
		// The gold price is written before the owned check, so it is set even for an owned id 91.
		Stuff.gold = itemDB.goldprice[equip_ID];
		// Id 91 is a one-time purchase: when items_list and items_check at 74 hold the matching
		// marker pair, it shows as owned with no buy button.
		if (equip_ID == 91 && Stuff.items_list[74] == "51e53257" && Stuff.items_check[74] == "521f9351")
		{
			lux = 0;
			na = 0;
			gold_buy_button.SetActiveRecursively(false);
			maxed_out.SetActiveRecursively(true);
			owned_amount.text = Language.Get("TECH_YOUOWN");
			return;
		}
		lux = itemDB.lux[equip_ID];
		na = itemDB.na[equip_ID];
		maxed_out.SetActiveRecursively(false);
		gold_buy_button.SetActiveRecursively(true);
		goldunlock_text.text = Language.Get("STORE_BUY");
		goldbutton_text.text = string.Empty + itemDB.goldprice[equip_ID];
		// Owned counts come from Stuff.equip with a per-kind offset: equ1 (id 75) reads equip[3]
		// and pow1 (id 85) reads equip[15]; id 91 shows no count.
		owned_amount.text = equip_ID == 91 ? string.Empty : Language.Get("STORE_OWNED") + ": " + Stuff.equip[equip_ID - (powerup ? 70 : 72)];
	}
}
