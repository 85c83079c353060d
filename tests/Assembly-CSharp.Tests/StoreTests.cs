// Store jobs: categories and tabs, the item panel, buying with cash or gold, ammo, the recommended weapon, saved purchases.
using UnityEngine;
using Xunit;

public class StoreTests
{
	/// <summary>
	/// W is the root of every store window path and the other constants are suffixes added to it;
	/// Confirm + "_gold" names the gold version of the confirmation panel.
	/// </summary>
	const string W = "UI_Root/Camera/Anchor/Window_Root", G = "/Panel_store_guns", Buy = G + "/Buttons/Button_buy", Confirm = "/Panel_buy_confirmation";

	/// <summary>
	/// Cash and gold are each written to two slots of mg_bin_array with different scalings, and
	/// both slots must agree. For cash 5000, slot 4 gets (5000+1283)*9 = 56547 and slot 5 gets
	/// 5000*7+15987 = 50987. Host.Add gives itemDB its _itemDB_init before the 0.1 s wait.
	/// </summary>
	static void Start(int cash = 0, int gold = 0)
	{
		Game.New("war_map");
		Host.Add("itemDB", "_itemDB_init");
		Stuff.mg_bin_array[4] = (cash + 1283) * 9;
		Stuff.mg_bin_array[5] = cash * 7 + 15987;
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
		Host.Wait(0.1f);
	}

	/// <summary>
	/// Open goes from the map's sidebar store button to a category button, and each click waits 0.1
	/// s so the UI can react before the next step.
	/// </summary>
	static void Open(string category) { Click("/Panel_buttons/Button_store"); Click("/Panel_store/Button_" + category); }
	static void Click(string path) { Host.Click(W + path); Host.Wait(0.1f); }
	/// <summary>
	/// GameObject.Find returns only active objects, so On tells whether a panel or button is
	/// showing.
	/// </summary>
	static bool On(string path) { return GameObject.Find(W + path) != null; }
	static string Text(string path) { return GameObject.Find(W + path).GetComponent<UILabel>().text; }
	/// <summary>
	/// Cash decodes both cash slots and fails the test if they disagree; Gold decodes slot 10
	/// alone.
	/// </summary>
	static int Cash() { Assert.Equal(Stuff.mg_bin_array[4] / 9 - 1283, (Stuff.mg_bin_array[5] - 15987) / 7); return Stuff.mg_bin_array[4] / 9 - 1283; }
	static int Gold() { return (Stuff.mg_bin_array[10] - 2763) / 13; }

	// Drags a list up so that the item `items` further down comes under the ray (the items are 160 apart), then waits as a player would.
	static void Scroll(string list, int items)
	{
		Host.Drag(W + list, 0, 160 * items);
		Host.Wait(1.5f);
	}

	[Fact]
	public void StoreOpensFromMapAndMissionSwitchesCategoriesAndTabsAndGoesBack()
	{
		Start();
		Assert.False(On("/Panel_store"));
		Click("/Panel_buttons/Button_loadout"); // Equip switches the store panels off, children and all
		Click("/Panel_loadout/button_back_default");
		Open("guns");
		// When the store is opened from the map, it shows the default back button rather than the
		// mission one.
		Assert.True(On("/Panel_store/button_back_default") && !On("/Panel_store/button_back_mission"));
		Assert.True(On(G + "/UIPanel_store_smallguns") && !On(G + "/UIPanel_store_heavyguns"));
		// Tabs swap which list panel is active. The guns page keeps store_category at "guns" on
		// the heavy tab, the helmets tab sets "helmets", and boost tech sets "button_tech".
		Click(G + "/buttontop_heavyguns");
		Assert.True(On(G + "/UIPanel_store_heavyguns") && !On(G + "/UIPanel_store_smallguns"));
		Assert.Equal("guns", Stuff.store_category);
		Click(G + "/button_back_default");
		Assert.False(On(G));
		Click("/Panel_store/Button_armor");
		Click("/Panel_store_armor/buttontop_helmets");
		Assert.Equal("helmets", Stuff.store_category);
		Assert.True(On("/Panel_store_armor/UIPanel_store_helmets") && !On("/Panel_store_armor/UIPanel_store_armor"));
		Click("/Panel_store_armor/button_back_default");
		Click("/Panel_store/Button_equipment");
		Click("/Panel_store_equipment/buttontop_powerups");
		Assert.True(On("/Panel_store_equipment/UIPanel_store_powerups") && !On("/Panel_store_equipment/UIPanel_store_equipment"));
		Click("/Panel_store_equipment/button_back_default");
		Click("/Panel_store/Button_boosttech");
		Assert.Equal("button_tech", Stuff.store_category);
		Click("/Panel_store_boosttech/button_back_default");
		Click("/Panel_store/button_back_default");
		Assert.False(On("/Panel_store"));
		// When the store is reached through a location's mission panel, the mission back button
		// shows instead.
		Click("/UIPanel (Clipped View)/UIGrid/location_01");
		Click("/Panel_mission/Button_store");
		Assert.True(On("/Panel_store/button_back_mission") && !On("/Panel_store/button_back_default"));
	}

	[Fact]
	public void ItemPanelShowsTheItemUnderItsCentre()
	{
		Start();
		Open("guns");
		// Before any scroll, the panel shows item 1, the first small gun.
		Assert.Equal(itemDB.name[1], Text(G + "/Buttons/Label_title"));
		Assert.Equal(itemDB.sprite[1], GameObject.Find(W + G + "/Buttons/weapon_image").GetComponent<UISprite>().spriteName);
		Assert.Equal("" + itemDB.cashprice[1], Text(Buy + "/Label"));
		// The damage bar's x scale is damage times a fixed factor and is compared to three
		// decimals.
		Assert.Equal(itemDB.damage[1] * 0.82667f, GameObject.Find(W + G + "/gun_info/bar_damage/default").transform.localScale.x, 3);
		Scroll(G + "/UIPanel_store_smallguns", 2); // gun3: level 4
		// A level-locked gun hides the cash buy button and shows the lock, the padlock and the
		// level it needs, while still showing its gold price.
		Assert.True(On(G + "/Buttons/Button_locked") && On(G + "/Buttons/padlock") && !On(Buy));
		Assert.Equal("4", Text(G + "/Buttons/Button_locked/Label_level"));
		Assert.Equal("" + itemDB.goldprice[3], Text(G + "/Buttons/Button_gold_buy/Label"));
		Scroll(G + "/UIPanel_store_smallguns", 4); // gun7: gold only
		Assert.Equal(itemDB.name[7], Text(G + "/Buttons/Label_title"));
		Assert.True(On(G + "/Buttons/Button_gold_buy") && !On(G + "/Buttons/Button_locked") && !On(Buy));
		// The panel shows a change to items_list for the item in view within 0.1 s, without
		// another scroll.
		Stuff.items_list[7] = "5mi";
		Host.Wait(0.1f);
		Assert.True(On(G + "/Buttons/Button_maxed") && !On(G + "/Buttons/Button_gold_buy"));
	}

	[Fact]
	public void CashBuysMarksOwnedEquipsWithAmmoAndPlaysTheStar()
	{
		Start(cash: 5000);
		Open("guns");
		// One item down from gun 1 brings gun 2 under the centre.
		Scroll(G + "/UIPanel_store_smallguns", 1);
		Click(Buy);
		// The prompt joins the STORE_BUY text and the item name with two spaces.
		Assert.Equal(Language.Get("STORE_BUY") + "  " + itemDB.name[2], Text(Confirm + "/Label_text"));
		Click(Confirm + "/button_no");
		Assert.False(On(Confirm));
		Click(Buy);
		Click(Confirm + "/button_yes");
		Assert.Equal(5000 - itemDB.cashprice[2], Cash());
		// A cash buy marks the item owned, writes its check value (for item 2 it must end in 87*2
		// = 174), equips it in the first weapon slot and fills one clip.
		Assert.Equal("s0", Stuff.items_list[2]);
		Assert.EndsWith("" + 87 * 2, Stuff.items_check[2]);
		Assert.Equal(itemDB.hgc[2], Stuff.weapons_equipped[0]);
		Assert.Equal(itemDB.clipsize[2], Stuff.weapon_ammo[2]);
		// Right after the buy, the blocker sits at z -40 over the window and the star effect is
		// spawned; 0.5 s later the blocker has moved out to x -2000.
		Assert.Equal(new Vector3(0, 0, -40), Host.FindAny(W + "/Blocker").transform.localPosition);
		Assert.NotNull(GameObject.Find("gun_effect(Clone)"));
		Host.Wait(0.5f);
		Assert.Equal(-2000, Host.FindAny(W + "/Blocker").transform.localPosition.x);
		// Once a gun is owned, its buy button reads upgrade.
		Assert.Equal(Language.Get("STORE_UPGRADE"), Text(Buy + "/Label_buy"));
		Click(G + "/button_back_default");
		Click("/Panel_store/Button_armor");
		// The armor page opens on item 36; buying it equips it as armor, and the maxed button
		// shows the owned text.
		Click("/Panel_store_armor/Buttons/Button_buy");
		Click(Confirm + "/button_yes");
		Assert.Equal("qv3", Stuff.items_list[36]);
		Assert.Equal(itemDB.hgc[36], Stuff.armor_equipped);
		Assert.Equal(Language.Get("STORE_OWNED"), Text("/Panel_store_armor/Buttons/Button_maxed/Label"));
	}

	[Fact]
	public void GoldBuysGoldOnlyItemsAndEquipment()
	{
		Start(gold: 3000);
		Open("guns");
		// Six items down from gun 1 is gun 7, which can only be bought with gold.
		Scroll(G + "/UIPanel_store_smallguns", 6);
		Click(G + "/Buttons/Button_gold_buy");
		Assert.Equal("" + itemDB.goldprice[7], Text(Confirm + "_gold/Label_price"));
		Click(Confirm + "_gold/button_yes");
		Assert.Equal(3000 - itemDB.goldprice[7], Gold());
		Assert.Equal("s0", Stuff.items_list[7]);
		Assert.Equal(itemDB.hgc[7], Stuff.weapons_equipped[0]);
		Click(G + "/button_back_default");
		Click("/Panel_store/Button_equipment");
		// The equipment page opens on item 75; a gold buy charges its price on top of gun 7's and
		// shows an owned count of 1.
		Click("/Panel_store_equipment/Buttons/Button_gold_buy");
		Click(Confirm + "_gold/button_yes");
		Assert.Equal(3000 - itemDB.goldprice[7] - itemDB.goldprice[75], Gold());
		Assert.Equal(Language.Get("STORE_OWNED") + ": 1", Text("/Panel_store_equipment/Buttons/Label_owned"));
	}

	[Fact]
	public void AmmoCostsCashAndAddsAClip()
	{
		Start(cash: 1000);
		// Item 2 is marked owned directly, without a buy.
		Stuff.items_list[2] = "s0";
		Open("guns");
		Scroll(G + "/UIPanel_store_smallguns", 1);
		Click(G + "/gun_info/Button_buy_ammo");
		// One ammo buy takes ammo_cost once, sets the gun's ammo to one clip, and the label shows
		// that clip.
		Assert.Equal(1000 - itemDB.ammo_cost[2], Cash());
		Assert.Equal(itemDB.clipsize[2], Stuff.weapon_ammo[2]);
		Assert.Equal(Language.Get("STORE_AMMO") + ": " + itemDB.clipsize[2], Text(G + "/gun_info/Label_ammo"));
	}

	[Fact]
	public void RecommendedWeaponOpensItsTabScrolledToIt()
	{
		Start();
		Host.Wait(1f);
		_Mission_Generator_ZO mg = Object.FindObjectOfType<_Mission_Generator_ZO>();
		// The test taps whichever generated location is active, using its full path from
		// Host.PathOf.
		Host.Click(Host.PathOf(System.Array.Find(mg.locations, l => l.activeInHierarchy)));
		Click("/Panel_mission/Button_RecWeapon");
		Host.Wait(0.5f);
		Assert.Equal(itemDB.name[Stuff.recommended_weapon], Text(G + "/Buttons/Label_title"));
		// When the guns page is opened from a mission, it keeps the mission back button.
		Assert.True(On(G + "/button_back_mission") && !On(G + "/button_back_default"));
	}

	[Fact]
	public void PurchasesLastAfterARestart()
	{
		Start(cash: 5000);
		Open("armor");
		Click("/Panel_store_armor/Buttons/Button_buy");
		Click(Confirm + "/button_yes");
		Click("/Panel_store_armor/button_back_default");
		// The armor purchase is in PlayerPrefs by the time the armor page is left.
		Assert.Contains("qv3", PlayerPrefs.GetString("items_list"));
		Click("/Panel_store/Button_guns");
		Click(Buy);
		Click(Confirm + "/button_yes");
		Click("/Panel_buttons/Button_loadout");
		Click("/Panel_loadout/button_back_default");
		// After the loadout visit and a restart, both items and the cash spent on them must come
		// back from storage.
		Game.Restart();
		Assert.Equal("s0", Stuff.items_list[1]);
		Assert.Equal("qv3", Stuff.items_list[36]);
		Assert.Equal(5000 - itemDB.cashprice[1] - itemDB.cashprice[36], Cash());
	}

	[Fact]
	public void TooLittleCashOpensTheBankPromptInstead()
	{
		// 10 cash is below gun 1's price of 1000, so Buy opens the not-enough prompt.
		Start(cash: 10);
		Open("guns");
		Click(Buy);
		Assert.Equal(Language.Get("STORE_NOTENOUGH"), Text(Confirm + "/Label_text"));
		Assert.True(On(Confirm + "/Button_add_money") && !On(Confirm + "/button_yes"));
		// Add money closes the guns page and the prompt and opens the bank with a way back to the
		// store; no cash is spent and item 1 stays unowned.
		Click(Confirm + "/Button_add_money");
		Assert.False(On(G) || On(Confirm));
		Assert.True(On("/Panel_bank/button_back_store"));
		Assert.Equal(10, Cash());
		Assert.Equal("", Stuff.items_list[1]);
	}

	[Fact]
	public void GoldOnlyItemsCannotBeHadForCashNorForTooLittleGold()
	{
		// Plenty of cash but 1 gold: a gold-only gun has no cash button, and its gold prompt says
		// not enough and has no yes button.
		Start(cash: 100000, gold: 1);
		Open("guns");
		Scroll(G + "/UIPanel_store_smallguns", 6);
		Assert.False(On(Buy));
		Click(G + "/Buttons/Button_gold_buy");
		Assert.Equal(Language.Get("STORE_NOTENOUGH"), Text(Confirm + "_gold/Label_text"));
		Assert.False(On(Confirm + "_gold/button_yes"));
		Assert.Equal("", Stuff.items_list[7]);
		Assert.Equal(1, Gold());
	}
}
