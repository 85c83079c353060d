/*
 * Works through Stuff flags that other buttons set. Update polls those flags, opens the inventory
 * panel for a clicked slot, equips the item picked next, and then refreshes the slot labels and
 * lock buttons. A slot's name decides its kind (SlotKind) and, through its last character, its
 * number. GetSlot and SetSlot route that pair to the Stuff field for the slot. BuyItem and
 * UnlockSlot fill Stuff's selected-item fields and show the gold confirmation screen through
 * AskGold.
 */
using System;
using UnityEngine;

// The loadout screen (on UI_Root/Camera/Anchor/Window_Root/Panel_loadout). A slot button (current_button_generic, named
// after its slot: "Select Weapon 1", "Select Armor", "Select Equip 3", "Tech 2", ...) opens the inventory of its kind; an
// inventory item (current_inventory_item / equipmenu_equip_equips, named gun2, arm1, hel3, sho1, equ2, pow4 ...) is then
// equipped if owned. A locked slot is covered by a button named "<slot> LOCK" (Loadout_UnlockSlot).
[Serializable]
public class loadout_switch_inventory_ZO : MonoBehaviour
{
	public GameObject inventory_window;
	public GameObject gun_inventory;
	public GameObject armor_inventory;
	public GameObject helmet_inventory;
	public GameObject shoes_inventory;
	public GameObject equip_inventory;
	public GameObject tech_inventory;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public string store_back_button;
	public bool back_button_set;
	public bool loadout_checked;
	public Transform star_position;
	public GameObject staranim_prefab;
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	public GameObject button_addmoney;
	public GameObject button_buy_yes;
	public GameObject button_buy_no;
	public GameObject button_okay;
	/// <summary>
	/// ShowLoadout walks these in order, and Update ignores any slot name not listed. Numbered
	/// slots must end in their digit, because GetSlot and SetSlot read the last character.
	/// </summary>
	public string[] slots = new string[] { "Select Weapon 1", "Select Weapon 2", "Select Armor", "Select Helmet", "Select Shoes", "Select Equip 1", "Select Equip 2", "Select Equip 3", "Select Equip 4", "Tech 1", "Tech 2", "Tech 3", "Tech 4", "Tech 5" };

	public virtual void Start()
	{
		if (buy_screen_text == null) { buy_screen_text = (UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)); }
		inventory_window = Child("inventory_window", inventory_window);
		gun_inventory = Child("UIPanel_guns", gun_inventory);
		armor_inventory = Child("UIPanel_armor", armor_inventory);
		helmet_inventory = Child("UIPanel_helmets", helmet_inventory);
		shoes_inventory = Child("UIPanel_shoes", shoes_inventory);
		equip_inventory = Child("UIPanel_equ", equip_inventory);
		tech_inventory = Child("UIPanel_tech", tech_inventory);
		back_button_default = Child("button_back_default", back_button_default);
		back_button_mission = Child("button_back_mission", back_button_mission);
	}

	/// <summary>
	/// transform.Find with a plain name looks only at direct children. When none is found, the
	/// value assigned in the inspector is kept.
	/// </summary>
	public virtual GameObject Child(string child_name, GameObject current)
	{
		Transform t = transform.Find(child_name);
		return t ? t.gameObject : current;
	}

	public virtual void Update()
	{
		// Runs once, on the first Update. The default back button shows unless store_back_button
		// is "Panel_mission", which shows the mission one instead.
		if (!back_button_set)
		{
			back_button_set = true;
			back_button_default.SetActiveRecursively(store_back_button != "Panel_mission");
			back_button_mission.SetActiveRecursively(store_back_button == "Panel_mission");
			CloseInventory(); // the loadout opens (its buttons enable it, children and all) with no inventory shown
		}
		// Only slot buttons listed in slots clear the flag. A button with any other name leaves
		// switched_button set.
		if (Stuff.switched_button && Array.IndexOf(slots, Stuff.current_button) >= 0)
		{
			Stuff.switched_button = false;
			OpenSlot(Stuff.current_button);
		}
		if (Stuff.inventory_item_selected)
		{
			Stuff.inventory_item_selected = false;
			// An item is equipped only while a slot opened by OpenSlot is waiting. The labels
			// refresh either way.
			if (Stuff.inventory_button_clicked && Array.IndexOf(slots, Stuff.inventory_slot) >= 0)
			{
				EquipItem(Stuff.inventory_slot, Stuff.inventory_item);
			}
			loadout_checked = false;
		}
		if (Stuff.equip_purchase)
		{
			Stuff.equip_purchase = false;
			if (staranim_prefab && star_position)
			{
				// star_position is the lock button that UnlockSlot last found, so the star plays
				// over the slot that was just bought.
				Instantiate(staranim_prefab, star_position.position, star_position.rotation);
			}
			loadout_checked = false;
		}
		// The labels are rebuilt on the first frame and after each pick or purchase, not every
		// frame.
		if (!loadout_checked)
		{
			loadout_checked = true;
			ShowLoadout();
		}
	}

	public virtual void OpenSlot(string slot)
	{
		if (IsLocked(slot))
		{
			return;
		}
		// The target slot is stored in Stuff so that the later item pick, which arrives through
		// Update, knows where to go.
		Stuff.inventory_slot = slot;
		Stuff.inventory_button_clicked = true;
		Stuff.inventory_item_selected = false;
		inventory_window.SetActiveRecursively(true);
		string kind = SlotKind(slot);
		// Only the panel of the slot's kind stays visible. "pow" covers the Tech slots.
		gun_inventory.SetActiveRecursively(kind == "gun");
		armor_inventory.SetActiveRecursively(kind == "armor");
		helmet_inventory.SetActiveRecursively(kind == "helmet");
		shoes_inventory.SetActiveRecursively(kind == "shoes");
		equip_inventory.SetActiveRecursively(kind == "equ");
		tech_inventory.SetActiveRecursively(kind == "pow");
	}

	public virtual void CloseInventory()
	{
		inventory_window.SetActiveRecursively(false);
		gun_inventory.SetActiveRecursively(false);
		armor_inventory.SetActiveRecursively(false);
		helmet_inventory.SetActiveRecursively(false);
		shoes_inventory.SetActiveRecursively(false);
		equip_inventory.SetActiveRecursively(false);
		tech_inventory.SetActiveRecursively(false);
	}

	// an owned item of the slot's kind goes into the slot; one already in a sibling slot swaps places with it
	public virtual void EquipItem(string slot, string item)
	{
		// For example, "arm1" picked for "Select Armor" gives ID 36, kind armor. If owned, the
		// slot receives itemDB.hgc[36].
		int id = ItemID(item);
		string kind = SlotKind(slot);
		if (Kind(id) != kind || !Owned(id))
		{
			Debug.Log("loadout: " + item + " is not owned, it can't be equipped");
			return;
		}
		string code = itemDB.hgc[id];
		string old = GetSlot(slot);
		// Tech slots draw on a count. Putting in pow2 (ID 86) calls AddCount(16, -1), and a
		// replaced power-up (ID 85–90) is first returned with +1.
		if (kind == "pow")
		{
			int old_ID = Array.IndexOf(itemDB.hgc, old);
			if (old_ID >= 85 && old_ID <= 90)
			{
				AddCount(old_ID - 70, 1);
			}
			AddCount(id - 70, -1);
		}
		else
		{
			foreach (string other in slots)
			{
				// If the item already sits in a sibling slot of the same kind, that slot takes the
				// old item, so one item never fills two slots. An empty gun slot hands over "000"
				// instead.
				if (other != slot && SlotKind(other) == kind && GetSlot(other) == code)
				{
					SetSlot(other, kind == "gun" && (old == null || old == string.Empty) ? "000" : old);
				}
			}
		}
		SetSlot(slot, code);
		// Clearing the pending slot means a later item click without OpenSlot is ignored by
		// Update.
		Stuff.inventory_slot = "no_inventory";
		Stuff.inventory_button_clicked = false;
		CloseInventory();
	}

	public virtual void AddCount(int n, int amount)
	{
		Stuff.equip[n] = Stuff.equip[n] + amount;
		// Keeps the pair that Owned checks, equip[n + 20] == equip[n] * (n + 20). For example, n =
		// 16 going from 3 to 2 sets equip[36] to 72.
		Stuff.equip[n + 20] = Stuff.equip[n] * (n + 20);
	}

	// each slot button shows its item's name; a "<slot> LOCK" button covers a slot not yet bought
	public virtual void ShowLoadout()
	{
		foreach (string slot in slots)
		{
			Transform lock_button = transform.Find(slot + " LOCK");
			if (lock_button)
			{
				lock_button.gameObject.SetActiveRecursively(IsLocked(slot));
			}
			Transform label = transform.Find(slot + "/Label");
			if (label && label.GetComponent(typeof(UILabel)))
			{
				// IndexOf gives -1 for a code not in the table. That case and ID 0 both show an
				// empty label.
				int id = Array.IndexOf(itemDB.hgc, GetSlot(slot));
				string text = id > 0 ? itemDB.name[id] : string.Empty;
				if (id >= 75 && id <= 82)
				{
					// Equipment (IDs 75–82) shows its count. For example, ID 76 appends equip[4].
					text = text + "  " + Stuff.equip[id - 72];
				}
				((UILabel)label.GetComponent(typeof(UILabel))).text = text;
			}
		}
	}

	public virtual bool IsLocked(string slot)
	{
		// Only these six slots can lock. Each one is open once its locked_slots entry equals the
		// string written here, and every other slot is never locked.
		switch (slot)
		{
			case "Select Weapon 2": return Stuff.locked_slots[8] != "dsa4532g";
			case "Select Equip 3": return Stuff.locked_slots[2] != "uiy564fg";
			case "Select Equip 4": return Stuff.locked_slots[3] != "mb325cww";
			case "Tech 3": return Stuff.locked_slots[5] != "asfd693v";
			case "Tech 4": return Stuff.locked_slots[6] != "jvfdk9d3";
			case "Tech 5": return Stuff.locked_slots[7] != "87df4hgd";
			default: return false;
		}
	}

	public virtual string SlotKind(string slot)
	{
		if (slot.StartsWith("Select Weapon")) return "gun";
		if (slot == "Select Armor") return "armor";
		if (slot == "Select Helmet") return "helmet";
		if (slot == "Select Shoes") return "shoes";
		if (slot.StartsWith("Select Equip")) return "equ";
		// Anything not matched above, including every "Tech n", counts as a power-up slot.
		return "pow";
	}

	public virtual string GetSlot(string slot)
	{
		// The slot number is its last digit. "Select Weapon 2" reads weapons_equipped[1], "Select
		// Equip 3" reads tech_slot_equipped[16], and "Tech 2" reads tech_slot_equipped[1]. For
		// single slots such as armor, n is meaningless but unused.
		int n = slot[slot.Length - 1] - '0';
		switch (SlotKind(slot))
		{
			case "gun": return Stuff.weapons_equipped[n - 1];
			case "armor": return Stuff.armor_equipped;
			case "helmet": return Stuff.helmet_equipped;
			case "shoes": return Stuff.shoes_equipped;
			case "equ": return Stuff.tech_slot_equipped[13 + n];
			default: return Stuff.tech_slot_equipped[n - 1];
		}
	}

	public virtual void SetSlot(string slot, string code)
	{
		// Must keep the same indexes as GetSlot, or an equipped item would be read from a
		// different place than it was written.
		int n = slot[slot.Length - 1] - '0';
		switch (SlotKind(slot))
		{
			case "gun": Stuff.weapons_equipped[n - 1] = code; break;
			case "armor": Stuff.armor_equipped = code; break;
			case "helmet": Stuff.helmet_equipped = code; break;
			case "shoes": Stuff.shoes_equipped = code; break;
			case "equ": Stuff.tech_slot_equipped[13 + n] = code; break;
			default: Stuff.tech_slot_equipped[n - 1] = code; break;
		}
	}

	// inventory buttons are named after their sprites: a 3-letter kind and a number
	public virtual int ItemID(string item)
	{
		int n;
		// Examples: "gun2" gives 2, "hel3" gives 51, "equ2" gives 76 and "pow4" gives 88. A name
		// that is too short or has no number gives 0, which Kind rejects.
		if (item == null || item.Length < 4 || !int.TryParse(item.Substring(3), out n)) return 0;
		switch (item.Substring(0, 3))
		{
			case "arm": return n + 35;
			case "hel": return n + 48;
			case "sho": return n + 61;
			case "equ": return n + 74;
			case "pow": return n + 84;
			default: return n;
		}
	}

	public virtual string Kind(int id)
	{
		// The ranges leave gaps (34–35, 47–48, 60–61, 73–74, 83–84), and IDs in them have no kind,
		// so they can't be equipped.
		if (id >= 1 && id <= 33) return "gun";
		if (id >= 36 && id <= 46) return "armor";
		if (id >= 49 && id <= 59) return "helmet";
		if (id >= 62 && id <= 72) return "shoes";
		if (id >= 75 && id <= 82) return "equ";
		if (id >= 85 && id <= 90) return "pow";
		return string.Empty;
	}

	// ownership as the store writes it (buy_yes_gun_ZO, buy_yes_gun_gold_ZO): code pairs in items_list/items_check, counts with checks in equip
	public virtual bool Owned(int id)
	{
		// Only IDs below 75 index items_list and items_check. Equipment and power-ups read their
		// counts from equip instead.
		string state = Stuff.items_list[id < 75 ? id : 0];
		string check = Stuff.items_check[id < 75 ? id : 0];
		switch (Kind(id))
		{
			// A gun's check text must be longer than three characters, and everything after its
			// first three must equal 87 × ID. For gun2 that is "174".
			case "gun": return (state == "s0" || state == "s1" || state == "s2" || state == "s3" || state == "s4" || state == "5mi") && check != null && check.Length > 3 && check.Substring(3) == string.Empty + (87 * id);
			case "armor": return state == "qv3" && check == "4a7";
			case "helmet": return state == "b8l" && check == "9i8";
			case "shoes": return state == "xqh" && check == "q8m";
			// For example, ID 76 needs equip[4] > 0 and equip[24] == equip[4] * 24.
			case "equ": return Stuff.equip[id - 72] > 0 && Stuff.equip[id - 52] == Stuff.equip[id - 72] * (id - 52);
			case "pow": return Stuff.equip[id - 70] > 0 && Stuff.equip[id - 50] == Stuff.equip[id - 70] * (id - 50);
			default: return false;
		}
	}

	// an equipment or power-up bought with gold from the loadout's own grids (equipmenu_buy_equips); buy_yes_gun_gold_ZO completes it
	public virtual void BuyItem(int item_ID)
	{
		// Item 91 is refused while items_list[74] holds this value. Otherwise the item's table
		// entries go into Stuff for the confirmation step.
		if (item_ID == 91 && Stuff.items_list[74] == "51e53257")
		{
			return;
		}
		Stuff.selected_item = itemDB.hgc[item_ID];
		Stuff.item_name = itemDB.name[item_ID];
		Stuff.item_lux = itemDB.lux[item_ID];
		Stuff.item_na = itemDB.na[item_ID];
		AskGold(Language.Get("STORE_BUY") + "  " + Stuff.item_name);
	}

	// slot_name is the lock button's name ("Select Weapon 2 LOCK", "Select Equip 3 LOCK", "Tech 4 LOCK" ...), which buy_yes_gun_gold_ZO unlocks
	public virtual void UnlockSlot(string slot_name)
	{
		int gold;
		string what;
		// the gold prices are chosen here: the code names the locked slots but holds no price for them
		switch (slot_name)
		{
			case "Select Weapon 2 LOCK": gold = 50; what = "STORE_WEAPONS"; break;
			case "Select Equip 3 LOCK": gold = 25; what = "EQUIP_TITLE"; break;
			case "Select Equip 4 LOCK": gold = 50; what = "EQUIP_TITLE"; break;
			case "Tech 3 LOCK": gold = 25; what = "STORE_BOOSTS"; break;
			case "Tech 4 LOCK": gold = 50; what = "STORE_BOOSTS"; break;
			case "Tech 5 LOCK": gold = 100; what = "STORE_BOOSTS"; break;
			default: return;
		}
		Stuff.selected_item = slot_name;
		Stuff.store_category = "none";
		Stuff.item_name = Language.Get(what);
		// The price is stored through this arithmetic and recovered in AskGold. For example, gold
		// 50 gives item_lux (50 + 1188) × 7 = 8666, and 8666 / 7 − 1188 = 50.
		Stuff.item_lux = (gold + 1188) * 7;
		Stuff.item_na = (gold + 2363) * 3;
		star_position = transform.Find(slot_name);
		AskGold(Language.Get("STORE_UNLOCK") + "  " + Stuff.item_name);
	}

	public virtual void AskGold(string text)
	{
		// Both recovered prices must not exceed values derived from mg_bin_array[7] and
		// mg_bin_array[10] with integer division. For example, a price of 50 needs mg_bin_array[7]
		// / 6 − 1457 to be at least 50.
		bool enough = Stuff.item_lux / 7 - 1188 <= Stuff.mg_bin_array[7] / 6 - 1457 && Stuff.item_na / 3 - 2363 <= (Stuff.mg_bin_array[10] - 2763) / 13;
		buy_screen.SetActiveRecursively(true);
		buy_screen_text.text = enough ? text : "(" + Language.Get("STORE_NOTENOUGH") + ")\n" + text;
		buy_screen_price.text = string.Empty + (Stuff.item_lux / 7 - 1188);
		// The screen offers either yes/no or add-money/okay, never both pairs at once.
		button_buy_yes.SetActiveRecursively(enough);
		button_buy_no.SetActiveRecursively(enough);
		button_addmoney.SetActiveRecursively(!enough);
		button_okay.SetActiveRecursively(!enough);
	}
}
